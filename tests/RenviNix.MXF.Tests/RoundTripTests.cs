/*
 * Builds one document in memory that fills every collection and cross-reference, writes it to a
 * file, reads that file into a new document and writes the result to a second file. The two files
 * must match character for character, every expected element name must appear in the first, and
 * the reference properties of the loaded objects must point to the very instances held in the
 * loaded document's collections. Small helpers fill walls, inserts, components, faces, outlines
 * and placements, so repeated shapes are built the same way wherever they occur.
 */
using RenviNix.Geometry;
using RenviNix.MXF;
using Xunit;

namespace RenviNix.MXF.Tests;

// Writing and reading: a document holding every kind of object, written, read back and
// written again, gives the same file, and its id references resolve to the loaded objects.
public class RoundTripTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test run gets its own uniquely named
    /// temporary directory.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("mxf").FullName;

    /// <summary>
    /// Deletes the directory recursively, together with both written files, once the test instance
    /// is disposed.
    /// </summary>
    public void Dispose() => Directory.Delete(_dir, true);

    [Fact]
    public void EveryKindOfObjectRoundTrips()
    {
        string first = System.IO.Path.Combine(_dir, "first.mxf");
        string second = System.IO.Path.Combine(_dir, "second.mxf");

        // The second file is written from the loaded document, not from Build, so any value that
        // the reader drops or changes makes the two texts differ.
        MXFFactory.WriteDocumentToFile(first, Build(), true, false);
        Document read = MXFFactory.CreateDocument();
        // The document is passed by ref, so the reader may fill it or replace it; every assertion
        // below uses the variable as it stands after the call.
        MXFFactory.ReadDocumentFromFile(first, ref read);
        MXFFactory.WriteDocumentToFile(second, read, true, false);

        string text = File.ReadAllText(first);
        // Equal texts show that reading loses nothing that writing emits, and that writing the
        // same content twice gives the same ids and attribute order.
        Assert.Equal(text, File.ReadAllText(second));

        // The pattern needs a space or '>' after the name, so prefixes such as Wall, Frame, Plate
        // or Picking are not satisfied by WallPlate, FrameLink, PlateType or PickingList; an
        // element written only as an empty self-closing tag would also fail the match.
        foreach (string name in new[] { "Company", "Customer", "Job", "Author", "PlateTypeQuantity", "Surface", "Wall", "Skin",
            "FrontFace", "BackFace", "WallPlate", "WindowInsert", "DoorInsert", "Window", "Door", "StackedWall", "Frame",
            "Information", "Part", "WoodMember", "LeftBevels", "RightBevels", "TopBevels", "BottomBevels", "Reduction",
            "FrontProfile", "BackProfile", "PenMarking", "MetalMember", "zPosition", "Plate", "Plate3D", "Camplate",
            "FieldSplicePlate", "PlateType", "TimberSection", "StockLength", "Bearing", "EngineeredBrace", "GaugedPlatedJoints",
            "SheathingFrame", "SheathingPlate", "NailingLine", "SheathingPlateStyle", "Panel", "PanelStyle", "FloorStyle",
            "ComponentStyle", "Component", "FrameLink", "Module", "ModuleMemberLink", "OpeningLink", "FloorCassette",
            "ReferenceLevel", "Block", "Building", "BuildingWall", "BuildingStackedWall", "BuildingFrame", "BuildingBrace",
            "BuildingBraceConnection", "BraceConnection", "BraceConnectionDetail", "BuildingPanel", "BuildingFloorCassette",
            "BuildingBlock", "Roof", "Ceiling", "Floor", "Zone", "Border", "Entity", "SortedCut", "SortingKey", "SortField",
            "CutGroup", "SawCut", "CutMember", "WoodMemberLink", "SortedTimberPicking", "Picking" })
            Assert.Matches("<" + name + "[ >]", text);
        // Values the writer once dropped: a timber section's profile, density and treatment, and a
        // reference level's heights and surface set through the API.
        foreach (string value in new[] { "profile=\"0,0 35,0 35,97 0,97\" density=\"420\" treatment=\"Tanalised\"",
            "levelHeight=\"2700\" wallHeight=\"2400\" floorThickness=\"300\" windowHeaderHeight=\"2100\"", "relativeLevelSurface=\"Bottom\"" })
            Assert.Contains(value, text);

        // Assert.Same checks object identity, so each id reference must resolve to the object held
        // in the loaded collection, not to a copy that has equal values.
        Assert.Same(read.Customers.GetItemAt(0), read.Jobs.GetItemAt(0).CustomerRef);
        Wall wall = read.Walls.GetItemAt(0);
        Building building = read.Buildings.GetItemAt(0);
        Assert.Same(wall, building.Walls.GetItemAt(0).WallRef);
        Assert.Same(read.StackedWalls.GetItemAt(0), building.StackedWalls.GetItemAt(0).StackedWall);
        // Indices follow creation order in Build: block 0 is the inner block and block 1 the outer
        // one, which the building places and which nests the inner block.
        Assert.Same(read.Blocks.GetItemAt(1), building.Blocks.GetItemAt(0).Block);
        Assert.Same(read.Blocks.GetItemAt(0), read.Blocks.GetItemAt(1).BuildingBlockList.GetItemAt(0).Block);
        // Reference level 1 is the upper level, which is defined relative to level 0, the ground
        // level.
        Assert.Same(read.ReferenceLevels.GetItemAt(1), building.Blocks.GetItemAt(0).Level);
        Assert.Same(read.ReferenceLevels.GetItemAt(0), read.ReferenceLevels.GetItemAt(1).RelativeTo);
        Assert.Same(read.Panels.GetItemAt(0), building.Panels.GetItemAt(0).PanelRef);
        Assert.Same(read.FloorCassettes.GetItemAt(0), building.FloorCassettes.GetItemAt(0).FloorCassetteRef);
        // The building's roof surface must also be held in the document-wide Surfaces collection
        // after loading.
        Assert.Contains(building.Roofs.GetItemAt(0), read.Surfaces);

        Frame frame = read.Frames.GetItemAt(0);
        // The first wood member of the first part is the member that braces, module links and cut
        // members point to in Build.
        WoodMember member = frame.Parts.GetItemAt(0).WoodMembers.GetItemAt(0);
        Assert.Same(frame, building.Frames.GetItemAt(0).FrameRef);
        Assert.Same(member, frame.EngineeredBraces.GetItemAt(0).MemberRef);
        Assert.Same(member, building.Braces.GetItemAt(0).BuildingBraceConnectionList.GetItemAt(0).MemberRef);
        // The connection detail code travels inside the brace connection, which Build creates with
        // its constructor rather than through a collection.
        Assert.Equal("BCD-1", building.Braces.GetItemAt(0).BuildingBraceConnectionList.GetItemAt(0).BraceConnection.ConnectionDetail.Code);
        // The member's timber section is reached through an id reference, and its stock length
        // must keep the value 2400 that Build gave it.
        Assert.Equal(2400, member.TimberSectionRef.StockLengthList.GetItemAt(0).Length);

        Panel panel = read.Panels.GetItemAt(0);
        Component component = panel.Components.GetItemAt(0);
        Assert.Same(wall, panel.WallRef);
        Assert.Same(wall.Skins.GetItemAt(0), component.SkinRef);
        Assert.Same(panel.StyleRef.ComponentStyles.GetItemAt(0), component.ComponentStyleRef);
        Assert.Same(frame, component.FrameLinks.GetItemAt(0).FrameRef);
        // Frame link 1 resolves to a sheathing frame while frame link 0 resolves to a frame, so
        // FrameRef must accept both kinds.
        Assert.Same(read.SheathingFrames.GetItemAt(0), component.FrameLinks.GetItemAt(1).FrameRef);
        Assert.Same(member, panel.Modules.GetItemAt(0).MemberLinks.GetItemAt(0).MemberRef);
        // Build adds the window opening link first and the door opening link second, so index 1
        // must load as a Door.
        Assert.IsType<Door>(panel.Modules.GetItemAt(0).OpeningLinks.GetItemAt(1).OpeningRef);

        // The path follows the single chain that Build creates: the first sorted cut, its cut
        // group, its saw cut, then its cut member.
        CutMember cutMember = read.SortedCuts.GetItemAt(0).CutGroups.GetItemAt(0).SawCuts.GetItemAt(0).CutMembers.GetItemAt(0);
        Assert.Same(member, cutMember.WoodMemberLinkRef.MemberRef);
        Assert.Same(frame, cutMember.FrameRef);

        // The lists that Load and Save once left out.
        Assert.Equal("6", frame.GaugedPlatedJoints.GetItemAt(0).Quantity);
        // Quantities of gauged plated joints are strings, so they are compared as text: "6" on the
        // frame and "4" on the part.
        Assert.Equal("4", frame.Parts.GetItemAt(0).GaugedPlatedJoints.GetItemAt(0).Quantity);
        Assert.Equal(1, read.Jobs.GetItemAt(0).PlateTypeQuantities.GetItemCount());
        Assert.Equal(1, read.SortedTimberPickings.GetItemAt(0).PickingList.GetItemCount());
    }

    /// <summary>
    /// Creates at least one item in every collection and sets most scalar properties, so that both
    /// the element check and the text comparison cover them; the creation order here fixes the
    /// indices that the test reads back.
    /// </summary>
    internal static Document Build()
    {
        Document doc = MXFFactory.CreateDocument();
        doc.Comment = "Round trip";
        doc.Originator = "RoundTripTests";
        doc.Purpose = MXFEnums.Purpose.Production;
        doc.BatchName = "Batch 7";
        doc.BatchDescription = "Everything once";

        // The company object already exists on a new document, so it is filled in place, unlike
        // customers and jobs, which come from CreateItem.
        Company company = doc.CompanyData;
        company.Name = "Nix Trusses";
        company.Address1 = "1 Mill Lane";
        company.Address2 = "Sawley";
        company.Address3 = "Derby";
        company.Address4 = "Derbyshire";
        company.Address5 = "UK";
        company.Telephone = "0100";
        company.Fax = "0101";
        company.Email = "info@nix.test";
        company.ManufacturingSite = "Plant 2";

        Customer customer = doc.Customers.CreateItem();
        customer.Name = "Smith Homes";
        customer.Address1 = "2 High Street";
        customer.Address2 = "Ashby";
        customer.Address3 = "Leics";
        customer.Address4 = "East";
        customer.Address5 = "UK";
        customer.Telephone = "0200";
        customer.Fax = "0201";
        customer.Email = "buy@smith.test";
        customer.Title = "Mr";
        customer.Contact = "J. Smith";

        Job job = doc.Jobs.CreateItem();
        job.Name = "Job 1";
        job.Description = "Six plots";
        // Stored as a reference to the customer rather than a copy, which is checked after
        // loading.
        job.CustomerRef = customer;
        job.ActualCube = 12.5f;
        job.NominalStockCube = 13.5f;
        job.UnplatedJoints = 3;
        job.MemberQuantity = 40;
        // The author is an existing sub-object of the job and is filled in place.
        job.Author.Name = "A. Designer";
        job.Author.Initials = "AD";
        job.Author.Title = "Engineer";
        job.Author.Telephone = "0300";
        job.Author.Email = "ad@nix.test";
        PlateTypeQuantity plateTypeQuantity = job.PlateTypeQuantities.CreateItem();
        plateTypeQuantity.PlateTypeId = "PT0";
        plateTypeQuantity.Quantity = 16;

        Wall wall = doc.Walls.CreateItem();
        FillWall(wall);
        // The wall holds one window insert and one door insert of its own.
        FillInserts(wall.WindowInserts, wall.DoorInserts);

        StackedWall stackedWall = doc.StackedWalls.CreateItem();
        // A stacked wall holds its own walls in WallList; this inner wall gets the same skin,
        // plate and inserts as the top-level wall.
        Wall stackedPart = stackedWall.WallList.CreateItem();
        FillWall(stackedPart);
        FillInserts(stackedPart.WindowInserts, stackedPart.DoorInserts);
        // The stacked wall also has insert lists of its own, apart from those of its inner wall,
        // so inserts are written at both levels.
        FillInserts(stackedWall.WindowInsertList, stackedWall.DoorInsertList);

        Frame frame = doc.Frames.CreateItem();
        frame.Name = "T1";
        frame.JobName = job.Name;
        frame.FrameFamily = MXFEnums.FrameFamily.Truss;
        frame.Type = MXFEnums.FrameType.Roof;
        // Modified is a plain string property, so it round-trips as text without any date parsing.
        frame.Modified = "2026-12-14";
        frame.Status = MXFEnums.FrameStatus.DesignedOK;
        frame.Cambered = true;
        frame.Quantity = 2;
        frame.Ply = 2;
        frame.QuantityWithPly = 4;
        frame.QuantityWithPlyNotManufactured = 1;
        frame.Manufactured = true;
        frame.DecomposedBeveledMembers = true;
        frame.SiteFix = true;
        frame.Cost = 99.5f;
        frame.Currency = "GBP";
        frame.ActualCube = 0.25f;
        frame.NominalStockCube = 0.5f;
        frame.UnplatedJoints = 1;
        frame.MemberQuantity = 5;
        FrameInformation information = frame.Information;
        information.IndicativeSpan = 6000;
        information.IndicativePitch = 35;
        information.IndicativeHeight = 2100;
        information.Description = "Fink";
        information.IndicativeSpacing = 600;
        information.IndicativeWeight = 40.5f;
        information.IndicativeWeightPerPly = 20.25f;
        information.IndicativeLeftMaxReaction = 3.5f;
        information.IndicativeRightMaxReaction = 4.5f;
        information.DeclarationOfPerformance = "DoP-1";
        Bearing bearing = frame.Bearings.CreateItem();
        bearing.Type = MXFEnums.BearingType.Pinned;
        bearing.Width = 100;
        bearing.CentreX = 50;
        bearing.TopY = 10;
        bearing.Depth = 140;
        // The frame's own joint totals are separate from the part's joint totals below; both are
        // checked after loading.
        FrameGaugedPlatedJoints frameJoints = frame.GaugedPlatedJoints.CreateItem();
        frameJoints.Quantity = "6";
        frameJoints.Gauge = "20";
        frameJoints.Area = 0.75f;

        Part part = frame.Parts.CreateItem();
        part.Name = "P1";
        part.Ply = 2;
        part.ActualCube = 0.125f;
        part.NominalStockCube = 0.25f;
        part.UnplatedJoints = 2;
        part.MemberQuantity = 3;
        PartGaugedPlatedJoints partJoints = part.GaugedPlatedJoints.CreateItem();
        partJoints.Quantity = "4";
        partJoints.Gauge = "18";
        partJoints.Area = 0.5f;

        WoodMember member = part.WoodMembers.CreateItem();
        member.Name = "TC1";
        member.MemberType = MXFEnums.WoodMemberType.TopChord;
        member.OverallThickness = 35;
        member.Ply = 2;
        member.Structural = true;
        member.StockLength = 4800;
        member.Angle = 35;
        member.Orientation = MXFEnums.MemberOrientation.Flatwise;
        member.SiteFix = true;
        member.TimberMark = "TM1";
        member.CopyId = "C-1";
        member.Quantity = 2;
        member.Code = "TC";
        member.NameWithCode = "TC1-TC";
        member.OverallLength = 4750;
        // Both faces are 4800 by 97 rectangles, matching the stock length and the section height
        // used below.
        FillFace(member.FrontFace, 4800, 97);
        FillFace(member.BackFace, 4800, 97);
        // One identical bevel goes into each of the four bevel lists, so all four list elements
        // are written and read back.
        foreach (ObjectCollection<Bevel> bevels in new[] { member.LeftBevels, member.RightBevels, member.TopBevels, member.BottomBevels })
        {
            Bevel bevel = bevels.CreateItem();
            bevel.StartPoint = new Point2d(0, 10);
            bevel.StartAngle = 45;
            bevel.EndPoint = new Point2d(20, 30);
            bevel.EndAngle = 30;
        }
        Reduction reduction = member.ReductionList.CreateItem();
        reduction.Type = MXFEnums.ReductionType.Housing;
        reduction.PreferredTool = "Router";
        reduction.FrontProfile.Polyline.AddSection(new LineSeg3d(new Point3d(0, 0, 0), new Point3d(10, 0, 0)));
        // The arc starts at the end point of the previous line segment; its out value is not
        // needed here and is discarded.
        reduction.FrontProfile.Polyline.AddSection(new Arc(new Point3d(10, 0, 0), new Point3d(10, 10, 0), new Point3d(15, 5, 0), out _));
        // The front profile uses a polyline while the back profile uses a circle, so both profile
        // forms are covered.
        reduction.BackProfile.Circle = new Circle(new Point3d(5, 5, 0), new Point3d(0, 0, 1), 2.5f);
        // A second reduction without a back profile, which Save leaves out.
        member.ReductionList.CreateItem().FrontProfile.Polyline.AddSection(new LineSeg3d(new Point3d(0, 0, 0), new Point3d(10, 0, 0)));
        PenMarking penMarking = member.PenMarkingList.CreateItem();
        penMarking.Text = "Cut here";
        penMarking.Profile.Polyline.AddSection(new LineSeg3d(new Point3d(100, 0, 0), new Point3d(100, 97, 0)));
        // The member creates its own timber section and refers to it; after loading, the member
        // reaches it through TimberSectionRef.
        TimberSection section = member.CreateNewTimberSection();
        section.Species = "C24";
        section.Grade = "SC4";
        section.Height = 97;
        section.Thickness = 35;
        // The outline is the four corners of a 35 by 97 rectangle, matching Thickness and Height,
        // and its text form is checked verbatim in the first file.
        section.Profile = Outline(new Point2d(0, 0), new Point2d(35, 0), new Point2d(35, 97), new Point2d(0, 97));
        section.Material = "Spruce";
        section.Density = 420;
        section.Treatment = "Tanalised";
        StockLength stockLength = section.StockLengthList.CreateItem();
        stockLength.Length = 2400;
        stockLength.Price = 7.5f;
        stockLength.Currency = "GBP";

        MetalMember metal = part.MetalMembers.CreateItem();
        metal.Type = "Strap";
        metal.Angle = 15;
        // The polygon and the z positions are primitive collections, filled with AddItem instead
        // of CreateItem.
        foreach (Point2d point in new[] { new Point2d(0, 0), new Point2d(30, 0), new Point2d(30, 2) })
            metal.Polygon.AddItem(point);
        metal.zPositions.AddItem(10);
        metal.zPositions.AddItem(25);

        // Each of the four plate collections gives one item, handled through the Plate type; each
        // plate type is named from the plate's runtime class name, so the four type names differ.
        foreach (Plate plate in new Plate[] { part.Plates2D.CreateItem(), part.Plates3D.CreateItem(), part.Camplates.CreateItem(), part.FieldSplicePlates.CreateItem() })
        {
            plate.StartPt = 1;
            PlateType plateType = plate.CreateNewType();
            plateType.Name = plate.GetType().Name;
            plateType.Gauge = "20";
            plateType.Length = 152;
            plateType.Width = 76;
            plateType.QuantityPerBox = 250;
            plateType.Weight = 0.5f;
            plateType.Cost = 0.25f;
            plateType.Currency = "GBP";
            plateType.Quantity = 12;
        }
        // The 2D plate outline is 76 wide and 152 long, the same as its plate type's Width and
        // Length.
        Square(part.Plates2D.GetItemAt(0).Polygon, 76, 152);
        // The 3D plate's last point has z = 5, so its polygon is not flat.
        foreach (Point3d point in new[] { new Point3d(0, 0, 0), new Point3d(76, 0, 0), new Point3d(76, 152, 5) })
            part.Plates3D.GetItemAt(0).Polygon.AddItem(point);
        Square(part.Camplates.GetItemAt(0).Polygon, 76, 152);
        part.Camplates.GetItemAt(0).NailingPattern = "10,10 20,20 30,30";
        Square(part.FieldSplicePlates.GetItemAt(0).Polygon, 76, 152);

        EngineeredBrace engineeredBrace = frame.EngineeredBraces.CreateItem();
        engineeredBrace.Type = MXFEnums.EngineeredBraceType.LateralWebBrace;
        // Points to the member inside the part, so the brace reference has to cross from the frame
        // into its parts when loading.
        engineeredBrace.MemberRef = member;

        SheathingFrame sheathingFrame = doc.SheathingFrames.CreateItem();
        sheathingFrame.Name = "SH1";
        sheathingFrame.Width = 2400;
        sheathingFrame.Height = 1200;
        // The sheathing frame and its plate each create their own style, with different names and
        // thicknesses.
        SheathingPlateStyle frameStyle = sheathingFrame.CreateNewStyle();
        frameStyle.Name = "OSB";
        frameStyle.Thickness = 9;
        SheathingPlate sheathingPlate = sheathingFrame.SheathingPlates.CreateItem();
        sheathingPlate.Name = "SP1";
        sheathingPlate.Profile = Outline(new Point2d(0, 0), new Point2d(1200, 0), new Point2d(1200, 2400), new Point2d(0, 2400));
        sheathingPlate.Width = 1200;
        sheathingPlate.Height = 2400;
        SheathingPlateStyle plateStyle = sheathingPlate.CreateNewStyle();
        plateStyle.Name = "Plywood";
        plateStyle.Thickness = 12;
        NailingLine nailingLine = sheathingFrame.NailingLines.CreateItem();
        nailingLine.StartPoint = new Point2d(10, 10);
        nailingLine.EndPoint = new Point2d(10, 2390);
        nailingLine.Interval = 150;
        nailingLine.NailType = "Ring shank";
        nailingLine.NailingTool = "Bridge";

        Panel panel = doc.Panels.CreateItem();
        panel.Name = "WP1";
        panel.WallRef = wall;
        panel.XPositionInWall = 600;
        panel.Cost = 150.5f;
        panel.Currency = "GBP";
        // Returns the panel's component so its skin can be set here; the cassette below gets no
        // skin reference.
        Component panelComponent = FillComponents(panel, frame, sheathingFrame);
        panelComponent.SkinRef = wall.Skins.GetItemAt(0);
        FillInserts(panel.WindowInserts, panel.DoorInserts);
        Module module = panel.Modules.CreateItem();
        module.Type = MXFEnums.PanelModuleType.Window;
        module.MemberLinks.CreateItem().MemberRef = member;
        // The opening links point at the Window and Door objects of the panel's own inserts,
        // window first and door second.
        module.OpeningLinks.CreateItem().OpeningRef = panel.WindowInserts.GetItemAt(0).WindowRef;
        module.OpeningLinks.CreateItem().OpeningRef = panel.DoorInserts.GetItemAt(0).DoorRef;

        FloorCassette cassette = doc.FloorCassettes.CreateItem();
        cassette.Name = "FC1";
        cassette.Type = MXFEnums.FloorCassetteType.StandardCassette;
        // The cassette goes through the same helper, so its component links to the same frame and
        // sheathing frame as the panel's component.
        FillComponents(cassette, frame, sheathingFrame);

        ReferenceLevel ground = doc.ReferenceLevels.CreateItem();
        ReferenceLevel upper = doc.ReferenceLevels.CreateItem();
        foreach (ReferenceLevel level in new[] { ground, upper })
        {
            // The levels are told apart by reference: ground gets name "Ground" and base 0, upper
            // gets "First" and base 2700, which equals the ground level's LevelHeight of 2700.
            level.LevelName = level == ground ? "Ground" : "First";
            level.LevelBase = level == ground ? 0 : 2700;
            level.LevelHeight = 2700;
            level.WallHeight = 2400;
            level.FloorThickness = 300;
            level.WindowHeaderHeight = 2100;
            level.RelativeLevelSurface = MXFEnums.RelativeLevelSurface.Bottom;
        }
        // Only the upper level is relative to another one; ground has no RelativeTo.
        upper.RelativeTo = ground;

        // Inner is created first (index 0) and outer second (index 1); the test reads them back by
        // those indices.
        Block inner = doc.Blocks.CreateItem();
        Block outer = doc.Blocks.CreateItem();
        // Both blocks place the same wall, stacked wall and frame, at x = 1, 2 and 3.
        foreach (Block block in new[] { inner, outer })
        {
            BuildingWall blockWall = block.BuildingWallList.CreateItem();
            blockWall.WallRef = wall;
            Place(blockWall.Position, 1);
            BuildingStackedWall blockStackedWall = block.BuildingStackedWallList.CreateItem();
            blockStackedWall.StackedWall = stackedWall;
            Place(blockStackedWall.Position, 2);
            BuildingFrame blockFrame = block.BuildingFrameList.CreateItem();
            blockFrame.FrameRef = frame;
            Place(blockFrame.Position, 3);
        }
        // Only the outer block nests the inner block, at the ground level, giving one level of
        // nesting.
        BuildingBlock nested = outer.BuildingBlockList.CreateItem();
        nested.Block = inner;
        nested.Level = ground;
        Place(nested.Position, 4);

        Building building = doc.Buildings.CreateItem();
        building.Name = "Plot 1";
        building.JobName = job.Name;
        building.Level = 150;
        building.LevelName = "Ground";
        building.Division = "North";
        BuildingWall buildingWall = building.Walls.CreateItem();
        buildingWall.WallRef = wall;
        // Placements in the building use x from 5 to 12, each a different value, so each position
        // in the written text differs.
        Place(buildingWall.Position, 5);
        BuildingStackedWall buildingStackedWall = building.StackedWalls.CreateItem();
        buildingStackedWall.StackedWall = stackedWall;
        Place(buildingStackedWall.Position, 6);
        BuildingFrame buildingFrame = building.Frames.CreateItem();
        buildingFrame.FrameRef = frame;
        Place(buildingFrame.Position, 7);
        BuildingBrace brace = building.Braces.CreateItem();
        brace.FrameRef = frame;
        Place(brace.Position, 8);
        BuildingBraceConnection braceConnection = brace.BuildingBraceConnectionList.CreateItem();
        braceConnection.MemberRef = member;
        // The brace connection is built with its constructor, taking the document, and its
        // connection detail is filled in place.
        braceConnection.BraceConnection = new BraceConnection(doc);
        braceConnection.BraceConnection.NumFixings = 4;
        braceConnection.BraceConnection.ConnectionDetail.Code = "BCD-1";
        braceConnection.BraceConnection.ConnectionDetail.Description = "Two nails each side";
        BuildingPanel buildingPanel = building.Panels.CreateItem();
        buildingPanel.PanelRef = panel;
        // Panels and floor cassettes expose their placement as PositionRef, where walls, frames
        // and blocks use Position.
        Place(buildingPanel.PositionRef, 9);
        BuildingFloorCassette buildingCassette = building.FloorCassettes.CreateItem();
        buildingCassette.FloorCassetteRef = cassette;
        Place(buildingCassette.PositionRef, 10);
        BuildingBlock buildingBlock = building.Blocks.CreateItem();
        buildingBlock.Block = outer;
        buildingBlock.Level = upper;
        Place(buildingBlock.Position, 11);
        // Roofs, ceilings and floors all hold Surface items; each gets the same triangle at height
        // 2400 with a vertical offset of 22.5.
        foreach (ObjectCollection<Surface> surfaces in new[] { building.Roofs, building.Ceilings, building.Floors })
        {
            Surface surface = surfaces.CreateItem();
            surface.Polygon.AddItem(new Point3d(0, 0, 2400));
            surface.Polygon.AddItem(new Point3d(6000, 0, 2400));
            surface.Polygon.AddItem(new Point3d(6000, 8000, 2400));
            surface.VerticalOffset = 22.5f;
        }
        Zone zone = building.Zones.CreateItem();
        zone.Type = MXFEnums.ZoneType.Room;
        zone.Description = "Kitchen";
        // A zone's border is a collection of surfaces, here one triangle at z = 0.
        Surface border = zone.Border.CreateItem();
        border.Polygon.AddItem(new Point3d(0, 0, 0));
        border.Polygon.AddItem(new Point3d(3000, 0, 0));
        border.Polygon.AddItem(new Point3d(3000, 3000, 0));
        Entity entity = building.Entities.CreateItem();
        entity.Type = MXFEnums.EntityType.Blocking;
        entity.Length = 400;
        entity.Width = 38;
        entity.Depth = 89;
        entity.Description = "Fire block";
        entity.Ply = 2;
        entity.ReferenceObjectID = "W0";
        entity.Orientation = MXFEnums.EntityOrientation.Flat;
        Place(entity.Position, 12);

        SortedCut sortedCut = doc.SortedCuts.CreateItem();
        sortedCut.Name = "Saw list 1";
        sortedCut.Comment = "Morning shift";
        sortedCut.Saw = "Saw A";
        sortedCut.BevelTreatment = MXFEnums.BevelTreatment.Longest;
        // The sorting key already exists on the sorted cut; only its sort fields are created.
        SortField sortField = sortedCut.SortingKeyRef.SortFields.CreateItem();
        sortField.Name = "length";
        sortField.Order = MXFEnums.Order.Descending;
        sortField.Filter = true;
        sortField.MinimumValue = 100;
        sortField.MaximumValue = 6000;
        SawCut sawCut = sortedCut.CutGroups.CreateItem().SawCuts.CreateItem();
        sawCut.Quantity = 3;
        sawCut.QuantityNotManufactured = 1;
        sawCut.Status = "Open";
        sawCut.Code = "SC-1";
        CutMember cutMember = sawCut.CutMembers.CreateItem();
        cutMember.Quantity = 2;
        cutMember.QuantityNotManufactured = 1;
        cutMember.FrameRef = frame;
        cutMember.Name = "TC1";
        cutMember.Code = "TC";
        // The wood member link is an existing sub-object of the cut member; it holds the member
        // reference together with the fold, turn, flip and edge flags.
        cutMember.WoodMemberLinkRef.MemberRef = member;
        cutMember.WoodMemberLinkRef.Folded = 2.5f;
        cutMember.WoodMemberLinkRef.Turned = true;
        cutMember.WoodMemberLinkRef.Flipped = true;
        cutMember.WoodMemberLinkRef.Edgewise = true;

        // A second sorted cut without sort fields, whose SortingKey Save leaves out.
        doc.SortedCuts.CreateItem().CutGroups.CreateItem().SawCuts.CreateItem().CutMembers.CreateItem().WoodMemberLinkRef.MemberRef = member;

        SortedTimberPicking picking = doc.SortedTimberPickings.CreateItem();
        picking.TimberID = "TS0";
        picking.ActualCube = 1.5f;
        picking.NominalStockCube = 1.75f;
        picking.NominalPickingCube = 1.625f;
        Picking pick = picking.PickingList.CreateItem();
        pick.Quantity = 8;
        pick.Length = 4800;

        return doc;
    }

    /// <summary>
    /// Used for the top-level wall and for the wall inside the stacked wall; each gets one
    /// 140-thick skin with 6000 by 2400 faces and one wall plate.
    /// </summary>
    private static void FillWall(Wall wall)
    {
        wall.OverallThickness = 140;
        wall.Type = "External";
        wall.UsageType = MXFEnums.WallUsageType.External;
        wall.BearingClass = MXFEnums.WallBearingClass.Bearing;
        Skin skin = wall.Skins.CreateItem();
        skin.Thickness = 140;
        skin.Description = "Studs";
        FillFace(skin.FrontFace, 6000, 2400);
        FillFace(skin.BackFace, 6000, 2400);
        WallPlate wallPlate = wall.WallPlates.CreateItem();
        wallPlate.Offset = 10;
        wallPlate.Height = 38;
        wallPlate.Width = 89;
    }

    /// <summary>
    /// Each call adds one window insert at x = 13 and one door insert at x = 14; the Window and
    /// Door objects already exist on their inserts and are filled through the shared Opening type.
    /// </summary>
    private static void FillInserts(ObjectCollection<WindowInsert> windows, ObjectCollection<DoorInsert> doors)
    {
        WindowInsert windowInsert = windows.CreateItem();
        Place(windowInsert.PositionRef, 13);
        DoorInsert doorInsert = doors.CreateItem();
        Place(doorInsert.PositionRef, 14);
        foreach (Opening opening in new Opening[] { windowInsert.WindowRef, doorInsert.DoorRef })
        {
            // The runtime class name plus " 1" gives each opening a name that matches its kind.
            opening.Name = opening.GetType().Name + " 1";
            opening.Type = "Casement";
            opening.Width = 900;
            opening.Height = 1200;
            opening.Profile = Outline(new Point2d(0, 0), new Point2d(900, 0), new Point2d(900, 1200), new Point2d(0, 1200));
            opening.SizeType = MXFEnums.OpeningSizeType.Framed;
        }
    }

    /// <summary>
    /// Works for both panels and floor cassettes through their shared parent type; the parent's
    /// Name must be set before the call, because the component style name is built from it.
    /// </summary>
    private static Component FillComponents(PanelAndCassetteParent parent, Frame frame, SheathingFrame sheathingFrame)
    {
        // The style is created on the parent, and the component refers to a component style held
        // in that style, not to a new one.
        Style style = parent.CreateNewStyle();
        ComponentStyle componentStyle = style.ComponentStyles.CreateItem();
        componentStyle.ComponentType = MXFEnums.ComponentType.Sheathing;
        componentStyle.Name = parent.Name + " boards";
        componentStyle.Thickness = 12.5;
        Component component = parent.Components.CreateItem();
        component.ComponentType = MXFEnums.ComponentType.Sheathing;
        component.ComponentStyleRef = componentStyle;
        // The outline has three points, so the component's profile is a triangle.
        component.Profile = Outline(new Point2d(0, 0), new Point2d(1200, 0), new Point2d(1200, 2400));
        component.FrameLinks.CreateItem().FrameRef = frame;
        // Link 0 refers to the frame and link 1 to the sheathing frame; the test reads them back
        // in that order.
        component.FrameLinks.CreateItem().FrameRef = sheathingFrame;
        return component;
    }

    private static void FillFace(Face face, double length, double height)
    {
        Square(face.Polygon, length, height);
        face.Z = 35;
        face.LowerStart = 0;
        face.LowerEnd = 1;
        face.UpperStart = 2;
        face.UpperEnd = 3;
    }

    /// <summary>
    /// Adds the four corners in order from the origin: (0,0), (length,0), (length,height),
    /// (0,height); for 76 by 152 that is (0,0), (76,0), (76,152), (0,152).
    /// </summary>
    private static void Square(PrimitiveCollection<Point2d> polygon, double length, double height)
    {
        foreach (Point2d point in new[] { new Point2d(0, 0), new Point2d(length, 0), new Point2d(length, height), new Point2d(0, height) })
            polygon.AddItem(point);
    }

    /// <summary>
    /// Puts all the points into one ring and wraps that ring in a profile, so the result has a
    /// single outline and no inner rings.
    /// </summary>
    private static RenviNix.Geometry.Profile Outline(params Point2d[] points)
    {
        Ring ring = new Ring();
        ring.AddPoints(points);
        RenviNix.Geometry.Profile profile = new RenviNix.Geometry.Profile();
        profile.Add(ring);
        return profile;
    }

    /// <summary>
    /// Only the x of the origin changes between calls; for example Place(p, 3) gives origin (3,
    /// 0.5, 0.25). The axes are the unit axes. 0.5 and 0.25, like the float values set in Build,
    /// are exact binary fractions, so no rounding differs between the two written files.
    /// </summary>
    private static void Place(Position position, double x)
    {
        position.Origin = new Point3d(x, 0.5, 0.25);
        position.XAxis = new Point3d(1, 0, 0);
        position.YAxis = new Point3d(0, 1, 0);
        position.ZAxis = new Point3d(0, 0, 1);
    }
}
