using System;
using System.Collections.Generic;
using RenviNix.MXF.SCHEMA;
using System.ComponentModel;

namespace RenviNix.MXF
{
    /// <summary>
    /// One timber piece in an MXF file: its section, faces, cuts, reductions and pen markings, plus
    /// optional attributes that are written only when they were set or loaded.
    /// </summary>
    public class WoodMember : MXFElement
    {
        /// <summary>
        /// Writeable SchemaEnum List that used to maps SchemaEnums indices to string values
        /// </summary>
        private static readonly System.Collections.Generic.List<string> MemberTypes;

        /// <summary>
        /// Static MemberTypes initialization.
        /// </summary>
        static WoodMember()
        {
            // Built once for all instances. The enum-to-string and string-to-enum conversions
            // below cast between a list position and the enum's integer value, so the list order
            // must match the enum values 0, 1, 2 and so on.
            MemberTypes = Utilities.GetEnumNameList(typeof (MXFEnums.WoodMemberType));
        }

        /// <summary>
        /// Constructor for the WoodMember class, initializes all sub-objects
        /// </summary>
        /// <history>Revision 3.2.2012 Creation.</history>
        [Browsable(false)]
        public WoodMember(Document document) : base(document)
        {
            // Every collection and both faces exist from construction, so Load can call CreateItem
            // and Save can call GetItemCount and IsValid without null checks.
            RightBevels = new ObjectCollection<Bevel>(OwnerDocument);
            LeftBevels = new ObjectCollection<Bevel>(OwnerDocument);
            TopBevels = new ObjectCollection<Bevel>(OwnerDocument);
            BottomBevels = new ObjectCollection<Bevel>(OwnerDocument);
            ReductionList = new ObjectCollection<Reduction>(OwnerDocument);
            PenMarkingList = new ObjectCollection<PenMarking>(OwnerDocument);
            FrontFace = new Face(OwnerDocument);
            BackFace = new Face(OwnerDocument);
        }
        /// <summary>
        /// May be null until Save. Save replaces a null id, or one already used by another saved
        /// member, with a generated one.
        /// </summary>
        internal string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _id;

        /// <summary>
        /// Contains the description of a wood piece, including the type of wood, seasoning moisture, section size and treatment.
        /// </summary>
        public TimberSection TimberSectionRef
        {
            get { return _timberSectionRef; }
            set 
            { 
                    OwnerDocument.PutAllowedCheck();
                    _timberSectionRef = value; 
            }
        }
        private TimberSection _timberSectionRef;

        /// <summary>
        /// Describes the front face(s) of the wood member.
        /// </summary>
        public Face FrontFace
        {
            get { return _frontFace; }
            set 
            { 
                    OwnerDocument.PutAllowedCheck();
                    _frontFace = value; 
            }
        }
        private Face _frontFace;

        /// <summary>
        /// Describes the other face(s) of the wood member.
        /// </summary>
        public Face BackFace
        {
            get 
            { 
                    OwnerDocument.GetAllowedCheck();
                    return _backFace; 
            }
            set 
            {     OwnerDocument.PutAllowedCheck();
                _backFace = value; 
            }
        }
        private Face _backFace;

        /// <summary>
        /// A side cut to the left of the wood member is described by storing co-ordinates and angle
        /// of the cut beginning, and co-ordinates and angle of the cut end.
        /// </summary>
        public ObjectCollection<Bevel> LeftBevels 
        {
            get { return _leftBevels; }
            private set { _leftBevels = value; }
        }
        private ObjectCollection<Bevel> _leftBevels;

        /// <summary>
        /// A side cut to the right of the wood member is described by storing co- ordinates and angle
        /// of the cut beginning, and co- ordinates and angle of the cut end.
        /// </summary>
        public ObjectCollection<Bevel> RightBevels 
        {
            get { return _rightBevels; }
            private set { _rightBevels = value; }
        }
        private ObjectCollection<Bevel> _rightBevels;

        /// <summary>
        /// A top edge cut on the wood member is described by storing co-ordinates and angle of the cut beginning,
        /// and co-ordinates and angle of the cut end.
        /// </summary>
        public ObjectCollection<Bevel> TopBevels 
        {
            get { return _topBevels; }
            set { _topBevels = value; }
        }
        private ObjectCollection<Bevel> _topBevels;

