namespace RenviNix.MXF.SCHEMA {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceLevel {
        
        private string idField;
        
        private string levelNameField;
        
        private float levelBaseField;
        
        private float levelHeightField;
        
        private bool levelHeightFieldSpecified;
        
        private float wallHeightField;
        
        private bool wallHeightFieldSpecified;
        
        private float floorThicknessField;
        
        private bool floorThicknessFieldSpecified;
        
        private float windowHeaderHeightField;
        
        private bool windowHeaderHeightFieldSpecified;
        
        private string relativeToField;
        
        private ReferenceLevelRelativeLevelSurface relativeLevelSurfaceField;
        
        private bool relativeLevelSurfaceFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string levelName {
            get {
                return this.levelNameField;
            }
            set {
                this.levelNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float levelBase {
            get {
                return this.levelBaseField;
            }
            set {
                this.levelBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float levelHeight {
            get {
                return this.levelHeightField;
            }
            set {
                this.levelHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelHeightSpecified {
            get {
                return this.levelHeightFieldSpecified;
            }
            set {
                this.levelHeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float wallHeight {
            get {
                return this.wallHeightField;
            }
            set {
                this.wallHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wallHeightSpecified {
            get {
                return this.wallHeightFieldSpecified;
            }
            set {
                this.wallHeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float floorThickness {
            get {
                return this.floorThicknessField;
            }
            set {
                this.floorThicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool floorThicknessSpecified {
            get {
                return this.floorThicknessFieldSpecified;
            }
            set {
                this.floorThicknessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float windowHeaderHeight {
            get {
                return this.windowHeaderHeightField;
            }
            set {
                this.windowHeaderHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool windowHeaderHeightSpecified {
            get {
                return this.windowHeaderHeightFieldSpecified;
            }
            set {
                this.windowHeaderHeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string relativeTo {
            get {
                return this.relativeToField;
            }
            set {
                this.relativeToField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReferenceLevelRelativeLevelSurface relativeLevelSurface {
            get {
                return this.relativeLevelSurfaceField;
            }
            set {
                this.relativeLevelSurfaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relativeLevelSurfaceSpecified {
            get {
                return this.relativeLevelSurfaceFieldSpecified;
            }
            set {
                this.relativeLevelSurfaceFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class Frame {
        
        private bool camberedField;
        
        private string familyField;
        
        private string idField;
        
        private string jobField;
        
        private string modifiedField;
        
        private string nameField;
        
        private string plyField;
        
        private string quantityField;
        
        private string quantityWithPlyField;
        
        private FrameStatus statusField;
        
        private FrameType typeField;
        
        private string quantityWithPlyNotManufacturedField;
        
        private System.Collections.Generic.List<Part> partListField;
        
        private System.Collections.Generic.List<Bearing> bearingListField;
        
        private FrameInformation informationField;
        
        private System.Collections.Generic.List<FrameEngineeredBrace> engineeredBraceListField;
        
        private System.Collections.Generic.List<FrameGaugedPlatedJoints> gaugedPlatedJointsListField;
        
        private bool manufacturedField;
        
        private bool manufacturedFieldSpecified;
        
        private bool decomposedBeveledMembersField;
        
        private bool decomposedBeveledMembersFieldSpecified;
        
        private bool siteFixField;
        
        private bool siteFixFieldSpecified;
        
        private float costField;
        
        private bool costFieldSpecified;
        
        private string currencyField;
        
        private float actualCubeField;
        
        private bool actualCubeFieldSpecified;
        
        private float nominalStockCubeField;
        
        private bool nominalStockCubeFieldSpecified;
        
        private int unplatedJointsField;
        
        private bool unplatedJointsFieldSpecified;
        
        private int memberQuantityField;
        
        private bool memberQuantityFieldSpecified;

        internal static void GetSaveAttributeOverrides(XmlAttributeOverrides overrides, MXFEnums.MXFVersion versionNumber)
        {
            if (!MXFEnums.MXFVersionGreaterThanOrEqualTo(versionNumber, MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                XmlAttributes attribs = new XmlAttributes();
                attribs.XmlIgnore = true;
                overrides.Add(typeof(Frame), "cost", attribs);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool cambered {
            get {
                return this.camberedField;
            }
            set {
                this.camberedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ply {
            get {
                return this.plyField;
            }
            set {
                this.plyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantityWithPly {
            get {
                return this.quantityWithPlyField;
            }
            set {
                this.quantityWithPlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FrameStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FrameType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Part", IsNullable=false)]
        public System.Collections.Generic.List<Part> PartList {
            get {
                return this.partListField;
            }
            set {
                this.partListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bearing", IsNullable=false)]
        public System.Collections.Generic.List<Bearing> BearingList {
            get {
                return this.bearingListField;
            }
            set {
                this.bearingListField = value;
            }
        }
        
        /// <remarks/>
        public FrameInformation Information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("EngineeredBrace", IsNullable=false)]
        public System.Collections.Generic.List<FrameEngineeredBrace> EngineeredBraceList {
            get {
                return this.engineeredBraceListField;
            }
            set {
                this.engineeredBraceListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("GaugedPlatedJoints", IsNullable=false)]
        public System.Collections.Generic.List<FrameGaugedPlatedJoints> GaugedPlatedJointsList {
            get {
                return this.gaugedPlatedJointsListField;
            }
            set {
                this.gaugedPlatedJointsListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantityWithPlyNotManufactured {
            get {
                return this.quantityWithPlyNotManufacturedField;
            }
            set {
                this.quantityWithPlyNotManufacturedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manufactured {
            get {
                return this.manufacturedField;
            }
            set {
                this.manufacturedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manufacturedSpecified {
            get {
                return this.manufacturedFieldSpecified;
            }
            set {
                this.manufacturedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool decomposedBeveledMembers {
            get {
                return this.decomposedBeveledMembersField;
            }
            set {
                this.decomposedBeveledMembersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decomposedBeveledMembersSpecified {
            get {
                return this.decomposedBeveledMembersFieldSpecified;
            }
            set {
                this.decomposedBeveledMembersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool siteFix {
            get {
                return this.siteFixField;
            }
            set {
                this.siteFixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool siteFixSpecified {
            get {
                return this.siteFixFieldSpecified;
            }
            set {
                this.siteFixFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costSpecified {
            get {
                return this.costFieldSpecified;
            }
            set {
                this.costFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float actualCube {
            get {
                return this.actualCubeField;
            }
            set {
                this.actualCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actualCubeSpecified {
            get {
                return this.actualCubeFieldSpecified;
            }
            set {
                this.actualCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float nominalStockCube {
            get {
                return this.nominalStockCubeField;
            }
            set {
                this.nominalStockCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nominalStockCubeSpecified {
            get {
                return this.nominalStockCubeFieldSpecified;
            }
            set {
                this.nominalStockCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int unplatedJoints {
            get {
                return this.unplatedJointsField;
            }
            set {
                this.unplatedJointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unplatedJointsSpecified {
            get {
                return this.unplatedJointsFieldSpecified;
            }
            set {
                this.unplatedJointsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int memberQuantity {
            get {
                return this.memberQuantityField;
            }
            set {
                this.memberQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memberQuantitySpecified {
            get {
                return this.memberQuantityFieldSpecified;
            }
            set {
                this.memberQuantityFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.Browsable(false)]
    public class Part {
        
        private MemberList memberListField;
        
        private MemberFixingList memberFixingListField;
        
        private System.Collections.Generic.List<PartGaugedPlatedJoints> gaugedPlatedJointsListField;
        
        private string nameField;
        
        private string plyField;
        
        private float actualCubeField;
        
        private bool actualCubeFieldSpecified;
        
        private float nominalStockCubeField;
        
        private bool nominalStockCubeFieldSpecified;
        
        private int unplatedJointsField;
        
        private bool unplatedJointsFieldSpecified;
        
        private int memberQuantityField;
        
        private bool memberQuantityFieldSpecified;
        
        /// <remarks/>
        public MemberList MemberList {
            get {
                return this.memberListField;
            }
            set {
                this.memberListField = value;
            }
        }
        
        /// <remarks/>
        public MemberFixingList MemberFixingList {
            get {
                return this.memberFixingListField;
            }
            set {
                this.memberFixingListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("GaugedPlatedJoints", IsNullable=false)]
        public System.Collections.Generic.List<PartGaugedPlatedJoints> GaugedPlatedJointsList {
            get {
                return this.gaugedPlatedJointsListField;
            }
            set {
                this.gaugedPlatedJointsListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ply {
            get {
                return this.plyField;
            }
            set {
                this.plyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float actualCube {
            get {
                return this.actualCubeField;
            }
            set {
                this.actualCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actualCubeSpecified {
            get {
                return this.actualCubeFieldSpecified;
            }
            set {
                this.actualCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float nominalStockCube {
            get {
                return this.nominalStockCubeField;
            }
            set {
                this.nominalStockCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nominalStockCubeSpecified {
            get {
                return this.nominalStockCubeFieldSpecified;
            }
            set {
                this.nominalStockCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int unplatedJoints {
            get {
                return this.unplatedJointsField;
            }
            set {
                this.unplatedJointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unplatedJointsSpecified {
            get {
                return this.unplatedJointsFieldSpecified;
            }
            set {
                this.unplatedJointsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int memberQuantity {
            get {
                return this.memberQuantityField;
            }
            set {
                this.memberQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memberQuantitySpecified {
            get {
                return this.memberQuantityFieldSpecified;
            }
            set {
                this.memberQuantityFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class MemberList {
        
        private System.Collections.Generic.List<WoodMember> woodMemberField;
        
        private System.Collections.Generic.List<MemberListMetalMember> metalMemberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WoodMember")]
        public System.Collections.Generic.List<WoodMember> WoodMember {
            get {
                return this.woodMemberField;
            }
            set {
                this.woodMemberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MetalMember")]
        public System.Collections.Generic.List<MemberListMetalMember> MetalMember {
            get {
                return this.metalMemberField;
            }
            set {
                this.metalMemberField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class WoodMember {
        
        private string nameField;
        
        private float overallThicknessField;
        
        private string plyField;
        
        private bool structuralFieldSpecified;
        
        private float stockLengthField;
        
        private string timberIDField;
        
        private string typeField;
        
        private FrontFace frontFaceField;
        
        private BackFace backFaceField;
        
        private WoodMemberDetailList detailListField;
        
        private string idField;
        
        private string copyIDField;
        
        private bool structuralField;
        
        private bool stockLengthFieldSpecified;
        
        private float angleField;
        
        private bool angleFieldSpecified;
        
        private WoodMemberOrientation orientationField;
        
        private bool orientationFieldSpecified;
        
        private bool siteFixField;
        
        private bool siteFixFieldSpecified;
        
        private string timberMarkField;
        
        private int quantityField;
        
        private bool quantityFieldSpecified;
        
        private string codeField;
        
        private string nameWithCodeField;
        
        private float overallLengthField;
        
        private bool overallLengthFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float overallThickness {
            get {
                return this.overallThicknessField;
            }
            set {
                this.overallThicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ply {
            get {
                return this.plyField;
            }
            set {
                this.plyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float stockLength {
            get {
                return this.stockLengthField;
            }
            set {
                this.stockLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stockLengthSpecified {
            get {
                return this.stockLengthFieldSpecified;
            }
            set {
                this.stockLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string timberID {
            get {
                return this.timberIDField;
            }
            set {
                this.timberIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public FrontFace FrontFace {
            get {
                return this.frontFaceField;
            }
            set {
                this.frontFaceField = value;
            }
        }
        
        /// <remarks/>
        public BackFace BackFace {
            get {
                return this.backFaceField;
            }
            set {
                this.backFaceField = value;
            }
        }
        
        /// <remarks/>
        public WoodMemberDetailList DetailList {
            get {
                return this.detailListField;
            }
            set {
                this.detailListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string copyID {
            get {
                return this.copyIDField;
            }
            set {
                this.copyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool structural {
            get {
                return this.structuralField;
            }
            set {
                this.structuralField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool structuralSpecified {
            get {
                return this.structuralFieldSpecified;
            }
            set {
                this.structuralFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool angleSpecified {
            get {
                return this.angleFieldSpecified;
            }
            set {
                this.angleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WoodMemberOrientation orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orientationSpecified {
            get {
                return this.orientationFieldSpecified;
            }
            set {
                this.orientationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool siteFix {
            get {
                return this.siteFixField;
            }
            set {
                this.siteFixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool siteFixSpecified {
            get {
                return this.siteFixFieldSpecified;
            }
            set {
                this.siteFixFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timberMark {
            get {
                return this.timberMarkField;
            }
            set {
                this.timberMarkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameWithCode {
            get {
                return this.nameWithCodeField;
            }
            set {
                this.nameWithCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float overallLength {
            get {
                return this.overallLengthField;
            }
            set {
                this.overallLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overallLengthSpecified {
            get {
                return this.overallLengthFieldSpecified;
            }
            set {
                this.overallLengthFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class FrontFace {
        
        private Face faceField;
        
        /// <remarks/>
        public Face Face {
            get {
                return this.faceField;
            }
            set {
                this.faceField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class Face {
        
        private string lowerEndField;
        
        private string lowerStartField;
        
        private string polygonField;
        
        private string upperEndField;
        
        private string upperStartField;
        
        private float zField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string lowerStart {
            get {
                return this.lowerStartField;
            }
            set {
                this.lowerStartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string lowerEnd {
            get {
                return this.lowerEndField;
            }
            set {
                this.lowerEndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string upperStart {
            get {
                return this.upperStartField;
            }
            set {
                this.upperStartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string upperEnd {
            get {
                return this.upperEndField;
            }
            set {
                this.upperEndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class BackFace {
        
        private Face faceField;
        
        /// <remarks/>
        public Face Face {
            get {
                return this.faceField;
            }
            set {
                this.faceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class WoodMemberDetailList {
        
        private System.Collections.Generic.List<Bevel> leftBevelsField;
        
        private System.Collections.Generic.List<Bevel> rightBevelsField;
        
        private System.Collections.Generic.List<Bevel> topBevelsField;
        
        private System.Collections.Generic.List<Bevel> bottomBevelsField;
        
        private System.Collections.Generic.List<Reduction> reductionListField;
        
        private System.Collections.Generic.List<PenMarking> penMarkingListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bevel", IsNullable=false)]
        public System.Collections.Generic.List<Bevel> LeftBevels {
            get {
                return this.leftBevelsField;
            }
            set {
                this.leftBevelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bevel", IsNullable=false)]
        public System.Collections.Generic.List<Bevel> RightBevels {
            get {
                return this.rightBevelsField;
            }
            set {
                this.rightBevelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bevel", IsNullable=false)]
        public System.Collections.Generic.List<Bevel> TopBevels {
            get {
                return this.topBevelsField;
            }
            set {
                this.topBevelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Bevel", IsNullable=false)]
        public System.Collections.Generic.List<Bevel> BottomBevels {
            get {
                return this.bottomBevelsField;
            }
            set {
                this.bottomBevelsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Reduction", IsNullable=false)]
        public System.Collections.Generic.List<Reduction> ReductionList {
            get {
                return this.reductionListField;
            }
            set {
                this.reductionListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PenMarking", IsNullable=false)]
        public System.Collections.Generic.List<PenMarking> PenMarkingList {
            get {
                return this.penMarkingListField;
            }
            set {
                this.penMarkingListField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class MemberListMetalMember {
        
        private float angleField;
        
        private bool angleFieldSpecified;
        
        private string polygonField;
        
        private string typeField;
        
        private zPositionList zPositionListsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool angleSpecified {
            get {
                return this.angleFieldSpecified;
            }
            set {
                this.angleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zPositionList")]
        public zPositionList zPositionLists {
            get {
                return this.zPositionListsField;
            }
            set {
                this.zPositionListsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Browsable(false)]
    public class MemberFixingList {
        
        private System.Collections.Generic.List<Plate> plateField;
        
        private System.Collections.Generic.List<Plate3D> plate3DField;
        
        private System.Collections.Generic.List<Camplate> camplateField;
        
        private System.Collections.Generic.List<FieldSplicePlate> fieldSplicePlateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Plate")]
        public System.Collections.Generic.List<Plate> Plate {
            get {
                return this.plateField;
            }
            set {
                this.plateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Plate3D")]
        public System.Collections.Generic.List<Plate3D> Plate3D {
            get {
                return this.plate3DField;
            }
            set {
                this.plate3DField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Camplate")]
        public System.Collections.Generic.List<Camplate> Camplate {
            get {
                return this.camplateField;
            }
            set {
                this.camplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FieldSplicePlate")]
        public System.Collections.Generic.List<FieldSplicePlate> FieldSplicePlate {
            get {
                return this.fieldSplicePlateField;
            }
            set {
                this.fieldSplicePlateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Mxf {
        
        private string versionField;
        
        private string originatorField;
        
        private string commentField;
        
        private MxfPurpose purposeField;
        
        private bool purposeFieldSpecified;
        
        private string batchDescriptionField;
        
        private string batchNameField;
        
        private MxfCompany companyField;
        
        private MxfGeneralInformation generalInformationField;
        
        private System.Collections.Generic.List<CustomerListCustomer> customerListField;
        
        private System.Collections.Generic.List<JobListJob> jobListField;
        
        private System.Collections.Generic.List<MxfBraceConnectionDetail> braceConnectionDetailListField;
        
        private System.Collections.Generic.List<MxfBraceConnection> braceConnectionListField;
        
        private System.Collections.Generic.List<Surface> surfaceListField;
        
        private System.Collections.Generic.List<TimberSection> timberSectionListField;
        
        private System.Collections.Generic.List<PlateType> plateTypeListField;
        
        private System.Collections.Generic.List<SheathingPlateStyleListSheathingPlateStyle> sheathingPlateStyleListField;
        
        private System.Collections.Generic.List<PanelStyle> panelStyleListField;
        
        private System.Collections.Generic.List<FloorStyleListFloorStyle> floorStyleListField;
        
        private System.Collections.Generic.List<WindowListWindow> windowListField;
        
        private System.Collections.Generic.List<DoorListDoor> doorListField;
        
        private System.Collections.Generic.List<Wall> wallListField;
        
        private System.Collections.Generic.List<StackedWall> stackedWallListField;
        
        private System.Collections.Generic.List<Frame> frameListField;
        
        private System.Collections.Generic.List<SheathingFrame> sheathingFrameListField;
        
        private System.Collections.Generic.List<Panel> panelListField;
        
        private System.Collections.Generic.List<FloorCassette> floorCassetteListField;
        
        private System.Collections.Generic.List<ReferenceLevel> referenceLevelListField;
        
        private System.Collections.Generic.List<Block> blockListField;
        
        private System.Collections.Generic.List<Building> buildingListField;
        
        private System.Collections.Generic.List<SortedCut> sortedCutListField;
        
        private System.Collections.Generic.List<MxfSortedTimberPicking> sortedTimberPickingListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string originator {
            get {
                return this.originatorField;
            }
            set {
                this.originatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MxfPurpose purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool purposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string batchDescription {
            get {
                return this.batchDescriptionField;
            }
            set {
                this.batchDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string batchName {
            get {
                return this.batchNameField;
            }
            set {
                this.batchNameField = value;
            }
        }
        
        /// <remarks/>
        public MxfCompany Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public MxfGeneralInformation GeneralInformation {
            get {
                return this.generalInformationField;
            }
            set {
                this.generalInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Customer", IsNullable=false)]
        public System.Collections.Generic.List<CustomerListCustomer> CustomerList {
            get {
                return this.customerListField;
            }
            set {
                this.customerListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Job", IsNullable=false)]
        public System.Collections.Generic.List<JobListJob> JobList {
            get {
                return this.jobListField;
            }
            set {
                this.jobListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BraceConnectionDetail", IsNullable=false)]
        public System.Collections.Generic.List<MxfBraceConnectionDetail> BraceConnectionDetailList {
            get {
                return this.braceConnectionDetailListField;
            }
            set {
                this.braceConnectionDetailListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BraceConnection", IsNullable=false)]
        public System.Collections.Generic.List<MxfBraceConnection> BraceConnectionList {
            get {
                return this.braceConnectionListField;
            }
            set {
                this.braceConnectionListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surface", IsNullable=false)]
        public System.Collections.Generic.List<Surface> SurfaceList {
            get {
                return this.surfaceListField;
            }
            set {
                this.surfaceListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TimberSection", IsNullable=false)]
        public System.Collections.Generic.List<TimberSection> TimberSectionList {
            get {
                return this.timberSectionListField;
            }
            set {
                this.timberSectionListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PlateType", IsNullable=false)]
        public System.Collections.Generic.List<PlateType> PlateTypeList {
            get {
                return this.plateTypeListField;
            }
            set {
                this.plateTypeListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SheathingPlateStyle", IsNullable=false)]
        public System.Collections.Generic.List<SheathingPlateStyleListSheathingPlateStyle> SheathingPlateStyleList {
            get {
                return this.sheathingPlateStyleListField;
            }
            set {
                this.sheathingPlateStyleListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PanelStyle", IsNullable=false)]
        public System.Collections.Generic.List<PanelStyle> PanelStyleList {
            get {
                return this.panelStyleListField;
            }
            set {
                this.panelStyleListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FloorStyle", IsNullable=false)]
        public System.Collections.Generic.List<FloorStyleListFloorStyle> FloorStyleList {
            get {
                return this.floorStyleListField;
            }
            set {
                this.floorStyleListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Window", IsNullable=false)]
        public System.Collections.Generic.List<WindowListWindow> WindowList {
            get {
                return this.windowListField;
            }
            set {
                this.windowListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Door", IsNullable=false)]
        public System.Collections.Generic.List<DoorListDoor> DoorList {
            get {
                return this.doorListField;
            }
            set {
                this.doorListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Wall", IsNullable=false)]
        public System.Collections.Generic.List<Wall> WallList {
            get {
                return this.wallListField;
            }
            set {
                this.wallListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StackedWall", IsNullable=false)]
        public System.Collections.Generic.List<StackedWall> StackedWallList {
            get {
                return this.stackedWallListField;
            }
            set {
                this.stackedWallListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Frame", IsNullable=false)]
        public System.Collections.Generic.List<Frame> FrameList {
            get {
                return this.frameListField;
            }
            set {
                this.frameListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SheathingFrame", IsNullable=false)]
        public System.Collections.Generic.List<SheathingFrame> SheathingFrameList {
            get {
                return this.sheathingFrameListField;
            }
            set {
                this.sheathingFrameListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Panel", IsNullable=false)]
        public System.Collections.Generic.List<Panel> PanelList {
            get {
                return this.panelListField;
            }
            set {
                this.panelListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FloorCassette", IsNullable=false)]
        public System.Collections.Generic.List<FloorCassette> FloorCassetteList {
            get {
                return this.floorCassetteListField;
            }
            set {
                this.floorCassetteListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferenceLevel", IsNullable=false)]
        public System.Collections.Generic.List<ReferenceLevel> ReferenceLevelList {
            get {
                return this.referenceLevelListField;
            }
            set {
                this.referenceLevelListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Block", IsNullable=false)]
        public System.Collections.Generic.List<Block> BlockList {
            get {
                return this.blockListField;
            }
            set {
                this.blockListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Building", IsNullable=false)]
        public System.Collections.Generic.List<Building> BuildingList {
            get {
                return this.buildingListField;
            }
            set {
                this.buildingListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SortedCut", IsNullable=false)]
        public System.Collections.Generic.List<SortedCut> SortedCutList {
            get {
                return this.sortedCutListField;
            }
            set {
                this.sortedCutListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SortedTimberPicking", IsNullable=false)]
        public System.Collections.Generic.List<MxfSortedTimberPicking> SortedTimberPickingList {
            get {
                return this.sortedTimberPickingListField;
            }
            set {
                this.sortedTimberPickingListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxfCompany {
        
        private string nameField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string address5Field;
        
        private string telephoneField;
        
        private string faxField;
        
        private string emailField;
        
        private string manufacturingSiteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address5 {
            get {
                return this.address5Field;
            }
            set {
                this.address5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manufacturingSite {
            get {
                return this.manufacturingSiteField;
            }
            set {
                this.manufacturingSiteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxfGeneralInformation {
        
        private float totalActualCubeField;
        
        private float totalNominalStockCubeField;
        
        private float totalNominalPickingCubeField;
        
        private float platedJointsQuantityField;
        
        private float plateAreaField;
        
        private System.Collections.Generic.List<MxfGeneralInformationGaugedPlatedJointsQuantity> gaugedPlatedJointsQuantityListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float totalActualCube {
            get {
                return this.totalActualCubeField;
            }
            set {
                this.totalActualCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float totalNominalStockCube {
            get {
                return this.totalNominalStockCubeField;
            }
            set {
                this.totalNominalStockCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float totalNominalPickingCube {
            get {
                return this.totalNominalPickingCubeField;
            }
            set {
                this.totalNominalPickingCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float platedJointsQuantity {
            get {
                return this.platedJointsQuantityField;
            }
            set {
                this.platedJointsQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float plateArea {
            get {
                return this.plateAreaField;
            }
            set {
                this.plateAreaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("GaugedPlatedJointsQuantity", IsNullable=false)]
        public System.Collections.Generic.List<MxfGeneralInformationGaugedPlatedJointsQuantity> GaugedPlatedJointsQuantityList {
            get {
                return this.gaugedPlatedJointsQuantityListField;
            }
            set {
                this.gaugedPlatedJointsQuantityListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxfGeneralInformationGaugedPlatedJointsQuantity {
        
        private int gaugedPlatedJointsQuantityField;
        
        private string platedJointsGaugeField;
        
        private float gaugedPlateAreaField;
        
        private bool gaugedPlateAreaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int gaugedPlatedJointsQuantity {
            get {
                return this.gaugedPlatedJointsQuantityField;
            }
            set {
                this.gaugedPlatedJointsQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string platedJointsGauge {
            get {
                return this.platedJointsGaugeField;
            }
            set {
                this.platedJointsGaugeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float gaugedPlateArea {
            get {
                return this.gaugedPlateAreaField;
            }
            set {
                this.gaugedPlateAreaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gaugedPlateAreaSpecified {
            get {
                return this.gaugedPlateAreaFieldSpecified;
            }
            set {
                this.gaugedPlateAreaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CustomerListCustomer {
        
        private string idField;
        
        private string nameField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string address5Field;
        
        private string telephoneField;
        
        private string faxField;
        
        private string emailField;
        
        private string titleField;
        
        private string contactField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string address5 {
            get {
                return this.address5Field;
            }
            set {
                this.address5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JobListJob {
        
        private string customerIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private float actualCubeField;
        
        private bool actualCubeFieldSpecified;
        
        private float nominalStockCubeField;
        
        private bool nominalStockCubeFieldSpecified;
        
        private int unplatedJointsField;
        
        private bool unplatedJointsFieldSpecified;
        
        private int memberQuantityField;
        
        private bool memberQuantityFieldSpecified;
        
        private JobListJobAuthor authorField;
        
        private System.Collections.Generic.List<PlateTypeQuantity> plateTypeQuantityListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float actualCube {
            get {
                return this.actualCubeField;
            }
            set {
                this.actualCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actualCubeSpecified {
            get {
                return this.actualCubeFieldSpecified;
            }
            set {
                this.actualCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float nominalStockCube {
            get {
                return this.nominalStockCubeField;
            }
            set {
                this.nominalStockCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nominalStockCubeSpecified {
            get {
                return this.nominalStockCubeFieldSpecified;
            }
            set {
                this.nominalStockCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int unplatedJoints {
            get {
                return this.unplatedJointsField;
            }
            set {
                this.unplatedJointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unplatedJointsSpecified {
            get {
                return this.unplatedJointsFieldSpecified;
            }
            set {
                this.unplatedJointsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int memberQuantity {
            get {
                return this.memberQuantityField;
            }
            set {
                this.memberQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool memberQuantitySpecified {
            get {
                return this.memberQuantityFieldSpecified;
            }
            set {
                this.memberQuantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public JobListJobAuthor Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PlateTypeQuantity", IsNullable=false)]
        public System.Collections.Generic.List<PlateTypeQuantity> PlateTypeQuantityList {
            get {
                return this.plateTypeQuantityListField;
            }
            set {
                this.plateTypeQuantityListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class JobListJobAuthor {
        
        private string nameField;
        
        private string initialsField;
        
        private string titleField;
        
        private string telephoneField;
        
        private string emailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Surface {
        
        private string idField;
        
        private string polygonField;
        
        private float verticalOffsetField;
        
        private bool verticalOffsetFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float verticalOffset {
            get {
                return this.verticalOffsetField;
            }
            set {
                this.verticalOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verticalOffsetSpecified {
            get {
                return this.verticalOffsetFieldSpecified;
            }
            set {
                this.verticalOffsetFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Wall {
        
        private string idField;
        
        private float overallThicknessField;
        
        private string typeField;
        
        private WallUsageType usageTypeField;
        
        private bool usageTypeFieldSpecified;
        
        private WallBearingClass bearingClassField;
        
        private bool bearingClassFieldSpecified;
        
        private System.Collections.Generic.List<WallSkin> skinListField;
        
        private System.Collections.Generic.List<WallPlate> wallPlateListField;
        
        private System.Collections.Generic.List<WindowInsertListWindowInsert> windowInsertListField;
        
        private System.Collections.Generic.List<DoorInsertListDoorInsert> doorInsertListField;

        internal static void GetSaveAttributeOverrides(XmlAttributeOverrides overrides, MXFEnums.MXFVersion versionNumber)
        {
            if (!MXFEnums.MXFVersionGreaterThanOrEqualTo(versionNumber, MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                XmlAttributes attribs = new XmlAttributes();
                attribs.XmlIgnore = true;
                overrides.Add(typeof(Wall), "usageType", attribs);
                overrides.Add(typeof(Wall), "bearingClass", attribs);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float overallThickness {
            get {
                return this.overallThicknessField;
            }
            set {
                this.overallThicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WallUsageType usageType {
            get {
                return this.usageTypeField;
            }
            set {
                this.usageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usageTypeSpecified {
            get {
                return this.usageTypeFieldSpecified;
            }
            set {
                this.usageTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WallBearingClass bearingClass {
            get {
                return this.bearingClassField;
            }
            set {
                this.bearingClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bearingClassSpecified {
            get {
                return this.bearingClassFieldSpecified;
            }
            set {
                this.bearingClassFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Skin", IsNullable=false)]
        public System.Collections.Generic.List<WallSkin> SkinList {
            get {
                return this.skinListField;
            }
            set {
                this.skinListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("WallPlate", IsNullable=false)]
        public System.Collections.Generic.List<WallPlate> WallPlateList {
            get {
                return this.wallPlateListField;
            }
            set {
                this.wallPlateListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("WindowInsert", IsNullable=false)]
        public System.Collections.Generic.List<WindowInsertListWindowInsert> WindowInsertList {
            get {
                return this.windowInsertListField;
            }
            set {
                this.windowInsertListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DoorInsert", IsNullable=false)]
        public System.Collections.Generic.List<DoorInsertListDoorInsert> DoorInsertList {
            get {
                return this.doorInsertListField;
            }
            set {
                this.doorInsertListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WallSkin {
        
        private string idField;
        
        private float thicknessField;
        
        private string descriptionField;
        
        private FrontFace frontFaceField;
        
        private BackFace backFaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public FrontFace FrontFace {
            get {
                return this.frontFaceField;
            }
            set {
                this.frontFaceField = value;
            }
        }
        
        /// <remarks/>
        public BackFace BackFace {
            get {
                return this.backFaceField;
            }
            set {
                this.backFaceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WallPlate {
        
        private float offsetField;
        
        private float widthField;
        
        private float heightField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StackedWall {
        
        private string idField;
        
        private System.Collections.Generic.List<Wall> wallField;
        
        private System.Collections.Generic.List<WindowInsertListWindowInsert> windowInsertListField;
        
        private System.Collections.Generic.List<DoorInsertListDoorInsert> doorInsertListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Wall")]
        public System.Collections.Generic.List<Wall> Wall {
            get {
                return this.wallField;
            }
            set {
                this.wallField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("WindowInsert", IsNullable=false)]
        public System.Collections.Generic.List<WindowInsertListWindowInsert> WindowInsertList {
            get {
                return this.windowInsertListField;
            }
            set {
                this.windowInsertListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DoorInsert", IsNullable=false)]
        public System.Collections.Generic.List<DoorInsertListDoorInsert> DoorInsertList {
            get {
                return this.doorInsertListField;
            }
            set {
                this.doorInsertListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WindowInsertListWindowInsert {
        
        private string windowIDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string windowID {
            get {
                return this.windowIDField;
            }
            set {
                this.windowIDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DoorInsertListDoorInsert {
        
        private string doorIDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string doorID {
            get {
                return this.doorIDField;
            }
            set {
                this.doorIDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WindowListWindow {
        
        private string idField;
        
        private string profileField;
        
        private string nameField;
        
        private string typeField;
        
        private float widthField;
        
        private bool widthFieldSpecified;
        
        private float heightField;
        
        private bool heightFieldSpecified;
        
        private WindowListWindowSizeType sizeTypeField;
        
        private bool sizeTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WindowListWindowSizeType sizeType {
            get {
                return this.sizeTypeField;
            }
            set {
                this.sizeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeTypeSpecified {
            get {
                return this.sizeTypeFieldSpecified;
            }
            set {
                this.sizeTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FrameInformation {
        
        private float indicativeSpanField;
        
        private float indicativePitchField;
        
        private float indicativeHeightField;
        
        private string descriptionField;
        
        private float indicativeSpacingField;
        
        private bool indicativeSpacingFieldSpecified;
        
        private float indicativeWeightField;
        
        private bool indicativeWeightFieldSpecified;
        
        private float indicativeWeightPerPlyField;
        
        private bool indicativeWeightPerPlyFieldSpecified;
        
        private float indicativeLeftMaxReactionField;
        
        private bool indicativeLeftMaxReactionFieldSpecified;
        
        private float indicativeRightMaxReactionField;
        
        private bool indicativeRightMaxReactionFieldSpecified;
        
        private float indicativeLengthField;
        
        private bool indicativeLengthFieldSpecified;
        
        private string indicativeTranslatedFamilyField;
        
        private string indicativeTranslatedTypeField;
        
        private string shapeNameField;
        
        private string declarationOfPerformanceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeSpan {
            get {
                return this.indicativeSpanField;
            }
            set {
                this.indicativeSpanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativePitch {
            get {
                return this.indicativePitchField;
            }
            set {
                this.indicativePitchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeHeight {
            get {
                return this.indicativeHeightField;
            }
            set {
                this.indicativeHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeSpacing {
            get {
                return this.indicativeSpacingField;
            }
            set {
                this.indicativeSpacingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicativeSpacingSpecified {
            get {
                return this.indicativeSpacingFieldSpecified;
            }
            set {
                this.indicativeSpacingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeWeight {
            get {
                return this.indicativeWeightField;
            }
            set {
                this.indicativeWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicativeWeightSpecified {
            get {
                return this.indicativeWeightFieldSpecified;
            }
            set {
                this.indicativeWeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeWeightPerPly {
            get {
                return this.indicativeWeightPerPlyField;
            }
            set {
                this.indicativeWeightPerPlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicativeWeightPerPlySpecified {
            get {
                return this.indicativeWeightPerPlyFieldSpecified;
            }
            set {
                this.indicativeWeightPerPlyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeLeftMaxReaction {
            get {
                return this.indicativeLeftMaxReactionField;
            }
            set {
                this.indicativeLeftMaxReactionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicativeLeftMaxReactionSpecified {
            get {
                return this.indicativeLeftMaxReactionFieldSpecified;
            }
            set {
                this.indicativeLeftMaxReactionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeRightMaxReaction {
            get {
                return this.indicativeRightMaxReactionField;
            }
            set {
                this.indicativeRightMaxReactionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicativeRightMaxReactionSpecified {
            get {
                return this.indicativeRightMaxReactionFieldSpecified;
            }
            set {
                this.indicativeRightMaxReactionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float indicativeLength {
            get {
                return this.indicativeLengthField;
            }
            set {
                this.indicativeLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indicativeLengthSpecified {
            get {
                return this.indicativeLengthFieldSpecified;
            }
            set {
                this.indicativeLengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string indicativeTranslatedFamily {
            get {
                return this.indicativeTranslatedFamilyField;
            }
            set {
                this.indicativeTranslatedFamilyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string indicativeTranslatedType {
            get {
                return this.indicativeTranslatedTypeField;
            }
            set {
                this.indicativeTranslatedTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shapeName {
            get {
                return this.shapeNameField;
            }
            set {
                this.shapeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string declarationOfPerformance {
            get {
                return this.declarationOfPerformanceField;
            }
            set {
                this.declarationOfPerformanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bearing {
        
        private BearingType typeField;
        
        private float widthField;
        
        private float topYField;
        
        private float depthField;
        
        private float centreXField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BearingType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float topY {
            get {
                return this.topYField;
            }
            set {
                this.topYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float centreX {
            get {
                return this.centreXField;
            }
            set {
                this.centreXField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FrameGaugedPlatedJoints {
        
        private string quantityField;
        
        private string gaugeField;
        
        private float areaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string gauge {
            get {
                return this.gaugeField;
            }
            set {
                this.gaugeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PartGaugedPlatedJoints {
        
        private string quantityField;
        
        private string gaugeField;
        
        private float areaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string gauge {
            get {
                return this.gaugeField;
            }
            set {
                this.gaugeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Plate3D {
        
        private string startPtField;
        
        private string polygonField;
        
        private string plateTypeIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string startPt {
            get {
                return this.startPtField;
            }
            set {
                this.startPtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string plateTypeID {
            get {
                return this.plateTypeIDField;
            }
            set {
                this.plateTypeIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Camplate {
        
        private string startPtField;
        
        private string polygonField;
        
        private string plateTypeIDField;
        
        private string nailingPatternField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string startPt {
            get {
                return this.startPtField;
            }
            set {
                this.startPtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string plateTypeID {
            get {
                return this.plateTypeIDField;
            }
            set {
                this.plateTypeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nailingPattern {
            get {
                return this.nailingPatternField;
            }
            set {
                this.nailingPatternField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlateType {
        
        private string idField;
        
        private string gaugeField;
        
        private string nameField;
        
        private float lengthField;
        
        private float widthField;
        
        private PlateTypeType typeField;
        
        private bool typeFieldSpecified;
        
        private int quantityPerBoxField;
        
        private bool quantityPerBoxFieldSpecified;
        
        private float weightField;
        
        private bool weightFieldSpecified;
        
        private float costField;
        
        private bool costFieldSpecified;
        
        private string currencyField;
        
        private int quantityField;
        
        private bool quantityFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string gauge {
            get {
                return this.gaugeField;
            }
            set {
                this.gaugeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PlateTypeType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantityPerBox {
            get {
                return this.quantityPerBoxField;
            }
            set {
                this.quantityPerBoxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantityPerBoxSpecified {
            get {
                return this.quantityPerBoxFieldSpecified;
            }
            set {
                this.quantityPerBoxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costSpecified {
            get {
                return this.costFieldSpecified;
            }
            set {
                this.costFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlateTypeQuantity {
        
        private string plateTypeIDField;
        
        private int quantityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string plateTypeID {
            get {
                return this.plateTypeIDField;
            }
            set {
                this.plateTypeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TimberSection {
        
        private string idField;
        
        private string gradeField;
        
        private string speciesField;
        
        private float heightField;
        
        private float thicknessField;
        
        private string materialField;
        
        private string profileField;
        
        private float densityField;
        
        private bool densityFieldSpecified;
        
        private string treatmentField;
        
        private bool treatmentFieldSpecified;
        
        private System.Collections.Generic.List<StockLength> stockLengthListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string species {
            get {
                return this.speciesField;
            }
            set {
                this.speciesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool densitySpecified {
            get {
                return this.densityFieldSpecified;
            }
            set {
                this.densityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string treatment {
            get {
                return this.treatmentField;
            }
            set {
                this.treatmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool treatmentSpecified {
            get {
                return this.treatmentFieldSpecified;
            }
            set {
                this.treatmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StockLength", IsNullable=false)]
        public System.Collections.Generic.List<StockLength> StockLengthList {
            get {
                return this.stockLengthListField;
            }
            set {
                this.stockLengthListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StockLength {
        
        private float lengthField;
        
        private float priceField;
        
        private string currencyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class zPositionList {
        
        private System.Collections.Generic.List<float> zPositionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zPosition")]
        public System.Collections.Generic.List<float> zPosition {
            get {
                return this.zPositionField;
            }
            set {
                this.zPositionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Reduction {
        
        private ReductionType typeField;
        
        private string preferredToolField;
        
        private FrontProfile frontProfileField;
        
        private BackProfile backProfileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReductionType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string preferredTool {
            get {
                return this.preferredToolField;
            }
            set {
                this.preferredToolField = value;
            }
        }
        
        /// <remarks/>
        public FrontProfile FrontProfile {
            get {
                return this.frontProfileField;
            }
            set {
                this.frontProfileField = value;
            }
        }
        
        /// <remarks/>
        public BackProfile BackProfile {
            get {
                return this.backProfileField;
            }
            set {
                this.backProfileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FrontProfile {
        
        private Profile profileField;
        
        /// <remarks/>
        public Profile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BackProfile {
        
        private Profile profileField;
        
        /// <remarks/>
        public Profile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Profile {
        
        private string polylineField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polyline {
            get {
                return this.polylineField;
            }
            set {
                this.polylineField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PenMarking {
        
        private string textField;
        
        private Profile profileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        public Profile Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SheathingFrame {
        
        private string idField;
        
        private string nameField;
        
        private double widthField;
        
        private bool widthFieldSpecified;
        
        private double heightField;
        
        private bool heightFieldSpecified;
        
        private string sheathingPlateStyleIDField;
        
        private System.Collections.Generic.List<SheathingFrameSheathingPlate> sheathingPlateListField;
        
        private System.Collections.Generic.List<SheathingFrameNailingLine> nailingLineListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string sheathingPlateStyleID {
            get {
                return this.sheathingPlateStyleIDField;
            }
            set {
                this.sheathingPlateStyleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SheathingPlate", IsNullable=false)]
        public System.Collections.Generic.List<SheathingFrameSheathingPlate> SheathingPlateList {
            get {
                return this.sheathingPlateListField;
            }
            set {
                this.sheathingPlateListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NailingLine", IsNullable=false)]
        public System.Collections.Generic.List<SheathingFrameNailingLine> NailingLineList {
            get {
                return this.nailingLineListField;
            }
            set {
                this.nailingLineListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SheathingFrameSheathingPlate {
        
        private string nameField;
        
        private string profileField;
        
        private double widthField;
        
        private bool widthFieldSpecified;
        
        private double heightField;
        
        private bool heightFieldSpecified;
        
        private string sheathingPlateStyleIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string sheathingPlateStyleID {
            get {
                return this.sheathingPlateStyleIDField;
            }
            set {
                this.sheathingPlateStyleIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SheathingFrameNailingLine {
        
        private string startPointField;
        
        private string endPointField;
        
        private double intervalField;
        
        private bool intervalFieldSpecified;
        
        private string nailTypeField;
        
        private string nailingToolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startPoint {
            get {
                return this.startPointField;
            }
            set {
                this.startPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endPoint {
            get {
                return this.endPointField;
            }
            set {
                this.endPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalSpecified {
            get {
                return this.intervalFieldSpecified;
            }
            set {
                this.intervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nailType {
            get {
                return this.nailTypeField;
            }
            set {
                this.nailTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nailingTool {
            get {
                return this.nailingToolField;
            }
            set {
                this.nailingToolField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SheathingPlateStyleListSheathingPlateStyle {
        
        private string idField;
        
        private string nameField;
        
        private double thicknessField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Panel {
        
        private string idField;
        
        private string nameField;
        
        private string panelStyleIDField;
        
        private string wall_IDField;
        
        private float xPositionInWallField;
        
        private bool xPositionInWallFieldSpecified;
        
        private float costField;
        
        private bool costFieldSpecified;
        
        private string currencyField;
        
        private System.Collections.Generic.List<ComponentListComponent> componentListField;
        
        private System.Collections.Generic.List<WindowInsertListWindowInsert> windowInsertListField;
        
        private System.Collections.Generic.List<DoorInsertListDoorInsert> doorInsertListField;
        
        private System.Collections.Generic.List<PanelModule> moduleListField;

        internal static void GetSaveAttributeOverrides(XmlAttributeOverrides overrides, MXFEnums.MXFVersion versionNumber)
        {
            if (!MXFEnums.MXFVersionGreaterThanOrEqualTo(versionNumber, MXFEnums.MXFVersion.MXF_Version_4R6))
            {
                XmlAttributes attribs = new XmlAttributes();
                attribs.XmlIgnore = true;
                overrides.Add(typeof(Panel), "cost", attribs);
                overrides.Add(typeof(Panel), "currency", attribs);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string panelStyleID {
            get {
                return this.panelStyleIDField;
            }
            set {
                this.panelStyleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string wall_ID {
            get {
                return this.wall_IDField;
            }
            set {
                this.wall_IDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float xPositionInWall {
            get {
                return this.xPositionInWallField;
            }
            set {
                this.xPositionInWallField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xPositionInWallSpecified {
            get {
                return this.xPositionInWallFieldSpecified;
            }
            set {
                this.xPositionInWallFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool costSpecified {
            get {
                return this.costFieldSpecified;
            }
            set {
                this.costFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Component", IsNullable=false)]
        public System.Collections.Generic.List<ComponentListComponent> ComponentList {
            get {
                return this.componentListField;
            }
            set {
                this.componentListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("WindowInsert", IsNullable=false)]
        public System.Collections.Generic.List<WindowInsertListWindowInsert> WindowInsertList {
            get {
                return this.windowInsertListField;
            }
            set {
                this.windowInsertListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DoorInsert", IsNullable=false)]
        public System.Collections.Generic.List<DoorInsertListDoorInsert> DoorInsertList {
            get {
                return this.doorInsertListField;
            }
            set {
                this.doorInsertListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Module", IsNullable=false)]
        public System.Collections.Generic.List<PanelModule> ModuleList {
            get {
                return this.moduleListField;
            }
            set {
                this.moduleListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PanelStyle {
        
        private string idField;
        
        private System.Collections.Generic.List<ComponentStyleListComponentStyle> componentStyleListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ComponentStyle", IsNullable=false)]
        public System.Collections.Generic.List<ComponentStyleListComponentStyle> ComponentStyleList {
            get {
                return this.componentStyleListField;
            }
            set {
                this.componentStyleListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FloorStyleListFloorStyle {
        
        private string idField;
        
        private System.Collections.Generic.List<ComponentStyleListComponentStyle> componentStyleListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ComponentStyle", IsNullable=false)]
        public System.Collections.Generic.List<ComponentStyleListComponentStyle> ComponentStyleList {
            get {
                return this.componentStyleListField;
            }
            set {
                this.componentStyleListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComponentStyleListComponentStyle {
        
        private string idField;
        
        private string nameField;
        
        private double thicknessField;
        
        private ComponentStyleListComponentStyleComponentType componentTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double thickness {
            get {
                return this.thicknessField;
            }
            set {
                this.thicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ComponentStyleListComponentStyleComponentType componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComponentListComponent {
        
        private ComponentListComponentComponentType componentTypeField;
        
        private string profileField;
        
        private string componentStyleIDField;
        
        private string skinIDField;
        
        private System.Collections.Generic.List<ComponentListComponentFrameLink> frameLinkListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ComponentListComponentComponentType componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string componentStyleID {
            get {
                return this.componentStyleIDField;
            }
            set {
                this.componentStyleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string skinID {
            get {
                return this.skinIDField;
            }
            set {
                this.skinIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FrameLink", IsNullable=false)]
        public System.Collections.Generic.List<ComponentListComponentFrameLink> FrameLinkList {
            get {
                return this.frameLinkListField;
            }
            set {
                this.frameLinkListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PanelModule {
        
        private PanelModuleType typeField;
        
        private System.Collections.Generic.List<PanelModuleModuleMemberLink> moduleMemberLinkListField;
        
        private System.Collections.Generic.List<PanelModuleOpeningLink> openingLinkListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PanelModuleType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ModuleMemberLink", IsNullable=false)]
        public System.Collections.Generic.List<PanelModuleModuleMemberLink> ModuleMemberLinkList {
            get {
                return this.moduleMemberLinkListField;
            }
            set {
                this.moduleMemberLinkListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OpeningLink", IsNullable=false)]
        public System.Collections.Generic.List<PanelModuleOpeningLink> OpeningLinkList {
            get {
                return this.openingLinkListField;
            }
            set {
                this.openingLinkListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PanelModuleModuleMemberLink {
        
        private string memberIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string memberID {
            get {
                return this.memberIDField;
            }
            set {
                this.memberIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PanelModuleOpeningLink {
        
        private string openingIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string openingID {
            get {
                return this.openingIDField;
            }
            set {
                this.openingIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FloorCassette {
        
        private string idField;
        
        private string nameField;
        
        private FloorCassetteFloorCassetteType floorCassetteTypeField;
        
        private string floorCassetteStyleIDField;
        
        private System.Collections.Generic.List<ComponentListComponent> componentListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FloorCassetteFloorCassetteType floorCassetteType {
            get {
                return this.floorCassetteTypeField;
            }
            set {
                this.floorCassetteTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string floorCassetteStyleID {
            get {
                return this.floorCassetteStyleIDField;
            }
            set {
                this.floorCassetteStyleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Component", IsNullable=false)]
        public System.Collections.Generic.List<ComponentListComponent> ComponentList {
            get {
                return this.componentListField;
            }
            set {
                this.componentListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Building {
        
        private string nameField;
        
        private string jobField;
        
        private float levelField;
        
        private bool levelFieldSpecified;
        
        private string levelNameField;
        
        private string divisionField;
        
        private System.Collections.Generic.List<BuildingBuildingWall> buildingWallListField;
        
        private System.Collections.Generic.List<BuildingBuildingStackedWall> buildingStackedWallListField;
        
        private System.Collections.Generic.List<BuildingBuildingFrame> buildingFrameListField;
        
        private System.Collections.Generic.List<BuildingBuildingPanel> buildingPanelListField;
        
        private System.Collections.Generic.List<BuildingBuildingFloorCassette> buildingFloorCassetteListField;
        
        private System.Collections.Generic.List<BuildingBuildingBrace> buildingBraceListField;
        
        private System.Collections.Generic.List<BuildingBuildingBlock> buildingBlockListField;
        
        private System.Collections.Generic.List<BuildingRoof> roofListField;
        
        private System.Collections.Generic.List<BuildingCeiling> ceilingListField;
        
        private System.Collections.Generic.List<BuildingFloor> floorListField;
        
        private System.Collections.Generic.List<BuildingZone> zoneListField;
        
        private System.Collections.Generic.List<BuildingEntity> entityListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool levelSpecified {
            get {
                return this.levelFieldSpecified;
            }
            set {
                this.levelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string levelName {
            get {
                return this.levelNameField;
            }
            set {
                this.levelNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingWall", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingWall> BuildingWallList {
            get {
                return this.buildingWallListField;
            }
            set {
                this.buildingWallListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingStackedWall", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingStackedWall> BuildingStackedWallList {
            get {
                return this.buildingStackedWallListField;
            }
            set {
                this.buildingStackedWallListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingFrame", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingFrame> BuildingFrameList {
            get {
                return this.buildingFrameListField;
            }
            set {
                this.buildingFrameListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingPanel", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingPanel> BuildingPanelList {
            get {
                return this.buildingPanelListField;
            }
            set {
                this.buildingPanelListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingFloorCassette", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingFloorCassette> BuildingFloorCassetteList {
            get {
                return this.buildingFloorCassetteListField;
            }
            set {
                this.buildingFloorCassetteListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingBrace", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingBrace> BuildingBraceList {
            get {
                return this.buildingBraceListField;
            }
            set {
                this.buildingBraceListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingBlock", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingBlock> BuildingBlockList {
            get {
                return this.buildingBlockListField;
            }
            set {
                this.buildingBlockListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Roof", IsNullable=false)]
        public System.Collections.Generic.List<BuildingRoof> RoofList {
            get {
                return this.roofListField;
            }
            set {
                this.roofListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ceiling", IsNullable=false)]
        public System.Collections.Generic.List<BuildingCeiling> CeilingList {
            get {
                return this.ceilingListField;
            }
            set {
                this.ceilingListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Floor", IsNullable=false)]
        public System.Collections.Generic.List<BuildingFloor> FloorList {
            get {
                return this.floorListField;
            }
            set {
                this.floorListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Zone", IsNullable=false)]
        public System.Collections.Generic.List<BuildingZone> ZoneList {
            get {
                return this.zoneListField;
            }
            set {
                this.zoneListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable=false)]
        public System.Collections.Generic.List<BuildingEntity> EntityList {
            get {
                return this.entityListField;
            }
            set {
                this.entityListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Block {
        
        private string idField;
        
        private System.Collections.Generic.List<BuildingBuildingWall> buildingWallListField;
        
        private System.Collections.Generic.List<BuildingBuildingStackedWall> buildingStackedWallListField;
        
        private System.Collections.Generic.List<BuildingBuildingFrame> buildingFrameListField;
        
        private System.Collections.Generic.List<BuildingBuildingBlock> buildingBlockListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingWall", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingWall> BuildingWallList {
            get {
                return this.buildingWallListField;
            }
            set {
                this.buildingWallListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingStackedWall", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingStackedWall> BuildingStackedWallList {
            get {
                return this.buildingStackedWallListField;
            }
            set {
                this.buildingStackedWallListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingFrame", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingFrame> BuildingFrameList {
            get {
                return this.buildingFrameListField;
            }
            set {
                this.buildingFrameListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingBlock", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingBlock> BuildingBlockList {
            get {
                return this.buildingBlockListField;
            }
            set {
                this.buildingBlockListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingWall {
        
        private string wall_IDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string wall_ID {
            get {
                return this.wall_IDField;
            }
            set {
                this.wall_IDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingPanel {
        
        private string panelIDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string panelID {
            get {
                return this.panelIDField;
            }
            set {
                this.panelIDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingFloorCassette {
        
        private string floorCassetteIDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string FloorCassetteID {
            get {
                return this.floorCassetteIDField;
            }
            set {
                this.floorCassetteIDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingStackedWall {
        
        private string stackedWall_IDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string stackedWall_ID {
            get {
                return this.stackedWall_IDField;
            }
            set {
                this.stackedWall_IDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingBlock {
        
        private string blockIDField;
        
        private string level_IDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string blockID {
            get {
                return this.blockIDField;
            }
            set {
                this.blockIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string level_ID {
            get {
                return this.level_IDField;
            }
            set {
                this.level_IDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingRoof {
        
        private string surfaceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string surfaceID {
            get {
                return this.surfaceIDField;
            }
            set {
                this.surfaceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingCeiling {
        
        private string surfaceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string surfaceID {
            get {
                return this.surfaceIDField;
            }
            set {
                this.surfaceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingFloor {
        
        private string surfaceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string surfaceID {
            get {
                return this.surfaceIDField;
            }
            set {
                this.surfaceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingZone {
        
        private string idField;
        
        private ZoneListZoneType typeField;
        
        private string descriptionField;
        
        private System.Collections.Generic.List<ZoneBorder> borderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ZoneListZoneType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Border")]
        public System.Collections.Generic.List<ZoneBorder> Border {
            get {
                return this.borderField;
            }
            set {
                this.borderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ZoneBorder {
        
        private string surfaceIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string surfaceID {
            get {
                return this.surfaceIDField;
            }
            set {
                this.surfaceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingEntity {
        
        private EntityListEntityType typeField;
        
        private float lengthField;
        
        private string descriptionField;
        
        private bool descriptionFieldSpecified;
        
        private float widthField;
        
        private bool widthFieldSpecified;
        
        private float depthField;
        
        private bool depthFieldSpecified;
        
        private int plyField;
        
        private bool plyFieldSpecified;
        
        private string referenceObjectIDField;
        
        private bool referenceObjectIDFieldSpecified;
        
        private EntityListEntityOrientation orientationField;
        
        private bool orientationFieldSpecified;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EntityListEntityType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool descriptionSpecified {
            get {
                return this.descriptionFieldSpecified;
            }
            set {
                this.descriptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float depth {
            get {
                return this.depthField;
            }
            set {
                this.depthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool depthSpecified {
            get {
                return this.depthFieldSpecified;
            }
            set {
                this.depthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ply {
            get {
                return this.plyField;
            }
            set {
                this.plyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool plySpecified {
            get {
                return this.plyFieldSpecified;
            }
            set {
                this.plyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceObjectID {
            get {
                return this.referenceObjectIDField;
            }
            set {
                this.referenceObjectIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool referenceObjectIDSpecified {
            get {
                return this.referenceObjectIDFieldSpecified;
            }
            set {
                this.referenceObjectIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EntityListEntityOrientation orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orientationSpecified {
            get {
                return this.orientationFieldSpecified;
            }
            set {
                this.orientationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Position {
        
        private string originField;
        
        private string xAxisField;
        
        private string yAxisField;
        
        private string zAxisField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string xAxis {
            get {
                return this.xAxisField;
            }
            set {
                this.xAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string yAxis {
            get {
                return this.yAxisField;
            }
            set {
                this.yAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zAxis {
            get {
                return this.zAxisField;
            }
            set {
                this.zAxisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Position3d {
        
        private double xField;
        
        private double yField;
        
        private double zField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double z {
            get {
                return this.zField;
            }
            set {
                this.zField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SortedCut {
        
        private string nameField;
        
        private string commentField;
        
        private string sawField;
        
        private SortedCutBevelTreatment bevelTreatmentField;
        
        private bool bevelTreatmentFieldSpecified;
        
        private float actualCubeField;
        
        private bool actualCubeFieldSpecified;
        
        private float nominalStockCubeField;
        
        private bool nominalStockCubeFieldSpecified;
        
        private float nominalPickingCubeField;
        
        private bool nominalPickingCubeFieldSpecified;
        
        private SortedCutSortingKey sortingKeyField;
        
        private System.Collections.Generic.List<SortedCutCutGroup> cutGroupField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string saw {
            get {
                return this.sawField;
            }
            set {
                this.sawField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SortedCutBevelTreatment bevelTreatment {
            get {
                return this.bevelTreatmentField;
            }
            set {
                this.bevelTreatmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bevelTreatmentSpecified {
            get {
                return this.bevelTreatmentFieldSpecified;
            }
            set {
                this.bevelTreatmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float actualCube {
            get {
                return this.actualCubeField;
            }
            set {
                this.actualCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actualCubeSpecified {
            get {
                return this.actualCubeFieldSpecified;
            }
            set {
                this.actualCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float nominalStockCube {
            get {
                return this.nominalStockCubeField;
            }
            set {
                this.nominalStockCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nominalStockCubeSpecified {
            get {
                return this.nominalStockCubeFieldSpecified;
            }
            set {
                this.nominalStockCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float nominalPickingCube {
            get {
                return this.nominalPickingCubeField;
            }
            set {
                this.nominalPickingCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nominalPickingCubeSpecified {
            get {
                return this.nominalPickingCubeFieldSpecified;
            }
            set {
                this.nominalPickingCubeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SortedCutSortingKey SortingKey {
            get {
                return this.sortingKeyField;
            }
            set {
                this.sortingKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CutGroup")]
        public System.Collections.Generic.List<SortedCutCutGroup> CutGroup {
            get {
                return this.cutGroupField;
            }
            set {
                this.cutGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SortedCutSortingKey {
        
        private System.Collections.Generic.List<SortedCutSortField> sortFieldField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SortField")]
        public System.Collections.Generic.List<SortedCutSortField> SortField {
            get {
                return this.sortFieldField;
            }
            set {
                this.sortFieldField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SortedCutSortField {
        
        private string nameField;
        
        private SortedCutSortFieldOrder orderField;
        
        private bool filterField;
        
        private float maximumValueField;
        
        private bool maximumValueFieldSpecified;
        
        private float minimumValueField;
        
        private bool minimumValueFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SortedCutSortFieldOrder order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float maximumValue {
            get {
                return this.maximumValueField;
            }
            set {
                this.maximumValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumValueSpecified {
            get {
                return this.maximumValueFieldSpecified;
            }
            set {
                this.maximumValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float minimumValue {
            get {
                return this.minimumValueField;
            }
            set {
                this.minimumValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimumValueSpecified {
            get {
                return this.minimumValueFieldSpecified;
            }
            set {
                this.minimumValueFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SortedCutCutGroup {
        
        private System.Collections.Generic.List<SortedCutCutGroupSawCut> sawCutField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SawCut")]
        public System.Collections.Generic.List<SortedCutCutGroupSawCut> SawCut {
            get {
                return this.sawCutField;
            }
            set {
                this.sawCutField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SortedCutCutGroupSawCut {
        
        private string quantityField;
        
        private string quantityNotManufacturedField;
        
        private string statusField;
        
        private string codeField;
        
        private System.Collections.Generic.List<SortedCutCutGroupSawCutCutMember> cutMemberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantityNotManufactured {
            get {
                return this.quantityNotManufacturedField;
            }
            set {
                this.quantityNotManufacturedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CutMember")]
        public System.Collections.Generic.List<SortedCutCutGroupSawCutCutMember> CutMember {
            get {
                return this.cutMemberField;
            }
            set {
                this.cutMemberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SortedCutCutGroupSawCutCutMember {
        
        private string quantityField;
        
        private string quantityNotManufacturedField;
        
        private string frameField;
        
        private string nameField;
        
        private string codeField;
        
        private string jobField;
        
        private SortedCutCutGroupSawCutCutMemberWoodMemberLink woodMemberLinkField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantityNotManufactured {
            get {
                return this.quantityNotManufacturedField;
            }
            set {
                this.quantityNotManufacturedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string frame {
            get {
                return this.frameField;
            }
            set {
                this.frameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }
        
        /// <remarks/>
        public SortedCutCutGroupSawCutCutMemberWoodMemberLink WoodMemberLink {
            get {
                return this.woodMemberLinkField;
            }
            set {
                this.woodMemberLinkField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SortedCutCutGroupSawCutCutMemberWoodMemberLink {
        
        private string woodMemberIDField;
        
        private bool edgewiseField;
        
        private bool flippedField;
        
        private float foldedField;
        
        private bool turnedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string woodMemberID {
            get {
                return this.woodMemberIDField;
            }
            set {
                this.woodMemberIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool edgewise {
            get {
                return this.edgewiseField;
            }
            set {
                this.edgewiseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool flipped {
            get {
                return this.flippedField;
            }
            set {
                this.flippedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float folded {
            get {
                return this.foldedField;
            }
            set {
                this.foldedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool turned {
            get {
                return this.turnedField;
            }
            set {
                this.turnedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxfSortedTimberPicking {
        
        private string timberIDField;
        
        private float actualCubeField;
        
        private float nominalStockCubeField;
        
        private float nominalPickingCubeField;
        
        private System.Collections.Generic.List<MxfSortedTimberPickingPicking> pickingListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string timberID {
            get {
                return this.timberIDField;
            }
            set {
                this.timberIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float actualCube {
            get {
                return this.actualCubeField;
            }
            set {
                this.actualCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float nominalStockCube {
            get {
                return this.nominalStockCubeField;
            }
            set {
                this.nominalStockCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float nominalPickingCube {
            get {
                return this.nominalPickingCubeField;
            }
            set {
                this.nominalPickingCubeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Picking", IsNullable=false)]
        public System.Collections.Generic.List<MxfSortedTimberPickingPicking> PickingList {
            get {
                return this.pickingListField;
            }
            set {
                this.pickingListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxfSortedTimberPickingPicking {
        
        private int quantityField;
        
        private float lengthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxfBraceConnection {
        
        private string idField;
        
        private string connectionDetailIDField;
        
        private string numberOfFixingsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string connectionDetailID {
            get {
                return this.connectionDetailIDField;
            }
            set {
                this.connectionDetailIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string numberOfFixings {
            get {
                return this.numberOfFixingsField;
            }
            set {
                this.numberOfFixingsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxfBraceConnectionDetail {
        
        private string idField;
        
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum MxfPurpose {
        
        /// <remarks/>
        Unknown = 0,
        
        /// <remarks/>
        Building = 1,
        
        /// <remarks/>
        Frame = 2,
        
        /// <remarks/>
        Production = 3,
        
        /// <remarks/>
        Undefined = 4,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FrameStatus {
        
        /// <remarks/>
        Undefined = 0,
        
        /// <remarks/>
        NotDesigned = 1,
        
        /// <remarks/>
        DesignedOK = 2,
        
        /// <remarks/>
        DesignedWithWarnings = 3,
        
        /// <remarks/>
        Detail = 4,
        
        /// <remarks/>
        DesignFailed = 5,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FrameType {
        
        /// <remarks/>
        Roof = 1,
        
        /// <remarks/>
        Attic = 2,
        
        /// <remarks/>
        Floor = 3,
        
        /// <remarks/>
        Beam = 4,
        
        /// <remarks/>
        Windbeam = 5,
        
        /// <remarks/>
        Undefined = 6,
        
        /// <remarks/>
        PanelFrame = 7,
        
        /// <remarks/>
        VTP = 8,
        
        /// <remarks/>
        VBP = 9,
        
        /// <remarks/>
        FloorCassette = 10,
        
        /// <remarks/>
        Brace = 11,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ReferenceLevelRelativeLevelSurface {
        
        /// <remarks/>
        Top = 0,
        
        /// <remarks/>
        Bottom = 1,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum WoodMemberOrientation {
        
        /// <remarks/>
        Edgewise = 0,
        
        /// <remarks/>
        Flatwise = 1,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum BearingType {
        
        /// <remarks/>
        BearingType_None = 0,
        
        /// <remarks/>
        Pinned = 1,
        
        /// <remarks/>
        HorizontalRoller = 2,
        
        /// <remarks/>
        VerticalRoller = 3,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ComponentListComponentComponentType {
        
        /// <remarks/>
        NONE = 0,
        
        /// <remarks/>
        Framing = 1,
        
        /// <remarks/>
        Sheathing = 2,
        
        /// <remarks/>
        Lathing = 3,
        
        /// <remarks/>
        Boarding = 4,
        
        /// <remarks/>
        BreatherPaper = 5,
        
        /// <remarks/>
        Bracing = 6,
        
        /// <remarks/>
        Joist = 7,
        
        /// <remarks/>
        Decking = 8,
        
        /// <remarks/>
        NonWood = 9,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ComponentStyleListComponentStyleComponentType {
        
        /// <remarks/>
        NONE = 0,
        
        /// <remarks/>
        Framing = 1,
        
        /// <remarks/>
        Sheathing = 2,
        
        /// <remarks/>
        Lathing = 3,
        
        /// <remarks/>
        Boarding = 4,
        
        /// <remarks/>
        BreatherPaper = 5,
        
        /// <remarks/>
        Bracing = 6,
        
        /// <remarks/>
        Joist = 7,
        
        /// <remarks/>
        Decking = 8,
        
        /// <remarks/>
        NonWood = 9,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EntityListEntityType {
        
        /// <remarks/>
        Unknown = 0,
        
        /// <remarks/>
        Blocking = 1,
        
        /// <remarks/>
        Hole = 2,
        
        /// <remarks/>
        Pocket = 3,
        
        /// <remarks/>
        Header = 4,
        
        /// <remarks/>
        Trimmer = 5,
        
        /// <remarks/>
        King = 6,
        
        /// <remarks/>
        Stud = 7,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EntityListEntityOrientation {
        
        /// <remarks/>
        Edge = 1,
        
        /// <remarks/>
        Flat = 2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FloorCassetteFloorCassetteType {
        
        /// <remarks/>
        Unknown = 0,
        
        /// <remarks/>
        StandardCassette = 1,
        
        /// <remarks/>
        InfillCassette = 2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum PanelModuleType {
        
        /// <remarks/>
        Undefined = 0,
        
        /// <remarks/>
        Window = 1,
        
        /// <remarks/>
        Door = 2,
        
        /// <remarks/>
        Reservation = 3,
        
        /// <remarks/>
        TJunction = 4,
        
        /// <remarks/>
        Extremity = 5,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum PlateTypeType {
        
        /// <remarks/>
        Plate = 0,
        
        /// <remarks/>
        Camplate = 1,
        
        /// <remarks/>
        FieldSplicePlate = 2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ReductionType {
        
        /// <remarks/>
        None = 0,
        
        /// <remarks/>
        Drilling = 1,
        
        /// <remarks/>
        Longhole = 2,
        
        /// <remarks/>
        Housing = 3,
        
        /// <remarks/>
        Reduction = 4,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SortedCutBevelTreatment {
        
        /// <remarks/>
        None = 0,
        
        /// <remarks/>
        Shortest = 1,
        
        /// <remarks/>
        Longest = 2,
        
        /// <remarks/>
        Double = 3,
        
        /// <remarks/>
        Normal = 4,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SortedCutSortFieldOrder {
        
        /// <remarks/>
        ogNone = 0,
        
        /// <remarks/>
        Ascending = 1,
        
        /// <remarks/>
        Descending = 2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum WallUsageType {
        
        /// <remarks/>
        External = 1,
        
        /// <remarks/>
        Internal = 2,
        
        /// <remarks/>
        Foundation = 3,
        
        /// <remarks/>
        Retaining = 4,
        
        /// <remarks/>
        Fire = 5,
        
        /// <remarks/>
        Chimney = 6,
        
        /// <remarks/>
        Stub = 7,
        
        /// <remarks/>
        Isolation = 8,
        
        /// <remarks/>
        Shaft = 9,
        
        /// <remarks/>
        Gable = 10,
        
        /// <remarks/>
        Party = 11,
        
        /// <remarks/>
        Other = 12,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum WallBearingClass {
        
        /// <remarks/>
        Bearing = 1,
        
        /// <remarks/>
        NonBearing = 2,
        
        /// <remarks/>
        Shear = 3,
        
        /// <remarks/>
        StructuralCombined = 4,
        
        /// <remarks/>
        Suspended = 5,
        
        /// <remarks/>
        Raked = 6,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum WindowListWindowSizeType {
        
        /// <remarks/>
        Actual = 1,
        
        /// <remarks/>
        Nominal = 2,
        
        /// <remarks/>
        Framed = 3,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum ZoneListZoneType {
        
        /// <remarks/>
        ZoneListZoneType_None = 0,
        
        /// <remarks/>
        Framing = 1,
        
        /// <remarks/>
        Bracing = 2,
        
        /// <remarks/>
        Sheathing = 3,
        
        /// <remarks/>
        Element = 4,
        
        /// <remarks/>
        Room = 5,
        
        /// <remarks/>
        Penetration = 6,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DoorListDoor {
        
        private string idField;
        
        private string profileField;
        
        private string nameField;
        
        private string typeField;
        
        private float widthField;
        
        private bool widthFieldSpecified;
        
        private float heightField;
        
        private bool heightFieldSpecified;
        
        private DoorListDoorSizeType sizeTypeField;
        
        private bool sizeTypeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DoorListDoorSizeType sizeType {
            get {
                return this.sizeTypeField;
            }
            set {
                this.sizeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeTypeSpecified {
            get {
                return this.sizeTypeFieldSpecified;
            }
            set {
                this.sizeTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DoorListDoorSizeType {
        
        /// <remarks/>
        Actual = 1,
        
        /// <remarks/>
        Nominal = 2,
        
        /// <remarks/>
        Framed = 3,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Bevel {
        
        private string startPointField;
        
        private float startAngleField;
        
        private string endPointField;
        
        private float endAngleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startPoint {
            get {
                return this.startPointField;
            }
            set {
                this.startPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float startAngle {
            get {
                return this.startAngleField;
            }
            set {
                this.startAngleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endPoint {
            get {
                return this.endPointField;
            }
            set {
                this.endPointField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float endAngle {
            get {
                return this.endAngleField;
            }
            set {
                this.endAngleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Plate {
        
        private string startPtField;
        
        private string polygonField;
        
        private string plateTypeIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string startPt {
            get {
                return this.startPtField;
            }
            set {
                this.startPtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string plateTypeID {
            get {
                return this.plateTypeIDField;
            }
            set {
                this.plateTypeIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FieldSplicePlate {
        
        private string startPtField;
        
        private string polygonField;
        
        private string plateTypeIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string startPt {
            get {
                return this.startPtField;
            }
            set {
                this.startPtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string plateTypeID {
            get {
                return this.plateTypeIDField;
            }
            set {
                this.plateTypeIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FrameEngineeredBrace {
        
        private string idField;
        
        private FrameEngineeredBraceType typeField;
        
        private string woodMemberIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FrameEngineeredBraceType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string woodMemberID {
            get {
                return this.woodMemberIDField;
            }
            set {
                this.woodMemberIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ComponentListComponentFrameLink {
        
        private string frameIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string frameID {
            get {
                return this.frameIDField;
            }
            set {
                this.frameIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingFrame {
        
        private string frameIDField;
        
        private Position positionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string frameID {
            get {
                return this.frameIDField;
            }
            set {
                this.frameIDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingBrace {
        
        private string idField;
        
        private string frameIDField;
        
        private Position positionField;
        
        private System.Collections.Generic.List<BuildingBuildingBraceBuildingBraceConnection> buildingBraceConnectionListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string frameID {
            get {
                return this.frameIDField;
            }
            set {
                this.frameIDField = value;
            }
        }
        
        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BuildingBraceConnection", IsNullable=false)]
        public System.Collections.Generic.List<BuildingBuildingBraceBuildingBraceConnection> BuildingBraceConnectionList {
            get {
                return this.buildingBraceConnectionListField;
            }
            set {
                this.buildingBraceConnectionListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BuildingBuildingBraceBuildingBraceConnection {
        
        private string woodMemberIDField;
        
        private string braceConnectionIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string woodMemberID {
            get {
                return this.woodMemberIDField;
            }
            set {
                this.woodMemberIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string braceConnectionID {
            get {
                return this.braceConnectionIDField;
            }
            set {
                this.braceConnectionIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FrameEngineeredBraceType {
        
        /// <remarks/>
        Undefined = 0,
        
        /// <remarks/>
        RafterLongitudinal = 1,
        
        /// <remarks/>
        RafterDiagonal = 2,
        
        /// <remarks/>
        CeilingLongitudinal = 3,
        
        /// <remarks/>
        CeilingDiagonal = 4,
        
        /// <remarks/>
        LateralWebBrace = 5,
        
        /// <remarks/>
        TBrace = 6,
        
        /// <remarks/>
        Purlin = 7,
        
        /// <remarks/>
        BottomChordRunner = 8,
        
        /// <remarks/>
        TopChordRunner = 9,
        
        /// <remarks/>
        LateralWebBraceDiagonal = 10,
        
        /// <remarks/>
        Noggin = 11,
        
        /// <remarks/>
        Strongback = 12,
        
        /// <remarks/>
        ApexRafterLongitudinal = 13,
        
        /// <remarks/>
        SolidStrut = 14,
        
        /// <remarks/>
        HerringboneStrut = 15,
        
        /// <remarks/>
        SeismicSupport = 16,
        
        /// <remarks/>
        BearingSupport = 17,
        
        /// <remarks/>
        CeilingExtra = 18,
        
        /// <remarks/>
        WebChevron = 19,
    }
}
