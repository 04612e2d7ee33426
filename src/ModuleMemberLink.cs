/*
 * Holds a module's reference to a wood member and converts it to and from the schema link, which
 * stores only the member's ID. Load and Save rely on maps between IDs and member objects, so after
 * Load the link points at the very instance held in the map rather than at a copy.
 */
using System.Collections.Generic;


using RenviNix.MXF.SCHEMA; 

namespace RenviNix.MXF
{
    public class ModuleMemberLink : MXFElement
    {
        private WoodMember _MemberRef;

        public ModuleMemberLink(Document document)
            : base(document)
        {
            // Placeholder member until Load swaps in the mapped instance.
            MemberRef = new WoodMember(OwnerDocument);
        }

        public WoodMember MemberRef
        {
            get
            {
                return _MemberRef;
            }
            set
            {
                _MemberRef = value;
            }
        }

        internal void Load(PanelModuleModuleMemberLink moduleMemberLink, Dictionary<string, WoodMember> woodMemberMap)
        {
            if (woodMemberMap != null && moduleMemberLink.memberID != null
                && woodMemberMap.ContainsKey(moduleMemberLink.memberID))
            {
                MemberRef = woodMemberMap[moduleMemberLink.memberID];
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(this.ToString(), moduleMemberLink.memberID, "Module Member ID not in Wood Member List");
            }
        }

        internal void Save(ref PanelModuleModuleMemberLink moduleMemberLink, Dictionary<WoodMember, string> woodMemberMap)
        {
            // The member must have an Id and be a key of the map. Without validation, a failed
            // lookup leaves memberID as it was.
            if (woodMemberMap != null && MemberRef != null 
                && MemberRef.Id != null
                && woodMemberMap.ContainsKey(MemberRef))
            {
                moduleMemberLink.memberID = woodMemberMap[MemberRef];
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(this.ToString(), "", "Module Member Link not found");
            }
        }

    }
}
