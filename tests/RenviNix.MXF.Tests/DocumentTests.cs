/*
 * Exercises the MXF factory end to end: each test builds a sample document in memory, writes it
 * into a private temporary folder, sometimes edits the written text or cipher value, then reads it
 * back and checks object identity, written XML and failure descriptions. Sample, Read and Edited
 * are the shared helpers. Read's validate flag sets bValidationOnLoad before reading, so most
 * failure tests read the same file twice: once expecting MXFException, once leniently to see what
 * is left in place of the bad value.
 */
using RenviNix.Geometry;
using RenviNix.MXF;
using Xunit;

namespace RenviNix.MXF.Tests;

// What MXFFactory does (create, write, read, encrypt, validate), and the rules it rests on.
public class DocumentTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own folder and file names
    /// such as a.mxf never clash between tests.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("mxf").FullName;

    /// <summary>
    /// Recursive delete also removes the extra files a test writes, such as b.enc and edited.mxf.
    /// </summary>
    public void Dispose() => Directory.Delete(_dir, true);

    private string PathOf(string name) => System.IO.Path.Combine(_dir, name);

    // A customer, a job, a frame of one part with two wood members sharing equal timber sections,
    // and a wall placed in a building.
    internal static Document Sample()
    {
        Document document = MXFFactory.CreateDocument();
        Customer customer = document.Customers.CreateItem();
        customer.Name = "Smith Homes";
        Job job = document.Jobs.CreateItem();
        job.Name = "Job 1";
        // The job holds the customer object itself; the writer turns it into an id, which shows up
        // as customerID="C0" in the written file.
        job.CustomerRef = customer;
        Frame frame = document.Frames.CreateItem();
        frame.Name = "T1";
        // The frame is tied to its job by name, not by reference.
        frame.JobName = job.Name;
        frame.Type = MXFEnums.FrameType.Roof;
        frame.Status = MXFEnums.FrameStatus.DesignedOK;
        frame.Modified = "2026-12-14";
        frame.Quantity = 2;
        Part part = frame.Parts.CreateItem();
        part.Name = "T1";
        foreach (string name in new[] { "TC1", "BC1" })
        {
            WoodMember member = part.WoodMembers.CreateItem();
            member.Name = name;
            member.OverallLength = 4800;
            member.FrontFace.Polygon.AddItem(new Point2d(0, 0));
            member.FrontFace.Polygon.AddItem(new Point2d(4800, 97));
            // Each member gets its own section object with the same values, so the written file
            // has two equal timber sections.
            TimberSection section = member.CreateNewTimberSection();
            section.Species = "C24";
            section.Grade = "SC4";
            section.Height = 97;
            section.Thickness = 35;
        }
        Wall wall = document.Walls.CreateItem();
        wall.OverallThickness = 140;
        Skin skin = wall.Skins.CreateItem();
        skin.Thickness = 140;
        skin.FrontFace.Polygon.AddItem(new Point2d(0, 0));
        skin.FrontFace.Polygon.AddItem(new Point2d(6000, 2400));
        Building building = document.Buildings.CreateItem();
        building.Name = "Plot 1";
        building.JobName = job.Name;
        // Written as wall_ID="W0"; ReferenceToAMissingIdFailsLoadUnlessValidationIsOff rewrites
        // that attribute to break the link.
        BuildingWall placed = building.Walls.CreateItem();
        placed.WallRef = wall;
        placed.Position.Origin = new Point3d(100, 200, 0);
        return document;
    }

    private Document Read(string path, bool validate = true)
    {
        Document document = MXFFactory.CreateDocument();
        // Must be set before reading, as it decides whether a bad value throws or is skipped.
        document.bValidationOnLoad = validate;
        MXFFactory.ReadDocumentFromFile(path, ref document);
        return document;
    }

    // Writes a sample (or the document given), lets edit change its text, and returns the edited
    // file's path.
    private string Edited(Func<string, string> edit, Document document = null)
    {
        string path = PathOf("edited.mxf");
        // Indented and unencrypted, so the edit can work on the XML text with a plain string
        // replace.
        MXFFactory.WriteDocumentToFile(path, document ?? Sample(), true, false);
        string text = File.ReadAllText(path);
        string changed = edit(text);
        // Makes sure the replace matched; otherwise the test would read back an unedited file and
        // pass without testing anything.
        Assert.NotEqual(text, changed);
        File.WriteAllText(path, changed);
        return path;
    }

    [Fact]
    public void CreatedDocumentHoldsWhatIsPutInIt()
    {
        Document document = Sample();

        Assert.Equal(MXFEnums.MXFVersion.MXF_Version_5R2, document.VersionNumber);
        Assert.Equal("Smith Homes", document.Jobs.GetItemAt(0).CustomerRef.Name);
        Part part = document.Frames.GetItemAt(0).Parts.GetItemAt(0);
        Assert.Equal(new[] { "TC1", "BC1" }, part.WoodMembers.Select(m => m.Name));
        Assert.Same(document.Walls.GetItemAt(0), document.Buildings.GetItemAt(0).Walls.GetItemAt(0).WallRef);
    }

    [Fact]
    public void WritesPlainXmlIndentedOrNot()
    {
        MXFFactory.WriteDocumentToFile(PathOf("a.mxf"), Sample(), true, false);
        MXFFactory.WriteDocumentToFile(PathOf("b.mxf"), Sample(), false, false);

        string indented = File.ReadAllText(PathOf("a.mxf"));
        string flat = File.ReadAllText(PathOf("b.mxf"));
        Assert.Contains("<Mxf ", indented);
        Assert.Contains("version=\"MXF Version 5.2\"", indented);
        Assert.Contains("<Customer id=\"C0\" name=\"Smith Homes\" />", indented);
        Assert.Contains("\n  <JobList>", indented);
        // The flat output must equal the indented output with all whitespace between tags removed.
        Assert.Equal(System.Text.RegularExpressions.Regex.Replace(indented, @">\s+<", "><"), flat);

        // The folder "none" does not exist, so the write fails, and the failure description must
        // name the path.
        MXFException ex = Assert.Throws<MXFException>(() => MXFFactory.WriteDocumentToFile(PathOf("none/a.mxf"), Sample(), true, false));
        Assert.Contains("none/a.mxf", ex.FailureDescription);
    }

    [Fact]
    public void ReadsEveryReferenceBackToItsObject()
    {
        MXFFactory.WriteDocumentToFile(PathOf("a.mxf"), Sample(), true, false);

        Document document = Read(PathOf("a.mxf"));

        // Assert.Same checks that the id was resolved to the very object in the customer list, not
        // to a copy.
        Assert.Same(document.Customers.GetItemAt(0), document.Jobs.GetItemAt(0).CustomerRef);
        BuildingWall placed = document.Buildings.GetItemAt(0).Walls.GetItemAt(0);
        Assert.Same(document.Walls.GetItemAt(0), placed.WallRef);
        Assert.Equal(200, placed.Position.Origin.Y);
        WoodMember[] members = document.Frames.GetItemAt(0).Parts.GetItemAt(0).WoodMembers.ToArray();
        Assert.Equal(35, members[1].TimberSectionRef.Thickness);
        Assert.Equal("Smith Homes", document.Jobs.GetItemAt(0).CustomerRef.Name);
    }

    [Fact]
    public void EncryptedFileIsWrittenAndReadBack()
    {
        MXFFactory.WriteDocumentToFile(PathOf("a.enc"), Sample(), true, true);
        string text = File.ReadAllText(PathOf("a.enc"));
        Assert.Contains("<EncryptedData", text);
        // The customer name must not appear anywhere in the encrypted text.
        Assert.DoesNotContain("Smith", text);

        Document document = Read(PathOf("a.enc"));

        Assert.Equal("Smith Homes", document.Customers.GetItemAt(0).Name);
        Assert.Same(document.Walls.GetItemAt(0), document.Buildings.GetItemAt(0).Walls.GetItemAt(0).WallRef);
    }

    [Fact]
    public void EncryptionFollowsTheSettingWhenNotGiven()
    {
        // The EncryptXML setting defaults to False: plain XML.
        MXFFactory.WriteDocumentToFile(PathOf("a.mxf"), Sample());

        Assert.Contains("<Mxf ", File.ReadAllText(PathOf("a.mxf")));
    }

    // The last byte of the cipher value picks the key: one key a line of the key block, the
    // index taken modulo the number of lines.
    [Fact]
    public void KeyIndexPicksTheKeyModuloTheKeyBlock()
    {
        MXFFactory.WriteDocumentToFile(PathOf("a.enc"), Sample(), false, true);
        var xml = System.Xml.Linq.XDocument.Load(PathOf("a.enc"));
        var cipher = xml.Descendants().Single(e => e.Name.LocalName == "CipherValue");
        byte[] value = Convert.FromBase64String(cipher.Value);
        // The number of keys is the number of lines in the key block file.
        int keys = File.ReadAllLines(KeyBlockPath()).Length;

        void Save(int index)
        {
            value[^1] = (byte)index;
            cipher.Value = Convert.ToBase64String(value);
            xml.Save(PathOf("b.enc"));
        }

        // Same remainder, different byte: with 8 keys and a last byte of 21, 21 % 8 + 8 = 13,
        // which still picks key 5, so the file must decrypt.
        Save(value[^1] % keys + keys);
        Assert.Equal("Smith Homes", Read(PathOf("b.enc")).Customers.GetItemAt(0).Name);

        // value[^1] now holds the byte set above, whose remainder is unchanged; adding 1 picks the
        // next key. With more than one key line, that key differs and decryption fails.
        Save(value[^1] % keys + 1);
        Assert.Throws<MXFException>(() => Read(PathOf("b.enc")));
    }

    /// <summary>
    /// CallerFilePath holds this source file's path, so the key block is found from the source
    /// tree, whatever folder the tests run in.
    /// </summary>
    private static string KeyBlockPath([System.Runtime.CompilerServices.CallerFilePath] string here = "") =>
        System.IO.Path.Combine(System.IO.Path.GetDirectoryName(here), "..", "..", "src", "Resources", "KeyBlock.txt");

    [Fact]
    public void UnknownElementFailsLoadUnlessValidationIsOff()
    {
        // Inserts an element the reader does not know, just before JobList.
        string path = Edited(t => t.Replace("<JobList>", "<Extra />\n  <JobList>"));

        MXFException ex = Assert.Throws<MXFException>(() => Read(path));
        Assert.Contains("Uknown element <Extra>", ex.FailureDescription);
        // With validation off, the unknown element is skipped and the rest of the file still
        // loads.
        Assert.Equal("Smith Homes", Read(path, false).Customers.GetItemAt(0).Name);
    }

    [Fact]
    public void MissingRequiredValueFailsLoadWithItsTrailUnlessValidationIsOff()
    {
        // Removes the name attribute of the second wood member only.
        string path = Edited(t => t.Replace("<WoodMember name=\"BC1\"", "<WoodMember"));

        MXFException ex = Assert.Throws<MXFException>(() => Read(path));
        // The trail lists the innermost object first. Each level adds a line of type and id as the
        // exception passes outward: member, part, frame, then the two factory steps, which have no
        // id.
        Assert.Equal(
            "Failure reason: Wood Member Name not found\nFailure Location:\n" +
            "RenviNix.MXF.WoodMember M0-0-1\nRenviNix.MXF.Part T1\nRenviNix.MXF.Frame F0\nFillDocument \nReadDocumentFromFile \n",
            ex.FailureDescription);
        Document document = Read(path, false);
        // A lenient load leaves the missing name null.
        Assert.Null(document.Frames.GetItemAt(0).Parts.GetItemAt(0).WoodMembers.GetItemAt(1).Name);
    }

    [Fact]
    public void ReferenceToAMissingIdFailsLoadUnlessValidationIsOff()
    {
        string path = Edited(t => t.Replace("wall_ID=\"W0\"", "wall_ID=\"W9\""));

        MXFException ex = Assert.Throws<MXFException>(() => Read(path));
        Assert.Contains("BuildingWall ID not found in the WallList", ex.FailureDescription);
        Document document = Read(path, false);
        // With validation off, the unresolved reference is not the wall in the wall list.
        Assert.NotSame(document.Walls.GetItemAt(0), document.Buildings.GetItemAt(0).Walls.GetItemAt(0).WallRef);

        // Uses RoundTripTests.Build because Sample has no braces and so no connection detail
        // reference to break.
        path = Edited(t => t.Replace("connectionDetailID=\"BCD0\"", "connectionDetailID=\"BCD9\""), RoundTripTests.Build());
        ex = Assert.Throws<MXFException>(() => Read(path));
        Assert.Contains("Connection detail does not found", ex.FailureDescription);
        document = Read(path, false);
        // The lenient load leaves the connection detail null.
        Assert.Null(document.Buildings.GetItemAt(0).Braces.GetItemAt(0).BuildingBraceConnectionList.GetItemAt(0).BraceConnection.ConnectionDetail);
    }

    [Fact]
    public void DocumentValidAndValidationOnSave()
    {
        Document document = Sample();
        Assert.True(MXFFactory.DocumentValid(document));

        document.Jobs.GetItemAt(0).Name = null;
        Assert.False(MXFFactory.DocumentValid(document));
        MXFException ex = Assert.Throws<MXFException>(() => MXFFactory.WriteDocumentToFile(PathOf("a.mxf"), document, true, false));
        Assert.StartsWith("Failure reason: Job Name not found\n", ex.FailureDescription);
        // A save that fails validation leaves no file behind.
        Assert.False(File.Exists(PathOf("a.mxf")));

        // A stacked wall placed without its stacked wall.
        Document unset = Sample();
        // The new item is left without a stacked wall, which save validation rejects.
        unset.Buildings.GetItemAt(0).StackedWalls.CreateItem();
        ex = Assert.Throws<MXFException>(() => MXFFactory.WriteDocumentToFile(PathOf("a.mxf"), unset, true, false));
        Assert.StartsWith("Failure reason: Not a valid stacked wall.\n", ex.FailureDescription);

        // With save validation off, the nameless job and the empty stacked wall are written as
        // they are: the job has no name attribute.
        document.bValidationOnSave = false;
        document.Buildings.GetItemAt(0).StackedWalls.CreateItem();
        MXFFactory.WriteDocumentToFile(PathOf("a.mxf"), document, true, false);
        Assert.Contains("<Job customerID=\"C0\" />", File.ReadAllText(PathOf("a.mxf")));
        Assert.Contains("<BuildingStackedWall>", File.ReadAllText(PathOf("a.mxf")));
    }
}
