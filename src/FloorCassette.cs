/*
 * Converts a floor cassette between the document model and its schema form. Load sets the name and
 * type, resolves the cassette style by matching its ID in the supplied style list, and builds one
 * Component per schema component, passing it the frame maps and this cassette as parent. Save
 * assigns a generated ID and writes the components back in order, passing each one its index.
 * Missing required data raises MXFException only when the document validates on load or save.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class FloorCassette : PanelAndCassetteParent
    {
        private MXFEnums.FloorCassetteType _type;

        public FloorCassette(Document document)
            : base(document){}

        public MXFEnums.FloorCassetteType Type
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _type;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _type = value;
            }
        }

        internal void Load(MXF.SCHEMA.FloorCassette floorCassette, List<MXF.SCHEMA.FloorStyleListFloorStyle> floorStyleList, Dictionary<string, Frame> frameMap, Dictionary<string, SheathingFrame> sheathingframeMap)
        {
            if (floorCassette.name != null)
                Name = floorCassette.name;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(this.ToString(), floorCassette.id, "FloorCassette name not found");

            if (floorCassette.floorCassetteType != MXF.SCHEMA.FloorCassetteFloorCassetteType.Unknown)
                Type = (MXFEnums.FloorCassetteType)floorCassette.floorCassetteType;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(this.ToString(), floorCassette.id, "FloorCassette Type not found");

            // The first style entry with a matching ID is built into a new Style. With no match,
            // StyleRef keeps its earlier value and no error is raised.
            if (floorCassette.floorCassetteStyleID != null)
            {
                try
                {
                    foreach (MXF.SCHEMA.FloorStyleListFloorStyle fS in floorStyleList)
                    {
                        if (fS.id == floorCassette.floorCassetteStyleID)
                        {
                            Style fStyle = new Style(OwnerDocument);
                            fStyle.Load(fS.ComponentStyleList, fS.id);
                            StyleRef = fStyle;
                            break;
                        }
                    }
                }
                catch (MXFException e)
                {
                    e.AddDetail(this.ToString(), floorCassette.id);
                    throw;
                }
            }

            // Components are added in schema order. A missing list is an error only under
            // validation, while an empty list loads nothing.
            if (floorCassette.ComponentList != null)
            {
                foreach (MXF.SCHEMA.ComponentListComponent c in floorCassette.ComponentList)
                {
                    Component f = new Component(OwnerDocument);
                    f.Load(c, this, frameMap, sheathingframeMap);
                    Components.CreateItem(f);
                }
            }
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(this.ToString(), floorCassette.id, "FloorCassette Component List not found");
        }

        internal void Save(ref MXF.SCHEMA.FloorCassette floorCassette, int FloorCassID, Dictionary<Frame, string> frameMap, Dictionary<SheathingFrame, string> sheathingframeMap)
        {
            // The ID comes from the caller's counter, so FloorCassID 3 gives FLC3; the caller must
            // pass distinct numbers to keep IDs distinct.
            floorCassette.id = string.Format("FLC{0}", FloorCassID);

            if (this.Name != null)
                floorCassette.name = Name;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), floorCassette.id, "Floor Cassette Name not found");

            if (this.Type != MXFEnums.FloorCassetteType.Unknown)
                floorCassette.floorCassetteType = (MXF.SCHEMA.FloorCassetteFloorCassetteType)Type;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), floorCassette.id, "FloorCassette Type not found");

            if (this.StyleRef != null)
                floorCassette.floorCassetteStyleID = StyleRef.Id;

            // An empty component collection is rejected only when validating; otherwise an empty
            // ComponentList is written.
            if (this.Components.GetItemCount() == 0 && OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), floorCassette.id, "Floor Cassette's Component List is emtpy");

            try
            {
                floorCassette.ComponentList = new List<MXF.SCHEMA.ComponentListComponent>();
                // count gives each component its zero-based position, so three components are
                // saved with 0, 1 and 2.
                int count = 0;
                foreach (Component c in Components)
                {
                    MXF.SCHEMA.ComponentListComponent component = new MXF.SCHEMA.ComponentListComponent();
                    c.Save(ref component, this, count, frameMap, sheathingframeMap);
                    floorCassette.ComponentList.Add(component);
                    count++;
                }
            }
            catch (MXFException e)
            {
                // Component save errors are annotated with this cassette and rethrown.
                e.AddDetail(this.ToString(), "");
                throw;
            }
        }
    }
}
