using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RenviNix.MXF
{
    /// <summary>
    /// SawCut describes a cut group.
    /// </summary>
    public class SawCut : MXFElement
    {
        /// <summary>
        /// The backing field for CutMembers.
        /// </summary>
        private ObjectCollection<CutMember> _CutMembers;

        /// <summary>
        /// The backing field for Quantity.
        /// </summary>
        private int _Quantity;
        /// <summary>
        /// The backing field for QuantitySpecified.
        /// </summary>
        private bool _QuantitySpecified;

        /// <summary>
        /// The backing field for QuantityNotManufactured.
        /// </summary>
        private int _QuantityNotManufactured;
        /// <summary>
        /// The backing field for QuantityNotManufacturedSpecified.
        /// </summary>
        private bool _QuantityNotManufacturedSpecified;

        private string _Status;
        private string _Code;

        /// <summary>
        /// Do not include in browsable environments (e.<> auto complete)
        /// </summary>
        [Browsable(false)]
        public SawCut(Document document)
            : base(document)
        {
            CutMembers = new ObjectCollection<CutMember>(OwnerDocument);
        }
        /// <summary>
        /// Get/Set CutMembers.
        /// </summary>
        public ObjectCollection<CutMember> CutMembers
        {
            get { return _CutMembers; }
            private set { _CutMembers = value; }
        }
        /// <summary>
        /// Get/Set Quantity.
        /// </summary>
        public int Quantity
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Quantity;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Quantity = value;
                _QuantitySpecified = true;
            }
        }
        /// <summary>
        /// Get/Set QuantityNotManufactured.
        /// </summary>
        public int QuantityNotManufactured
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _QuantityNotManufactured;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _QuantityNotManufactured = value;
                _QuantityNotManufacturedSpecified = true;
            }
        }
        /// <summary>
        /// Get/Set Status.
        /// </summary>
        public string Status
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Status;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Status = value;
            }
        }
        /// <summary>
        /// Get/Set Code.
        /// </summary>
        public string Code
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Code;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Code = value;
            }
        }
        /// <summary>
        /// Load the SawCut values from an MXF schema object
        /// </summary>
        /// <param name="sawCut">The schema object</param>
        /// <param name="map">WoodMember references</param>
        /// <param name="frameMap">Frame references</param>
        internal void Load(SCHEMA.SortedCutCutGroupSawCut sawCut, Dictionary<string, WoodMember> map, Dictionary<string, Frame> frameMap)
        {
            // A missing or non-numeric quantity leaves the value at zero and marks it unspecified,
            // so Save omits it instead of writing "0".
            if (int.TryParse(sawCut.quantity, out _Quantity))
                _QuantitySpecified = true;
            else
                _QuantitySpecified = false;

            // Same rule as quantity: a failed parse clears the specified flag.
            if (int.TryParse(sawCut.quantityNotManufactured, out _QuantityNotManufactured))
                _QuantityNotManufacturedSpecified = true;
            else
                _QuantityNotManufacturedSpecified = false;
            // Assigned through the properties, so the document's put check must already allow
            // writes while loading.
            Status = sawCut.status;
            Code = sawCut.code;
            try
            {
                // An empty member list is rejected only when load validation is on; otherwise the
                // cut loads with no members.
                if (sawCut.CutMember.Count < 1 && OwnerDocument.bValidationOnLoad)
                    throw new MXFException("Cut Member list is empty");
                foreach (SCHEMA.SortedCutCutGroupSawCutCutMember member in sawCut.CutMember)
                {
                    CutMember cutMember = new CutMember(OwnerDocument);
                    cutMember.Load(member, map, frameMap);
                    CutMembers.CreateItem(cutMember);
                }
            }
            catch (MXFException e)
            {
                // The cut is added to the exception detail and the exception is rethrown, so a
                // failing member reports which cut held it.
                e.AddDetail(this.ToString(), "");
                throw;
            }
        }
        /// <summary>
        /// Save the SawCut values to an MXF schema object
        /// </summary>
        /// <param name="sawCut">The schema object</param>
        /// <param name="woodMemberMap">WoodMember references</param>
        /// <param name="frameMap">Frame references</param>
        internal void Save(ref SCHEMA.SortedCutCutGroupSawCut sawCut, Dictionary<WoodMember, string> woodMemberMap, Dictionary<Frame, string> frameMap)
        {
            // Unspecified counts leave the schema fields untouched, so they are left out of the
            // output.
            if (_QuantitySpecified)
                sawCut.quantity = Quantity.ToString();
            if (_QuantityNotManufacturedSpecified)
                sawCut.quantityNotManufactured = QuantityNotManufactured.ToString();
            sawCut.status = Status;
            sawCut.code = Code;
            try
            {
                // With save validation off, an empty cut is written with an empty member list.
                if (CutMembers.GetItemCount() < 1 && OwnerDocument.bValidationOnSave)
                    throw new MXFException("Cut Member not found");
                // A fresh list replaces whatever the schema object held, so repeated saves do not
                // append duplicates.
                sawCut.CutMember = new List<SCHEMA.SortedCutCutGroupSawCutCutMember>();
                foreach (CutMember member in CutMembers)
                {
                    SCHEMA.SortedCutCutGroupSawCutCutMember cutMember = new SCHEMA.SortedCutCutGroupSawCutCutMember();
                    member.Save(ref cutMember, woodMemberMap, frameMap);
                    sawCut.CutMember.Add(cutMember);
                }
            }
            catch (MXFException e)
            {
                e.AddDetail(this.ToString(), "");
                throw;
            }
        }
    }
}
