/*
 * Models a sheathing frame with its sheathing plates, nailing lines, an optional plate style and
 * an optional width and height, and maps it to and from a schema SheathingFrame. Load resolves the
 * frame's style by ID from the shared style list and passes that same list to each plate. Save
 * assigns a generated ID and writes the plates and nailing lines in collection order. A companion
 * comparer orders plate styles by name and then by thickness.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RenviNix.MXF
{
    public class SheathingFrame : BaseFrame
    {
        /// <summary>
        /// Both collections are created once in the constructor and have private setters, so
        /// callers can add and remove items but cannot swap the collection itself.
        /// </summary>
        private ObjectCollection<SheathingPlate> _SheathingPlates;
        private ObjectCollection<NailingLine> _NailingLines;
        private SheathingPlateStyle _SheathingPlateStyleRef;
        /// <summary>
        /// Width and Height pair with Specified flags that only their setters raise, so a size
        /// absent on load is written as unspecified on save.
        /// </summary>
        private double _Width;
        private bool _WidthSpecified;
        private double _Height;
        private bool _HeightSpecified;

        [Browsable(false)]
        public SheathingFrame(Document document)
            : base(document)
        {
            SheathingPlates = new ObjectCollection<SheathingPlate>(OwnerDocument);
            NailingLines = new ObjectCollection<NailingLine>(OwnerDocument);
        }

        public ObjectCollection<SheathingPlate> SheathingPlates
        {
            get
            {
                return _SheathingPlates;
            }
            private set
            {
                _SheathingPlates = value;
            }
        }

        public ObjectCollection<NailingLine> NailingLines
        {
            get
            {
                return _NailingLines;
            }
            private set
            {
                _NailingLines = value;
            }
        }

        public SheathingPlateStyle SheathingPlateStyleRef
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _SheathingPlateStyleRef;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _SheathingPlateStyleRef = value;
            }
        }

        public double Width
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Width;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Width = value;
                _WidthSpecified = true;
            }
        }

        public double Height
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Height;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Height = value;
                _HeightSpecified = true;
            }
        }

        internal void Load(MXF.SCHEMA.SheathingFrame sheathingFrame, List<MXF.SCHEMA.SheathingPlateStyleListSheathingPlateStyle> styleList)
        {
            if (sheathingFrame.name != null)
            {
                Name = sheathingFrame.name;
            }
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(ToString(), sheathingFrame.id, "SheathingFrame name not found");

            if (sheathingFrame.widthSpecified)
                Width = sheathingFrame.width;

            if (sheathingFrame.heightSpecified)
                Height = sheathingFrame.height;

            // The first style with a matching ID is loaded into a new SheathingPlateStyle. With no
            // match, the reference is left unchanged and no error is raised.
            if (sheathingFrame.sheathingPlateStyleID != null)
            {
                foreach (MXF.SCHEMA.SheathingPlateStyleListSheathingPlateStyle style in styleList)
                {
                    if (style.id == sheathingFrame.sheathingPlateStyleID)
                    {
                        SheathingPlateStyleRef = new SheathingPlateStyle(OwnerDocument);
                        SheathingPlateStyleRef.Load(style);
                        break;
                    }
                }
            }
            // A missing plate list is an error only under validation. The nailing lines below are
            // optional and never checked.
            if (sheathingFrame.SheathingPlateList != null)
            {
                try
                {
                    foreach (MXF.SCHEMA.SheathingFrameSheathingPlate plate in sheathingFrame.SheathingPlateList)
                    {
                        SheathingPlate sp = new SheathingPlate(OwnerDocument);
                        sp.Load(plate, styleList);
                        SheathingPlates.CreateItem(sp);
                    }
                }
                catch (MXFException e)
                {
                    // Errors from a plate or a nailing line are annotated with the frame's name
                    // and rethrown.
                    e.AddDetail(ToString(), Name);
                    throw;
                }
            }
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(ToString(), sheathingFrame.id, "SheathingPlateList not found");

            if (sheathingFrame.NailingLineList != null)
            {
                try
                {
                    foreach (MXF.SCHEMA.SheathingFrameNailingLine line in sheathingFrame.NailingLineList)
                    {
                        NailingLine nl = new NailingLine(OwnerDocument);
                        nl.Load(line);
                        NailingLines.CreateItem(nl);
                    }
                }
                catch (MXFException e)
                {
                    e.AddDetail(ToString(), Name);
                    throw;
                }
            }
        }

        /// <summary>
        /// The frame number comes from the caller and forms the ID, so 7 gives SHF7; distinct
        /// numbers are needed for distinct IDs.
        /// </summary>
        internal void Save(ref MXF.SCHEMA.SheathingFrame shFrame, int shFrameNumber)
        {
            //  BaseFrame

            shFrame.id = string.Format("SHF{0}", shFrameNumber);

            if (Name != null)
                shFrame.name = Name;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), shFrame.id, "SheathingFrame Name not found");

            // Width and height are always assigned, but the flags copied from the local Specified
            // fields decide whether they count as present.
            shFrame.width = Width;
            shFrame.widthSpecified = _WidthSpecified;
            shFrame.height = Height;
            shFrame.heightSpecified = _HeightSpecified;

            // Only the style's Id is stored, as a reference; a frame without a style writes no
            // style ID.
            if (SheathingPlateStyleRef != null)
                shFrame.sheathingPlateStyleID = SheathingPlateStyleRef.Id;

            //  SheathingFrame

            if (SheathingPlates.GetItemCount() == 0 && OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), shFrame.id, "SheathingFrame SheathingPlateList is empty");

            try
            {
                shFrame.SheathingPlateList = new List<MXF.SCHEMA.SheathingFrameSheathingPlate>();
                foreach (SheathingPlate plate in SheathingPlates)
                {
                    MXF.SCHEMA.SheathingFrameSheathingPlate platePiece = new MXF.SCHEMA.SheathingFrameSheathingPlate();
                    plate.Save(ref platePiece);
                    shFrame.SheathingPlateList.Add(platePiece);
                }

                // The nailing line list is created only when there are lines, so an empty
                // collection leaves NailingLineList as the caller had it.
                if (NailingLines.GetItemCount() > 0)
                {
                    shFrame.NailingLineList = new List<MXF.SCHEMA.SheathingFrameNailingLine>();
                    foreach (NailingLine nline in NailingLines)
                    {
                        MXF.SCHEMA.SheathingFrameNailingLine snline = new MXF.SCHEMA.SheathingFrameNailingLine();
                        nline.Save(ref snline);
                        shFrame.NailingLineList.Add(snline);
                    }
                }
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), Name);
                throw;
            }
        }

        /// <summary>
        /// Assigns the field directly, which skips the setter and its put check, and replaces any
        /// existing style with a new, empty one.
        /// </summary>
        public SheathingPlateStyle CreateNewStyle()
        {
            _SheathingPlateStyleRef = new SheathingPlateStyle(OwnerDocument);
            return this._SheathingPlateStyleRef;
        }
    }

    internal class SheathingPlateStyleComparer : IComparer<SheathingPlateStyle>
    {
        /// <summary>
        /// Orders by name, then by thickness. Both names null gives name 0. x null with y set keeps
        /// the initial -1, so x sorts first. x set with y null uses string.CompareTo(null), which
        /// is positive. For ("OSB", 9) against ("OSB", 12) the names tie and thickness gives -1.
        /// </summary>
        public int Compare(SheathingPlateStyle x, SheathingPlateStyle y)
        {
            int name = -1;
            int thickness;
            int value;
            if (x.Name == null && y.Name == null)
                name = 0;
            if (x.Name != null)
                name = x.Name.CompareTo(y.Name);
            thickness = x.Thickness.CompareTo(y.Thickness);
            // Thickness is compared on every call but used only when the names are equal.
            if (name != 0)
                value = name;
            else if (thickness != 0)
                value = thickness;
            else
                value = 0;
            return value;
        }
    }
}
