/*
 * Links a panel module to one window or door by opening ID. Load searches the root's window list
 * first and then its door list, and builds a new Window or Door from the first entry whose ID
 * matches. Save writes back the ID of whatever opening is referenced.
 */
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class OpeningLink : MXFElement
    {
        public OpeningLink(Document document):base(document){}

        private Opening _OpeningRef;
        public Opening OpeningRef 
        {
            get 
            {
                return _OpeningRef;
            }
            set
            {
                _OpeningRef = value;
            }
        }

        internal void Load(MXF.SCHEMA.PanelModuleOpeningLink openingLink, MXF.SCHEMA.Mxf Root)
        {
            // bFound stops the door search once a window matches, so an ID present in both lists
            // resolves to the window.
            bool bFound = false;
            //  Load Openings
            foreach (MXF.SCHEMA.WindowListWindow window in Root.WindowList)
            {
                if (window.id == openingLink.openingID)
                {
                    Window win = new Window(OwnerDocument);
                    win.Load(window);
                    OpeningRef = win;
                    bFound = true;
                    break;
                }
            }
            if (!bFound)
            {
                foreach (MXF.SCHEMA.DoorListDoor doors in Root.DoorList)
                {
                    if (doors.id == openingLink.openingID)
                    {
                        Door door = new Door(OwnerDocument);
                        door.Load(doors);
                        OpeningRef = door;
                        bFound = true;
                        break;
                    }
                }
            }
            // With validation off, an unmatched ID leaves OpeningRef as it was.
            if (!bFound && OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), openingLink.openingID, "OpeningLink ID not in Opening List");
        }

        internal void Save(ref MXF.SCHEMA.PanelModuleOpeningLink openingLink)
        {
            // Save needs both a reference and an Id on it. Otherwise openingID stays unset, or an
            // error is raised under validation.
            if(OpeningRef != null && OpeningRef.Id != null)
                openingLink.openingID = OpeningRef.Id;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), "", "OpeningLink ID not found");
        }

        /// <summary>
        /// Replaces any existing reference with a new, empty Window owned by the same document.
        /// </summary>
        public Window CreateWindowLink()
        {
            _OpeningRef = new Window(OwnerDocument);
            return (Window)_OpeningRef;
        }

        public Door CreateDoorLink()
        {
            _OpeningRef = new Door(OwnerDocument);
            return (Door)_OpeningRef;
        }

        /// <summary>
        /// A null reference or a Door both give false.
        /// </summary>
        public bool IsWindowLink()
        {
            if (OpeningRef is Window)
                return true;
            else
                return false;
        }
    }
}
