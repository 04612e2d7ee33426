/*
 * Groups a stack of walls with the window and door inserts that belong to it, and converts the
 * group to and from the schema stacked wall. Load reads the id, requires at least one wall under
 * load validation, and builds each wall, window insert and door insert, resolving the inserts
 * against the root's window and door lists. Save assigns a fresh id from the stacked wall number,
 * numbers the walls from a counter shared with the caller and writes each insert list only when it
 * has items. Both methods add this element and its id to any MXFException before rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenviNix.MXF
{
    /// <summary>
    /// Stacked Wall contains a WallList, WindowInsertList, and a DoorInsertList
    /// </summary>
    public class StackedWall : MXFElement
    {
        /// <summary>
        /// Constructor for StackedWall
        /// </summary>
        /// <param name="document"></param>
        [System.ComponentModel.Browsable(false)]
        public StackedWall(Document document)
            : base(document)
        {
            // Each collection is created here and bound to the same document.
            _doorInsertList = new ObjectCollection<DoorInsert>(document);
            _windowInsertList = new ObjectCollection<WindowInsert>(document);
            _wall = new ObjectCollection<Wall>(document);
        }

        private ObjectCollection<Wall> _wall;
        /// <summary>
        /// Collection of walls in the stacked wall
        /// </summary>
        public ObjectCollection<Wall> WallList
        {
            // Unlike Id, the collection properties skip the document's get and put checks and can
            // be replaced wholesale.
            get { return _wall; }
            set { _wall = value; }
        }

        private ObjectCollection<WindowInsert> _windowInsertList;
        /// <summary>
        /// Collection of window inserts in the stacked wall
        /// </summary>
        public ObjectCollection<WindowInsert> WindowInsertList
        {
            get { return _windowInsertList; }
            set { _windowInsertList = value; }
        }

        private ObjectCollection<DoorInsert> _doorInsertList;
        /// <summary>
        /// Collection of door inserts in stacked wall
        /// </summary>
        public ObjectCollection<DoorInsert> DoorInsertList
        {
            get { return _doorInsertList; }
            set { _doorInsertList = value; }
        }

        private string _id;
        /// <summary>
        /// Unique instance ID of StackedWall.
        /// </summary>
        public string Id
        {
            get { OwnerDocument.GetAllowedCheck(); return _id; }
            // The setter is private and guarded by the put check, so the id changes only through
            // Load or Save and only while put is enabled.
            private set { OwnerDocument.PutAllowedCheck(); _id = value; }
        }

        #region Schema IO Methods
        internal void Load(SCHEMA.StackedWall stackedWall, SCHEMA.Mxf root)
        {
            // A null or empty id is tolerated when load validation is off, and Id then stays
            // unset.
            if (!System.String.IsNullOrEmpty(stackedWall.id))
                Id = stackedWall.id;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException("StackedWall ID not found");

            try
            {
                // Both conditions must hold, so with validation off an empty wall list simply
                // yields an empty WallList.
                if (stackedWall.Wall.Count < 1 && OwnerDocument.bValidationOnLoad)
                    throw new MXFException("Wall list is empty");

                foreach (SCHEMA.Wall schemaWall in stackedWall.Wall)
                {
                    Wall wall = new Wall(OwnerDocument);
                    // Walls receive the whole schema root, while the inserts below receive only
                    // the window or door list.
                    wall.Load(schemaWall, root);
                    WallList.CreateItem(wall);
                }
                foreach (SCHEMA.WindowInsertListWindowInsert schemaWindowInsert in stackedWall.WindowInsertList)
                {
                    WindowInsert windowInsert = new WindowInsert(OwnerDocument);
                    windowInsert.Load(schemaWindowInsert, root.WindowList);
                    WindowInsertList.CreateItem(windowInsert);
                }
                foreach (SCHEMA.DoorInsertListDoorInsert schemaDoorInsert in stackedWall.DoorInsertList)
                {
                    DoorInsert doorInsert = new DoorInsert(OwnerDocument);
                    // Each door insert resolves its door by id within root.DoorList.
                    doorInsert.Load(schemaDoorInsert, root.DoorList);
                    DoorInsertList.CreateItem(doorInsert);
                }
            }
            catch (MXFException ex)
            {
                ex.AddDetail(ToString(), stackedWall.id);
                throw;
            }
        }

        internal void Save(ref SCHEMA.StackedWall stackedWall, ref int wallNumber, int stackedWallNumber)
        {
            // Any id read at load time is replaced: stackedWallNumber 3 gives "STW3". The next
            // line stores it back in Id, which needs the put flag enabled.
            stackedWall.id = System.String.Format("STW{0}", stackedWallNumber);

            Id = stackedWall.id;

            try
            {
                // An empty wall list throws under save validation; otherwise the schema Wall list
                // is left as it was.
                if (WallList.GetItemCount() > 0)
                {
                    stackedWall.Wall = new System.Collections.Generic.List<SCHEMA.Wall>();
                    foreach (Wall wall in WallList)
                    {
                        SCHEMA.Wall schemaWall = new SCHEMA.Wall();
                        // wallNumber is passed by reference so numbering continues across stacked
                        // walls. For example, entering with 5 and two walls saves them as 5 and 6
                        // and returns 7 to the caller.
                        wall.Save(ref schemaWall, wallNumber);
                        stackedWall.Wall.Add(schemaWall);
                        // The counter is incremented only after a successful save, so a wall that
                        // throws leaves it at that wall's own number.
                        wallNumber++;
                    }
                }
                else if (OwnerDocument.bValidationOnSave)
                {
                    throw new MXFException(ToString(), "StackedWall.Save()", "No wall component.");
                }

                // Window and door insert lists are assigned only when non-empty, so empty
                // collections produce no list.
                if (WindowInsertList.GetItemCount() > 0)
                {
                    stackedWall.WindowInsertList = new System.Collections.Generic.List<SCHEMA.WindowInsertListWindowInsert>();
                    foreach (WindowInsert windowInsert in WindowInsertList)
                    {
                        SCHEMA.WindowInsertListWindowInsert schemaWindowInsert = new SCHEMA.WindowInsertListWindowInsert();
                        windowInsert.Save(ref schemaWindowInsert);
                        stackedWall.WindowInsertList.Add(schemaWindowInsert);
                    }
                }

                if (DoorInsertList.GetItemCount() > 0)
                {
                    stackedWall.DoorInsertList = new System.Collections.Generic.List<SCHEMA.DoorInsertListDoorInsert>();
                    foreach (DoorInsert doorInsert in DoorInsertList)
                    {
                        SCHEMA.DoorInsertListDoorInsert schemaDoorInsert = new SCHEMA.DoorInsertListDoorInsert();
                        doorInsert.Save(ref schemaDoorInsert);
                        stackedWall.DoorInsertList.Add(schemaDoorInsert);
                    }
                }
            }
            catch (MXFException ex)
            {
                // stackedWall.id is already set by this point, so the added detail always names
                // the generated id.
                ex.AddDetail(ToString(), stackedWall.id);
                throw;
            }
        }
        #endregion
    }
}
