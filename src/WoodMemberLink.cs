namespace RenviNix.MXF
{
    /// <summary>
    /// SawCutMemberLinkReferenceID - reference to a wood member link as used when defining sortDistance and sawSequence in
    /// a SortedCut
    /// </summary>
    public class WoodMemberLink : MXFElement
    {
        /// <summary>
        /// Without validation, an unresolved ID keeps MemberRef as whatever was there before, which
        /// is the placeholder made by the constructor.
        /// </summary>
        internal void Load(SCHEMA.SortedCutCutGroupSawCutCutMemberWoodMemberLink woodMemberLink, System.Collections.Generic.Dictionary<string, WoodMember> woodMemberMap)
        {
            if (woodMemberMap != null &&
               woodMemberLink.woodMemberID != null &&
               woodMemberMap.ContainsKey(woodMemberLink.woodMemberID))
            {
                // The link points at the shared member instance, not a copy, so Save can find it
                // again by reference in the reverse map.
                MemberRef = woodMemberMap[woodMemberLink.woodMemberID];
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(ToString(), woodMemberLink.woodMemberID,
                    "Wood Member ID not in Wood Member List");
            }

            this.Edgewise = woodMemberLink.edgewise;
            this.Flipped = woodMemberLink.flipped;
            this.Folded = woodMemberLink.folded;
            this.Turned = woodMemberLink.turned;
        }

        internal void Save(ref SCHEMA.SortedCutCutGroupSawCutCutMemberWoodMemberLink woodMemberLink, System.Collections.Generic.Dictionary<WoodMember, string> woodMemberMap)
        {
            // Member lookup uses the dictionary's key comparison, so MemberRef has to be the same
            // member (or one equal to it) that was put in the map.
            if (woodMemberMap != null && MemberRef != null &&
                woodMemberMap.ContainsKey(MemberRef))
            {
                woodMemberLink.woodMemberID = woodMemberMap[MemberRef];
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(ToString(), "", "Wood Member Link not found");
            }

            woodMemberLink.edgewise = Edgewise;
            woodMemberLink.flipped = Flipped;
            woodMemberLink.folded = Folded;
            woodMemberLink.turned = Turned;
        }

        /// <summary>
        /// Constructor for WoodMemberLink
        /// </summary>
        /// <param name="document"></param>
        [System.ComponentModel.Browsable(false)]
        public WoodMemberLink(Document document)
            : base(document)
        {
            // The placeholder member is never in the save map, so a link that is never assigned
            // fails Save when validation is on.
            MemberRef = new WoodMember(OwnerDocument);
        }

        /// <summary>
        /// These flags have no access checks, unlike most MXF properties.
        /// </summary>
        private float _Folded = 0f;
        /// <summary>
        /// MaterialCutPush - the distance to displace the cut away from the oriented work piece, when the 
        /// orientation has faceAngle == FOLDED.
        /// </summary>
        public float Folded
        {
            get { return _Folded; }
            set { _Folded = value; }
        }

        private bool _Turned = false;
        /// <summary>
        /// the cut needs to be applied to a turned member
        /// </summary>
        public bool Turned
        {
            get { return _Turned; }
            set { _Turned = value; }
        }

        private bool _Flipped = false;
        /// <summary>
        /// the cut needs to be applied to a flipped member (i.e., flipped about the y axis)
        /// </summary>
        public bool Flipped
        {
            get { return _Flipped; }
            set { _Flipped = value; }
        }

        private bool _Edgewise = false;
        /// <summary>
        /// the cut needs to be applied to an edgewise member.
        /// </summary>
        public bool Edgewise
        {
            get { return _Edgewise; }
            set { _Edgewise = value; }
        }

        private WoodMember _MemberRef;
        public WoodMember MemberRef
        {
            get { return _MemberRef; }
            set { _MemberRef = value; }
        }

    }
}
