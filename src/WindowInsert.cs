using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// The WindowInsert Element defines the position of a window within a framing stage.   
    /// </summary>
    public class WindowInsert : MXFElement
    {
        private Position _PositionRef = null;

        /// <summary>
        /// Gets or sets a reference to the Position element that describes the position of the window insert in the framing stage.
        /// </summary>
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

        private Window _WindowRef = null;

        /// <summary>
        /// Gets or sets a reference to the Window Element that defines the window instance being positioned.
        /// </summary>
        public Window WindowRef
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _WindowRef;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _WindowRef = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindowInsert"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        [System.ComponentModel.Browsable(false)]
        public WindowInsert(Document document)
            : base(document)
        {
            // Both references start as fresh elements so Save can read WindowRef.Id and
            // PositionRef without a null check.
            this.PositionRef = new Position(OwnerDocument);
            this.WindowRef = new Window(OwnerDocument);
        }

        /// <summary>
        /// Rebuilds the position from the schema element, then resolves the window by matching
        /// windowID against the window list; the first match wins and later duplicates are ignored.
        /// </summary>
        internal void Load(WindowInsertListWindowInsert windowInsert, List<WindowListWindow> windowList)
        {
            try
            {
                this.PositionRef = new Position(this.OwnerDocument);
                this.PositionRef.Load(windowInsert.Position);

                // If no window matches, WindowRef keeps whatever it held before, the default
                // Window from the constructor on a fresh insert, and no error is raised.
                foreach (WindowListWindow window in windowList)
                {
                    if (window.id == windowInsert.windowID)
                    {
                        this.WindowRef = new Window(this.OwnerDocument);
                        this.WindowRef.Load(window);
                        break;
                    }
                }
            }
            catch (MXFException e)
            {
                // Tags the exception with this element and its windowID before rethrowing, so a
                // failure deep in Position or Window loading can be traced to the insert.
                e.AddDetail(this.ToString(), windowInsert.windowID);
                throw;
            }
        }

        internal void Save(ref WindowInsertListWindowInsert windowInsert)
        {
            // A null Id leaves windowID unset in the output; it is only an error when validation
            // on save is switched on.
            if (WindowRef.Id != null)
            {
                windowInsert.windowID = WindowRef.Id;
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(this.ToString(), "", "WindowID not found");
            }

            try
            {
                SCHEMA.Position pos = new SCHEMA.Position();
                PositionRef.Save(ref pos);
                windowInsert.Position = pos;
            }
            catch (MXFException e)
            {
                e.AddDetail(this.ToString(), windowInsert.windowID);
                throw;
            }
        }
    }
}
