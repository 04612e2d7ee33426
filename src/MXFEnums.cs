/*
 * Collects the enumerations used by the object model, plus helpers that compare MXFVersion values
 * by the version written in each member's name rather than by the member's numeric value. Every
 * member has an explicit number. ReferenceLevel casts RelativeLevelSurface to and from a schema
 * enum by number, so those numbers are part of that mapping.
 */
using System;


namespace RenviNix.MXF
{
  public class MXFEnums
  {
    /// <summary>
    /// Parses the member name: Enum.GetName gives e.g. "MXF_Version_4R6", and Substring(12) drops
    /// the 12-character "MXF_Version_" prefix. The digits on either side of R become major and
    /// minor, giving 4 * 1000 + 6 = 4006, while 3R16 gives 3016. A value with no named member makes
    /// GetName return null and the call throws, and the ordering only holds while minor numbers
    /// stay below 1000.
    /// </summary>
    internal static int MXFVersionToInt(MXFVersion version)
    {
      String versionString = Enum.GetName(typeof(MXFEnums.MXFVersion), version).Substring(12);
      int indexOfR = versionString.IndexOf('R');
      int majorInt = Convert.ToInt32(versionString.Substring(0, indexOfR));
      int minorInt = Convert.ToInt32(versionString.Substring(indexOfR + 1));
      return ((majorInt * 1000) + minorInt);
    }

    /// <summary>
    /// Compares the parsed numbers, not the enum values, because member order is not version order:
    /// MXF_Version_3R16 is 5 and MXF_Version_4R3 is 4, yet 3016 is less than 4003, so (3R16, 4R3)
    /// returns false.
    /// </summary>
    internal static Boolean MXFVersionGreaterThan(MXFVersion version1, MXFVersion version2)
    {
      if (MXFVersionToInt(version1) > MXFVersionToInt(version2))
        return true;
      else
        return false;
    }

    internal static Boolean MXFVersionGreaterThanOrEqualTo(MXFVersion version1, MXFVersion version2)
    {
      if (MXFVersionToInt(version1) >= MXFVersionToInt(version2))
        return true;
      else
        return false;
    }

    internal static Boolean MXFVersionEquals(MXFVersion version1, MXFVersion version2)
    {
      return (MXFVersionToInt(version1) == MXFVersionToInt(version2));
    }

    public enum BearingType
    {
        BearingType_None = 0,
        Pinned = 1,
        HorizontalRoller = 2,
        VerticalRoller = 3,
    }

    public enum BevelTreatment
    {
        None = 0,
        Shortest = 1,
        Longest = 2,
        Double = 3,
        Normal = 4,
    }

    public enum ComponentType
    {
        NONE = 0,
        Framing = 1,
        Sheathing = 2,
        Lathing = 3,
        Boarding = 4,
        BreatherPaper = 5,
        Bracing = 6,
        Joist = 7,
        Decking = 8,
        NonWood = 9,
    }

    /// <summary>
    /// Several names here, such as RafterLongitudinal, also occur in FrameFamily and WoodMemberType
    /// with different numbers (1 here, 46 there), so a numeric cast between these enums does not
    /// carry a name across.
    /// </summary>
    public enum EngineeredBraceType
    {
        Undefined = 0,
        RafterLongitudinal = 1,
        RafterDiagonal = 2,
        CeilingLongitudinal = 3,
        CeilingDiagonal = 4,
        LateralWebBrace = 5,
        TBrace = 6,
        Purlin = 7,
        BottomChordRunner = 8,
        TopChordRunner = 9,
        LateralWebBraceDiagonal = 10,
        Noggin = 11,
        Strongback = 12,
        ApexRafterLongitudinal = 13,
        SolidStrut = 14,
        HerringboneStrut = 15,
        SeismicSupport = 16,
        BearingSupport = 17,
        CeilingExtra = 18,
        WebChevron = 19,
    }

    /// <summary>
    /// There is no member for 0, so a default-initialised value of this type has no name;
    /// FrameType, OpeningSizeType, ReductionType, WallBearingClass, WallUsageType and Order are the
    /// same.
    /// </summary>
    public enum EntityOrientation
    {
        Edge = 1,
        Flat = 2,
    }

