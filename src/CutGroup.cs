/*
 * Holds the ordered saw cuts of one cut group and converts them to and from the schema's
 * sorted-cut cut group. Load builds a SawCut for each schema entry and resolves its references
 * through id-to-object maps, while Save uses the reverse object-to-id maps, so the caller must
 * build both maps first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace RenviNix.MXF {
    public class CutGroup : MXFElement {

        ObjectCollection<SawCut> _SawCuts;
        /// <summary>
        /// Initializes a new instance of the CutGroup class.
        /// </summary>
        /// <param name="document">MXF Document.</param>
        [Browsable(false)]
        public CutGroup(Document document) : base(document) {
            // The collection is created once here and its setter is private, so cuts are added
            // through the collection rather than by replacing it.
            SawCuts = new ObjectCollection<SawCut>(OwnerDocument);
        }
        /// <summary>
        /// List of saw cuts used to trim a piece of material as a unit.
        /// </summary>
        public ObjectCollection<SawCut> SawCuts {
            get {
                return _SawCuts;
            }
            private set {
                _SawCuts = value;
            }
        }

        internal void Load(SCHEMA.SortedCutCutGroup cutGroup, Dictionary<string, WoodMember> map, Dictionary<string, Frame> frameMap) {

            try {
                // An empty schema list is rejected only when the owner document validates on load;
                // otherwise the group loads with no cuts.
                if (cutGroup.SawCut.Count < 1 && OwnerDocument.bValidationOnLoad)
                    throw new MXFException("Saw Cut list is empty");

                SawCut sawCut;
                foreach (SCHEMA.SortedCutCutGroupSawCut woodMemberRef in cutGroup.SawCut) {
                    sawCut = new SawCut(OwnerDocument);
                    sawCut.Load(woodMemberRef, map, frameMap);
                    SawCuts.CreateItem(sawCut);
                }
            }
            catch (MXFException ex) {
                // Each level adds its own description and rethrows with the original stack trace,
                // so a nested failure carries the path to the failing element.
                ex.AddDetail(ToString(), "");
                throw;
            }
        }

        internal void Save(ref SCHEMA.SortedCutCutGroup cutGroup, Dictionary<WoodMember, string> woodMemberMap, Dictionary<Frame, string> frameMap) {
            try {
                if (SawCuts.GetItemCount() < 1 && OwnerDocument.bValidationOnSave)
                    throw new MXFException("Saw Cut not found");

                // The schema list is replaced rather than appended to, so any cuts already on the
                // passed-in group are dropped.
                cutGroup.SawCut = new List<SCHEMA.SortedCutCutGroupSawCut>();

                SCHEMA.SortedCutCutGroupSawCut sawCut;
                foreach (SawCut item in SawCuts) {
                    sawCut = new SCHEMA.SortedCutCutGroupSawCut();
                    item.Save(ref sawCut, woodMemberMap, frameMap);
                    cutGroup.SawCut.Add(sawCut);
                }
            }
            catch (MXFException ex) {
                ex.AddDetail(ToString(), "");
                throw;
            }
        }
    }
}
