/*
 * Converts between the in-memory Document model and MXF XML files. Reading runs PreProcessMXF,
 * deserialises the text into a SCHEMA.Mxf tree and passes it to FillDocument, which rebuilds the
 * document's object lists. Writing runs FillRoot, which turns the document back into a SCHEMA.Mxf
 * tree, and then SaveFile, which serialises that tree with per-version attribute overrides and
 * optionally encrypts it. Four static permission flags, shared by every document in the process,
 * stay false until CreateDocument has called InitialiseSecurty; ReadDocumentFromFile and
 * WriteDocumentToFile quietly do nothing when the flag they need is off. Both fill directions
 * resolve cross-references through local dictionaries between schema ids and model objects, so
 * each list is built after the lists it points to.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Diagnostics;
using System.Text;


namespace RenviNix.MXF
{
    /// <summary>
    /// MXF import/export utility
    /// This code reads a mxf file and validates it
    /// </summary>
    public class MXFFactory
    {
        /// <summary>
        /// Permission flags shared by all documents. They start false, InitialiseSecurty sets all
        /// four true, and ShutdownHandler clears them. The read pair gates ReadDocumentFromFile and
        /// is passed on to PreProcessMXF. The write pair gates WriteDocumentToFile. Each pair also
        /// decides the IsGetEnabled or IsPutEnabled value that a document is left with after
        /// CreateDocument, FillDocument or FillRoot.
        /// </summary>
        private static bool IsPlainReadAllowed      = false;
        private static bool IsPlainWriteAllowed     = false;
        private static bool IsEncryptedWriteAllowed = false;
        private static bool IsEncryptedReadAllowed  = false;


        // Security
        private static bool IsSecurityInitialised = false;

        /// <summary>
        /// Holds one XmlSerializer per MXF version, each built with that version's save overrides.
        /// ConcurrentDictionary lets concurrent SaveFile calls share the entries; two racing first
        /// calls for the same version may each run the factory, but only one result is kept.
        /// </summary>
        private static readonly ConcurrentDictionary<MXFEnums.MXFVersion, XmlSerializer> Serializers = new ConcurrentDictionary<MXFEnums.MXFVersion, XmlSerializer>();

        /// <summary>
        /// RenviNix.MXF.MXFFactory
        /// </summary>
        internal MXFFactory()
        {
            // Every member shown is static, so an instance holds no state. The constructor is
            // internal, so code outside the assembly cannot create one.
            return;
        }

        #region Securty

        /// <summary>
        /// The body runs only once per process. The first call turns all four permissions on, and
        /// later calls leave the flags as they are. Permissions cleared by ShutdownHandler are
        /// therefore not turned back on by a later CreateDocument.
        /// </summary>
        private static void
        InitialiseSecurty()
        {
            if (IsSecurityInitialised == false)
            {
                IsSecurityInitialised = true;

                IsPlainReadAllowed = true;
                IsPlainWriteAllowed = true;

                IsEncryptedReadAllowed = true;
                IsEncryptedWriteAllowed = true;
            }

            return;
        }

        /// <summary>
        /// Turns off all four permissions; the int argument is not read. After this, CreateDocument
        /// hands out documents with IsPutEnabled and IsGetEnabled both false, and the read and
        /// write entry points return without doing anything.
        /// </summary>
        private static void
        ShutdownHandler(int i)
        {
            IsPlainReadAllowed = false;
            IsPlainWriteAllowed = false;

            IsEncryptedReadAllowed = false;
            IsEncryptedWriteAllowed = false;
        }
        #endregion

        /// <summary>
        /// CreateDocument
        /// This function creates an MXF document in memore that can be saved down as an MXF file
        /// </summary>
        /// <returns></returns>
        public static Document
        CreateDocument()
        {
            // The document is constructed first, then permissions are switched on, then its
            // switches are copied from the flags. When InitialiseSecurty has run and
            // ShutdownHandler has not, both switches come out true.
            Document document = new Document();

            InitialiseSecurty();

            // Put is enabled if either write mode is allowed, and get if either read mode is
            // allowed; plain and encrypted are not told apart at this level.
            document.IsPutEnabled = (IsEncryptedWriteAllowed || IsPlainWriteAllowed);
            document.IsGetEnabled = (IsEncryptedReadAllowed || IsPlainReadAllowed);

            return document;
        }

        /// <summary>
        /// ReadDocumentFromFile
        /// This function opens the filepath and assigns the information to the document
        /// Throws System.IO.FileNotFoundException if the file does not exist
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="document"></param>
        public static void
        ReadDocumentFromFile(string filePath, ref Document document)
        {
            // Without any read permission (CreateDocument not yet called, or ShutdownHandler has
            // run), the method returns and leaves the document untouched, with no error.
            if (IsPlainReadAllowed == true || IsEncryptedReadAllowed == true)
            {
                try
                {
                    SCHEMA.Mxf RootNodeSchema;
                    // LoadFile either fills RootNodeSchema or throws, so its bool result is not
                    // checked. The document is passed in only for its bValidationOnLoad switch.
                    LoadFile(filePath, out RootNodeSchema, document);
                    FillDocument(RootNodeSchema, ref document);
                }
                catch (MXFException ex)
                {
                    // Only MXFException is caught; it gets this method's name as detail and is
                    // rethrown unchanged. Other exception types pass through without a detail.
                    ex.AddDetail("ReadDocumentFromFile", "");
                    throw;
                }
            }
        }

        /// <summary>
        /// DocumentValid
        /// This function checks if a document is in a valid state
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static bool
        DocumentValid(Document document)
        {
            try
            {
                SCHEMA.Mxf RootNodeSchema;
                // Here validity means that FillRoot completes without an MXFException; the schema
                // tree it builds is thrown away. FillRoot also changes the document: it rewrites
                // document.Version from VersionNumber and runs the Merge passes, so a check has
                // side effects.
                FillRoot(document, out RootNodeSchema);
            }
            catch (MXFException ex)
            {
                ex.AddDetail("FillRoot", "");
                // The detail is added to an exception that is then dropped. Any exception type
                // other than MXFException is not caught and reaches the caller.
                return false;
            }

            return true;
        }

        /// <summary>
        /// WriteDocumentToFile
        /// This function creates an MXF file from the specficied document
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="document"></param>

        public static void WriteDocumentToFile(string filePath, Document document, bool outputPrettyXML, bool encryptXML)
        {
            // Plain and encrypted writes are allowed separately: encryptXML picks which flag must
            // be set. If that flag is off, the method returns without writing anything or
            // throwing.
            if ((IsPlainWriteAllowed == true && encryptXML == false) || (IsEncryptedWriteAllowed == true && encryptXML == true))
            {
                // Create the MXFSchema
                SCHEMA.Mxf RootNodeSchema;
                try
                {
                    // FillRoot needs no file path, so a document that cannot be turned into a
                    // schema fails here, before SaveFile opens or truncates the target file.
                    FillRoot(document, out RootNodeSchema);
                }
                catch (MXFException ex)
                {
                    ex.AddDetail("FillRoot", "");
                    throw;
                }

                // Then write it to a file
                if (!SaveFile(RootNodeSchema, filePath, outputPrettyXML, encryptXML, document.VersionNumber))
                    throw new MXFException("WriteDocumentToFile", filePath, "The file could not be written.");
            }
        }

        public static void
        WriteDocumentToFile(string filePath, Document document, bool outputPrettyXML)
        {
            // When the caller does not choose, encryption comes from the application setting
            // EncryptXML.
            WriteDocumentToFile(filePath, document, outputPrettyXML, MXF.Properties.Settings.Default.EncryptXML);
        }

        public static void
        WriteDocumentToFile(string filePath, Document document)
        {
            // Defaults to indented output and then to the EncryptXML setting.
            WriteDocumentToFile(filePath, document, true);
        }

        #region Serialisation

        /// <summary>
        /// LoadFile
        /// internal function for deserialising Mxf object from an XML file
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>bool</returns>
        internal static bool
        LoadFile(string filePath, out SCHEMA.Mxf RootNodeSchema, Document document)
        {
            // retval becomes true only after Deserialize returns. Any failure goes to the catch,
            // which throws, so the method returns true or throws and never returns false.
            bool retval = false;

            RootNodeSchema = new SCHEMA.Mxf();
            try
            {
                // PreProcessMXF is told which read modes are allowed and returns the text that is
                // parsed. Opening the file and preparing its contents happen there, not here. Both
                // readers are disposed, in reverse order, when their blocks end.
                using (TextReader fileReader = Utilities.PreProcessMXF(filePath, IsEncryptedReadAllowed, IsPlainReadAllowed))
                {
                    // With XmlResolver set to null, the reader does not fetch external DTDs or
                    // entities that the file refers to.
                    using (XmlReader reader = new XmlTextReader(fileReader) { XmlResolver = null })
                    {
                        // Built without overrides, so reading uses the schema classes' default
                        // attribute mapping. The framework caches serializers built from a type
                        // alone, so creating one per call does not generate the serialisation code
                        // again.
                        XmlSerializer serializer = new XmlSerializer(typeof(SCHEMA.Mxf));
                        
                        // With validation on, any element the schema does not know raises
                        // UnknownElement and the handler below throws, which stops
                        // deserialisation. With it off, XmlSerializer skips such elements
                        // silently.
                        if (document.bValidationOnLoad)
                        {
                            serializer.UnknownElement += new XmlElementEventHandler(Serializer_UnknownElement);
                        }

                        RootNodeSchema = (SCHEMA.Mxf)serializer.Deserialize(reader);
                          
                        retval = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message and the inner exception's message (one level only) become the text
                // of a new MXFException. The original exception object and its stack trace are not
                // attached.
                string excptxt = ex.Message;
                if (ex.InnerException != null) excptxt += "\n" + ex.InnerException.Message;

                throw new MXFException(excptxt);
            }

            return retval;
        }

        /// <summary>
        /// Throws a plain Exception from inside Deserialize. LoadFile's catch-all turns whatever
        /// arrives into an MXFException whose text includes this message, either directly or
        /// through the inner message.
        /// </summary>
        static void Serializer_UnknownElement(object sender, XmlElementEventArgs e)
        {
            throw new Exception("Uknown element <" + e.Element.Name + "> was found in the MXF file.");
        }

        /// <summary>
        /// SaveFile
        /// internal function for serialising Mxf object and saving an XML file
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns>bool</returns>
        internal static bool 
        SaveFile(SCHEMA.Mxf RootNodeSchema, string filePath, bool outputPrettyXML, bool encryptXML, MXFEnums.MXFVersion versionNumber)
        {
            // As in LoadFile, a failure to write is rethrown as an MXFException; a failed
            // encryption returns false, which WriteDocumentToFile reports.
            bool retval = false;

            try
            {
                // FileMode.Create creates the file, or empties an existing one, as soon as it is
                // opened. This happens before serialisation runs, so a serialisation error leaves
                // an empty file at filePath.
                using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    // The XML is built in memory first so that it can be handed whole to the
                    // encryptor, or copied to the file in one step.
                    MemoryStream tempMemoryStream = new MemoryStream();

                    using (XmlTextWriter writer = new XmlTextWriter(tempMemoryStream, Encoding.UTF8))
                    {
                        // Without pretty output, the writer keeps its default formatting, which
                        // adds no indentation or line breaks between elements.
                        if (outputPrettyXML == true)
                        {
                            writer.Formatting = Formatting.Indented;
                            writer.Indentation = 2;
                            writer.IndentChar = ' ';
                        }

                        // The Frame, Panel and Wall schema classes fill the overrides for the
                        // target version, so the attribute mapping written depends on
                        // versionNumber.
                        XmlAttributeOverrides attrs = new XmlAttributeOverrides();

                        SCHEMA.Frame.GetSaveAttributeOverrides(attrs, versionNumber);
                        SCHEMA.Panel.GetSaveAttributeOverrides(attrs, versionNumber);
                        // A new override set is built on every call, but it only reaches a
                        // serializer the first time a given version is saved. After that, the
                        // cached serializer for that version is reused.
                        SCHEMA.Wall.GetSaveAttributeOverrides(attrs, versionNumber);

                        // A serializer built with overrides is not cached by the framework, so one
                        // is kept here for each version.
                        XmlSerializer serializer = Serializers.GetOrAdd(versionNumber, v => new XmlSerializer(typeof(SCHEMA.Mxf), attrs));

                        // Serialises into the memory stream, not into the file.
                        serializer.Serialize(writer, RootNodeSchema);

                        if (encryptXML == true)
                        {
                            // Only the encrypted form is written to fileStream; the plain XML
                            // stays in the memory buffer.
                            retval = XmlEncryptor.Encrypt(tempMemoryStream, fileStream);
                        }
                        else
                        {
                            // WriteTo copies the whole buffer whatever its current Position, so
                            // the memory stream does not need to be rewound first.
                            tempMemoryStream.WriteTo(fileStream);
                            retval = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // XmlSerializer raises InvalidOperationException, with the real cause in its
                // InnerException.
                string excptxt = ex.Message;
                if (ex.InnerException != null) excptxt += "\n" + ex.InnerException.Message;
                throw new MXFException(excptxt);
            }

            return retval;
        }
        #endregion

        #region Filling Functions

        // For all of these FillX functions, 'X' will be defined as what the purpose of that function is
        // Different modules will require different construction of these FillX functions.

        /// <summary>
        /// FillDocument
        /// This function loads the contents of the schema into memory
        /// </summary>
        /// <param name="RootNodeSchema"></param>
        internal static void
        FillDocument(SCHEMA.Mxf RootNodeSchema, ref Document document)
        {
            // Put access is held on while the loaders run. The finally block sets it back from the
            // write permissions whether or not loading fails.
            document.IsPutEnabled = true;

            // Each dictionary maps an id from the file to the model object created for it, so that
            // later lists can resolve references. The dictionaries live only for this call.
            Dictionary<string, Customer> customerDictionary = new Dictionary<string, Customer>();
            Dictionary<string, Job> jobDictionary = new Dictionary<string, Job>();
            Dictionary<string, Surface> surfaceDictionary = new Dictionary<string, Surface>();
            Dictionary<string, Wall> wallDictionary = new Dictionary<string, Wall>();
            Dictionary<string, Frame> frameDictionary = new Dictionary<string, Frame>();
            Dictionary<string, WoodMember> woodMemberDictionary = new Dictionary<string, WoodMember>();
            Dictionary<string, SheathingFrame> sheathingFrameDictionary = new Dictionary<string, SheathingFrame>();
            Dictionary<string, Panel> panelDictionary = new Dictionary<string, Panel>();
            Dictionary<string, FloorCassette> floorCassetteDictionary = new Dictionary<string, FloorCassette>();
            Dictionary<string, StackedWall> stackedWallDictionary = new Dictionary<string, StackedWall>();
            Dictionary<string, Block> blockDictionary = new Dictionary<string, Block>();
            Dictionary<string, ReferenceLevel> referenceLevelDictionary = new Dictionary<string, ReferenceLevel>();

            // The header values are copied as read from the root node.
            document.Comment = RootNodeSchema.comment;
            document.Originator = RootNodeSchema.originator;
            document.Version = RootNodeSchema.version;
            // The version text is the enum name that FillRoot writes, so the version gates of the
            // loads below follow the file's own version.
            MXFEnums.MXFVersion versionNumber;
            // Example: "MXF Version 4.6" becomes "MXF_Version_4R6", which parses to
            // MXF_Version_4R6. A missing or unrecognised version leaves document.VersionNumber as
            // it was, and the version gates below then use that older value.
            if (RootNodeSchema.version != null && Enum.TryParse(RootNodeSchema.version.Replace(' ', '_').Replace('.', 'R'), out versionNumber))
                document.VersionNumber = versionNumber;

            // The cast carries the numeric value, so SCHEMA.MxfPurpose and MXFEnums.Purpose must
            // keep the same number for each member. A purpose of Unknown leaves the document's
            // current purpose in place.
            if (RootNodeSchema.purpose != SCHEMA.MxfPurpose.Unknown)
                document.Purpose = (MXFEnums.Purpose) RootNodeSchema.purpose;

            document.BatchName = RootNodeSchema.batchName;
            document.BatchDescription = RootNodeSchema.batchDescription;

            try
            {
                // build the company list
                document.CompanyData = new Company(document);
                // The Company and GeneralInformation objects are replaced with new ones loaded
                // from the file; they are not merged with what the document held.
                document.CompanyData.Load(RootNodeSchema.Company);

                // General Information
                document.GeneralInformationData = new GeneralInformation(document);
                document.GeneralInformationData.Load(RootNodeSchema.GeneralInformation);

                // build the customer list
                Customer customer;
                foreach (SCHEMA.CustomerListCustomer schemaCustomer in RootNodeSchema.CustomerList)
                {
                    customer = new Customer(document);
                    customer.Load(schemaCustomer);
                    // The indexer assigns, so if two customers share an id, jobs resolve that id
                    // to the later one. Both customers are still added to document.Customers.
                    customerDictionary[schemaCustomer.id] = document.Customers.CreateItem(customer);
                }

                // build the job list
                Job job;
                foreach (SCHEMA.JobListJob schemaJob in RootNodeSchema.JobList)
                {
                    job = new Job(document);
                    // Jobs resolve customer references through customerDictionary, so customers
                    // must be loaded first.
                    job.Load(schemaJob, customerDictionary);
                    // Jobs are keyed by name, not id, and use Add. A repeated job name therefore
                    // throws ArgumentException, which is not an MXFException and passes the catch
                    // below without a detail.
                    jobDictionary.Add(schemaJob.name, document.Jobs.CreateItem(job));
                }

                // build the surface list
                Surface surface;
                foreach (SCHEMA.Surface schemaSurface in RootNodeSchema.SurfaceList)
                {
                    surface = new Surface(document);
                    surface.Load(schemaSurface);
                    surfaceDictionary[schemaSurface.id] = document.Surfaces.CreateItem(surface);
                }

                // Build the wall list
                Wall wall;
                foreach (SCHEMA.Wall schemaWall in RootNodeSchema.WallList)
                {
                    wall = new Wall(document);
                    // Walls receive the whole schema tree, so they can look up any top-level list
                    // directly rather than through a dictionary.
                    wall.Load(schemaWall, RootNodeSchema);
                    wallDictionary[schemaWall.id] = document.Walls.CreateItem(wall);
                }

                // Build the Stacked Wall List

                StackedWall stackedWall;
                foreach (SCHEMA.StackedWall schemaStackedWall in RootNodeSchema.StackedWallList)
                {
                    stackedWall = new StackedWall(document);
                    stackedWall.Load(schemaStackedWall, RootNodeSchema);
                    stackedWallDictionary[schemaStackedWall.id] = document.StackedWalls.CreateItem(stackedWall);
                }

                // build the frame list
                Frame frame;
                foreach (SCHEMA.Frame schemaFrame in RootNodeSchema.FrameList)
                {
                    frame = new Frame(document);
                    // woodMemberDictionary is still empty at this point. The same instance is
                    // later passed to the Panel, Building and SortedCut loads, so anything
                    // Frame.Load adds to it is visible to them.
                    frame.Load(schemaFrame, RootNodeSchema, woodMemberDictionary, jobDictionary);
                    frameDictionary[schemaFrame.id] = document.Frames.CreateItem(frame);
                }

                // build the sheathingFrame list
                SheathingFrame sheathingFrame;
                foreach (SCHEMA.SheathingFrame schemaSheathingFrame in RootNodeSchema.SheathingFrameList)
                {
                    sheathingFrame = new SheathingFrame(document);
                    // Sheathing frames resolve their plate styles from the schema's own style
                    // list, not from the document.
                    sheathingFrame.Load(schemaSheathingFrame, RootNodeSchema.SheathingPlateStyleList);
                    sheathingFrameDictionary[schemaSheathingFrame.id] = document.SheathingFrames.CreateItem(sheathingFrame);
                }

                // build the panel list
                Panel panel;
                foreach (SCHEMA.Panel schemaPanel in RootNodeSchema.PanelList)
                {
                    panel = new Panel(document);
                    // Panels come after frames, sheathing frames and walls because they resolve
                    // references through those dictionaries.
                    panel.Load(schemaPanel, RootNodeSchema, frameDictionary, sheathingFrameDictionary, woodMemberDictionary, wallDictionary);
                    panelDictionary[schemaPanel.id] = document.Panels.CreateItem(panel);
                }

                // build the floorCassette list
                FloorCassette floorCassette;
                foreach (SCHEMA.FloorCassette schemaFloorCassette in RootNodeSchema.FloorCassetteList)
                {
                    floorCassette = new FloorCassette(document);
                    // Floor cassettes need frames and sheathing frames, and take their styles from
                    // the schema's floor style list.
                    floorCassette.Load(schemaFloorCassette, RootNodeSchema.FloorStyleList, frameDictionary, sheathingFrameDictionary);
                    floorCassetteDictionary[schemaFloorCassette.id] = document.FloorCassettes.CreateItem(floorCassette);
                }

                // build the reference level list
                ReferenceLevel referenceLevel;
                foreach (SCHEMA.ReferenceLevel schemaReferenceLevel in RootNodeSchema.ReferenceLevelList)
                {
                    referenceLevel = new ReferenceLevel(document);
                    // The dictionary is passed before this level's own entry is added, so a level
                    // can only resolve levels that appear earlier in the file.
                    referenceLevel.Load(schemaReferenceLevel, referenceLevelDictionary);
                    referenceLevelDictionary[schemaReferenceLevel.id] = document.ReferenceLevels.CreateItem(referenceLevel);
                }

                // build the block list
                Block block;
                foreach (SCHEMA.Block schemaBlock in RootNodeSchema.BlockList)
                {
                    block = new Block(document);
                    // The same holds for blocks: blockDictionary only has the blocks listed before
                    // this one. Walls, stacked walls, frames and reference levels are all complete
                    // by now.
                    block.Load(schemaBlock,
                        wallDictionary,
                        stackedWallDictionary,
                        frameDictionary,
                        blockDictionary,
                        referenceLevelDictionary);

                    blockDictionary[schemaBlock.id] = document.Blocks.CreateItem(block);
                }

                // build the building list
                Building building;
                foreach (SCHEMA.Building schemaBuilding in RootNodeSchema.BuildingList)
                {
                    building = new Building(document);
                   
                
                    // Buildings are loaded once every dictionary is complete, and they receive all
                    // of them. No dictionary is kept for buildings, since nothing loaded
                    // afterwards is given one.
                    building.Load(schemaBuilding, RootNodeSchema, 
                        surfaceDictionary,
                        wallDictionary,
                        frameDictionary,
                        jobDictionary,
                        panelDictionary,
                        floorCassetteDictionary,
                        woodMemberDictionary,
                        stackedWallDictionary,
                        blockDictionary,
                        referenceLevelDictionary);

                    document.Buildings.CreateItem(building);
                }

                // build the sorted cut group list
                SortedCut sortedCutGroup;
                foreach (SCHEMA.SortedCut schemaSortedCutGroup in RootNodeSchema.SortedCutList)
                {
                    sortedCutGroup = new SortedCut(document);
                    // Sorted cuts resolve wood members and frames through the dictionaries filled
                    // above.
                    sortedCutGroup.Load(schemaSortedCutGroup, woodMemberDictionary, frameDictionary);

                    document.SortedCuts.CreateItem(sortedCutGroup);
                }

                // build the sorted timber picking list
                SortedTimberPicking sortedTimberPicking;
                foreach (SCHEMA.MxfSortedTimberPicking schemaSortedTimberPicking in RootNodeSchema.SortedTimberPickingList)
                {
                    sortedTimberPicking = new SortedTimberPicking(document);
                    // Timber pickings take no dictionaries and load only from their own schema
                    // node.
                    sortedTimberPicking.Load(schemaSortedTimberPicking);

                    document.SortedTimberPickings.CreateItem(sortedTimberPicking);
                }

                // Merge all data in mxf
                // Merge floor styles
                Utilities.MergeFloorStyles(document);

                // Merge panel styles
                Utilities.MergePanelStyles(document);

                // Merge plate types
                Utilities.MergePlateTypes(document);

                // Merge sheathing plate styles
                Utilities.MergeSheathingPlateStyles(document);

                // Merge timber sections
                Utilities.MergeTimberSections(document);
                
                // Merge doors
                Utilities.MergeDoors(document);
                
                // Merge windows
                Utilities.MergeWindows(document);

                // Merge braceConnectionDetails
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
                {
                    // The merge passes run after all lists are loaded and work on the whole
                    // document. Brace connection details and connections are merged only for
                    // version 4.6 and later, judged by the version parsed from the file above.
                    Utilities.MergeBraceConnectionDetails(document);
                }

                // Merge braceConnections
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
                {
                    // Runs after the detail merge, under the same version gate.
                    Utilities.MergeBraceConnections(document);
                }
            }
            catch (MXFException ex)
            {
                // Only MXFException gets this detail; other exception types still run the finally
                // block but carry no detail.
                ex.AddDetail("FillDocument", "");
                throw;
            }
            finally
            {
                // Runs on success and on any exception, so a failed load does not leave put access
                // on beyond what the permissions allow.
                document.IsPutEnabled = (IsEncryptedWriteAllowed || IsPlainWriteAllowed);
            }

            return;
        }

        /// <summary>
        /// FillRoot
        /// This function loads the contents of the document and fills the Mxf schema
        /// </summary>
        /// <param name="RootNodeSchema"></param>
        internal static void
        FillRoot(Document document, out SCHEMA.Mxf RootNodeSchema)
        {
            // Get access is held on while the model objects are saved. The finally block sets it
            // back from the read permissions, even when saving throws.
            document.IsGetEnabled = true;

            RootNodeSchema = new SCHEMA.Mxf();

            // This is the inverse of the parse in FillDocument: MXF_Version_4R6 becomes "MXF
            // Version 4.6", and it overwrites the document's Version text. A VersionNumber with no
            // enum name makes GetName return null, and the Replace call then throws
            // NullReferenceException.
            document.Version = Enum.GetName(typeof(MXFEnums.MXFVersion), document.VersionNumber).Replace('_', ' ').Replace('R', '.');
            RootNodeSchema.version = document.Version;

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            // An empty originator is replaced by the resource text followed by this assembly's
            // version. A set originator is written unchanged.
            if (String.IsNullOrEmpty(document.Originator)) RootNodeSchema.originator = Properties.Resources.MxfOriginator + version.ToString();
            else RootNodeSchema.originator = document.Originator;

            // An empty comment is replaced by the resource text.
            if (String.IsNullOrEmpty(document.Comment)) RootNodeSchema.comment = Properties.Resources.MxfComment;
            else RootNodeSchema.comment = document.Comment;

            // Under XmlSerializer's Specified convention, purposeSpecified false keeps the purpose
            // attribute out of the file, so Unknown is never written. The cast relies on matching
            // numeric values, as in FillDocument.
            RootNodeSchema.purposeSpecified = false;
            if (document.Purpose != MXFEnums.Purpose.Unknown)
            {
                RootNodeSchema.purpose = (SCHEMA.MxfPurpose)document.Purpose;
                RootNodeSchema.purposeSpecified = true;
            }
            else
            {
                RootNodeSchema.purposeSpecified = false;
            }

            RootNodeSchema.batchDescription = document.BatchDescription;
            RootNodeSchema.batchName = document.BatchName;

            // These are all used to link upwards and relatively through the hierarchy (e.g. surfaceIDref)
            Dictionary<Customer, string> customerDictionary = new Dictionary<Customer, string>();
            // These map each model object to the id written for it, the reverse of FillDocument's
            // dictionaries. Because they are filled with Add, the same object appearing twice in
            // one collection throws ArgumentException.
            Dictionary<Surface, string> surfaceDictionary = new Dictionary<Surface, string>();
            Dictionary<Frame, string> frameDictionary = new Dictionary<Frame, string>();
            Dictionary<WoodMember, string> woodMemberDictionary = new Dictionary<WoodMember, string>();
            Dictionary<SheathingFrame, string> sheathingFrameDictionary = new Dictionary<SheathingFrame, string>();
            Dictionary<Panel, string> panelDictionary = new Dictionary<Panel, string>();
            Dictionary<FloorCassette, string> floorCassetteDictionary = new Dictionary<FloorCassette, string>();
            Dictionary<Wall, string> wallDictionary = new Dictionary<Wall, string>();
            Dictionary<StackedWall, string> stackedWallDictionary = new Dictionary<StackedWall, string>();
            Dictionary<Block, string> blockDictionary = new Dictionary<Block, string>();
            Dictionary<ReferenceLevel, string> referenceLevelDictionary = new Dictionary<ReferenceLevel, string>();

            try
            {
                // build the Mxf Company
                if (document.CompanyData.IsValid)
                {
                    // CompanyData must not be null here. When it is not valid, the Company element
                    // is left unset.
                    SCHEMA.MxfCompany m_Company = new SCHEMA.MxfCompany();
                    document.CompanyData.Save(ref m_Company);
                    RootNodeSchema.Company = m_Company;
                }

                // General Information
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_3R16) &&
                    document.VersionLessThan(MXFEnums.MXFVersion.MXF_Version_4R0))
                {

                    // General information is written only for versions from 3.16 up to, but not
                    // including, 4.0. For other versions it is left out even when valid.
                    if (document.GeneralInformationData.IsValid)
                    {
                        SCHEMA.MxfGeneralInformation m_generalInformation = new SCHEMA.MxfGeneralInformation();
                        document.GeneralInformationData.Save(ref m_generalInformation);
                        RootNodeSchema.GeneralInformation = m_generalInformation;
                    }
                }

                // build the customer list
                if (document.Customers.GetItemCount() > 0)
                {
                    RootNodeSchema.CustomerList = new List<SCHEMA.CustomerListCustomer>();

                    int customerListCounter = 0; // This is a unique counter, not the ID of the particular koncepts Customer object
                    foreach (Customer customer in document.Customers)
                    {
                        SCHEMA.CustomerListCustomer schemaCustomer = new SCHEMA.CustomerListCustomer();
                        // Save receives the running counter. The id left on schemaCustomer
                        // afterwards is recorded so that Job.Save can refer to the customer.
                        customer.Save(ref schemaCustomer, customerListCounter);
                        RootNodeSchema.CustomerList.Add(schemaCustomer);
                        customerDictionary.Add(customer, schemaCustomer.id);

                        customerListCounter++;
                    }
                }

                // build the job list
                if (document.Jobs.GetItemCount() > 0)
                {
                    RootNodeSchema.JobList = new List<SCHEMA.JobListJob>();
                    foreach (Job job in document.Jobs)
                    {
                        SCHEMA.JobListJob schemaJob = new SCHEMA.JobListJob();
                        // Jobs need the customer ids, so this must follow the customer list.
                        job.Save(ref schemaJob, customerDictionary);
                        RootNodeSchema.JobList.Add(schemaJob);
                    }
                }

                // Merge braceConnectionDetails
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
                {
                    // The merge is run on the document itself during a save, and only for version
                    // 4.6 and later. AssignIDs then builds the schema list with the given prefix.
                    Utilities.MergeBraceConnectionDetails(document);
                    RootNodeSchema.BraceConnectionDetailList = Utilities.AssignIDs<SCHEMA.MxfBraceConnectionDetail, BraceConnectionDetail>("BCD", document.BraceConnectionDetails);
                   
                }

                // Merge braceConnections
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
                {
                    Utilities.MergeBraceConnections(document);
                    RootNodeSchema.BraceConnectionList = Utilities.AssignIDs<SCHEMA.MxfBraceConnection, BraceConnection>("BC", document.BraceConnections);
                }

                // Assign surface ids
                Utilities.AssignSurfaces(ref RootNodeSchema, document, ref surfaceDictionary);

                // Merge timber sections
                Utilities.MergeTimberSections(document);
                // Each shared list is merged and then passed to AssignIDs with its own prefix.
                // Timber sections and plate types are written for every version, unlike the gated
                // lists around them. Surfaces were assigned just before this, and
                // surfaceDictionary is later handed to Building.Save.
                RootNodeSchema.TimberSectionList = Utilities.AssignIDs<SCHEMA.TimberSection, TimberSection>("TS", document.TimberSections);

                // Plate types
                Utilities.MergePlateTypes(document);
                RootNodeSchema.PlateTypeList = Utilities.AssignIDs<SCHEMA.PlateType, PlateType>("PT", document.PlateTypes);
                // Sheathing plate styles
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
                {
                    Utilities.MergeSheathingPlateStyles(document);
                    // Sheathing plate styles, panel styles and floor styles are written only from
                    // version 4.0. For older versions they are left out, even if the document
                    // holds them.
                    RootNodeSchema.SheathingPlateStyleList = Utilities.AssignIDs<SCHEMA.SheathingPlateStyleListSheathingPlateStyle, SheathingPlateStyle>("SPS", document.SheathingPlateStyles);
                }

                // Panel styles
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
                {
                    Utilities.MergePanelStyles(document);
                    RootNodeSchema.PanelStyleList = Utilities.AssignIDs<SCHEMA.PanelStyle, Style>("PCS", document.PanelStyles);
                }

                // Floor styles
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
                {
                    Utilities.MergeFloorStyles(document);
                    RootNodeSchema.FloorStyleList = Utilities.AssignIDs<SCHEMA.FloorStyleListFloorStyle, Style>("FCS", document.FloorStyles);
                }
                
                // Windows
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R1))
                {
                    Utilities.MergeWindows(document);
                    // Windows and doors are written only from version 4.1.
                    RootNodeSchema.WindowList = Utilities.AssignIDs<SCHEMA.WindowListWindow, Window>("WND", document.Windows);
                }

                // Doors
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R1))
                {
                    Utilities.MergeDoors(document);
                    RootNodeSchema.DoorList = Utilities.AssignIDs<SCHEMA.DoorListDoor, Door>("DOR", document.Doors);
                }
                
                // build the master wall list
                RootNodeSchema.WallList = new List<SCHEMA.Wall>();
                int wallListCounter = 0; // This is a unique counter, not the ID of the particular koncepts Wall object
                foreach (Wall wall in document.Walls)
                {
                    SCHEMA.Wall schemaWall = new SCHEMA.Wall();
                    // Walls always get a list, even an empty one, unlike most lists here. Each
                    // wall's written id is recorded for blocks and buildings.
                    wall.Save(ref schemaWall, wallListCounter);
                    RootNodeSchema.WallList.Add(schemaWall);
                    wallDictionary.Add(wall, schemaWall.id);

                    wallListCounter++;
                }

                // build the stacked wall list
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0) &&
                    document.StackedWalls.GetItemCount() > 0)
                {
                    RootNodeSchema.StackedWallList = new List<SCHEMA.StackedWall>();
                    int stackedWallListCounter = 0; // This is a unique counter, not the ID of the particular koncepts Wall object
                    foreach (StackedWall stackedWall in document.StackedWalls)
                    {
                        SCHEMA.StackedWall schemaStackedWall = new SCHEMA.StackedWall();
                        // StackedWall.Save receives wallListCounter by reference, starting from
                        // the number of master walls, so any change it makes to the counter is
                        // kept. Stacked walls are written only from version 5.0.
                        stackedWall.Save(ref schemaStackedWall, ref wallListCounter, stackedWallListCounter);
                        RootNodeSchema.StackedWallList.Add(schemaStackedWall);
                        stackedWallDictionary.Add(stackedWall, schemaStackedWall.id);

                        stackedWallListCounter++;
                    }
                }

                // build the master frame list
                if (document.Frames.GetItemCount() > 0)
                {
                    RootNodeSchema.FrameList = new List<SCHEMA.Frame>();
                    int frameListCounter = 0; // This is a unique counter, not the ID of the particular koncepts Frame object
                    foreach (Frame frame in document.Frames)
                    {
                        SCHEMA.Frame schemaFrame = new SCHEMA.Frame();
                        // Frame.Save receives woodMemberDictionary by reference. The same
                        // dictionary is later handed to panels, buildings and sorted cuts, so
                        // frames must be saved before them.
                        frame.Save(ref schemaFrame, ref woodMemberDictionary, frameListCounter);
                        RootNodeSchema.FrameList.Add(schemaFrame);
                        frameDictionary.Add(frame, schemaFrame.id);

                        frameListCounter++;
                    }
                }

                // build the sheathing frame list
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0) &&
                    document.SheathingFrames.GetItemCount() > 0)
                {
                    RootNodeSchema.SheathingFrameList = new List<SCHEMA.SheathingFrame>();
                    int sheathingFrameListCounter = 0; // This is a unique counter, not the ID of the particular koncepts SheathingFrame object
                    foreach (SheathingFrame sheathingFrame in document.SheathingFrames)
                    {
                        SCHEMA.SheathingFrame schemaSheathingFrame = new SCHEMA.SheathingFrame();
                        // Sheathing frames are written only from version 4.0. When they are
                        // skipped, sheathingFrameDictionary stays empty for panels and floor
                        // cassettes.
                        sheathingFrame.Save(ref schemaSheathingFrame, sheathingFrameListCounter);
                        RootNodeSchema.SheathingFrameList.Add(schemaSheathingFrame);
                        sheathingFrameDictionary.Add(sheathingFrame, schemaSheathingFrame.id);

                        sheathingFrameListCounter++;
                    }
                }

                // build the panel list
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0) &&
                    document.Panels.GetItemCount() > 0)
                {
                    RootNodeSchema.PanelList = new List<SCHEMA.Panel>();
                    int panelListCounter = 0; // This is a unique counter, not the ID of the particular koncepts Panel object
                    foreach (Panel panel in document.Panels)
                    {
                        SCHEMA.Panel schemaPanel = new SCHEMA.Panel();
                        // Panels need frames and sheathing frames already saved so that their ids
                        // can be looked up.
                        panel.Save(ref schemaPanel, panelListCounter, frameDictionary, sheathingFrameDictionary, woodMemberDictionary);
                        RootNodeSchema.PanelList.Add(schemaPanel);
                        panelDictionary.Add(panel, schemaPanel.id);

                        panelListCounter++;
                    }
                }

                // build the floor cassette list
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0) &&
                    document.FloorCassettes.GetItemCount() > 0)
                {
                    RootNodeSchema.FloorCassetteList = new List<SCHEMA.FloorCassette>();
                    int floorCassetteListCounter = 0; // This is a unique counter, not the ID of the particular koncepts FloorCassette object
                    foreach (FloorCassette floorCassette in document.FloorCassettes)
                    {
                        SCHEMA.FloorCassette schemaFloorCassette = new SCHEMA.FloorCassette();
                        // Floor cassettes also look up frame and sheathing frame ids, and are
                        // written only from version 4.0.
                        floorCassette.Save(ref schemaFloorCassette, floorCassetteListCounter, frameDictionary, sheathingFrameDictionary);
                        RootNodeSchema.FloorCassetteList.Add(schemaFloorCassette);
                        floorCassetteDictionary.Add(floorCassette, schemaFloorCassette.id);

                        floorCassetteListCounter++;
                    }
                }

                // build the reference level list
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0) &&
                    document.ReferenceLevels.GetItemCount() > 0)
                {
                    RootNodeSchema.ReferenceLevelList = new List<SCHEMA.ReferenceLevel>();
                    int referenceLevelListCounter = 0; // This is a unique counter, not the ID of the particular koncepts ReferenceLevel object
                    foreach (ReferenceLevel referenceLevel in document.ReferenceLevels)
                    {
                        SCHEMA.ReferenceLevel schemaReferenceLevel = new SCHEMA.ReferenceLevel();
                        // Each reference level gets the dictionary of levels saved before it, so
                        // it can only point to earlier levels.
                        referenceLevel.Save(ref schemaReferenceLevel, referenceLevelListCounter, referenceLevelDictionary);
                        RootNodeSchema.ReferenceLevelList.Add(schemaReferenceLevel);
                        referenceLevelDictionary.Add(referenceLevel, schemaReferenceLevel.id);

                        referenceLevelListCounter++;
                    }
                }
                // build the block list
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R0) &&
                    document.Blocks.GetItemCount() > 0)
                {
                    RootNodeSchema.BlockList = new List<SCHEMA.Block>();
                    int blockListCounter = 0; // This is a unique counter, not the ID of the particular koncepts Block object
                    foreach (Block block in document.Blocks)
                    {
                        SCHEMA.Block schemaBlock = new SCHEMA.Block();
                        // Blocks are saved after walls, stacked walls, frames and reference
                        // levels, and get a dictionary of the blocks written before them. They are
                        // written only from version 5.0.
                        block.Save(ref schemaBlock,
                            blockListCounter,
                            wallDictionary,
                            stackedWallDictionary,
                            frameDictionary,
                            blockDictionary,
                            referenceLevelDictionary);
                        RootNodeSchema.BlockList.Add(schemaBlock);

                        blockDictionary.Add(block, schemaBlock.id);

                        blockListCounter++;
                    }
                }

                // build the building list
                if (document.Buildings.GetItemCount() > 0)
                {
                    RootNodeSchema.BuildingList = new List<SCHEMA.Building>();
                    foreach (Building building in document.Buildings)
                    {
                        SCHEMA.Building schemaBuilding = new SCHEMA.Building();
                        // Buildings receive every dictionary and so come after all the other
                        // object lists. Lists skipped for older versions leave their dictionaries
                        // empty here.
                        building.Save(ref schemaBuilding,
                            frameDictionary,
                            panelDictionary,
                            floorCassetteDictionary,
                            surfaceDictionary,
                            wallDictionary,
                            woodMemberDictionary,
                            stackedWallDictionary,
                            blockDictionary,
                            referenceLevelDictionary);
                        RootNodeSchema.BuildingList.Add(schemaBuilding);
                    }
                }

                // build the sorted cut group list
                if (document.SortedCuts.GetItemCount() > 0)
                {
                    RootNodeSchema.SortedCutList = new List<SCHEMA.SortedCut>();
                    foreach (SortedCut sortedCut in document.SortedCuts)
                    {
                        SCHEMA.SortedCut schemaSortedCut = new SCHEMA.SortedCut();
                        // Sorted cuts are written for every version, using the wood member and
                        // frame ids recorded above.
                        sortedCut.Save(ref schemaSortedCut, woodMemberDictionary, frameDictionary);
                        RootNodeSchema.SortedCutList.Add(schemaSortedCut);
                    }
                }

                // build the sorted timber picking list
                if (document.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1) &&
                    document.SortedTimberPickings.GetItemCount() > 0)
                {
                    RootNodeSchema.SortedTimberPickingList = new List<SCHEMA.MxfSortedTimberPicking>();
                    foreach (SortedTimberPicking sortedTimberPicking in document.SortedTimberPickings)
                    {
                        SCHEMA.MxfSortedTimberPicking schemaSortedTimberPicking = new SCHEMA.MxfSortedTimberPicking();
                        // Sorted timber pickings are written only from version 5.1.
                        sortedTimberPicking.Save(ref schemaSortedTimberPicking);
                        RootNodeSchema.SortedTimberPickingList.Add(schemaSortedTimberPicking);
                    }
                }
            }
            catch (MXFException ex)
            {
                // Only MXFException gets this detail. Errors such as a duplicate key from the Add
                // calls above pass through without one.
                ex.AddDetail("FillRoot", "");
                throw;
            }
            finally
            {
                // Runs on success and on failure, so get access ends up matching the read
                // permissions whatever happened during the save.
                document.IsGetEnabled = (IsEncryptedReadAllowed || IsPlainReadAllowed);
            }

            return;
        }

        #endregion Filling Functions
    }
}
