using System.Xml.Serialization;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
    /// <summary>
    /// Descriptive truss frame data. Some values carry specified flags, and some groups are written
    /// only in certain format versions.
    /// </summary>
    public class FrameInformation : MXFElement
    {
        //members
        private float _IndicativeSpan;
        private float _IndicativePitch;
        private float _IndicativeHeight;
        private string _Description;
        private float _IndicativeSpacing;
        private bool indicativeSpacingSpecified;
        private float _IndicativeWeight;
        private bool indicativeWeightSpecified;
        private float _IndicativeWeightPerPly;
        private bool indicativeWeightPerPlySpecified;
        private float _IndicativeLeftMaxReaction;
        private bool indicativeLeftMaxReactionSpecified;
        private float _IndicativeRightMaxReaction;
        private bool indicativeRightMaxReactionSpecified;
        private float _IndicativeLength;
        private bool indicativeLengthSpecified;
        private string _IndicativeTranslatedFamily;
        private string _IndicativeTranslatedType;
        private string _ShapeName;
        private string _DeclarationOfPerformance;

        internal FrameInformation(Document document)
            : base(document)
        {
        }

        /// <summary>
        /// True when any field is non-null or non-zero. A value that was explicitly set to 0 is not
        /// counted, whatever its specified flag says.
        /// </summary>
        internal bool IsValid
        {
            get
            {
                return (Description != null) ||
                       IndicativeSpan != 0 || IndicativePitch != 0 || IndicativeHeight != 0 ||
                       IndicativeSpacing != 0 || IndicativeWeight != 0 ||
                       IndicativeWeightPerPly != 0 || IndicativeLeftMaxReaction != 0 || IndicativeRightMaxReaction != 0 ||
                       IndicativeLength != 0 || IndicativeTranslatedFamily != null ||
                       IndicativeTranslatedType != null || ShapeName != null || DeclarationOfPerformance != null;
            }
        }

        public float IndicativeSpan
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeSpan; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeSpan = value; }
        }

        public float IndicativePitch
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativePitch; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativePitch = value; }
        }

        public float IndicativeHeight
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeHeight; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeHeight = value; }
        }

        public string Description
        {
            get { OwnerDocument.GetAllowedCheck(); return _Description; }
            set { OwnerDocument.PutAllowedCheck(); _Description = value; }
        }

        public float IndicativeSpacing
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeSpacing; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeSpacing = value; indicativeSpacingSpecified = true; }
        }

        public float IndicativeWeight
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeWeight; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeWeight = value; indicativeWeightSpecified = true; }
        }

        public float IndicativeWeightPerPly
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeWeightPerPly; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeWeightPerPly = value; indicativeWeightPerPlySpecified = true; }
        }

        public float IndicativeLeftMaxReaction
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeLeftMaxReaction; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeLeftMaxReaction = value; indicativeLeftMaxReactionSpecified = true; }
        }

        public float IndicativeRightMaxReaction
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeRightMaxReaction; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeRightMaxReaction = value; indicativeRightMaxReactionSpecified = true; }
        }

        public float IndicativeLength
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeLength; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeLength = value; indicativeLengthSpecified = true; }
        }

        public string IndicativeTranslatedFamily
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeTranslatedFamily; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeTranslatedFamily = value; }
        }

        public string IndicativeTranslatedType
        {
            get { OwnerDocument.GetAllowedCheck(); return _IndicativeTranslatedType; }
            set { OwnerDocument.PutAllowedCheck(); _IndicativeTranslatedType = value; }
        }

        public string ShapeName
        {
            get { OwnerDocument.GetAllowedCheck(); return _ShapeName; }
            set { OwnerDocument.PutAllowedCheck(); _ShapeName = value; }
        }

        public string DeclarationOfPerformance
        {
            get { OwnerDocument.GetAllowedCheck(); return _DeclarationOfPerformance; }
            set { OwnerDocument.PutAllowedCheck(); _DeclarationOfPerformance = value; }
        }

        internal void Load(SCHEMA.FrameInformation information)
        {
            if (information != null)
            {
                // Span, pitch and height have no specified flag and are always copied, with 0 when
                // missing.
                IndicativeSpan = information.indicativeSpan;
                IndicativePitch = information.indicativePitch;
                IndicativeHeight = information.indicativeHeight;
                Description = information.description;
                if (information.indicativeSpacingSpecified) IndicativeSpacing = information.indicativeSpacing;
                if (information.indicativeWeightSpecified) IndicativeWeight = information.indicativeWeight;
                if (information.indicativeWeightPerPlySpecified) IndicativeWeightPerPly = information.indicativeWeightPerPly;
                if (information.indicativeLeftMaxReactionSpecified) IndicativeLeftMaxReaction = information.indicativeLeftMaxReaction;
                if (information.indicativeRightMaxReactionSpecified) IndicativeRightMaxReaction = information.indicativeRightMaxReaction;
                if (information.indicativeLengthSpecified) IndicativeLength = information.indicativeLength;
                IndicativeTranslatedFamily = information.indicativeTranslatedFamily;
                IndicativeTranslatedType = information.indicativeTranslatedType;
                ShapeName = information.shapeName;
                DeclarationOfPerformance = information.declarationOfPerformance;
            }
        }

        internal void Save(ref SCHEMA.FrameInformation information)
        {

            information.indicativeHeight = IndicativeHeight;
            information.indicativePitch = IndicativePitch;
            information.indicativeSpan = IndicativeSpan;
            information.description = Description;
            if (indicativeLeftMaxReactionSpecified)
            {
                information.indicativeLeftMaxReaction = IndicativeLeftMaxReaction;
                //Need to Set this flag to true for cases where this flag is checked after IndicativeLeftMaxReaction is assigned
                information.indicativeLeftMaxReactionSpecified = true;
            }
            else
            {
                //Need to Set this flag to false for cases where this flag is not explicitly set to false
                information.indicativeLeftMaxReactionSpecified = false;
            }
            if (indicativeRightMaxReactionSpecified)
            {
                information.indicativeRightMaxReaction = IndicativeRightMaxReaction;
                //Need to Set this flag to true for cases where this flag is checked after IndicativeRightMaxReaction is assigned
                information.indicativeRightMaxReactionSpecified = true;
            }
            else
            {
                //Need to Set this flag to false for cases where this flag is not explicitly set to false
                information.indicativeRightMaxReactionSpecified = false;
            }
            if (indicativeSpacingSpecified)
            {
                information.indicativeSpacing = IndicativeSpacing;
                //Need to Set this flag to true for cases where this flag is checked after IndicativeSpacing is assigned
                information.indicativeSpacingSpecified = true;
            }
            else
            {
                //Need to Set this flag to false for cases where this flag is not explicitly set to false
                information.indicativeSpacingSpecified = false;
            }
            if (indicativeWeightPerPlySpecified)
            {
                information.indicativeWeightPerPly = IndicativeWeightPerPly;
                //Need to Set this flag to true for cases where this flag is checked after IndicativeWeightPerPly is assigned
                information.indicativeWeightPerPlySpecified = true;
            }
            else
            {
                //Need to Set this flag to false for cases where this flag is not explicitly set to false
                information.indicativeWeightPerPlySpecified = false;
            }
            if (indicativeWeightSpecified)
            {
                information.indicativeWeight = IndicativeWeight;
                //Need to Set this flag to true for cases where this flag is checked after IndicativeWeight is assigned
                information.indicativeWeightSpecified = true;
            }
            else
            {
                //Need to Set this flag to false for cases where this flag is not explicitly set to false
                information.indicativeWeightSpecified = false;
            }

            // Length, translated family and type, and shape name are written only from 3R16 up to
            // but not including 4R0. They are dropped when saving to 4R0 or later.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_3R16)
                && OwnerDocument.VersionLessThan(MXFEnums.MXFVersion.MXF_Version_4R0))
            {
                if (indicativeLengthSpecified)
                {
                    information.indicativeLength = IndicativeLength;
                    //Need to Set this flag to true for cases where this flag is checked after IndicativeLength is assigned
                    information.indicativeLengthSpecified = true;
                }
                else
                {
                    //Need to Set this flag to false for cases where this flag is not explicitly set to false
                    information.indicativeLengthSpecified = false;
                }
                information.indicativeTranslatedFamily = IndicativeTranslatedFamily;
                information.indicativeTranslatedType = IndicativeTranslatedType;
                information.shapeName = ShapeName;
            }
            // Declaration of performance is written only for 5R2 and later.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R2))
            {
                information.declarationOfPerformance = DeclarationOfPerformance;
            }
        }
    }
}
