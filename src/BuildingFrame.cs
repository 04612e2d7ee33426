using System.Collections.Generic;

namespace RenviNix.MXF
{
	/// <summary>
	/// Places a frame in a building or a block. Frames are matched by id through maps passed in by
	/// the caller, so FrameRef is a shared instance, not a copy.
	/// </summary>
	public class BuildingFrame : MXFElement
	{
		private Frame		_frameRef	=	null;
		private Position	_position	=	null;

		public BuildingFrame(Document document)
			: base (document)
		{
			FrameRef = new Frame(OwnerDocument);
			this.Position = new Position(OwnerDocument);
		}

		public Frame FrameRef 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _frameRef; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_frameRef = value; 
			}
		}

		public Position Position 
		{ 
			get
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _position; 
			}
			set
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_position = value; 
			}
		}

		/// <summary>
		/// Takes IDictionary because Block passes an IDictionary and Building a Dictionary.
		/// </summary>
		internal void Load(RenviNix.MXF.SCHEMA.BuildingBuildingFrame buildingFrame, IDictionary<string, Frame> frameMap)
		{
			// An id missing from the map keeps the default Frame made by the constructor, unless
			// validation on load is on.
			if(frameMap != null && buildingFrame.frameID != null && frameMap.ContainsKey(buildingFrame.frameID))
			{
				FrameRef = frameMap[buildingFrame.frameID];
			}
			else
			{
				if(OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), buildingFrame.frameID, "BuildingFrame ID not found in the FrameList");
			}
			try
			{
				// A fresh Position is made before loading, so positions are never shared between
				// entries.
				this.Position = new Position(OwnerDocument);
				this.Position.Load(buildingFrame.Position);
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingFrame.frameID);
				throw;
			}
		}

		internal void Save(ref RenviNix.MXF.SCHEMA.BuildingBuildingFrame buildingFrame, IDictionary<Frame, string> frameMap)
		{
			// The frame must be the same instance as the map key for the lookup to find its id;
			// otherwise frameID stays unset.
			if(frameMap != null && FrameRef != null && frameMap.ContainsKey(FrameRef))
			{
				buildingFrame.frameID = frameMap[FrameRef];
			}
			else
			{
				if(OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), "", "Building Frame ID not found");
			}
			try
			{
				RenviNix.MXF.SCHEMA.Position position = new RenviNix.MXF.SCHEMA.Position();
				this.Position.Save(ref position);
				buildingFrame.Position = position;
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingFrame.frameID);
				throw;
			}
		}

	} // end of class BuildingFrame

} // end of namespace RenviNix.MXF
