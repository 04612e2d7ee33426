/*
 * Models one building of a job: placements of walls, stacked walls, frames, panels, floor
 * cassettes, braces and blocks, plus roof, ceiling and floor surfaces, zones and entities. Load
 * rebuilds it from a SCHEMA.Building using string-keyed maps of objects loaded earlier, so each
 * placement points at an existing instance. Save reverses this with object-keyed maps that yield
 * the IDs to write. Several lists are read or written only when the document's MXF version reaches
 * a given release. A missing reference throws MXFException only when the document's load or save
 * validation flag is on, and any MXFException from nested elements is tagged with the building's
 * context and rethrown.
 */
using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;
using SCHEMA = RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    public class Building : MXFElement
    {
        private ObjectCollection<BuildingWall> _walls;
        private ObjectCollection<BuildingStackedWall> _stackedWalls;
        private ObjectCollection<BuildingFrame> _frames;
        private ObjectCollection<BuildingBrace> _braces;
        private ObjectCollection<BuildingPanel> _panels;
        private ObjectCollection<BuildingFloorCassette> _floorCassettes;
        private ObjectCollection<BuildingBlock> _blocks;
        private ObjectCollection<Surface> _roofs;
        private ObjectCollection<Surface> _ceilings;
        private ObjectCollection<Surface> _floors;
        private ObjectCollection<Zone> _zones;
        private ObjectCollection<Entity> _entities;
        private string _jobName;
        private string _name;
        private float _level;
        /// <summary>
        /// Travels with _level. The Level setter raises it, and Save copies it into the record, so
        /// a level that was never assigned is marked as not given. Nothing in this class clears it
        /// again.
        /// </summary>
        private bool _levelSpecified;
        private string _levelName;
        private string _division;

        /// <summary>
        /// Every collection starts empty and bound to this document, so Load and callers can add to
        /// them straight away.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Building(Document document) : base(document)
        {
            Walls = new ObjectCollection<BuildingWall>(OwnerDocument);
            StackedWalls = new ObjectCollection<BuildingStackedWall>(OwnerDocument);
            Frames = new ObjectCollection<BuildingFrame>(OwnerDocument);
            Panels = new ObjectCollection<BuildingPanel>(OwnerDocument);
            FloorCassettes = new ObjectCollection<BuildingFloorCassette>(OwnerDocument);
            Braces = new ObjectCollection<BuildingBrace>(OwnerDocument);
            Blocks = new ObjectCollection<BuildingBlock>(OwnerDocument);
            Roofs = new ObjectCollection<Surface>(OwnerDocument);
            Ceilings = new ObjectCollection<Surface>(OwnerDocument);
            Floors = new ObjectCollection<Surface>(OwnerDocument);
            Zones = new ObjectCollection<Zone>(OwnerDocument);
            Entities = new ObjectCollection<Entity>(OwnerDocument);
        }


        #region Properties

        /// <summary>
        /// Unlike the scalar properties below, the collection properties skip the document's get
        /// and put checks. Only StackedWalls, Braces, Blocks, Zones and Entities have public
        /// setters. Walls, Frames, Panels, FloorCassettes, Roofs, Ceilings and Floors can be
        /// replaced only from inside this class.
        /// </summary>
        public ObjectCollection<BuildingWall> Walls
        {
            get { return _walls; }
            private set { _walls = value; }
        }

        public ObjectCollection<BuildingStackedWall> StackedWalls
        {
            get { return _stackedWalls; }
            set { _stackedWalls = value; }
        }

        public ObjectCollection<BuildingFrame> Frames
        {
            get { return _frames; }
            private set { _frames = value; }
        }

        public ObjectCollection<BuildingBrace> Braces
        {
            get { return _braces; }
            set { _braces = value; }
        }

        public ObjectCollection<BuildingPanel> Panels
        {
            get { return _panels; }
            private set { _panels = value; }
        }

        public ObjectCollection<BuildingFloorCassette> FloorCassettes
        {
            get { return _floorCassettes; }
            private set { _floorCassettes = value; }
        }

        public ObjectCollection<BuildingBlock> Blocks
        {
            get { return _blocks; }
            set { _blocks = value; }
        }

        public ObjectCollection<Surface> Roofs
        {
            get { return _roofs; }
            private set { _roofs = value; }
        }

        public ObjectCollection<Surface> Ceilings
        {
            get { return _ceilings; }
            private set { _ceilings = value; }
        }

        public ObjectCollection<Surface> Floors
        {
            get { return _floors; }
            private set { _floors = value; }
        }

        public ObjectCollection<Zone> Zones
        {
            get { return _zones; }
            set { _zones = value; }
        }

        public ObjectCollection<Entity> Entities
        {
            get { return _entities; }
            set { _entities = value; }
        }

        public string JobName
        {
            get { OwnerDocument.GetAllowedCheck(); return _jobName; }
            set { OwnerDocument.PutAllowedCheck(); _jobName = value; }
        }

        public string Name
        {
            get { OwnerDocument.GetAllowedCheck(); return _name; }
            set { OwnerDocument.PutAllowedCheck(); _name = value; }
        }

        /// <summary>
        /// Assigning any value, 0 included, marks the level as specified.
        /// </summary>
        public float Level
        {
            get { OwnerDocument.GetAllowedCheck(); return _level; }
            set { OwnerDocument.PutAllowedCheck(); _level = value; _levelSpecified = true; }
        }

        public string LevelName
        {
            get { OwnerDocument.GetAllowedCheck(); return _levelName; }
            set { OwnerDocument.PutAllowedCheck(); _levelName = value; }
        }

        public string Division
        {
            get { OwnerDocument.GetAllowedCheck(); return _division; }
            set { OwnerDocument.PutAllowedCheck(); _division = value; }
        }

        #endregion


        /// <summary>
        /// The caller must fill every map before this runs, because each placement resolves its ID
        /// against the wall, frame, panel, surface and other maps. A null building is ignored and
        /// leaves this object unchanged.
        /// </summary>
        internal void Load(SCHEMA.Building building, SCHEMA.Mxf root, Dictionary<string, Surface> surfaceMap, Dictionary<string, Wall> wallMap, Dictionary<string, Frame> frameMap, Dictionary<string, Job> jobMap, Dictionary<string, Panel> panelMap, Dictionary<string, FloorCassette> floorCassetteMap, Dictionary<string, WoodMember> woodMemberMap, Dictionary<string, StackedWall> stackedWallMap, Dictionary<string, Block> blockMap, Dictionary<string, ReferenceLevel> levelMap)
        {
            if (building != null)
            {
                // A missing job or name is an error only under load validation. Otherwise the
                // property keeps its previous value, which is null for a new building.
                if (building.job != null)
                {
                    this.JobName = building.job;
                }
                else
                {
                    if (this.OwnerDocument.bValidationOnLoad)
                        throw new MXFException(this.ToString(), building.name, "Building Job Name not found");
                }

                if (building.name != null)
                    this.Name = building.name;
                else
                {
                    if (this.OwnerDocument.bValidationOnLoad)
                        throw new MXFException(this.ToString(), building.name, "Building Name not found");
                }

                // Level is assigned only when the record flags it. An absent level leaves Level at
                // 0 and _levelSpecified false, and Save then writes levelSpecified as false.
                if (building.levelSpecified)
                    this.Level = building.level;

                // Copied without a check, so a missing level name or division overwrites the
                // property with null.
                this.LevelName = building.levelName;
                this.Division = building.division;

                // All child loads share one try block. An MXFException from any nested wall,
                // frame, surface or other element therefore gets this building's context before it
                // leaves.
                try
                {
                    // Each wall is loaded fully, resolving its wall_ID against wallMap, before it
                    // is handed to Walls.CreateItem.
                    foreach (SCHEMA.BuildingBuildingWall buildingWallItem in building.BuildingWallList)
                    {
                        BuildingWall buildingWall = new BuildingWall(this.OwnerDocument);
                        buildingWall.Load(buildingWallItem, wallMap);
                        this.Walls.CreateItem(buildingWall);
                    }


                    // Stacked walls, blocks and zones are read only from version 5R0, braces from
                    // 4R6 and entities from 5R2. For older documents these lists are skipped even
                    // when the record holds them.
                    if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                    {
                        foreach (SCHEMA.BuildingBuildingStackedWall buildingStackedWallItem in building.BuildingStackedWallList)
                        {
                            BuildingStackedWall buildingStackedWall = new BuildingStackedWall(this.OwnerDocument);
                            buildingStackedWall.Load(buildingStackedWallItem, stackedWallMap);
                            this.StackedWalls.CreateItem(buildingStackedWall);
                        }
                    }

                    foreach (SCHEMA.BuildingBuildingFrame buildingFrameItem in building.BuildingFrameList)
                    {
                        BuildingFrame buildingframe = new BuildingFrame(this.OwnerDocument);
                        buildingframe.Load(buildingFrameItem, frameMap);
                        this.Frames.CreateItem(buildingframe);
                    }

                    foreach (SCHEMA.BuildingBuildingPanel buildingPanelItem in building.BuildingPanelList)
                    {
                        // Unlike walls and frames, panels and floor cassettes come from
                        // CreateItem(). It builds the item through its Document constructor and
                        // adds it to the collection before Load fills it in. These two loops run
                        // at every version, while Save writes them only from 4R0.
                        BuildingPanel buildingPanel = this.Panels.CreateItem();
                        buildingPanel.Load(buildingPanelItem, panelMap);
                    }

                    foreach (SCHEMA.BuildingBuildingFloorCassette buildingFloorItem in building.BuildingFloorCassetteList)
                    {
                        BuildingFloorCassette buildingFloor = this.FloorCassettes.CreateItem();
                        buildingFloor.Load(buildingFloorItem, floorCassetteMap);
                    }


                    if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
                    {
                        foreach (SCHEMA.BuildingBuildingBrace buildingBraceItem in building.BuildingBraceList)
                        {
                            BuildingBrace buildingBrace = new BuildingBrace(this.OwnerDocument);
                            // Braces also receive the root record and the wood member map in
                            // addition to the frame map.
                            buildingBrace.Load(buildingBraceItem, root, frameMap, woodMemberMap);
                            this.Braces.CreateItem(buildingBrace);
                        }
                    }

                    if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                    {
                        foreach (SCHEMA.BuildingBuildingBlock buildingBlockItem in building.BuildingBlockList)
                        {
                            BuildingBlock buildingBlock = new BuildingBlock(this.OwnerDocument);
                            buildingBlock.Load(buildingBlockItem, blockMap, levelMap);
                            this.Blocks.CreateItem(buildingBlock);
                        }
                    }


                    // Roofs, ceilings and floors create no new objects. Each entry's surfaceID
                    // picks an existing Surface out of surfaceMap, and that instance goes into the
                    // list.
                    Surface surface;
                    foreach (SCHEMA.BuildingRoof roofItem in building.RoofList)
                    {
                        // An entry is dropped without notice when load validation is off and its
                        // surfaceID is null or not a key of the map. For example, a roof naming an
                        // ID that the surface list never produced is skipped.
                        if (surfaceMap != null && roofItem.surfaceID != null && surfaceMap.ContainsKey(roofItem.surfaceID))
                        {
                            surface = surfaceMap[roofItem.surfaceID];
                            this.Roofs.CreateItem(surface);
                        }
                        else
                        {
                            if (this.OwnerDocument.bValidationOnLoad)
                                throw new MXFException("Roof", roofItem.surfaceID, "Roof not found in SurfaceList");
                        }
                    }

                    foreach (SCHEMA.BuildingCeiling ceilingItem in building.CeilingList)
                    {
                        if (surfaceMap != null && ceilingItem.surfaceID != null && surfaceMap.ContainsKey(ceilingItem.surfaceID))
                        {
                            surface = surfaceMap[ceilingItem.surfaceID];
                            this.Ceilings.CreateItem(surface);
                        }
                        else
                        {
                            if (this.OwnerDocument.bValidationOnLoad)
                                throw new MXFException("Ceiling", ceilingItem.surfaceID, "Ceiling not found in SurfaceList");
                        }
                    }

                    foreach (SCHEMA.BuildingFloor floorItem in building.FloorList)
                    {
                        if (surfaceMap != null && floorItem.surfaceID != null && surfaceMap.ContainsKey(floorItem.surfaceID))
                        {
                            surface = surfaceMap[floorItem.surfaceID];
                            this.Floors.CreateItem(surface);
                        }
                        else
                        {
                            if (this.OwnerDocument.bValidationOnLoad)
                                throw new MXFException("Floor", floorItem.surfaceID, "Floor not found in SurfaceList");
                        }
                    }


                    // Zones receive surfaceMap so they can resolve their own surface references.
                    if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                    {
                        foreach (SCHEMA.BuildingZone zoneItem in building.ZoneList)
                        {
                            Zone zone = new Zone(this.OwnerDocument);
                            zone.Load(zoneItem, surfaceMap);
                            this.Zones.CreateItem(zone);
                        }
                    }

                    // Entities need no map and load only from version 5R2.
                    if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R2))
                    {
                        foreach (SCHEMA.BuildingEntity entityItem in building.EntityList)
                        {
                            Entity entity = new Entity(this.OwnerDocument);
                            entity.Load(entityItem);
                            this.Entities.CreateItem(entity);
                        }
                    }
                }
                catch (MXFException e)
                {
                    // AddDetail adds this building's type and name. The bare throw rethrows the
                    // same exception with its original stack trace.
                    e.AddDetail(this.ToString(), building.name);
                    throw;
                }
            }
        }

        /// <summary>
        /// Mirrors Load, but the maps now go from object to ID string, so every referenced wall,
        /// frame, surface and other object must have its ID assigned before this runs. The
        /// passed-in record is filled in place.
        /// </summary>
        internal void Save(ref SCHEMA.Building building, Dictionary<Frame, string> frameMap, Dictionary<Panel, string> panelMap, Dictionary<FloorCassette, string> floorCassetteMap, Dictionary<Surface, string> surfaceMap, Dictionary<Wall, string> wallMap, Dictionary<WoodMember, string> woodMemberMap, Dictionary<StackedWall, string> stackedWallMap, Dictionary<Block, string> blockMap, Dictionary<ReferenceLevel, string> levelMap)
        {
            // With save validation off, a null Name or JobName is simply not written, and the
            // record keeps whatever it already held.
            if (this.Name != null)
                building.name = this.Name;
            else
            {
                if (this.OwnerDocument.bValidationOnSave)
                    throw new MXFException(this.ToString(), this.Name, "Building Name not found");
            }

            if (this.JobName != null)
            {
                building.job = this.JobName;
            }
            else
            {
                if (this.OwnerDocument.bValidationOnSave)
                    throw new MXFException(this.ToString(), this.Name, "Building Job not found");
            }

            // The level fields are written only from version 4R3, although Load reads them at any
            // version.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R3))
            {
                building.level = this.Level;
                building.levelSpecified = _levelSpecified;
                building.levelName = this.LevelName;
                building.division = this.Division;
            }

            try
            {
                // Each schema list is created only when its collection has items. An empty
                // collection therefore leaves the record's list as it was instead of writing an
                // empty one.
                if (Walls.GetItemCount() > 0)
                {
                    building.BuildingWallList = new List<SCHEMA.BuildingBuildingWall>();

                    foreach (BuildingWall building_wall in this.Walls)
                    {
                        SCHEMA.BuildingBuildingWall building_building_wall = new SCHEMA.BuildingBuildingWall();
                        building_wall.Save(ref building_building_wall, wallMap);
                        building.BuildingWallList.Add(building_building_wall);
                    }
                }
                // Stacked walls are saved under the same 5R0 gate that Load uses.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                {
                    if (StackedWalls.GetItemCount() > 0)
                    {
                        building.BuildingStackedWallList = new List<SCHEMA.BuildingBuildingStackedWall>();

                        foreach (BuildingStackedWall building_wall in this.StackedWalls)
                        {
                            SCHEMA.BuildingBuildingStackedWall building_building_wall = new SCHEMA.BuildingBuildingStackedWall();
                            building_wall.Save(ref building_building_wall, stackedWallMap);
                            building.BuildingStackedWallList.Add(building_building_wall);
                        }
                    }
                }

                if (Frames.GetItemCount() > 0)
                {
                    building.BuildingFrameList = new List<SCHEMA.BuildingBuildingFrame>();
                    foreach (BuildingFrame buildingFrame in this.Frames)
                    {
                        SCHEMA.BuildingBuildingFrame building_building_frame = new SCHEMA.BuildingBuildingFrame();
                        buildingFrame.Save(ref building_building_frame, frameMap);
                        building.BuildingFrameList.Add(building_building_frame);
                    }
                }
                // Panels and floor cassettes need version 4R0 to be written, a gate that Load does
                // not apply.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
                {
                    if (Panels.GetItemCount() > 0)
                    {
                        building.BuildingPanelList = new List<SCHEMA.BuildingBuildingPanel>();
                        foreach (BuildingPanel buildingPanel in this.Panels)
                        {
                            SCHEMA.BuildingBuildingPanel building_building_panel = new SCHEMA.BuildingBuildingPanel();
                            buildingPanel.Save(ref building_building_panel, panelMap);
                            building.BuildingPanelList.Add(building_building_panel);
                        }
                    }
                }

                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
                {
                    if (FloorCassettes.GetItemCount() > 0)
                    {
                        building.BuildingFloorCassetteList = new List<SCHEMA.BuildingBuildingFloorCassette>();
                        foreach (BuildingFloorCassette buildingFloorCassette in this.FloorCassettes)
                        {
                            SCHEMA.BuildingBuildingFloorCassette building_building_floor_cassette = new SCHEMA.BuildingBuildingFloorCassette();
                            buildingFloorCassette.Save(ref building_building_floor_cassette, floorCassetteMap);
                            building.BuildingFloorCassetteList.Add(building_building_floor_cassette);
                        }
                    }
                }

                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
                {
                    if (Braces.GetItemCount() > 0)
                    {
                        building.BuildingBraceList = new List<SCHEMA.BuildingBuildingBrace>();

                        // idx is the brace's zero-based position in Braces and is passed to
                        // BuildingBrace.Save. The third brace, for example, gets 2.
                        int idx = 0;
                        foreach (BuildingBrace building_brace in this.Braces)
                        {
                            SCHEMA.BuildingBuildingBrace building_building_brace = new SCHEMA.BuildingBuildingBrace();
                            building_brace.Save(ref building_building_brace, frameMap, woodMemberMap, idx);
                            building.BuildingBraceList.Add(building_building_brace);

                            idx++;
                        }
                    }
                }

                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                {
                    if (Blocks.GetItemCount() > 0)
                    {
                        building.BuildingBlockList = new List<SCHEMA.BuildingBuildingBlock>();
                        foreach (BuildingBlock building_block in this.Blocks)
                        {
                            SCHEMA.BuildingBuildingBlock building_building_block = new SCHEMA.BuildingBuildingBlock();
                            building_block.Save(ref building_building_block, blockMap, levelMap);
                            building.BuildingBlockList.Add(building_building_block);
                        }
                    }
                }


                // Only the surface's ID is written here. The surface itself must appear in
                // surfaceMap, which the caller builds from the document's surface list.
                if (Roofs.GetItemCount() > 0)
                {
                    building.RoofList = new List<SCHEMA.BuildingRoof>();
                    foreach (Surface surface in this.Roofs)
                    {
                        // With save validation off, a surface that is not a key of surfaceMap is
                        // skipped, so the saved list can be shorter than the collection. Three
                        // roofs with one unmapped produce two RoofList entries.
                        if (surfaceMap != null && surfaceMap.ContainsKey(surface))
                        {
                            SCHEMA.BuildingRoof building_roof = new SCHEMA.BuildingRoof();
                            building_roof.surfaceID = surfaceMap[surface];
                            building.RoofList.Add(building_roof);
                        }
                        else
                        {
                            // This message carries no ID. The outer handler adds the building's
                            // name.
                            if (this.OwnerDocument.bValidationOnSave)
                                throw new MXFException("Building Roof not found in surface list");
                        }
                    }
                }

                if (Ceilings.GetItemCount() > 0)
                {
                    building.CeilingList = new List<SCHEMA.BuildingCeiling>();
                    foreach (Surface ceiling in this.Ceilings)
                    {
                        if (surfaceMap != null && surfaceMap.ContainsKey(ceiling))
                        {
                            SCHEMA.BuildingCeiling building_ceiling = new SCHEMA.BuildingCeiling();
                            building_ceiling.surfaceID = surfaceMap[ceiling];
                            building.CeilingList.Add(building_ceiling);
                        }
                        else
                        {
                            if (this.OwnerDocument.bValidationOnSave)
                                throw new MXFException("Building Ceiling not found in surface list");
                        }
                    }
                }

                if (Floors.GetItemCount() > 0)
                {
                    building.FloorList = new List<SCHEMA.BuildingFloor>();
                    foreach (Surface floor in this.Floors)
                    {
                        if (surfaceMap != null && surfaceMap.ContainsKey(floor))
                        {
                            SCHEMA.BuildingFloor building_floor = new SCHEMA.BuildingFloor();
                            building_floor.surfaceID = surfaceMap[floor];
                            building.FloorList.Add(building_floor);
                        }
                        else
                        {
                            if (this.OwnerDocument.bValidationOnSave)
                                throw new MXFException("Building Floor not found in surface list");
                        }
                    }
                }

                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                {
                    if (Zones.GetItemCount() > 0)
                    {
                        // As with braces, each zone receives its zero-based position in Zones
                        // along with surfaceMap.
                        int index = 0;
                        building.ZoneList = new List<SCHEMA.BuildingZone>();
                        foreach (Zone zone in this.Zones)
                        {
                            SCHEMA.BuildingZone building_zone = new SCHEMA.BuildingZone();
                            zone.Save(ref building_zone, index, surfaceMap);
                            building.ZoneList.Add(building_zone);

                            index++;
                        }
                    }
                }

                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R2))
                {
                    if (Entities.GetItemCount() > 0)
                    {
                        building.EntityList = new List<SCHEMA.BuildingEntity>();
                        foreach (Entity entity in this.Entities)
                        {
                            SCHEMA.BuildingEntity building_entity = new SCHEMA.BuildingEntity();
                            entity.Save(ref building_entity);
                            building.EntityList.Add(building_entity);
                        }
                    }
                }
            }
            catch (MXFException e)
            {
                // Same tagging as in Load, but it uses the current Name, which may be null when
                // save validation is off.
                e.AddDetail(this.ToString(), this.Name);
                throw;
            }
        }

    }

	/// <summary>
	/// Places one referenced Wall in the building together with a Position. The wall itself lives
	/// in the document's wall list and is found through the ID maps.
	/// </summary>
	public class BuildingWall :  MXFElement
	{
		private Wall		_wallRef	=	null;
		private Position	_position	=	null;

		public BuildingWall(Document document)
			: base (document)
		{
			// Both properties start as fresh placeholder objects, so they are non-null after
			// construction. If the lookup in Load fails with validation off, the placeholder wall
			// stays in place.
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
			// All three conditions must hold before the lookup. A null map, a null wall_ID or an
			// unknown ID all end in the validation branch.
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
				// A new Position replaces the existing one before loading, so data from an earlier
				// Load is not carried over.
				this.Position = new Position(OwnerDocument);
				this.Position.Load(buildingWall.Position);
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingWall.wall_ID);
				throw;
			}
		}

		/// <summary>
		/// With save validation off, an unmapped WallRef leaves wall_ID unset, and the position is
		/// still written afterwards.
		/// </summary>
		internal void Save(ref RenviNix.MXF.SCHEMA.BuildingBuildingWall buildingWall, IDictionary<Wall, string> wallMap)
		{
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
				// The schema Position is filled first and attached only afterwards, so a failing
				// Position.Save leaves buildingWall.Position untouched.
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
	/// Follows the same pattern as BuildingWall, but for a panel reference, with the position kept
	/// in PositionRef.
	/// </summary>
	public class BuildingPanel : MXFElement
	{
		private Panel		_PanelRef	= null;
		private Position	_PositionRef	= null;

		public BuildingPanel(Document document)
			: base (document)
		{
			// The placeholders keep PanelRef and PositionRef non-null after construction. An
			// unresolved panelID under Load with validation off leaves the placeholder panel.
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
				// A fresh Position is created for each Load before the record's position is read
				// into it.
				PositionRef = new Position(OwnerDocument);
				PositionRef.Load(buildingPanel.Position);
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), buildingPanel.panelID);
				throw;
			}
		}

		/// <summary>
		/// Writes panelID from panelMap and then the position, with the same validation behaviour
		/// as BuildingWall.Save.
		/// </summary>
		internal void Save(ref RenviNix.MXF.SCHEMA.BuildingBuildingPanel buildingPanel, Dictionary<Panel, string> panelMap)
		{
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
