using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// A brace of a building (from 4R6): a brace frame placed in the building and the connections
    /// that fix it to wood members. The frame is matched by id through the frame map, so FrameRef
    /// is a shared instance, not a copy.
    /// </summary>
    public class BuildingBrace : MXFElement
    {
        private String _Id;
        private Frame _FrameRef;
        private Position _Position;
        private ObjectCollection<BuildingBraceConnection> _BuildingBraceConnectionList;

        [System.ComponentModel.Browsable(false)]
        public BuildingBrace(Document document)
            : base(document)
        {
            FrameRef = new Frame(OwnerDocument);
            Position = new Position(OwnerDocument);
            BuildingBraceConnectionList = new ObjectCollection<BuildingBraceConnection>(OwnerDocument);
        }

        /// <summary>
        /// Only loading and saving assign the Id; Save regenerates it from the brace's position
        /// in the building.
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

        public Frame FrameRef
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _FrameRef;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _FrameRef = value;
            }
        }

        public Position Position
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Position;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Position = value;
            }
        }

        /// <summary>
        /// The connections of this brace.
        /// </summary>
        public ObjectCollection<BuildingBraceConnection> BuildingBraceConnectionList
        {
            get { return _BuildingBraceConnectionList; }
            private set { _BuildingBraceConnectionList = value; }
        }

        /// <summary>
        /// root supplies the BraceConnectionList and BraceConnectionDetailList the connections are
        /// read from. An unknown or null frame ID keeps the default Frame made by the constructor,
        /// unless validation on load is on.
        /// </summary>
        internal void Load(SCHEMA.BuildingBuildingBrace buildingBrace, SCHEMA.Mxf root, Dictionary<String, Frame> frameMap, Dictionary<String, WoodMember> woodMemberMap)
        {
            Id = buildingBrace.id;

            if (frameMap != null && buildingBrace.frameID != null && frameMap.ContainsKey(buildingBrace.frameID))
            {
                FrameRef = frameMap[buildingBrace.frameID];
            }
            else
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), buildingBrace.id, "BuildingBrace Frame ID not found in the FrameList");
            }

            try
            {
                // A fresh Position is made before loading, so positions are never shared between
                // entries.
                Position = new Position(OwnerDocument);
                Position.Load(buildingBrace.Position);

                foreach (SCHEMA.BuildingBuildingBraceBuildingBraceConnection connectionItem in buildingBrace.BuildingBraceConnectionList)
                {
                    BuildingBraceConnection connection = new BuildingBraceConnection(OwnerDocument);
                    connection.Load(connectionItem, root, woodMemberMap);
                    BuildingBraceConnectionList.CreateItem(connection);
                }
            }
            catch (MXFException ex)
            {
                ex.AddDetail(ToString(), buildingBrace.id);
                throw;
            }
        }

        /// <summary>
        /// braceNumber sets the written ID, for example 3 gives "BRACE3", and the ID that was
        /// loaded is replaced.
        /// </summary>
        internal void Save(ref SCHEMA.BuildingBuildingBrace buildingBrace, Dictionary<Frame, String> frameMap, Dictionary<WoodMember, String> woodMemberMap, int braceNumber)
        {
            buildingBrace.id = String.Format("BRACE{0}", braceNumber);
            // The regenerated ID is kept on the model, so Id matches what was last written.
            Id = buildingBrace.id;

            // The frame must be the same instance as the map key for the lookup to find its id;
            // otherwise frameID stays unset.
            if (frameMap != null && FrameRef != null && frameMap.ContainsKey(FrameRef))
            {
                buildingBrace.frameID = frameMap[FrameRef];
            }
            else
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), buildingBrace.id, "Building Brace Frame ID not found");
            }

            try
            {
                SCHEMA.Position position = new SCHEMA.Position();
                Position.Save(ref position);
                buildingBrace.Position = position;

                // The connection list stays null when there are no connections, so the element
                // is left out.
                if (BuildingBraceConnectionList.GetItemCount() > 0)
                {
                    buildingBrace.BuildingBraceConnectionList = new List<SCHEMA.BuildingBuildingBraceBuildingBraceConnection>();
                    foreach (BuildingBraceConnection connection in BuildingBraceConnectionList)
                    {
                        SCHEMA.BuildingBuildingBraceBuildingBraceConnection connectionItem = new SCHEMA.BuildingBuildingBraceBuildingBraceConnection();
                        connection.Save(ref connectionItem, woodMemberMap);
                        buildingBrace.BuildingBraceConnectionList.Add(connectionItem);
                    }
                }
            }
            catch (MXFException ex)
            {
                ex.AddDetail(ToString(), buildingBrace.id);
                throw;
            }
        }
    }
}
