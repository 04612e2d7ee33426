/*
 * Holds one bearing's type, width, depth, centre X and top Y, and copies them between a schema
 * bearing and this element. Every property read or write goes through the owner document's get or
 * put check. Load and Save use the properties, so they are subject to the same checks as outside
 * callers. A missing type is an error only when the document's load or save validation flag is
 * set.
 */
using System;

namespace RenviNix.MXF
{
    public class Bearing : MXFElement
    {
        float _Width;
        float _CentreX;
        float _TopY;
        float _Depth;
        /// <summary>
        /// Stays at the enum default when Load meets a None type with load validation off.
        /// </summary>
        MXFEnums.BearingType _Type;

        [System.ComponentModel.Browsable(false)]
        public Bearing(Document document)
            : base(document)
        {

        }

        public float Width
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Width;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _Width = value;
            }

        }

        public float CentreX
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _CentreX;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _CentreX = value;
            }

        }

        public float TopY
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _TopY;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _TopY = value;
            }

        }

        public float Depth
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Depth;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _Depth = value;
            }

        }

        public MXFEnums.BearingType Type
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

        internal void Load(SCHEMA.Bearing bearing)
        {
            // The schema and MXF enums are converted by a plain cast, so their members must share
            // underlying values; None marks a missing type.
            if (bearing.type != SCHEMA.BearingType.BearingType_None)
                Type = (MXFEnums.BearingType)bearing.type;
            else
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), "", "Bearing Type not found");
            }

            // Dimensions are copied unconditionally, so a schema object without them yields
            // whatever values it holds by default.
            Width = bearing.width;
            TopY = bearing.topY;
            Depth = bearing.depth;
            CentreX = bearing.centreX;
        }

        internal void Save(ref SCHEMA.Bearing bearing)
        {
            // Mirrors Load: with save validation off, a None type is not written and the schema
            // object keeps its own type value.
            if (Type != MXFEnums.BearingType.BearingType_None)
                bearing.type = (SCHEMA.BearingType)Type;
            else
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), "", "Bearing Type not found");
            }

            bearing.centreX = CentreX;
            bearing.depth = Depth;
            bearing.topY = TopY;
            bearing.width = Width;
        }
    }
}
