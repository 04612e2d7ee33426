/*
 * Holds one timber's picking summary, made up of its timber ID, three cube figures and a list of
 * Picking items, and copies it to and from the schema record. Load fills every field and appends
 * one Picking per schema entry, loading each one before adding it to the collection. Save writes
 * nothing for documents older than MXF version 5R1. From that version on it writes the scalar
 * fields, and writes the picking list only when it has items.
 */
using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    public class SortedTimberPicking : MXFElement
    {
        /// <summary>
        /// Created empty per instance. Load only appends to it, so a second Load on the same object
        /// adds the items again.
        /// </summary>
        private ObjectCollection<Picking> _pickingList;
        private string _TimberID;
        private float _ActualCube;
        private float _NominalStockCube;
        private float _NominalPickingCube;

        public SortedTimberPicking(Document document)
            : base(document)
        {
            _pickingList = new ObjectCollection<Picking>(document);
        }

        public ObjectCollection<Picking> PickingList
        {
            get { return _pickingList; }
            set { _pickingList = value; }
        }

        public string TimberID
        {
            get { OwnerDocument.GetAllowedCheck(); return _TimberID; }
            set { OwnerDocument.PutAllowedCheck(); _TimberID = value; }
        }

        public float ActualCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _ActualCube; }
            set { OwnerDocument.PutAllowedCheck(); _ActualCube = value; }
        }

        public float NominalStockCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _NominalStockCube; }
            set { OwnerDocument.PutAllowedCheck(); _NominalStockCube = value; }
        }

        public float NominalPickingCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _NominalPickingCube; }
            set { OwnerDocument.PutAllowedCheck(); _NominalPickingCube = value; }
        }



        /// <summary>
        /// Only the timber ID is validated; the cube values are copied as given, including zero.
        /// </summary>
        internal void Load(MxfSortedTimberPicking sortedTimberPicking)
        {
            // Without validation, an empty ID leaves the field as it was.
            if (!string.IsNullOrEmpty(sortedTimberPicking.timberID))
                _TimberID = sortedTimberPicking.timberID;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(this.ToString(), "", "Timber ID not found");

            this.ActualCube = sortedTimberPicking.actualCube;
            this.NominalStockCube = sortedTimberPicking.nominalStockCube;
            this.NominalPickingCube = sortedTimberPicking.nominalPickingCube;

            foreach (MxfSortedTimberPickingPicking mxfPicking in sortedTimberPicking.PickingList)
            {
                Picking pickingItem = new Picking(OwnerDocument);
                pickingItem.Load(mxfPicking);
                PickingList.CreateItem(pickingItem);
            }
        }

        internal void Save(ref MxfSortedTimberPicking sortedTimberPicking)
        {
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                sortedTimberPicking.timberID = this._TimberID;
                sortedTimberPicking.actualCube = this._ActualCube;
                sortedTimberPicking.nominalStockCube = this._NominalStockCube;
                sortedTimberPicking.nominalPickingCube = this._NominalPickingCube;
            }

            // An empty list leaves the schema record's list as it was.
            if (PickingList.GetItemCount() > 0 && OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
            {
                try
                {
                    // A fresh list replaces any existing one, so items are not appended to earlier
                    // content.
                    sortedTimberPicking.PickingList = new System.Collections.Generic.List<MxfSortedTimberPickingPicking>();
                    MxfSortedTimberPickingPicking mxfPicking;

                    foreach (Picking pickingItem in this.PickingList)
                    {
                        mxfPicking = new MxfSortedTimberPickingPicking();
                        pickingItem.Save(ref mxfPicking);
                        sortedTimberPicking.PickingList.Add(mxfPicking);
                    }
                }
                catch (MXFException ex)
                {
                    // Adds this record and its timber ID to a picking's save error before the
                    // error propagates.
                    ex.AddDetail(this.ToString(), sortedTimberPicking.timberID);
                    throw;
                }
            }
        }
    }
}
