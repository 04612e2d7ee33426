/*
 * file: Panel.cs
 * Class Panel represents the Panel in the MxfStructureLibrary, supporting classes are in the same file.
 *
 * */
using System;
using System.Collections.Generic;
using RenviNix.Geometry;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// A panel that adds window inserts, door inserts, modules, a wall reference, a position along
    /// that wall, and a cost with its currency to the shared panel and cassette data. Load resolves
    /// references through lookup maps built by the caller. Save writes attributes gated by the
    /// document's MXF version.
    /// </summary>
    public class Panel : PanelAndCassetteParent
    {
        //Members
        ////children Objects
        ObjectCollection<WindowInsert> _windowInserts;
        ObjectCollection<DoorInsert> _doorInserts;
        ObjectCollection<Module> _modules;
        ////attributes
        Wall _wallRef;
        float _xPositionInWall;
        bool _xPositionInWallSpecified;
        float _cost;
        bool _costSpecified;
        string _currency;

        //Methods

        ////constructor
        public Panel(Document document)
            : base(document)
        {
            WindowInserts = new ObjectCollection<WindowInsert>(OwnerDocument);
            DoorInserts = new ObjectCollection<DoorInsert>(OwnerDocument);
            Modules = new ObjectCollection<Module>(OwnerDocument);
            // The x position starts as unspecified. Only the setter or Load changes this.
            _xPositionInWallSpecified = false;
            // WallRef starts as a new empty Wall, so it is not null before Load or a caller
            // replaces it. Save still checks WallRef.Id before writing wall_ID.
            WallRef = new Wall(OwnerDocument);
        }
        
        ////public methods, property getter/setters
        public ObjectCollection<WindowInsert> WindowInserts
        {
            get { return _windowInserts; }
            private set { _windowInserts = value; }
        }
        public ObjectCollection<DoorInsert> DoorInserts
        {
            get { return _doorInserts; }
            private set { _doorInserts = value; }
        }
        public ObjectCollection<Module> Modules
        {
            get { return _modules; }
            private set { _modules = value; }
        }
        public Wall WallRef
        {
            get { return _wallRef; }
            set { _wallRef = value; }
        }
        public float XPositionInWall
        {
            get { OwnerDocument.GetAllowedCheck(); return _xPositionInWall; }
            // Any assignment, including 0, marks the position as specified.
            set
            {
                OwnerDocument.PutAllowedCheck();
                _xPositionInWall = value;
                
                ////when XPositionInWall is specified then
                _xPositionInWallSpecified = true;
            }
        }
        public float Cost
        {
            get { OwnerDocument.GetAllowedCheck();  return _cost; }
            set { OwnerDocument.PutAllowedCheck(); _cost = value;  _costSpecified = true; }
        }
        public string Currency
        {
            get { OwnerDocument.GetAllowedCheck(); return _currency; }
            set { OwnerDocument.PutAllowedCheck(); _currency = value; }
        }

        /// <summary>
        /// Fills the panel from a schema Panel. The style is found by id in root.PanelStyleList,
        /// the wall through wallMap, frames and sheathing frames through the maps handed to each
        /// component, and wood members through the map handed to each module.
        /// </summary>
        internal void Load(SCHEMA.Panel schemaPanel, Mxf root, Dictionary<string, Frame> frameMap, Dictionary<string, SheathingFrame> sheathingframeMap, Dictionary<string, WoodMember> woodMemberMap, Dictionary<string, Wall> wallMap)
        {
            //Panel:name xs:string Mandatory=1
            if (schemaPanel.name != null) Name = schemaPanel.name;
            else if (OwnerDocument.bValidationOnLoad) throw new MXFException(ToString(), schemaPanel.id, "Panel name not found");

            //Panel:panelStyleId 
            if (schemaPanel.panelStyleID != null)
            {
                try
                {
                    // The first style whose id matches is loaded into a new Style. If none
                    // matches, StyleRef keeps whatever it held before.
                    foreach (var aStyle in root.PanelStyleList)
                    {
                        if (aStyle.id == schemaPanel.panelStyleID)
                        {
                            var panelStyle = new Style(OwnerDocument);
                            panelStyle.Load(aStyle.ComponentStyleList, aStyle.id);
                            StyleRef = panelStyle;

                            break;
                        }
                    }
                }
                catch (MXFException e)
                {
                    e.AddDetail(ToString(), schemaPanel.id);
                    throw;
                }
            }

            if (schemaPanel.wall_ID != null)
            {
                // Indexing the dictionary throws KeyNotFoundException when the id was never added
                // to wallMap.
                WallRef = wallMap[schemaPanel.wall_ID];
            }

            //Panel:xPositionInWall 
            XPositionInWall = schemaPanel.xPositionInWall;
            // Must follow the setter call above, which always sets the flag to true. This line
            // restores the source flag, so a position absent from the file stays unspecified.
            _xPositionInWallSpecified = schemaPanel.xPositionInWallSpecified;
            
            // Cost and currency are read only for MXF 4R6 or later; for earlier versions, they are
            // ignored.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                if (!string.IsNullOrEmpty(schemaPanel.currency))
                {
                    // Writes the field directly, so unlike Cost no put check runs. A null or empty
                    // currency leaves the current value unchanged.
                    _currency = schemaPanel.currency;
                }

                if (schemaPanel.costSpecified)
                {
                    Cost = schemaPanel.cost;
                }
            }

            //Panel: Component:List Min=1 Max=*
            if (schemaPanel.ComponentList != null)
            {
                //Panel: Component:List:Component Min=1 Max=*
                foreach (ComponentListComponent aComponent in schemaPanel.ComponentList)
                {
                    // Each component receives this panel and the frame maps so it can resolve its
                    // references. Components are added in source order.
                    var panel_Component = new Component(OwnerDocument);
                    panel_Component.Load(aComponent, this, frameMap, sheathingframeMap);
                    Components.CreateItem(panel_Component);
                }
            }
            else if (OwnerDocument.bValidationOnLoad) throw new MXFException(ToString(), schemaPanel.id, "Panel Component List not found");

            //Panel: WindowInsert:List Min=0 Max=1
            //Panel: WindowInsert:List:WindowInsert Min=1 Max=*
            try
            {
                // Window and door inserts look up their definitions in root.WindowList and
                // root.DoorList, and modules use root and woodMemberMap. Any MXFException from
                // them gets this panel's id attached before it is rethrown.
                foreach (WindowInsertListWindowInsert aWindow in schemaPanel.WindowInsertList)
                {
                    var panel_WindowInsert = new WindowInsert(OwnerDocument);
                    panel_WindowInsert.Load(aWindow, root.WindowList);
                    WindowInserts.CreateItem(panel_WindowInsert);
                }

                //Panel: DoorInsert:List Min=0 Max=1
                //Panel: DoorInsert:List:DoorInsert Min=1 Max=*
                foreach (DoorInsertListDoorInsert aDoor in schemaPanel.DoorInsertList)
                {
                    var panel_DoorInsert = new DoorInsert(OwnerDocument);
                    panel_DoorInsert.Load(aDoor, root.DoorList);
                    DoorInserts.CreateItem(panel_DoorInsert);
                }

                //Panel: Module:List Min=0 Max=1
                //Panel: Module:List:Module Min=1 Max=*
                foreach (PanelModule aModule in schemaPanel.ModuleList)
                {
                    var panel_Module = new Module(OwnerDocument);
                    panel_Module.Load(aModule, root, woodMemberMap);
                    Modules.CreateItem(panel_Module);
                }
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), schemaPanel.id);
                throw;
            }
        }

        /// <summary>
        /// The written id is PAN followed by panelId, so panelId 3 gives PAN3. The caller chooses
        /// the number.
        /// </summary>
        internal void Save(ref SCHEMA.Panel schemaPanel, int panelId, Dictionary<Frame, string> frameMap, Dictionary<SheathingFrame, string> sheathingframeMap, Dictionary<WoodMember, string> woodMemberMap)
        {
            //Panel:Attribute:id 
            schemaPanel.id = string.Format("PAN{0}", panelId);

            //Panel:Attribute:name 
            if (Name != null) schemaPanel.name = Name;
            else if (OwnerDocument.bValidationOnSave) throw new MXFException(ToString(), schemaPanel.id, "Panel Name not found");

            //Panel:Attribute:panelStyleId
            if (StyleRef != null) schemaPanel.panelStyleID = StyleRef.Id;

            // The wall reference and x position are written only for MXF 4R2 or later. The
            // specified flag is copied as is, so a position that was never set stays optional.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R2))
            {
                //Panel:Attribute:wall_ID
                if (WallRef != null && WallRef.Id != null) schemaPanel.wall_ID = WallRef.Id;
                
                //Panel:Attribute:xPositionInWall
                schemaPanel.xPositionInWall = XPositionInWall;
                schemaPanel.xPositionInWallSpecified = _xPositionInWallSpecified;
            }

            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                // costSpecified mirrors whether Cost was ever assigned, so a cost of 0 is still
                // written once it has been set.
                if (_costSpecified)
                {
                    schemaPanel.cost = _cost;
                    schemaPanel.costSpecified = true;
                }
                else schemaPanel.costSpecified = false;

                // An empty or null currency is simply not written.
                if (!string.IsNullOrEmpty(_currency)) schemaPanel.currency = _currency;
            }

            //Panel:Component:List Min=1 Max=*
            if (Components.GetItemCount() == 0 && OwnerDocument.bValidationOnSave) throw new MXFException(ToString(), schemaPanel.id, "Panel's Component List is emtpy");
            // The component-list check above throws outside this try, so its exception carries no
            // added detail. The list is always created, even when empty with validation off. nId
            // numbers the components from 0 in collection order.
            try
            {
                schemaPanel.ComponentList = new List<ComponentListComponent>();
                int nId = 0;
                foreach (Component aComponent in Components)
                {
                    var schemaComponentList = new ComponentListComponent();
                    aComponent.Save(ref schemaComponentList, this, nId, frameMap, sheathingframeMap);
                    schemaPanel.ComponentList.Add(schemaComponentList);
                    nId++;
                }

                // Inserts and modules are written only for MXF 4R1 or later, and each list only
                // when it has items. Otherwise the schema object's lists are left as they were.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R1))
                {
                    //Panel:WindowInsert:List Min=0 Max=1
                    //Panel:WindowInsert:List:WindowInsert Min=1 Max=*
                    if (WindowInserts.GetItemCount() > 0)
                    {
                        schemaPanel.WindowInsertList = new List<WindowInsertListWindowInsert>();
                        foreach (WindowInsert aWindow in WindowInserts)
                        {
                            var schemaWindowList = new WindowInsertListWindowInsert();
                            aWindow.Save(ref schemaWindowList);
                            schemaPanel.WindowInsertList.Add(schemaWindowList);
                        }
                    }

                    //Panel:DoorInsert:List Min=0 Max=1
                    //Panel:DoorInsert:List:DoorInsert Min=1 Max=*
                    if (DoorInserts.GetItemCount() > 0)
                    {
                        schemaPanel.DoorInsertList = new List<DoorInsertListDoorInsert>();
                        foreach (DoorInsert aDoor in DoorInserts)
                        {
                            var schemaDoorList = new DoorInsertListDoorInsert();
                            aDoor.Save(ref schemaDoorList);
                            schemaPanel.DoorInsertList.Add(schemaDoorList);
                        }
                    }

                    //Panel:Module:List Min=0 Max=1
                    //Panel:Module:List:Module Min=1 Max=*
                    if (Modules.GetItemCount() > 0)
                    {
                        schemaPanel.ModuleList = new List<PanelModule>();
                        foreach (Module aModule in Modules)
                        {
                            var schemaPanelModule = new PanelModule();
                            aModule.Save(ref schemaPanelModule, woodMemberMap);
                            schemaPanel.ModuleList.Add(schemaPanelModule);
                        }
                    }
                }
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), "");
                throw;
            }
        }
    }
}
