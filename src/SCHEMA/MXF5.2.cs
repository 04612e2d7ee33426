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
}
