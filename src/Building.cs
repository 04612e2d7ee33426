using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
	/// <summary>
	/// Places a wall in the building. Walls are matched by id through maps passed in by the caller,
	/// so WallRef is a shared instance, not a copy.
	/// </summary>
	public class BuildingWall :  MXFElement
	{
		private Wall		_wallRef	=	null;
		private Position	_position	=	null;

		public BuildingWall(Document document)
			: base (document)
		{
			WallRef = new Wall(OwnerDocument);
			this.Position = new Position(OwnerDocument);
		}

		public Wall WallRef 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _wallRef; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_wallRef = value; 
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

		internal void Load(RenviNix.MXF.SCHEMA.BuildingBuildingWall buildingWall, IDictionary<string, Wall> wallMap)
		{
			// An id missing from the map keeps the default Wall made by the constructor, unless
			// validation on load is on.
			if(wallMap != null && buildingWall.wall_ID != null && wallMap.ContainsKey(buildingWall.wall_ID))
			{
				WallRef = wallMap[buildingWall.wall_ID];
			}
			else
			{
				if(OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), buildingWall.wall_ID, "BuildingWall ID not found in the WallList");
			}
			try
			{
				this.Position = new Position(OwnerDocument);
				// A fresh Position is made before loading, so positions are never shared between
				// entries.
				this.Position.Load(buildingWall.Position);
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingWall.wall_ID);
				throw;
			}
		}

		internal void Save(ref RenviNix.MXF.SCHEMA.BuildingBuildingWall buildingWall, IDictionary<Wall, string> wallMap)
		{
			// The wall must be the same instance as the map key for the lookup to find its id;
			// otherwise wall_ID stays unset.
			if(wallMap != null && WallRef != null && wallMap.ContainsKey(WallRef))
			{
				buildingWall.wall_ID = wallMap[WallRef];
			}
			else
			{
				if(OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), "", "Building Wall ID not found");
			}
			try
			{
				RenviNix.MXF.SCHEMA.Position position = new RenviNix.MXF.SCHEMA.Position();
				this.Position.Save(ref position);
				buildingWall.Position = position;
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingWall.wall_ID);
				throw;
			}
		}

	} // end of class BuildingWall

	/// <summary>
	/// Same layout as BuildingWall, but with panels and a concrete Dictionary instead of
	/// IDictionary.
	/// </summary>
	public class BuildingPanel : MXFElement
	{
		private Panel		_PanelRef	= null;
		private Position	_PositionRef	= null;

		public BuildingPanel(Document document)
			: base (document)
		{
			PanelRef = new Panel(OwnerDocument);
			PositionRef = new Position(OwnerDocument);
		}

		public Panel PanelRef 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _PanelRef; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_PanelRef = value; 
			}
		}

		public Position PositionRef 
		{ 
			get
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _PositionRef; 
			}
			set
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_PositionRef = value; 
			}
		}

		internal void Load(RenviNix.MXF.SCHEMA.BuildingBuildingPanel buildingPanel, Dictionary<string, Panel> panelMap)
		{
			if(panelMap != null && buildingPanel.panelID != null && panelMap.ContainsKey(buildingPanel.panelID))
			{
				PanelRef = panelMap[buildingPanel.panelID];
			}
			else
			{
				if(OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), buildingPanel.panelID, "BuildingPanel ID not found in the PanelList");
			}
			try
			{
				PositionRef = new Position(OwnerDocument);
				PositionRef.Load(buildingPanel.Position);
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingPanel.panelID);
				throw;
			}
		}

		internal void Save(ref RenviNix.MXF.SCHEMA.BuildingBuildingPanel buildingPanel, Dictionary<Panel, string> panelMap)
		{
			// With validation off, an unmapped panel is saved without a panelID.
			if(panelMap != null && PanelRef != null && panelMap.ContainsKey(PanelRef))
			{
				buildingPanel.panelID = panelMap[PanelRef];
			}
			else
			{
				if(OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), "", "Building Panel ID not found");
			}
			try
			{
				RenviNix.MXF.SCHEMA.Position position = new RenviNix.MXF.SCHEMA.Position();
				PositionRef.Save(ref position);
				buildingPanel.Position = position;
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingPanel.panelID);
				throw;
			}
		}
	} // end of class BuildingPanel
 
} // end of namespace RenviNix.MXF
