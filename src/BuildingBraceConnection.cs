using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// One connection of a building brace: the wood member the brace is fixed to and the brace
    /// connection used there. The member is matched by id through the wood member map; the brace
    /// connection is read from the root's BraceConnectionList, and Utilities.MergeBraceConnections
    /// later makes equal connections share one record.
    /// </summary>
    public class BuildingBraceConnection : MXFElement
    {
        private WoodMember _MemberRef;
        private BraceConnection _BraceConnection = null;

        public BuildingBraceConnection(Document document)
            : base(document)
        {
            // The brace connection stays null until loaded or set, so an unset connection is not
            // merged into the document's records.
            MemberRef = new WoodMember(OwnerDocument);
        }

        /// <summary>
        /// The wood member the brace is fixed to.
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
        /// The connection used at this member; may be null.
        /// </summary>
        public BraceConnection BraceConnection
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _BraceConnection;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _BraceConnection = value;
            }
        }

        /// <summary>
        /// Each connection gets its own BraceConnection instance, keeping the id it had in the
        /// file; the first entry of root.BraceConnectionList with that id wins.
        /// </summary>
        internal void Load(SCHEMA.BuildingBuildingBraceBuildingBraceConnection buildingBraceConnection, SCHEMA.Mxf root, Dictionary<String, WoodMember> woodMemberMap)
        {
            if (woodMemberMap != null && buildingBraceConnection.woodMemberID != null
                && woodMemberMap.ContainsKey(buildingBraceConnection.woodMemberID))
            {
                MemberRef = woodMemberMap[buildingBraceConnection.woodMemberID];
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(ToString(), buildingBraceConnection.woodMemberID, "Brace Connection Member ID not in Wood Member List");
            }

            SCHEMA.MxfBraceConnection schemaBraceConnection = null;
            if (buildingBraceConnection.braceConnectionID != null)
            {
                foreach (SCHEMA.MxfBraceConnection aux in root.BraceConnectionList)
                {
                    if (buildingBraceConnection.braceConnectionID.Equals(aux.id))
                    {
                        schemaBraceConnection = aux;
                        break;
                    }
                }
            }

            if (schemaBraceConnection != null)
            {
                try
                {
                    BraceConnection braceConnection = new BraceConnection(OwnerDocument);
                    braceConnection.Id = schemaBraceConnection.id;
                    braceConnection.Load(schemaBraceConnection, root.BraceConnectionDetailList);
                    BraceConnection = braceConnection;
                }
                catch (MXFException ex)
                {
                    ex.AddDetail(ToString(), buildingBraceConnection.braceConnectionID);
                    throw;
                }
            }
            else
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), buildingBraceConnection.braceConnectionID, "Brace Connection ID not found in the BraceConnectionList");
            }
        }

        /// <summary>
        /// The brace connection's Id is written as the reference, so the brace connections must
        /// have been merged and given their ids (AssignIDs "BC") before buildings are saved.
        /// </summary>
        internal void Save(ref SCHEMA.BuildingBuildingBraceBuildingBraceConnection buildingBraceConnection, Dictionary<WoodMember, String> woodMemberMap)
        {
            // The member must be the same instance as the map key for the lookup to find its id;
            // otherwise woodMemberID stays unset.
            if (woodMemberMap != null && MemberRef != null && woodMemberMap.ContainsKey(MemberRef))
            {
                buildingBraceConnection.woodMemberID = woodMemberMap[MemberRef];
            }
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(ToString(), "", "Brace Connection Member not found");
            }

            if (BraceConnection != null && !String.IsNullOrEmpty(BraceConnection.Id))
            {
                buildingBraceConnection.braceConnectionID = BraceConnection.Id;
            }
            else
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), buildingBraceConnection.woodMemberID, "Brace Connection ID not found");
            }
        }
    }
}
