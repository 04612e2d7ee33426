using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// An engineered brace of a frame (from 4R6): the kind of brace and the wood member of the
    /// frame it is applied to. The member is matched by id through the frame's wood member map,
    /// so MemberRef is a shared instance, not a copy.
    /// </summary>
    public class EngineeredBrace : MXFElement
    {
        private String _Id;
        private MXFEnums.EngineeredBraceType _Type;
        private WoodMember _MemberRef;

        public EngineeredBrace(Document document)
            : base(document)
        {
            MemberRef = new WoodMember(OwnerDocument);
        }

        /// <summary>
        /// Only loading and saving assign the Id; Save regenerates it from the brace's position
        /// in the frame.
        /// </summary>
        public String Id
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Id;
            }
            private set
            {
                OwnerDocument.PutAllowedCheck();
                _Id = value;
            }
        }

        public MXFEnums.EngineeredBraceType Type
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Type;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Type = value;
            }
        }

        /// <summary>
        /// The wood member the brace is applied to.
        /// </summary>
        public WoodMember MemberRef
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _MemberRef;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _MemberRef = value;
            }
        }

        /// <summary>
        /// The frame's parts must be loaded first, so that woodMemberMap holds its members. An
        /// unknown or null member ID leaves MemberRef as the placeholder made in the constructor.
        /// </summary>
        internal void Load(SCHEMA.FrameEngineeredBrace engineeredBrace, Dictionary<String, WoodMember> woodMemberMap)
        {
            Id = engineeredBrace.id;

            if (engineeredBrace.type != SCHEMA.FrameEngineeredBraceType.Undefined)
            {
                Type = (MXFEnums.EngineeredBraceType)engineeredBrace.type;
            }
            else
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), engineeredBrace.id, "Engineered Brace type not found");
            }

            if (woodMemberMap != null && engineeredBrace.woodMemberID != null
                && woodMemberMap.ContainsKey(engineeredBrace.woodMemberID))
            {
                MemberRef = woodMemberMap[engineeredBrace.woodMemberID];
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(ToString(), engineeredBrace.id, "Engineered Brace Member ID not in Wood Member List");
            }
        }

        /// <summary>
        /// braceNumber sets the written ID, for example 3 gives "EB3", and the ID that was loaded
        /// is replaced. The frame's parts must be saved first, so that woodMemberMap holds its
        /// members.
        /// </summary>
        internal void Save(ref SCHEMA.FrameEngineeredBrace engineeredBrace, Dictionary<WoodMember, String> woodMemberMap, Int32 braceNumber)
        {
            engineeredBrace.id = String.Format("EB{0}", braceNumber);
            // The regenerated ID is kept on the model, so Id matches what was last written.
            Id = engineeredBrace.id;

            if (Type != MXFEnums.EngineeredBraceType.Undefined)
            {
                engineeredBrace.type = (SCHEMA.FrameEngineeredBraceType)Type;
            }
            else
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), engineeredBrace.id, "Engineered Brace type not found");
            }

            // The member must be the same instance as the map key for the lookup to find its id;
            // otherwise woodMemberID stays unset.
            if (woodMemberMap != null && MemberRef != null && woodMemberMap.ContainsKey(MemberRef))
            {
                engineeredBrace.woodMemberID = woodMemberMap[MemberRef];
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(ToString(), engineeredBrace.id, "Engineered Brace Member not found");
            }
        }
    }
}