        /// <summary>
        /// A bottom edge cut on the wood member is described by storing co-ordinates and angle of the cut beginning,
        /// and co-ordinates and angle of the cut end.
        /// </summary>
        public ObjectCollection<Bevel> BottomBevels 
        {
            get { return _bottomBevels; }
            set { _bottomBevels = value; }
        }
        private ObjectCollection<Bevel> _bottomBevels;

        /// <summary>
        /// Where all the reduction elements are kept for a WoodMember element.
        /// </summary>
        public ObjectCollection<Reduction> ReductionList 
        {
            get { return _reductionList; }
            set { _reductionList = value; }
        }
        private ObjectCollection<Reduction> _reductionList;

        /// <summary>
        /// Where all the PenMarking elements are kept for a WoodMember element.
        /// </summary>
        public ObjectCollection<PenMarking> PenMarkingList 
        {
            get { return _penMarkingList; }
            set { _penMarkingList = value; }
        }
        private ObjectCollection<PenMarking> _penMarkingList;

        /// <summary>
        /// The thickness of a wood member.
        /// </summary>
        public float OverallThickness
        {
            get 
            { 
                    OwnerDocument.GetAllowedCheck();
                    return _overallThickness; 
            }
            set 
            {     OwnerDocument.PutAllowedCheck();
                _overallThickness = value; 
            }
        }
        private float _overallThickness;

        /// <summary>
        /// How many plys a wood member has.
        /// </summary>
        public int Ply
        {
            get
            {
                        OwnerDocument.GetAllowedCheck();
                        return _ply;
            }
            set
            {
                        OwnerDocument.PutAllowedCheck();
                        _ply = value;
            }
        }
        private int _ply;
        
        /// <summary>
        /// The wood member type.
        /// </summary>
        public MXFEnums.WoodMemberType MemberType
        {           
            get 
            {
                OwnerDocument.GetAllowedCheck();
                return _memberType; 
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     // Keeps the string form in step with the enum, so Type and MemberType always
                     // name the same member type after this setter.
                     _memberType = value;
                     _type = MemberTypeEnumToXmlString(_memberType);
            }
        }
        private MXFEnums.WoodMemberType _memberType;

