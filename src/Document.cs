using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// MXF Document
    /// </summary>
    public class Document
    {
        /// <summary>
        /// Constructor for Document
        /// </summary>
        internal Document()
        {
            // Writes are switched on only while the constructor runs, because setters such as
            // CompanyData call PutAllowedCheck; they are switched off again at the end.
            IsPutEnabled = true;

            // Setup all of the object collections
            Buildings = new ObjectCollection<Building>(this);
            Blocks = new ObjectCollection<Block>(this);
            ReferenceLevels = new ObjectCollection<ReferenceLevel>(this);
            Frames = new ObjectCollection<Frame>(this);
            SortedCuts = new ObjectCollection<SortedCut>(this);
            Walls = new ObjectCollection<Wall>(this);
            StackedWalls = new ObjectCollection<StackedWall>(this);
            // Surfaces is the only collection here that is read-only.
            Surfaces = new ObjectCollectionReadOnly<Surface>(this);
            Jobs = new ObjectCollection<Job>(this);
            Customers = new ObjectCollection<Customer>(this);
            CompanyData = new Company(this);
            GeneralInformationData = new GeneralInformation(this);
            // Dictionary-backed tables compare entries with the type's own comparer, so
            // equal-valued entries can share one key.
            TimberSections = new ObjectDictionary<TimberSection, TimberSection>(this, TimberSection.Comparer);
            PlateTypes = new ObjectDictionary<PlateType, PlateType>(this, PlateType.Comparer);
            Panels = new ObjectCollection<Panel>(this);
            FloorCassettes = new ObjectCollection<FloorCassette>(this);
            SheathingFrames = new ObjectCollection<SheathingFrame>(this);
            PanelStyles = new ObjectDictionary<Style, Style>(this, Style.Comparer);
            FloorStyles = new ObjectDictionary<Style, Style>(this, Style.Comparer);
            SheathingPlateStyles = new ObjectDictionary<SheathingPlateStyle, SheathingPlateStyle>(this, SheathingPlateStyle.Comparer);
            // A new document defaults to schema version 5R2; the Version comparison methods test
            // against this value.
            VersionNumber = MXFEnums.MXFVersion.MXF_Version_5R2;
            Windows = new ObjectDictionary<Window, Window>(this, Window.Comparer);
            Doors = new ObjectDictionary<Door, Door>(this, Door.Comparer);
            BraceConnections = new ObjectDictionary<BraceConnection, BraceConnection>(this, BraceConnection.Comparer);
            BraceConnectionDetails = new ObjectDictionary<BraceConnectionDetail, BraceConnectionDetail>(this, BraceConnectionDetail.Comparer);
            SortedTimberPickings = new ObjectCollection<SortedTimberPicking>(this);
            // default to validating structured document
            bValidationOnLoad = true;
            bValidationOnSave = true;

            // From here on, every setter that calls PutAllowedCheck throws until IsPutEnabled is
            // set again.
            IsPutEnabled = false;
        }



        private ObjectCollection<Building> _Buildings;
        /// <summary>
        /// Collection of buildings
        /// </summary>
        public ObjectCollection<Building> Buildings
        {
            get { return _Buildings; }
            private set { _Buildings = value; }
        }

        private ObjectCollection<Frame> _Frames;
        /// <summary>
        /// Collection of frames
        /// </summary>
        public ObjectCollection<Frame> Frames
        {
            get { return _Frames; }
            private set { _Frames = value; }
        }

        private ObjectCollection<Panel> _Panels;
        /// <summary>
        /// Collection of panels
        /// </summary>
        public ObjectCollection<Panel> Panels
        {
            get { return _Panels; }
            private set { _Panels = value; }
        }

        private ObjectCollection<FloorCassette> _FloorCassettes;
        /// <summary>
        /// Collection of floor cassettes
        /// </summary>
        public ObjectCollection<FloorCassette> FloorCassettes
        {
            get { return _FloorCassettes; }
            private set { _FloorCassettes = value; }
        }

        private ObjectCollection<SheathingFrame> _SheathingFrames;
        /// <summary>
        /// Collection of sheathing frames
        /// </summary>
        public ObjectCollection<SheathingFrame> SheathingFrames
        {
            get { return _SheathingFrames; }
            private set { _SheathingFrames = value; }
        }

        private ObjectDictionary<Style, Style> _PanelStyles;
        /// <summary>
        /// Panel style dictionary
        /// </summary>
        public ObjectDictionary<Style, Style> PanelStyles
        {
            get { return _PanelStyles; }
            private set { _PanelStyles = value; }
        }

        private ObjectDictionary<Style, Style> _FloorStyles;
        /// <summary>
        /// Floor style dictionary
        /// </summary>
        public ObjectDictionary<Style, Style> FloorStyles
        {
            get { return _FloorStyles; }
            private set { _FloorStyles = value; }
        }

        private ObjectDictionary<SheathingPlateStyle, SheathingPlateStyle> _SheathingPlateStyles;
        /// <summary>
        /// Sheathing plate style dictionary
        /// </summary>
        public ObjectDictionary<SheathingPlateStyle, SheathingPlateStyle> SheathingPlateStyles
        {
            get { return _SheathingPlateStyles; }
            private set { _SheathingPlateStyles = value; }
        }

        private ObjectDictionary<Window, Window> _Windows;
        /// <summary>
        /// Window dictionary
        /// </summary>
        public ObjectDictionary<Window, Window> Windows
        {
            get { return _Windows; }
            private set { _Windows = value; }
        }

        private ObjectDictionary<Door, Door> _Doors;
        /// <summary>
        /// Door dictionary
        /// </summary>
        public ObjectDictionary<Door, Door> Doors
        {
            get { return _Doors; }
            private set { _Doors = value; }
        }

        private ObjectCollection<SortedCut> _SortedCuts;
        /// <summary>
        /// Collection of sorted cuts
        /// </summary>
        public ObjectCollection<SortedCut> SortedCuts
        {
            get { return _SortedCuts; }
            private set { _SortedCuts = value; }
        }

        private ObjectCollection<Wall> _Walls;
        /// <summary>
        /// Collection of walls
        /// </summary>
        public ObjectCollection<Wall> Walls
        {
            get { return _Walls; }
            private set { _Walls = value; }
        }

        private ObjectCollection<StackedWall> _StackedWalls;
        /// <summary>
        /// Collection of stacked walls
        /// </summary>
        public ObjectCollection<StackedWall> StackedWalls
        {
            get { return _StackedWalls; }
            private set { _StackedWalls = value; }
        }

        private ObjectCollection<ReferenceLevel> _ReferenceLevels;
        /// <summary>
        /// Collection of reference levels
        /// </summary>
        public ObjectCollection<ReferenceLevel> ReferenceLevels
        {
            get { return _ReferenceLevels; }
            private set { _ReferenceLevels = value; }
        }

        private ObjectCollection<Block> _Blocks;
        /// <summary>
        /// Collection of blocks of walls
        /// </summary>
        public ObjectCollection<Block> Blocks
        {
            get { return _Blocks; }
            private set { _Blocks = value; }
        }

        private ObjectDictionary<TimberSection, TimberSection> _TimberSections;
        /// <summary>
        /// Timber section dictionary
        /// </summary>
        public ObjectDictionary<TimberSection, TimberSection> TimberSections
        {
            get { return _TimberSections; }
            private set { _TimberSections = value; }
        }

        private ObjectDictionary<PlateType, PlateType> _PlateTypes;
        /// <summary>
        /// Plate type dictionary
        /// </summary>
        public ObjectDictionary<PlateType, PlateType> PlateTypes
        {
            get { return _PlateTypes; }
            private set { _PlateTypes = value; }
        }

        private ObjectCollection<SortedTimberPicking> _SortedTimberPickings;
        /// <summary>
        /// Collection of sorted timber pickings
        /// </summary>
        public ObjectCollection<SortedTimberPicking> SortedTimberPickings
        {
            get { return _SortedTimberPickings; }
            private set { _SortedTimberPickings = value; }
        }

        private ObjectCollectionReadOnly<Surface> _Surfaces;
        /// <summary>
        /// Read-only collection of surfaces
        /// </summary>
        public ObjectCollectionReadOnly<Surface> Surfaces
        {
            get { return _Surfaces; }
            private set { _Surfaces = value; }
        }

        private ObjectCollection<Job> _Jobs;
        /// <summary>
        /// Collection of jobs
        /// </summary>
        public ObjectCollection<Job> Jobs
        {
            get { return _Jobs; }
            private set { _Jobs = value; }
        }

        private ObjectCollection<Customer> _Customers;
        /// <summary>
        /// Collection of customers
        /// </summary>
        public ObjectCollection<Customer> Customers
        {
            get { return _Customers; }
            private set { _Customers = value; }
        }

        private Company _CompanyData;
        /// <summary>
        /// Company data for file
        /// </summary>
        public Company CompanyData
        {
            // Getters guarded like this throw InvalidOperationException until IsGetEnabled is set;
            // nothing in the constructor sets it.
            get { GetAllowedCheck(); return _CompanyData; }
            set { PutAllowedCheck(); _CompanyData = value; }
        }

        private ObjectDictionary<BraceConnection, BraceConnection> _BraceConnections;
        /// <summary>
        /// Collection of brace connections
        /// </summary>
        public ObjectDictionary<BraceConnection, BraceConnection> BraceConnections
        {
            // Unlike the other collections, this one has a public setter, so callers can replace
            // the dictionary.
            get { return _BraceConnections; }
            set { _BraceConnections = value; }
        }

        private ObjectDictionary<BraceConnectionDetail, BraceConnectionDetail> _BraceConnectionDetails;
        /// <summary>
        /// Collection of brace connection details
        /// </summary>
        public ObjectDictionary<BraceConnectionDetail, BraceConnectionDetail> BraceConnectionDetails
        {
            get { return _BraceConnectionDetails; }
            set { _BraceConnectionDetails = value; }
        }

        private GeneralInformation _GeneralInformationData;
        /// <summary>
        /// General information for file
        /// </summary>
        public GeneralInformation GeneralInformationData
        {
            get { GetAllowedCheck(); return _GeneralInformationData; }
            set { PutAllowedCheck(); _GeneralInformationData = value; }
        }

        private string _Comment;
        /// <summary>
        /// Comment about file
        /// </summary>
        public string Comment
        {
            get { GetAllowedCheck(); return _Comment; }
            set { PutAllowedCheck(); _Comment = value; }
        }

        private string _Originator;
        /// <summary>
        /// Name of the originator of this file
        /// </summary>
        public string Originator
        {
            get { GetAllowedCheck(); return _Originator; }
            set { PutAllowedCheck(); _Originator = value; }
        }

        private string _Version;
        public string Version
        {
            get { GetAllowedCheck(); return _Version; }
            set { PutAllowedCheck(); _Version = value; }
        }

        private MXFEnums.MXFVersion _VersionNumber;
        /// <summary>
        /// Version of MXF schema
        /// </summary>
        public MXFEnums.MXFVersion VersionNumber
        {
            get { GetAllowedCheck(); return _VersionNumber; }
            set { PutAllowedCheck(); _VersionNumber = value; }
        }

        private MXFEnums.Purpose _Purpose;
        /// <summary>
        /// Purpose of this file; Design or Production
        /// </summary>
        public MXFEnums.Purpose Purpose
        {
            get { GetAllowedCheck(); return _Purpose; }
            set { PutAllowedCheck(); _Purpose = value; }
        }

        private string _BatchName;
        /// <summary>
        /// Name of the batch this file belongs to
        /// </summary>
        public string BatchName
        {
            get { GetAllowedCheck(); return _BatchName; }
            set { PutAllowedCheck(); _BatchName = value; }
        }

        private string _BatchDescription;
        /// <summary>
        /// Description of the batch this file belongs to
        /// </summary>
        public string BatchDescription
        {
            get { GetAllowedCheck(); return _BatchDescription; }
            set { PutAllowedCheck(); _BatchDescription = value; }
        }

        private bool _bValidationOnLoad;
        /// <summary>
        /// Set to true by default, which will cause all IO to validate schema compliance by default.
        /// It can be set to false to override validation to allow some unexpected IO.
        /// </summary>
        public bool bValidationOnLoad
        {
            // These flags have no access checks, so they can be changed whatever the read/write
            // state of the document.
            get { return _bValidationOnLoad; }
            set { _bValidationOnLoad = value; }
        }

        private bool _bValidationOnSave;
        /// <summary>
        /// Set to true by default, which will cause all IO to validate schema compliance by default.
        /// It can be set to false to override validation to allow some unexpected IO.
        /// </summary>
        public bool bValidationOnSave
        {
            get { return _bValidationOnSave; }
            set { _bValidationOnSave = value; }
        }

        /// <summary>
        /// Reads and writes are gated separately; each guarded accessor checks only its own flag.
        /// </summary>
        private bool _IsPutEnabled = false;
        internal bool IsPutEnabled
        {
            get { return _IsPutEnabled; }
            set { _IsPutEnabled = value; }
        }

        private bool _IsGetEnabled;
        internal bool IsGetEnabled
        {
            get { return _IsGetEnabled; }
            set { _IsGetEnabled = value; }
        }

        /// <summary>
        /// Check to see if the MXF version is greater than the passed-in version
        /// </summary>
        /// <param name="version">Version to check</param>
        /// <returns>Result of check; returns true if internal version is greater; 
        /// returns false if internal version is less than or equal</returns>
        public bool VersionGreaterThan(MXFEnums.MXFVersion version)
        {
            // These comparisons use the private field directly, so they work even while
            // GetAllowedCheck would throw.
            return MXFEnums.MXFVersionGreaterThan(_VersionNumber, version);
        }

        /// <summary>
        /// Check to see if the MXF version is greater than or equal to the passed-in version
        /// </summary>
        /// <param name="version">Version to check</param>
        /// <returns>Result of check; returns true if internal version is greater than or equal; 
        /// returns false if internal version is less</returns>
        public bool VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion version)
        {
            return MXFEnums.MXFVersionGreaterThanOrEqualTo(_VersionNumber, version);
        }

        /// <summary>
        /// Check to see if the MXF version is less than the passed-in version
        /// </summary>
        /// <param name="version">Version to check</param>
        /// <returns>Result of check; returns true if internal version is less; 
        /// returns false if internal version is greater than or equal</returns>
        public bool VersionLessThan(MXFEnums.MXFVersion version)
        {
            // "Less than" is the negation of "greater than or equal", so the two methods always
            // give opposite results.
            return (MXFEnums.MXFVersionGreaterThanOrEqualTo(_VersionNumber, version) == false);
        }

        /// <summary>
        /// Check to see if the MXF version is less than or equal to the passed-in version
        /// </summary>
        /// <param name="version">Version to check</param>
        /// <returns>Result of check; returns true if internal version is less than or equal; 
        /// returns false if internal version is greater</returns>
        public bool VersionLessThanOrEqualTo(MXFEnums.MXFVersion version)
        {
            // "Less than or equal" is the negation of "greater than".
            return (MXFEnums.MXFVersionGreaterThan(_VersionNumber, version) == false);
        }

        /// <summary>
        /// Check to see if the MXF version is equal to the passed-in version
        /// </summary>
        /// <param name="version">Version to check</param>
        /// <returns>Result of check; returns true if internal version is equal; 
        /// returns false if not equal</returns>
        public bool VersionEqualTo(MXFEnums.MXFVersion version)
        {
            return MXFEnums.MXFVersionEquals(_VersionNumber, version);
        }

        /// <summary>
        /// Check to see if the MXF version is not equal to the passed-in version
        /// </summary>
        /// <param name="version">Version to check</param>
        /// <returns>Result of check; returns true if internal version is not equal; 
        /// returns false if equal</returns>
        public bool VersionNotEqualTo(MXFEnums.MXFVersion version)
        {
            return (VersionEqualTo(version) == false);
        }


        /// <summary>
        /// Check that the Document is read-enabled
        /// </summary>
        internal void GetAllowedCheck()
        {
            if (IsGetEnabled == false)
                throw new InvalidOperationException();
        }
        /// <summary>
        /// Check that the Document is write-enabled
        /// </summary>
        internal void PutAllowedCheck()
        {
            // A bare InvalidOperationException with no message, so the caller has to work out that
            // writes were disabled.
            if (IsPutEnabled == false)
                throw new InvalidOperationException();
        }

    }
}
