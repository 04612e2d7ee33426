/*
 * Tests write MXF documents into a per-test temporary directory, then check the saved XML text for
 * elements and attributes, and read files back. The Write and AddWindow helpers are shared by the
 * document tests. One test varies the document's version and compares what appears against
 * per-version gates. Another saves schema objects directly with an older and a newer version. The
 * rest check that equal timber sections and windows are stored once under a shared id, and that
 * definitions compare by value.
 */
using System.Xml.Serialization;
using RenviNix.Geometry;
using RenviNix.MXF;
using Xunit;

namespace RenviNix.MXF.Tests;

// Writing for an older MXF version, and shared definitions merged under one id.
public class VersionAndMergeTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own directory and reuse of
    /// names such as a.mxf cannot collide.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("mxf").FullName;

    /// <summary>
    /// The delete is recursive, so it also removes every file the test wrote.
    /// </summary>
    public void Dispose() => Directory.Delete(_dir, true);

    private string Write(Document document, string name)
    {
        string path = System.IO.Path.Combine(_dir, name);
        MXFFactory.WriteDocumentToFile(path, document, true, false);
        return path;
    }

    /// <summary>
    /// Every window gets width 900 and a 900 by 1200 rectangular profile, so windows given the same
    /// name have equal definitions unless a test changes one afterwards.
    /// </summary>
    private static WindowInsert AddWindow(Wall wall, string name)
    {
        WindowInsert insert = wall.WindowInserts.CreateItem();
        insert.WindowRef.Name = name;
        insert.WindowRef.Width = 900;
        insert.WindowRef.Profile = Utilities.StringToProfile("0,0 900,0 900,1200 0,1200");
        return insert;
    }

    [Fact]
    public void OlderVersionLeavesOutWhatItLacks()
    {
        Document document = DocumentTests.Sample();
        document.Jobs.GetItemAt(0).ActualCube = 1.5f;
        document.Walls.GetItemAt(0).UsageType = MXFEnums.WallUsageType.External;
        document.ReferenceLevels.CreateItem().LevelName = "Ground";
        AddWindow(document.Walls.GetItemAt(0), "W1");
        document.GeneralInformationData.TotalActualCube = 3;
        static bool From(MXFEnums.MXFVersion version, MXFEnums.MXFVersion from) => MXFEnums.MXFVersionGreaterThanOrEqualTo(version, from);
        // Each gate pairs a text fragment with a rule for whether a version writes it;
        // GeneralInformation is inverted and appears only below 4R0. For 4R6, usageType and
        // WindowList appear, while actualCube, ReferenceLevelList and GeneralInformation do not.
        var gates = new (string Text, Func<MXFEnums.MXFVersion, bool> Written)[]
        {
            ("actualCube=", v => From(v, MXFEnums.MXFVersion.MXF_Version_5R1)),
            ("<ReferenceLevelList>", v => From(v, MXFEnums.MXFVersion.MXF_Version_5R0)),
            ("usageType=", v => From(v, MXFEnums.MXFVersion.MXF_Version_4R6)),
            ("<WindowList>", v => From(v, MXFEnums.MXFVersion.MXF_Version_4R1)),
            ("<GeneralInformation ", v => !From(v, MXFEnums.MXFVersion.MXF_Version_4R0)),
        };

        // 4R0 comes last, so the a.mxf left after the loop is the one read back below.
        foreach (MXFEnums.MXFVersion version in new[] { MXFEnums.MXFVersion.MXF_Version_5R2, MXFEnums.MXFVersion.MXF_Version_5R1,
            MXFEnums.MXFVersion.MXF_Version_5R0, MXFEnums.MXFVersion.MXF_Version_4R6, MXFEnums.MXFVersion.MXF_Version_4R1,
            MXFEnums.MXFVersion.MXF_Version_3R16, MXFEnums.MXFVersion.MXF_Version_4R0 })
        {
            // The same document is rewritten for each version, overwriting a.mxf each time.
            document.VersionNumber = version;
            string text = File.ReadAllText(Write(document, "a.mxf"));
            foreach (var gate in gates)
                Assert.True(text.Contains(gate.Text) == gate.Written(version), version + " " + gate.Text);
        }

        // Read back, the file's version is the document's, and it is written again the same.
        Document read = MXFFactory.CreateDocument();
        MXFFactory.ReadDocumentFromFile(System.IO.Path.Combine(_dir, "a.mxf"), ref read);
        Assert.Equal(MXFEnums.MXFVersion.MXF_Version_4R0, read.VersionNumber);
        Assert.Equal(File.ReadAllText(System.IO.Path.Combine(_dir, "a.mxf")), File.ReadAllText(Write(read, "b.mxf")));
    }

    // The overrides drop what a version lacks even where a schema object has it set.
    [Fact]
    public void SaveAttributeOverridesHideNewerAttributes()
    {
        // The Specified flags are set, so only the version overrides can keep these attributes out
        // of the older file.
        SCHEMA.Mxf root = new SCHEMA.Mxf
        {
            WallList = [new SCHEMA.Wall { id = "W0", usageType = SCHEMA.WallUsageType.External, usageTypeSpecified = true, bearingClass = SCHEMA.WallBearingClass.Shear, bearingClassSpecified = true }],
            FrameList = [new SCHEMA.Frame { id = "F0", type = SCHEMA.FrameType.Roof, cost = 5, costSpecified = true }],
            PanelList = [new SCHEMA.Panel { id = "PAN0", cost = 7, costSpecified = true, currency = "GBP" }],
        };
        string path = System.IO.Path.Combine(_dir, "a.mxf");

        Assert.True(MXFFactory.SaveFile(root, path, false, false, MXFEnums.MXFVersion.MXF_Version_4R3));
        string old = File.ReadAllText(path);
        Assert.True(MXFFactory.SaveFile(root, path, false, false, MXFEnums.MXFVersion.MXF_Version_4R6));
        string current = File.ReadAllText(path);

        // The cost values 5 and 7 tell the frame's cost apart from the panel's.
        foreach (string attribute in new[] { "usageType=", "bearingClass=", "cost=\"5\"", "cost=\"7\"", "currency=" })
        {
            Assert.DoesNotContain(attribute, old);
            Assert.Contains(attribute, current);
        }
    }

    [Fact]
    public void EqualDefinitionsAreWrittenOnceAndMergedOnRead()
    {
        Document document = DocumentTests.Sample();
        Wall wall = document.Walls.GetItemAt(0);
        // The two W1 windows are equal and should share one definition; W2 needs a second one.
        AddWindow(wall, "W1");
        AddWindow(wall, "W1");
        AddWindow(wall, "W2");
        // This member's timber section is expected to differ from the one already in the sample,
        // so two sections are written and three timberID references point at them.
        WoodMember other = document.Frames.GetItemAt(0).Parts.GetItemAt(0).WoodMembers.CreateItem();
        other.Name = "W1";
        other.FrontFace.Polygon.AddItem(new Point2d(0, 0));
        TimberSection section = other.CreateNewTimberSection();
        section.Species = "C16";
        section.Grade = "SC3";

        string text = File.ReadAllText(Write(document, "a.mxf"));

        Assert.Equal(2, CountOf(text, "<TimberSection "));
        // The pattern matches only TS0 and TS1, the two ids expected.
        string[] ids = System.Text.RegularExpressions.Regex.Matches(text, "timberID=\"(TS[01])\"").Select(m => m.Groups[1].Value).ToArray();
        Assert.Equal(3, ids.Length);
        Assert.Equal(ids[0], ids[1]);
        Assert.NotEqual(ids[0], ids[2]);
        Assert.Equal(2, CountOf(text, "<Window "));
        // Both W1 inserts refer to the single definition WND0.
        Assert.Equal(2, CountOf(text, "windowID=\"WND0\""));

        Document read = MXFFactory.CreateDocument();
        MXFFactory.ReadDocumentFromFile(System.IO.Path.Combine(_dir, "a.mxf"), ref read);
        Assert.Equal(2, read.TimberSections.GetItemCount());
        Assert.Equal(2, read.Windows.GetItemCount());
        WindowInsert[] inserts = read.Walls.GetItemAt(0).WindowInserts.ToArray();
        // Merged definitions still give each insert its own name, in its original order.
        Assert.Equal(new[] { "W1", "W1", "W2" }, inserts.Select(i => i.WindowRef.Name));
    }

    // What merging rests on: equal settings are equal across instances, and windows whose
    // profiles differ keep one consistent order.
    [Fact]
    public void DefinitionsCompareByTheirValues()
    {
        Document document = MXFFactory.CreateDocument();
        // The two styles belong to separate panels but get identical component settings, so they
        // must compare equal as values.
        Style[] styles = { document.Panels.CreateItem().CreateNewStyle(), document.Panels.CreateItem().CreateNewStyle() };
        foreach (Style style in styles)
        {
            ComponentStyle component = style.ComponentStyles.CreateItem();
            component.Name = "OSB";
            component.Thickness = 9;
        }
        Assert.True(styles[0].Equals(styles[1]));
        Assert.False(document.SheathingFrames.CreateItem().CreateNewStyle().Equals(null));

        Wall wall = document.Walls.CreateItem();
        Window[] windows = { AddWindow(wall, "W1").WindowRef, AddWindow(wall, "W1").WindowRef, AddWindow(wall, "W1").WindowRef };
        windows[2].Profile = Utilities.StringToProfile("0,0 800,0 800,1200 0,1200");
        // Windows 0 and 1 are equal; window 2 differs only in its profile width, 800 against 900.
        // Reversing the arguments must negate the result, and the equal window must give the same
        // order.
        int order = Window.Comparer.Compare(windows[0], windows[2]);
        Assert.NotEqual(0, order);
        Assert.Equal(-order, Window.Comparer.Compare(windows[2], windows[0]));
        Assert.Equal(order, Window.Comparer.Compare(windows[1], windows[2]));
    }

    /// <summary>
    /// Splitting on a fragment yields one more piece than its occurrences; for example,
    /// "a&lt;b&lt;c" split on "&lt;" gives 3 pieces, so 2.
    /// </summary>
    private static int CountOf(string text, string part) => text.Split(part).Length - 1;
}
