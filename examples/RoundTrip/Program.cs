// Builds a small MXF document, writes it plain and encrypted, reads both back and prints them.
using RenviNix.Geometry;
using RenviNix.MXF;

// The first command-line argument, if given, names the plain output file, and the encrypted copy
// goes beside it with ".enc" appended; for example, "plan.mxf" also gives "plan.mxf.enc".
string path = args.Length > 0 ? args[0] : "out.mxf";

Document document = MXFFactory.CreateDocument();

Customer customer = document.Customers.CreateItem();
customer.Name = "Smith Homes";

Job job = document.Jobs.CreateItem();
job.Name = "Job 1";
// The job holds the customer instance itself, and the read-back loop prints the customer's name
// through this reference.
job.CustomerRef = customer;
job.Author.Name = "A. Designer";

Frame frame = document.Frames.CreateItem();
frame.Name = "T1";
// The frame is tied to the job by a copy of the job's name string, so renaming the job later does
// not change this frame's JobName.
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
    member.Type = "Top chord";
    member.OverallLength = 4800;
    // These four points outline the front face as a 4800 by 97 rectangle, matching OverallLength
    // and the section height. A face counts as valid only once its polygon has points.
    foreach (Point2d point in new[] { new Point2d(0, 0), new Point2d(4800, 0), new Point2d(4800, 97), new Point2d(0, 97) })
        member.FrontFace.Polygon.AddItem(point);
    // Both members get sections with equal values. After reading, the members reach their section
    // through TimberSectionRef, and the document's TimberSections count is printed.
    TimberSection section = member.CreateNewTimberSection();
    section.Species = "C24";
    section.Grade = "SC4";
    section.Height = 97;
    section.Thickness = 35;
}

Wall wall = document.Walls.CreateItem();
wall.OverallThickness = 140;
wall.Type = "External";
Skin skin = wall.Skins.CreateItem();
skin.Thickness = 140;
foreach (Point2d point in new[] { new Point2d(0, 0), new Point2d(6000, 0), new Point2d(6000, 2400), new Point2d(0, 2400) })
    skin.FrontFace.Polygon.AddItem(point);

Building building = document.Buildings.CreateItem();
building.Name = "Plot 1";
building.JobName = job.Name;
BuildingWall placed = building.Walls.CreateItem();
// The placement holds the wall instance itself. After reading, the wall is identified by the Id it
// was given in the file.
placed.WallRef = wall;
// The origin and unit axes place the wall at the building origin without rotation, so the
// read-back prints "0,0,0".
placed.Position.Origin = new Point3d(0, 0, 0);
placed.Position.XAxis = new Point3d(1, 0, 0);
placed.Position.YAxis = new Point3d(0, 1, 0);
placed.Position.ZAxis = new Point3d(0, 0, 1);

// The validity result is only printed; writing goes ahead whether it is true or false.
Console.WriteLine("Valid before writing: " + MXFFactory.DocumentValid(document));
try
{
    // The two calls differ only in their last argument, which selects the encrypted output.
    MXFFactory.WriteDocumentToFile(path, document, true, false);
    MXFFactory.WriteDocumentToFile(path + ".enc", document, true, true);
}
catch (MXFException ex)
{
    // Only MXFException is caught. If the plain write fails, the encrypted file is not written and
    // the program exits with code 1.
    Console.WriteLine(ex.FailureDescription);
    return 1;
}

foreach (string file in new[] { path, path + ".enc" })
{
    // Each file is read into its own new document, so the two read-backs do not mix.
    Document read = MXFFactory.CreateDocument();
    MXFFactory.ReadDocumentFromFile(file, ref read);
    Console.WriteLine(file + ": " + read.Version);
    foreach (Customer c in read.Customers)
        Console.WriteLine("  customer " + c.Name);
    foreach (Job j in read.Jobs)
        Console.WriteLine("  job " + j.Name + " for " + j.CustomerRef.Name + ", by " + j.Author.Name);
    foreach (Frame f in read.Frames)
        foreach (Part p in f.Parts)
            foreach (WoodMember m in p.WoodMembers)
                Console.WriteLine("  frame " + f.Name + " member " + m.Name + " " + m.TimberSectionRef.Thickness + "x" + m.TimberSectionRef.Height + " " + m.TimberSectionRef.Species);
    Console.WriteLine("  timber sections " + read.TimberSections.GetItemCount() + ", walls " + read.Walls.GetItemCount());
    foreach (Building b in read.Buildings)
        foreach (BuildingWall w in b.Walls)
            Console.WriteLine("  building " + b.Name + " wall " + w.WallRef.Id + " at " + w.Position.Origin.X + "," + w.Position.Origin.Y + "," + w.Position.Origin.Z);
    Console.WriteLine("  valid: " + MXFFactory.DocumentValid(read));
}
// Exit code 0 is returned once both files have been read back and printed.
return 0;
