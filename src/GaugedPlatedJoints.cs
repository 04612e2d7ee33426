/*
 * Holds a quantity, a gauge and an area for gauged plated joints. FrameGaugedPlatedJoints adds
 * conversion to and from the schema's frame-level record. Quantity and Gauge are kept as text and
 * count as missing when null, while an Area of 0 counts as missing.
 */
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
	public class GaugedPlatedJoints : MXFElement
	{
		private string		_Quantity	= null;
		private string		_Gauge		= null;
		private float		_Area		= 0.0F;

		[System.ComponentModel.Browsable(false)]
		public GaugedPlatedJoints(Document document)
			: base(document)
		{
		}

		public string Quantity 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _Quantity; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_Quantity = value; 
			}
		}

		public string Gauge 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _Gauge; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_Gauge = value; 
			}
		}

		public float Area 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _Area; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_Area = value; 
			}
		}
	}	// end of class GaugedPlatedJoints

	/// <summary>
	/// Load and Save share one rule for each value: it is copied across when present. When it is
	/// absent, Load or Save throws only if the document's matching validation flag is on.
	/// </summary>
	public class FrameGaugedPlatedJoints : GaugedPlatedJoints
	{

		[System.ComponentModel.Browsable(false)]
		public FrameGaugedPlatedJoints(Document document)
			: base(document)
		{
		}

		internal void Load(RenviNix.MXF.SCHEMA.FrameGaugedPlatedJoints gaugedPlatedJoints)
		{
			// A null quantity or gauge leaves the property's current value, null on a new object,
			// when validation is off.
			if (gaugedPlatedJoints.quantity != null)
				Quantity = gaugedPlatedJoints.quantity;
			else
			{
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), "", "FrameGaugedPlatedJoints Quantity not found");
			}
			if (gaugedPlatedJoints.gauge != null)
				Gauge	= gaugedPlatedJoints.gauge;
			else
			{
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), "", "FrameGaugedPlatedJoints Gauge not found");
			}

			// Because 0 stands for absent, a real zero area is rejected under validation. Without
			// validation, Area keeps its previous value.
			if (gaugedPlatedJoints.area != 0.0F)
				Area	= gaugedPlatedJoints.area;
			else
			{
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), "", "FrameGaugedPlatedJoints Area not found");
			}
		}

		internal void Save(ref RenviNix.MXF.SCHEMA.FrameGaugedPlatedJoints gaugedPlatedJoints)
		{
			if (Quantity != null)
				gaugedPlatedJoints.quantity = Quantity;
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), gaugedPlatedJoints.ToString(), "GaugedPlatedJoints Quantity not found");

			if (Gauge != null)
				gaugedPlatedJoints.gauge	= Gauge;
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), gaugedPlatedJoints.ToString(), "GaugedPlatedJoints Gauge not found");

			// An Area of 0 is not written, so the record's area stays as it was.
			if (Area != 0.0F)
				gaugedPlatedJoints.area		= Area;
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), gaugedPlatedJoints.ToString(), "GaugedPlatedJoints Area not found");
		}

	}	// end of class FrameGaugedPlatedJoints

	////////////////////////

} // end namespace RenviNix.MXF