    public enum EntityType
    {
        Unknown = 0,
        Blocking = 1,
        Hole = 2,
        Pocket = 3,
        Header = 4,
        Trimmer = 5,
        King = 6,
        Stud = 7,
    }

    public enum FloorCassetteType
    {
        Unknown = 0,
        StandardCassette = 1,
        InfillCassette = 2,
    }

    public enum FrameFamily
    {
        Undefined = 0,
        Truss = 1,
        TrussGirder = 2,
        Mono = 3,
        MonoGirder = 4,
        Hip = 5,
        HipGirder = 6,
        HalfHip = 7,
        HalfHipGirder = 8,
        Flat = 9,
        FlatGirder = 10,
        Scissor = 11,
        ScissorGirder = 12,
        DiagonalHipGirder = 13,
        Valley = 14,
        AtticValley = 15,
        ClosedJack = 16,
        ClosedJackGirder = 17,
        OpenJack = 18,
        OpenJackGirder = 19,
        PartialJack = 20,
        PartialJackGirder = 21,
        Rafter = 22,
        RafterGirder = 23,
        GableEnd = 24,
        Hipboard = 25,
        HipboardGirder = 26,
        Attic = 27,
        AtticGirder = 28,
        MonoAttic = 29,
        MonoAtticGirder = 30,
        Joist = 31,
        JoistGirder = 32,
        Box = 33,
        BoxGirder = 34,
        PiggyCap = 35,
        PiggyCapGirder = 36,
        PiggyBase = 37,
        PiggyBaseGirder = 38,
        HeaderJoist = 39,
        HeaderBeam = 40,
        SupportBeam = 41,
        OpeningBeam = 42,
        OpeningTrimmer = 43,
        StructuralFascia = 44,
        ChordSupport = 45,
        RafterLongitudinal = 46,
        RafterDiagonal = 47,
        CeilingLongitudinal = 48,
        CeilingDiagonal = 49,
        LateralWebBrace = 50,
        TBrace = 51,
        Purlin = 52,
        BottomChordRunner = 53,
        TopChordRunner = 54,
        WebChevron = 55,
        WindBeam = 56,
        TopChordBracingFrame = 57,
        BottomChordBracingFrame = 58,
        WebBracingFrame = 59,
        StubEndBracingFrame = 60,
        LateralWebDiagonal = 61,
        TopChordDiaphragm = 62,
        BottomChordDiaphragm = 63,
        WebDiaphragm = 64,
        Noggin = 65,
        Strongback = 66,
        SolidStrut = 67,
        HerringboneStrut = 68,
        SeismicSupport = 69,
        BearingSupport = 70,
        ApexRafterLongitudinal = 71,
        AtticBlocking = 72,
    }

    public enum FrameStatus
    {
        Undefined = 0,
        NotDesigned = 1,
        DesignedOK = 2,
        DesignedWithWarnings = 3,
        Detail = 4,
        DesignFailed = 5,
    }

    /// <summary>
    /// Undefined is 6 rather than 0, so it is not the default value of this type.
    /// </summary>
    public enum FrameType
    {
        Roof = 1,
        Attic = 2,
        Floor = 3,
        Beam = 4,
        Windbeam = 5,
        Undefined = 6,
        PanelFrame = 7,
        VTP = 8,
        VBP = 9,
        FloorCassette = 10,
        Brace = 11,
    }

    /// <summary>
    /// New members have to keep the MXF_Version_&lt;major&gt;R&lt;minor&gt; name form, because
    /// MXFVersionToInt derives each version from the name alone; the numbers here only give
    /// position and say nothing about which version is newer.
    /// </summary>
    public enum MXFVersion
    {
        MXF_Version_3R12 = 0,
        MXF_Version_4R0 = 1,
        MXF_Version_4R1 = 2,
        MXF_Version_4R2 = 3,
        MXF_Version_4R3 = 4,
        MXF_Version_3R16 = 5,
        MXF_Version_4R6 = 6,
        MXF_Version_5R0 = 7,
        MXF_Version_5R1 = 8,
        MXF_Version_5R2 = 9,
    }

