using System;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
	/// <summary>
	/// A bevel (side or edge cut) of a wood member: the co-ordinates and angle of the cut
	/// beginning, and the co-ordinates and angle of the cut end.
	/// </summary>
	public class Bevel : MXFElement
	{
		private Point2d _startPoint;
		private float _startAngle;
		private Point2d _endPoint;
		private float _endAngle;

		[System.ComponentModel.Browsable(false)]
		public Bevel(Document document)
			: base(document)
		{
		}

		/// <summary>
		/// Co-ordinates of the cut beginning.
		/// </summary>
		public Point2d StartPoint
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _startPoint;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_startPoint = value;
			}
		}

		/// <summary>
		/// Angle of the cut beginning.
		/// </summary>
		public float StartAngle
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _startAngle;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_startAngle = value;
			}
		}

		/// <summary>
		/// Co-ordinates of the cut end.
		/// </summary>
		public Point2d EndPoint
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _endPoint;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_endPoint = value;
			}
		}

		/// <summary>
		/// Angle of the cut end.
		/// </summary>
		public float EndAngle
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _endAngle;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_endAngle = value;
			}
		}

		internal void Load(RenviNix.MXF.SCHEMA.Bevel bevel)
		{
			try
			{
				// A missing point keeps its default (the origin) unless validation on load is on;
				// a point that does not parse raises MXFException from the parser.
				if (bevel.startPoint != null)
					StartPoint = Utilities.StringToPoint2d(bevel.startPoint);
				else if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), "", "Bevel start point not found");

				if (bevel.endPoint != null)
					EndPoint = Utilities.StringToPoint2d(bevel.endPoint);
				else if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), "", "Bevel end point not found");
			}
			catch (MXFException ex)
			{
				ex.AddDetail(ToString(), "Bevel.Load");
				throw;
			}

			StartAngle = bevel.startAngle;
			EndAngle = bevel.endAngle;
		}

		internal void Save(ref RenviNix.MXF.SCHEMA.Bevel bevel)
		{
			// Both points and both angles are always written; an unset point is the origin.
			bevel.startPoint = Utilities.Point2dToString(StartPoint);
			bevel.startAngle = StartAngle;
			bevel.endPoint = Utilities.Point2dToString(EndPoint);
			bevel.endAngle = EndAngle;
		}
	}
}