        /// <summary>
        /// The wood member type when specified as a string to be compatible with MXF versions less than MXF_Version_4R6.
        /// </summary>
        public string Type
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _type;
            }
            set
            {
                        OwnerDocument.PutAllowedCheck();
                        // The raw string is kept even when no enum value matches it. In that case
                        // MemberType stays Undefined, and files older than 4.6 still write the
                        // original text back.
                        _type = value; 
                        _memberType = MXFEnums.WoodMemberType.Undefined;

                        if (!string.IsNullOrEmpty(_type) && GetMemberTypeExists(_type))
                        _memberType = MemberTypeStringToEnum(_type);
            }
        }
        private string _type;

        /// <summary>
        /// Where a user-defined name is recorded for a particular piece of wood.
        /// </summary>
        public string Name
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _name;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _name = value;
            }
        }
        private string _name;

        /// <summary>
        /// Whether a wood member is structural or not.
        /// </summary>
        public bool Structural
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _structural;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _structural = value;
                     // The flag is set by any assignment, including one of the default value, and
                     // nothing in this class clears it. Save writes the optional attribute only
                     // while the flag is set, and the other optional properties below follow the
                     // same rule.
                     _structuralSpecified = true;
            }
        }
        private bool _structural;
        private bool _structuralSpecified;


        /// <summary>
        /// Length of a wood member when sold as a component (optional).
        /// </summary>
        public float StockLength
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _stockLength;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _stockLength = value;
                     _stockLengthSpecified = true;
            }
        }
        private float _stockLength;
        private bool _stockLengthSpecified;

        /// <summary>
        /// Angle relative to an axis from the Panel or Component that the WoodMember belongs to. Only for Plates, optional.
        /// </summary>
        public float Angle
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _angle;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _angle = value;
                     _angleSpecified = true;
            }
        }
        private float _angle;
        private bool _angleSpecified;

        /// <summary>
        /// Orientation of the web element (X or Y axis) to the component axis (optional).
        /// </summary>
        public MXFEnums.MemberOrientation Orientation
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _orientation;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _orientation = value;
                     _orientationSpecified = true;
            }
        }
        private MXFEnums.MemberOrientation _orientation;
        private bool _orientationSpecified;

        /// <summary>
        /// Whether the components are all fixed on site (optional).
        /// </summary>
        public bool SiteFix
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _siteFix;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _siteFix = value;
                     _siteFixSpecified = true;
            }
        }
        private bool _siteFix;
        private bool _siteFixSpecified;

        public string TimberMark
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _timberMark;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _timberMark = value;
            }
        }
        private string _timberMark;

        /// <summary>
        ///Links to a equivalent component on another panel, so that all copies of a component can be edited automatically.
        /// </summary>
        public string CopyId
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _copyId;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _copyId = value;
            }
        }
        private string _copyId;

        /// <summary>
        /// Number of copies in the model
        /// Valid for MXF Version 3.16 to 3.18 and 4.6 to 5.0.
        /// Maintained for MXF compliance.
        /// </summary>
        public int Quantity
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _quantity;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _quantity = value;
                     _quantitySpecified = true;
            }
        }
        private int _quantity;
        private bool _quantitySpecified;


        /// <summary>
        /// Component code from component database; searchable for cross referencing.
        /// Valid for MXF Version 3.16 to 3.18 and 4.6 to 5.0.
        /// Maintained for MXF compliance.
        /// </summary>
        public string Code
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _code;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _code = value;
            }
        }
        private string _code;

        /// <summary>
        /// Internal name to uniquely identify component in output file from preferred component database.
        /// Valid for MXF Version 3.16 to 3.18 and 4.6 to 5.0.
        /// Maintained for MXF compliance.
        /// </summary>
        public string NameWithCode
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _nameWithCode;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _nameWithCode = value;
            }
        }
        private string _nameWithCode;

        /// <summary>
        /// Overall length of wood member – only used for plates
        /// Valid for MXF Version 5.1 onwards.
        /// </summary>
        public float OverallLength
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _overallLength;
            }
            set
            {
                     OwnerDocument.PutAllowedCheck();
                     _overallLength = value;
                     _overallLengthSpecified = true;
            }
        }
        private float _overallLength;
        private bool _overallLengthSpecified;

        #region Load from LormeNix API Methods

        /// <summary>
        ///     Load the info in the the SCHEMA.WoodMember into this objects memebers.
        /// </summary>
        /// <remarks>
        ///     The wood member types allowed are defined in the mxf schema.
        /// </remarks>
        internal void Load(RenviNix.MXF.SCHEMA.WoodMember woodMember, List<RenviNix.MXF.SCHEMA.TimberSection> timberSectionList)
        {
            // A null schema member loads nothing and leaves every property at its default.
            if (woodMember != null)
            {
                //ID
                if (!string.IsNullOrEmpty(woodMember.id))
                    Id = woodMember.id;
                else if (OwnerDocument.bValidationOnLoad && OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                    throw new MXFException(ToString(), woodMember.id, "Wood Member ID invalid");

                //Overall Thickness
                OverallThickness = woodMember.overallThickness;

                //Setup Ply
                int ply;
                // Unlike the other checks, a ply that does not parse always throws, whatever the
                // validation setting. For example, "2" gives 2, while "" or "two" throws.
                if (int.TryParse(woodMember.ply, out ply))
                    Ply = ply;
                else
                    throw new MXFException(ToString(), woodMember.id, "Wood Member Ply not valid");

                //Set Name
                if (woodMember.name != null)
                    Name = woodMember.name;
                else if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), woodMember.id, "Wood Member Name not found");

                
                //Member Type
                if (!string.IsNullOrEmpty(woodMember.type))
                {
                    // Goes through the Type setter so the matching MemberType is resolved. An
                    // empty type leaves both at their defaults.
                    Type = woodMember.type;
                }

                //Timber Section
                foreach(RenviNix.MXF.SCHEMA.TimberSection item in timberSectionList)
                {
                    // The first section whose id matches wins. If none matches, TimberSectionRef
                    // keeps its previous value, which is null on a fresh member.
                    if (woodMember.timberID == item.id)
                    {
                        TimberSection timberSection = new TimberSection(OwnerDocument);
                        timberSection.Load(item);
                        TimberSectionRef = timberSection;
                        break;
                    }
                }

                // Only values the file marks as present go through the setters, so the Specified
                // flags reproduce the source file on the next save.
                if (woodMember.structuralSpecified)
                    Structural = woodMember.structural;
                if (woodMember.stockLengthSpecified)
                    StockLength = woodMember.stockLength;
                if (woodMember.angleSpecified)
                    Angle = woodMember.angle;
                if (woodMember.orientationSpecified)
                    Orientation = (MXFEnums.MemberOrientation)woodMember.orientation;
                if (woodMember.siteFixSpecified)
                    SiteFix = woodMember.siteFix;
                // Plain strings are copied as they are, null included, and have no Specified flag.
                TimberMark = woodMember.timberMark;
                CopyId = woodMember.copyID;
                if (woodMember.quantitySpecified)
                    Quantity = woodMember.quantity;
                Code = woodMember.code;
                NameWithCode = woodMember.nameWithCode;
                if (woodMember.overallLengthSpecified)
                    OverallLength = woodMember.overallLength;

                //Faces
                try
                {
                    // A missing front face is an error only when validating on load. A missing
                    // back face is always allowed.
                    if (woodMember.FrontFace != null)
                        FrontFace.Load(woodMember.FrontFace.Face);
                    else if (OwnerDocument.bValidationOnLoad)
                        throw new MXFException("Wood Member Front Face not found");

                    if (woodMember.BackFace != null)
                        BackFace.Load(woodMember.BackFace.Face);

                    // Every detail list is read whatever the file version. Each of the six lists
                    // must be non-null whenever DetailList is present, because foreach over a null
                    // list throws.
                    if (woodMember.DetailList != null)
                    {
                        //LeftBevels
                        foreach (RenviNix.MXF.SCHEMA.Bevel item in woodMember.DetailList.LeftBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel bevel = item;
                            Bevel bev = new Bevel(OwnerDocument);
                            bev.Load(bevel);
                            LeftBevels.CreateItem(bev);
                        }

                        //RightBevels
                        foreach (RenviNix.MXF.SCHEMA.Bevel item in woodMember.DetailList.RightBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel bevel = item;
                            Bevel bev = new Bevel(OwnerDocument);
                            bev.Load(bevel);
                            RightBevels.CreateItem(bev);
                        }

                        //TopBevels
                        foreach (RenviNix.MXF.SCHEMA.Bevel item in woodMember.DetailList.TopBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel bevel = item;
                            Bevel bev = new Bevel(OwnerDocument);
                            bev.Load(bevel);
                            TopBevels.CreateItem(bev);
                        }

                        //BottomBevels
                        foreach (RenviNix.MXF.SCHEMA.Bevel item in woodMember.DetailList.BottomBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel bevel = item;
                            Bevel bev = new Bevel(OwnerDocument);
                            bev.Load(bevel);
                            BottomBevels.CreateItem(bev);
                        }

                        //Reduction list
                        foreach (RenviNix.MXF.SCHEMA.Reduction item in woodMember.DetailList.ReductionList)
                        {
                            Reduction reduction = new Reduction(OwnerDocument);
                            reduction.Load(item);
                            ReductionList.CreateItem(reduction);
                        }

                        //PenMarking list
                        foreach (RenviNix.MXF.SCHEMA.PenMarking item in woodMember.DetailList.PenMarkingList)
                        {
                            PenMarking penmark = new PenMarking(OwnerDocument);
                            penmark.Load(item);
                            PenMarkingList.CreateItem(penmark);
                        }
                    }
                }
                catch (MXFException ex)
                {
                    // Tags any face or detail error with this member's id. The bare throw keeps
                    // the original stack trace.
                    ex.AddDetail(ToString(), woodMember.id);
                    throw;
                }
            }
        }

        #endregion

        #region Save To LormeNix API Methods

        /// <summary>
        ///     Save the info in this class to the WoodMember schema class.
        /// </summary>
        internal void Save(ref RenviNix.MXF.SCHEMA.WoodMember woodMember, ref Dictionary<WoodMember, string> woodMemberMap, int frameNumber, int partNumber, ref int woodMemberNumber)
        {
            //Before we do any saving, insure the ID is valid
            while (Id == null || woodMemberMap.ContainsValue(Id))
            {
                // Example: frame 2, part 3 and counter 7 give "M2-3-7", and the counter moves on
                // to 8. If "M2-3-7" is already in the map, "M2-3-8" is tried next. The counter
                // always ends one past the last id tried.
                Id = string.Format("M{0}-{1}-{2}", frameNumber, partNumber, woodMemberNumber);
                woodMemberNumber++;
            }
            woodMember.id = Id;

            woodMember.overallThickness = OverallThickness;
            woodMember.ply = Ply.ToString();
            if (Name != null)
                woodMember.name = Name;
            else if (this.OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), woodMemberNumber.ToString(), "Wood Member Name not found");

            // Nothing is written when Type is null or empty. From 4.6 on, the written name comes
            // from the enum, so a string with no enum match is written as Undefined's name. Older
            // versions write the raw string.
            if (!string.IsNullOrEmpty(Type))
            {
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
                {
                    woodMember.type = MemberTypeEnumToXmlString(_memberType);
                }
                else
                {
                    woodMember.type = _type;
                }
            }

            // Records this member's final id. Later members check their own ids against these
            // values, so no two share one.
            woodMemberMap[this] = woodMember.id;
            if (TimberSectionRef != null)
                woodMember.timberID = TimberSectionRef.Id;
            if (_structuralSpecified)
            {
                woodMember.structural = Structural;
                woodMember.structuralSpecified = true;
            }
            else
                woodMember.structuralSpecified = false;

            if (_stockLengthSpecified)
            {
                woodMember.stockLength = StockLength;
                woodMember.stockLengthSpecified = true;
            }
            else
                woodMember.stockLengthSpecified = false;

            if (_angleSpecified)
            {
                woodMember.angle = Angle;
                woodMember.angleSpecified = true;
            }
            else
                woodMember.angleSpecified = false;

            // The value is always copied, but the flag alone decides whether it is emitted. The
            // flag is never set to false here.
            woodMember.orientation = (WoodMemberOrientation)Orientation;
            if (_orientationSpecified)
                woodMember.orientationSpecified = true;

            if (_siteFixSpecified)
            {
                woodMember.siteFix = SiteFix;
                woodMember.siteFixSpecified = true;
            }
            else
                woodMember.siteFixSpecified = false;

            woodMember.timberMark = TimberMark;
            woodMember.copyID = CopyId;

            //Quantity was only valid between versions 3.16 to 3.18 and 4.6 to 5.0 inclusive.
            //Even though quantity is no longer valid, we maintain it within the libary to support MXF compliance.
            if ((OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_3R16) && OwnerDocument.VersionLessThan(MXFEnums.MXFVersion.MXF_Version_4R0)) ||
                OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                if (_quantitySpecified)
                {
                    woodMember.quantity = Quantity;
                    woodMember.quantitySpecified = true;
                }
                else
                {
                    woodMember.quantitySpecified = false;
                }
                // Code and NameWithCode share quantity's version window. Outside it they are not
                // assigned on the schema object.
                woodMember.code = Code;
                woodMember.nameWithCode = NameWithCode;

                // 5.1 and later lie inside the 4.6-onward branch, so OverallLength is written for
                // every version from 5.1.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
                {
                    if (_overallLengthSpecified)
                    {
                        woodMember.overallLength = OverallLength;
                        woodMember.overallLengthSpecified = true;
                    }
                    else
                    {
                        woodMember.overallLengthSpecified = false;
                    }
                }
            }

            //Faces
            try
            {
                // The front face is written only when valid. An invalid one is dropped silently
                // unless validating on save.
                if (FrontFace.IsValid)
                {
                    woodMember.FrontFace = new FrontFace();
                    RenviNix.MXF.SCHEMA.Face face = new RenviNix.MXF.SCHEMA.Face();

                    FrontFace.Save(ref face);
                    woodMember.FrontFace.Face = face;
                }
                else if (OwnerDocument.bValidationOnSave)
                {
                    throw new MXFException("Wood Member Front face is invalid");
                }

                // The back face is optional and is simply left out when not valid.
                if (BackFace.IsValid)
                {
                    woodMember.BackFace = new BackFace();
                    RenviNix.MXF.SCHEMA.Face face = new RenviNix.MXF.SCHEMA.Face();

                    BackFace.Save(ref face);
                    woodMember.BackFace.Face = face;
                }

                //Cuts
                if (LeftBevels.GetItemCount() > 0 || RightBevels.GetItemCount() > 0)
                {
                    // Left and right bevels are written in every version. DetailList is created
                    // only when at least one of them exists.
                    woodMember.DetailList = new WoodMemberDetailList();

                    if (LeftBevels.GetItemCount() > 0)
                    {
                        woodMember.DetailList.LeftBevels = new List<RenviNix.MXF.SCHEMA.Bevel>();
                        foreach (Bevel bevel in LeftBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel left = new RenviNix.MXF.SCHEMA.Bevel();
                            bevel.Save(ref left);
                            woodMember.DetailList.LeftBevels.Add(left);
                        }
                    }

                    if (RightBevels.GetItemCount() > 0)
                    {
                        woodMember.DetailList.RightBevels = new List<RenviNix.MXF.SCHEMA.Bevel>();
                        foreach (Bevel bevel in RightBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel right = new RenviNix.MXF.SCHEMA.Bevel();
                            bevel.Save(ref right);
                            woodMember.DetailList.RightBevels.Add(right);
                        }
                    }
                }

                // Top and bottom bevels, reductions and pen markings are written only from 5.0.
                // For older versions they are left out of the output even though they stay in
                // memory.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0))
                {
                    // Reuses a DetailList already made for left or right bevels, so those lists
                    // are not replaced. A new one is made only if a 5.0 list has items.
                    if (woodMember.DetailList == null && (TopBevels.GetItemCount() > 0 || BottomBevels.GetItemCount() > 0 ||
                        ReductionList.GetItemCount() > 0 || PenMarkingList.GetItemCount() > 0))
                        woodMember.DetailList = new WoodMemberDetailList();

                    if (TopBevels.GetItemCount() > 0)
                    {
                        woodMember.DetailList.TopBevels = new List<RenviNix.MXF.SCHEMA.Bevel>();
                        foreach (Bevel bevel in TopBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel top = new RenviNix.MXF.SCHEMA.Bevel();
                            bevel.Save(ref top);
                            woodMember.DetailList.TopBevels.Add(top);
                        }
                    }
                    if (BottomBevels.GetItemCount() > 0)
                    {
                        woodMember.DetailList.BottomBevels = new List<RenviNix.MXF.SCHEMA.Bevel>();
                        foreach (Bevel bevel in BottomBevels)
                        {
                            RenviNix.MXF.SCHEMA.Bevel bottom = new RenviNix.MXF.SCHEMA.Bevel();
                            bevel.Save(ref bottom);
                            woodMember.DetailList.BottomBevels.Add(bottom);
                        }
                    }

                    //Reductions
                    if (ReductionList.GetItemCount() > 0)
                    {
                        woodMember.DetailList.ReductionList = new List<RenviNix.MXF.SCHEMA.Reduction>();

                        foreach (Reduction item in ReductionList)
                        {
                            Reduction reduction = item;
                            RenviNix.MXF.SCHEMA.Reduction schemaReduction = new RenviNix.MXF.SCHEMA.Reduction();

                            reduction.Save(ref schemaReduction);
                            woodMember.DetailList.ReductionList.Add(schemaReduction);
                        }
                    }

                    //PenMarkings
                    if (PenMarkingList.GetItemCount() > 0)
                    {
                        woodMember.DetailList.PenMarkingList = new List<RenviNix.MXF.SCHEMA.PenMarking>();

                        foreach (PenMarking item in PenMarkingList)
                        {
                            PenMarking penmark = item;
                            RenviNix.MXF.SCHEMA.PenMarking schemaPenmark = new RenviNix.MXF.SCHEMA.PenMarking();

                            penmark.Save(ref schemaPenmark);
                            woodMember.DetailList.PenMarkingList.Add(schemaPenmark);
                        }
                    }
                }
            }
            catch (MXFException ex)
            {
                // Save errors are tagged with the member's Name, while load errors use its id.
                ex.AddDetail(ToString(), Name);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Create a new TimberSection object and sets it as the timber section ref of this object
        /// </summary>
        public TimberSection CreateNewTimberSection()
        {
            // Replaces any existing section with a new empty one. The previous reference is not
            // kept.
            _timberSectionRef = new TimberSection(OwnerDocument);
            return _timberSectionRef;
        }

        private bool GetMemberTypeExists(string value)
        {
            return Utilities.GetXmlNameExists(MemberTypes, value);
        }

        private MXFEnums.WoodMemberType MemberTypeStringToEnum(string value)
        {
            // Callers check existence first. In a release build an unknown name falls through to
            // Undefined instead of failing.
            System.Diagnostics.Debug.Assert(GetMemberTypeExists(value));

            if (!GetMemberTypeExists(value))
                return MXFEnums.WoodMemberType.Undefined;

            // The list position is the enum's integer value, as set up in the static constructor.
            int index = Utilities.IndexOfXmlName(MemberTypes, value);

            return ((MXFEnums.WoodMemberType)index);
        }

        private string MemberTypeEnumToXmlString(MXFEnums.WoodMemberType value)
        {
            // An enum value with no matching list position makes the list indexer throw
            // ArgumentOutOfRangeException.
            return MemberTypes[(int)value];
        }
    }
}