    public enum MemberOrientation
    {
        Edgewise = 0,
        Flatwise = 1,
    }

    public enum OpeningSizeType
    {
        Actual = 1,
        Nominal = 2,
        Framed = 3,
    }

    public enum PanelModuleType
    {
        Undefined = 0,
        Window = 1,
        Door = 2,
        Reservation = 3,
        TJunction = 4,
        Extremity = 5,
    }

    public enum PlateType
    {
        Plate = 0,
        Camplate = 1,
        FieldSplicePlate = 2,
    }

    public enum Purpose
    {
      Unknown = 0,
      Building = 1,
      Frame = 2,
      Production = 3,
      Undefined = 4,
    }

    public enum ReductionType
    {
        Drilling = 1,
        Longhole = 2,
        Housing = 3,
        Reduction = 4,
    }

    /// <summary>
    /// Top and Bottom are cast by number to and from the schema's relative level surface type in
    /// ReferenceLevel, so changing either number changes which schema value it maps to.
    /// </summary>
    public enum RelativeLevelSurface
    {
        Top = 0,
        Bottom = 1,
    }

    public enum WallBearingClass
    {
        Bearing = 1,
        NonBearing = 2,
        Shear = 3,
        StructuralCombined = 4,
        Suspended = 5,
        Raked = 6,
    }

    public enum WallUsageType
    {
        External = 1,
        Internal = 2,
        Foundation = 3,
        Retaining = 4,
        Fire = 5,
        Chimney = 6,
        Stub = 7,
        Isolation = 8,
        Shaft = 9,
        Gable = 10,
        Party = 11,
        Other = 12,
    }

    public enum WoodMemberType
    {
        Undefined = 0,
        TopChord = 1,
        BottomChord = 2,
        Web = 3,
        Vertical = 4,
        AsymmetricSlider = 5,
        Beam = 6,
        BottomJack = 7,
        Block = 8,
        BottomPlate = 9,
        Bracing = 10,
        Ceiling = 11,
        Collar = 12,
        LeftCantilever = 13,
        Connector = 14,
        RightCantilever = 15,
        CriticalStud = 16,
        Joist = 17,
        Lintel = 18,
        LeftVertical = 19,
        Noggin = 20,
        Other = 21,
        Pad = 22,
        Packer = 23,
        Post = 24,
        Rafter = 25,
        ReinforcementChord = 26,
        RightVertical = 27,
        ReinforcementWeb = 28,
        Strongback = 29,
        Scab = 30,
        Sheet = 31,
        Sill = 32,
        SymmetricSlider = 33,
        Stud = 34,
        TopJack = 35,
        TopPlate = 36,
        Trimmer = 37,
        TrimStud = 38,
        UnderStud = 39,
        Wall = 40,
        Wedge = 41,
        WallPlate = 42,
        GableLadder = 43,
        VeryBottomPlate = 44,
        VeryTopPlate = 45,
        RafterLongitudinal = 46,
        RafterDiagonal = 47,
        CeilingLongitudinal = 48,
        CeilingDiagonal = 49,
        LateralWebBrace = 50,
        TBrace = 51,
        Purlin = 52,
        BottomChordRunner = 53,
        TopChordRunner = 54,
        WebChevron = 55,
        LateralWebDiagonal = 56,
        TopChordDiaphragm = 57,
        BottomChordDiaphragm = 58,
        WebDiaphragm = 59,
        Jointer = 60,
        Stiffener = 61,
        SolidStrut = 62,
        HerringboneStrut = 63,
        SeismicSupport = 64,
        BearingSupport = 65,
        ApexRafterLongitudinal = 66,
        AtticBlocking = 67,
    }

    public enum ZoneType
    {
        ZoneListZoneType_None = 0,
        Framing = 1,
        Bracing = 2,
        Sheathing = 3,
        Element = 4,
        Room = 5,
        Penetration = 6,
    }

    /// <summary>
    /// Unlike most enums here, the no-order case None is the last member, 3, rather than 0.
    /// </summary>
    public enum Order
    {
        Ascending = 1,
        Descending = 2,
        None = 3
    }

  }
}
