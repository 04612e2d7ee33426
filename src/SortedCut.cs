/*
 * Holds one sorted cut's attributes, cut groups and sorting key, and converts it to and from the
 * generated SCHEMA.SortedCut. Load copies attributes through the property setters, then builds a
 * CutGroup per schema cut group and a SortField per schema sort field. Save walks the same
 * structure back, writing cube values only for versions from 3R16 up to but not including 4R0.
 * Both tag any MXFException raised inside with this cut as a location and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SCHEMA = RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    public class SortedCut : MXFElement
    {
        #region private members

        private ObjectCollection<CutGroup> _CutGroups;
        private SortingKey _SortingKeyRef;
        private string _Name;
        private string _Comment;
        private string _Saw;
        private MXFEnums.BevelTreatment _BevelTreatment;
        private float _ActualCube;
        /// <summary>
        /// This flag and the two below are set true only by their property setters and never
        /// cleared, so a cube explicitly set to 0 is still written by Save while an unset one is
        /// omitted.
        /// </summary>
        private bool actualCubeSpecified;
        private float _NominalStockCube;
        private bool nominalStockCubeSpecified;
        private float _NominalPickingCube;
        private bool nominalPickingCubeSpecified;
        #endregion


        /// <summary>
        /// Starts with an empty cut group collection and sorting key so Load and callers can add to
        /// them directly; CutGroups cannot be replaced afterwards.
        /// </summary>
        public SortedCut(Document document)
            : base(document)
        {
            CutGroups = new ObjectCollection<CutGroup>(OwnerDocument);
            SortingKeyRef = new SortingKey(OwnerDocument);
        }

        #region properties
        public ObjectCollection<CutGroup> CutGroups
        {
            get { return _CutGroups; }
            private set { _CutGroups = value; }
        }

        public SortingKey SortingKeyRef
        {
            get { OwnerDocument.GetAllowedCheck(); return _SortingKeyRef; }
            set { OwnerDocument.PutAllowedCheck(); _SortingKeyRef = value; }
        }

        public string Name
        {
            get { OwnerDocument.GetAllowedCheck(); return _Name; }
            set { OwnerDocument.PutAllowedCheck(); _Name = value; }
        }

        public string Comment
        {
            get { OwnerDocument.GetAllowedCheck(); return _Comment; }
            set { OwnerDocument.PutAllowedCheck(); _Comment = value; }
        }

        public string Saw
        {
            get { OwnerDocument.GetAllowedCheck(); return _Saw; }
            set { OwnerDocument.PutAllowedCheck(); _Saw = value; }
        }

        public MXFEnums.BevelTreatment BevelTreatment
        {
            get { OwnerDocument.GetAllowedCheck(); return _BevelTreatment; }
            set { OwnerDocument.PutAllowedCheck(); _BevelTreatment = value; }
        }

        public float ActualCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _ActualCube; }
            set { OwnerDocument.PutAllowedCheck(); _ActualCube = value; actualCubeSpecified = true; }
        }

        public float NominalStockCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _NominalStockCube; }
            set { OwnerDocument.PutAllowedCheck(); _NominalStockCube = value; nominalStockCubeSpecified = true; }
        }

        public float NominalPickingCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _NominalPickingCube; }
            set { OwnerDocument.PutAllowedCheck(); _NominalPickingCube = value; nominalPickingCubeSpecified = true; }
        }

        #endregion

        #region internal methods
        /// <summary>
        /// Uses the setters rather than fields so the cube flags get set; the two string-keyed maps
        /// are only passed through to CutGroup.Load.
        /// </summary>
        internal void Load(SCHEMA.SortedCut sortedCut,
            Dictionary<string, WoodMember> map,
            Dictionary<string, Frame> frameMap)
        {
            Name = sortedCut.name;
            Comment = sortedCut.comment;
            Saw = sortedCut.saw;

            // None is skipped, leaving the field at its default; other values are cast by
            // underlying number, so both enums must share numbering.
            if (sortedCut.bevelTreatment !=
                SCHEMA.SortedCutBevelTreatment.None)
                BevelTreatment = (MXFEnums.BevelTreatment)sortedCut.bevelTreatment;

            // Only cube values the source marks as specified go through the setters, so each local
            // flag is set exactly when the source had that value.
            if (sortedCut.actualCubeSpecified)
                ActualCube = sortedCut.actualCube;

            if (sortedCut.nominalStockCubeSpecified)
                NominalStockCube = sortedCut.nominalStockCube;

            if (sortedCut.nominalPickingCubeSpecified)
                NominalPickingCube = sortedCut.nominalPickingCube;


            try
            {
                // An empty list fails only when load validation is on; otherwise the cut loads
                // with no groups.
                if (sortedCut.CutGroup.Count < 1 && this.OwnerDocument.bValidationOnLoad)
                    throw new MXFException("Cut Group list is empty");

                foreach (SCHEMA.SortedCutCutGroup item in sortedCut.CutGroup)
                {
                    CutGroup cutGroup = new CutGroup(OwnerDocument);
                    cutGroup.Load(item, map, frameMap);
                    this.CutGroups.CreateItem(cutGroup);
                }


                // Save leaves the sorting key out when it has no fields.
                if (sortedCut.SortingKey != null)
                    foreach (SCHEMA.SortedCutSortField item in sortedCut.SortingKey.SortField)
                    {
                        SortField sortField = new SortField(OwnerDocument);
                        sortField.Load(item);
                        this.SortingKeyRef.SortFields.CreateItem(sortField);
                    }

            }
            catch (MXFException e)
            {
                // The bare throw keeps the original stack; this cut is appended with an empty ID
                // after any deeper locations.
                e.AddDetail(this.ToString(), "");
                throw;
            }
        }


        /// <summary>
        /// Fills a schema object supplied by the caller; the maps here go from objects to string
        /// IDs, the reverse of Load's, and pass through to CutGroup.Save.
        /// </summary>
        internal void Save(ref SCHEMA.SortedCut sortedCut,
            Dictionary<WoodMember, string> woodMemberMap,
            Dictionary<Frame, string> frameMap)
        {
            sortedCut.name = Name;
            sortedCut.comment = Comment;
            sortedCut.saw = Saw;

            // None is written by clearing bevelTreatmentSpecified so the attribute is omitted,
            // mirroring Load, which skips None on the way in.
            if (BevelTreatment != MXFEnums.BevelTreatment.None)
            {
                sortedCut.bevelTreatment = (SCHEMA.SortedCutBevelTreatment)BevelTreatment;
                sortedCut.bevelTreatmentSpecified = true;
            }
            else
            {
                sortedCut.bevelTreatmentSpecified = false;
            }

            // Outside this range, for example on 4R0 itself, the schema cube values and their
            // flags are left untouched by this method.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_3R16) &&
                OwnerDocument.VersionLessThan(MXFEnums.MXFVersion.MXF_Version_4R0))
            {
                if (actualCubeSpecified)
                {
                    sortedCut.actualCube = ActualCube;
                    sortedCut.actualCubeSpecified = true;
                }
                else
                {
                    sortedCut.actualCubeSpecified = false;
                }

                if (nominalStockCubeSpecified)
                {
                    sortedCut.nominalStockCube = NominalStockCube;
                    sortedCut.nominalStockCubeSpecified = true;
                }
                else
                {
                    sortedCut.nominalStockCubeSpecified = false;
                }

                if (nominalPickingCubeSpecified)
                {
                    sortedCut.nominalPickingCube = NominalPickingCube;
                    sortedCut.nominalPickingCubeSpecified = true;
                }
                else
                {
                    sortedCut.nominalPickingCubeSpecified = false;
                }
            }

            try
            {
                // Checked before the output list is built, so on failure sortedCut.CutGroup is not
                // replaced, though the attributes above are already written.
                if (this.CutGroups.GetItemCount() < 1 && this.OwnerDocument.bValidationOnSave)
                    throw new MXFException("Cut Group not found");

                // A fresh list replaces whatever the caller's object held, so saving twice into
                // the same object does not duplicate groups.
                sortedCut.CutGroup = new List<SCHEMA.SortedCutCutGroup>();
                foreach (CutGroup cutGroup in this.CutGroups)
                {
                    SCHEMA.SortedCutCutGroup schemaCutGroup =
                        new SCHEMA.SortedCutCutGroup();
                    cutGroup.Save(ref schemaCutGroup, woodMemberMap, frameMap);
                    sortedCut.CutGroup.Add(schemaCutGroup);
                }


                // With no fields, sortedCut.SortingKey is not assigned here and keeps whatever
                // value it came in with.
                if (this.SortingKeyRef.SortFields.GetItemCount() > 0)
                {
                    sortedCut.SortingKey = new SCHEMA.SortedCutSortingKey();
                    sortedCut.SortingKey.SortField = new List<SCHEMA.SortedCutSortField>();

                    foreach (SortField sortField in this.SortingKeyRef.SortFields)
                    {
                        SCHEMA.SortedCutSortField schemaSortField = new SCHEMA.SortedCutSortField();
                        sortField.Save(ref schemaSortField);
                        sortedCut.SortingKey.SortField.Add(schemaSortField);
                    }
                }

            }
            catch (MXFException e)
            {
                // Same location tagging as in Load: the exception is rethrown unchanged apart from
                // this added detail.
                e.AddDetail(this.ToString(), "");
                throw;
            }
        }
        #endregion
    }
}
