/*
 * Holds one frame of a document and converts it to and from the schema's Frame element. Load
 * copies the required fields, checking them when the document validates on load, then parses the
 * optional values and builds parts, bearings, information, engineered braces and gauged plated
 * joints. Save runs the reverse and chooses which fields to write by the document's version. Each
 * optional value has a paired Specified flag that its setter sets, and Save writes the value only
 * when that flag is set. FrameFamily and Family are kept in step through a static list of the
 * enum's XML names. Errors raised by child elements gain this frame's identity before they are
 * rethrown.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// This class represents a LormeNix frame.
    /// </summary>
    public class Frame : BaseFrame
    {
		/// <summary>
		/// XML names of every FrameFamily value, built once by the static constructor. A value's
		/// position in this list is taken as the enum's integer value, and the family setters and
		/// GetFrameFamilyToXmlName depend on that.
		/// </summary>
		private static List<String> _XmlEnumNames;


		#region member variables

        private ObjectCollection<EngineeredBrace> _EngineeredBraces;
        private ObjectCollection<FrameGaugedPlatedJoints> _GaugedPlatedJoints;

        private ObjectCollection<Part> _Parts;
        private ObjectCollection<Bearing> _Bearings;
        private FrameInformation _Information;
        private String _JobName;
        private MXFEnums.FrameFamily _FrameFamily;
        private String _Family;
        private MXFEnums.FrameType _Type;
        private String _Modified;
        private MXFEnums.FrameStatus _Status;
        private Boolean _Cambered;
        private Int32 _Quantity;
        private Int32 _Ply;
        /// <summary>
        /// Set whenever Ply is assigned or successfully parsed. Save writes ply only when this is
        /// true, so the 0 left by a failed parse is not written out.
        /// </summary>
        private Boolean _PlySpecified;
        private Int32 _QuantityWithPly;
        private Boolean _QuantityWithPlySpecified;
        private Int32 _QuantityWithPlyNotManufactured;
        private Boolean _QuantityWithPlyNotManufacturedSpecified;
        private Boolean _Manufactured;
        /// <summary>
        /// Tracks whether Manufactured was ever set. Save copies it into the schema's
        /// manufacturedSpecified, so an unset value is left out of the output.
        /// </summary>
        private Boolean manufacturedSpecified;
        private Boolean _DecomposedBeveledMembers;
        private Boolean _DecomposedBeveledMembersSpecified;
        private Boolean _SiteFix;
        /// <summary>
        /// Plays the same role for SiteFix: the SiteFix setter sets it, and Save copies it into
        /// siteFixSpecified.
        /// </summary>
        private Boolean SiteFixSpecified;
        private Single _Cost;
        private Boolean _CostSpecified;
        private String _Currency;
        private float _ActualCube;
        private Boolean _ActualCubeSpecified;
        private float _NominalStockCube;
        private Boolean _NominalStockCubeSpecified;
        private Int32 _UnplatedJoints;
        private Boolean _UnplatedJointsSpecified;
        private Int32 _MemberQuantity;
        private Boolean _MemberQuantitySpecified;

        #endregion


		#region public methods

		/// <summary>
        /// Frame object constructor.
        /// </summary>
        /// <param name="document">Document object to which current frame object belongs to.</param>
		[System.ComponentModel.Browsable(false)]
        public Frame(Document document) : base(document)
        {
            // Creates empty collections and a default Information up front. Load can then add
            // items, and Save can enumerate and call Information.IsValid, without null checks.
            Parts = new ObjectCollection<Part>(OwnerDocument);
            Bearings = new ObjectCollection<Bearing>(OwnerDocument);
            Information = new FrameInformation(OwnerDocument);
            EngineeredBraces = new ObjectCollection<EngineeredBrace>(OwnerDocument);
            GaugedPlatedJoints =  new ObjectCollection<FrameGaugedPlatedJoints>(OwnerDocument);
        }

        /// <summary>
        /// Runs once, before the first use of Frame, so _XmlEnumNames is ready for every family
        /// getter and setter.
        /// </summary>
        static Frame()
		{
			_XmlEnumNames = Utilities.GetEnumNameList(typeof(MXFEnums.FrameFamily));
		}

        #endregion


		#region public properties

        /// <summary>
        /// Gets or sets the List of engineered braces.
        /// </summary>
        public ObjectCollection<EngineeredBrace> EngineeredBraces
        {
            get { return _EngineeredBraces; }
            set { _EngineeredBraces = value; }
        }

        /// <summary>
        /// Gets or sets the List of gauged plated joints.
        /// </summary>
        public ObjectCollection<FrameGaugedPlatedJoints> GaugedPlatedJoints
        {
            get { return _GaugedPlatedJoints; }
            set { _GaugedPlatedJoints = value; }
        }


        /// <summary>
        /// Gets or set the List of Parts.
        /// </summary>
        public ObjectCollection<Part> Parts
        {
            // Only the constructor replaces the Parts collection; outside code works on the
            // collection it creates.
            get { return _Parts; }
            private set { _Parts = value; }
        }

        /// <summary>
        /// Gets or set the List of bearings.
        /// </summary>
        public ObjectCollection<Bearing> Bearings
        {
            get { return _Bearings; }
            private set { _Bearings = value;}
        }

        /// <summary>
        /// Gets or sets Frame's Unit Information.
        /// </summary>
        public FrameInformation Information
        {
            get { OwnerDocument.GetAllowedCheck(); return _Information; }
            set { OwnerDocument.PutAllowedCheck(); _Information = value; }
        }

        /// <summary>
        /// Gets or sets Frame's Job Name.
        /// </summary>
        public String JobName
        {
            get { return _JobName;}
            set { OwnerDocument.PutAllowedCheck(); _JobName = value; }
        }
        
        /// <summary>
        /// Gets or sets Frame's Family.
        /// </summary>
        public MXFEnums.FrameFamily FrameFamily
        {
            get { OwnerDocument.GetAllowedCheck(); return _FrameFamily; }
            set 
            { 
                OwnerDocument.PutAllowedCheck(); 
                _FrameFamily = value;
				// Writing the enum also rewrites _Family with its XML name. For example, setting
				// the value whose integer is 2 stores the third entry of _XmlEnumNames.
				_Family = _XmlEnumNames[(int)_FrameFamily];
            }
        }

        /// <summary>
        /// Gets or sets Frame's Family.
        /// </summary>
        public String Family
        {
            get { OwnerDocument.GetAllowedCheck(); return _Family; }
            set 
            { 
                OwnerDocument.PutAllowedCheck(); 
                _Family = value;
				// The text is stored exactly as given, and the enum falls back to Undefined first.
				// It changes only when the text is a known XML name, so an unknown family keeps
				// its text but has no enum value.
				_FrameFamily = MXFEnums.FrameFamily.Undefined;
				if (!String.IsNullOrEmpty(_Family) && GetXmlNameExists(_Family))
					_FrameFamily = GetXmlNameToEnum(_Family);
            }
        }
        
        /// <summary>
        /// Gets or sets Frame's Type.
        /// </summary>
        public MXFEnums.FrameType Type
        {
            get { OwnerDocument.GetAllowedCheck(); return _Type; }
            set { OwnerDocument.PutAllowedCheck(); _Type = value; }
        }

        /// <summary>
        /// Gets or sets Frame's Modified Status.
        /// </summary>
        public String Modified
        {
            get { OwnerDocument.GetAllowedCheck(); return _Modified; }
            set { OwnerDocument.PutAllowedCheck(); _Modified = value; }
        }

        /// <summary>
        /// Gets or sets Frame's Status.
        /// </summary>
        public MXFEnums.FrameStatus Status
        {
            get { OwnerDocument.GetAllowedCheck(); return _Status; }
            set { OwnerDocument.PutAllowedCheck(); _Status = value; }
        }

        /// <summary>
        /// Gets or sets Frame's Cambered value.
        /// </summary>
        public Boolean Cambered
        {
            get { return _Cambered; }
            set { OwnerDocument.PutAllowedCheck(); _Cambered = value; }
        }

        /// <summary>
        /// Gets or sets Frame's Quantity.
        /// </summary>
        public Int32 Quantity
        {
            get { OwnerDocument.GetAllowedCheck(); return _Quantity; }
            set { OwnerDocument.PutAllowedCheck(); _Quantity = value; }
        }

        /// <summary>
        /// Gets or sets Frame's Ply.
        /// </summary>
        public Int32 Ply
        {
            get { OwnerDocument.GetAllowedCheck(); return _Ply; }
            // Assigning Ply also marks it as specified, so Save will write it.
            set { OwnerDocument.PutAllowedCheck(); _Ply = value; _PlySpecified = true; }
        }

        /// <summary>
        /// Gets or sets Frame's QuantityWithPly.
        /// </summary>
        public Int32 QuantityWithPly
        {
            get { OwnerDocument.GetAllowedCheck(); return _QuantityWithPly; }
            set { OwnerDocument.PutAllowedCheck(); _QuantityWithPly = value; _QuantityWithPlySpecified = true; }
        }
        
        /// <summary>
        /// Gets or sets Frame's QuantityWithPlyNotManufactured.
        /// </summary>
        public Int32 QuantityWithPlyNotManufactured
        {
            get { OwnerDocument.GetAllowedCheck(); return _QuantityWithPlyNotManufactured; }
            set { OwnerDocument.PutAllowedCheck(); _QuantityWithPlyNotManufactured = value; _QuantityWithPlyNotManufacturedSpecified = true; }
        }

        /// <summary>
        /// Gets or sets Frame's Manufactured.
        /// </summary>
        public Boolean Manufactured
        {
            get { OwnerDocument.GetAllowedCheck(); return _Manufactured; }
            set { OwnerDocument.PutAllowedCheck(); _Manufactured = value; manufacturedSpecified = true; }
        }
        
        /// <summary>
        /// Gets or sets Frame's DecomposedBeveledMembers.
        /// </summary>
        public Boolean DecomposedBeveledMembers
        {
            get { OwnerDocument.GetAllowedCheck(); return _DecomposedBeveledMembers; }
            set { OwnerDocument.PutAllowedCheck(); _DecomposedBeveledMembers = value; _DecomposedBeveledMembersSpecified = true; }
        }
        
        /// <summary>
        /// Gets or sets Frame's SiteFix.
        /// </summary>
        public Boolean SiteFix
        {
            get { OwnerDocument.GetAllowedCheck(); return _SiteFix; }
            set { OwnerDocument.PutAllowedCheck(); _SiteFix = value; SiteFixSpecified = true; }
        }
        
        /// <summary>
        /// Gets or sets Frame's Cost.
        /// </summary>
        public Single Cost
        {
            get { OwnerDocument.GetAllowedCheck(); return _Cost; }
            set { OwnerDocument.PutAllowedCheck(); _Cost = value; _CostSpecified = true; }
        }
        
        /// <summary>
        /// Gets or sets Frame's Currency.
        /// </summary>
        public String Currency
        {
            get { OwnerDocument.GetAllowedCheck(); return _Currency; }
            set { OwnerDocument.PutAllowedCheck(); _Currency = value; }
        }
        
        /// <summary>
        /// Gets or sets Frame's ActualCube.
        /// </summary>
        public float ActualCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _ActualCube; }
            set { OwnerDocument.PutAllowedCheck(); _ActualCube = value; _ActualCubeSpecified = true; }
        }
        
        /// <summary>
        /// Gets or sets Frame's NominalStockCube.
        /// </summary>
        public float NominalStockCube
        {
            get { OwnerDocument.GetAllowedCheck(); return _NominalStockCube; }
            set { OwnerDocument.PutAllowedCheck(); _NominalStockCube = value; _NominalStockCubeSpecified = true; }
        }
        
        /// <summary>
        /// Gets or sets Frame's UnplatedJoints.
        /// </summary>
        public Int32 UnplatedJoints
        {
            get { OwnerDocument.GetAllowedCheck(); return _UnplatedJoints; }
            set { OwnerDocument.PutAllowedCheck(); _UnplatedJoints = value; _UnplatedJointsSpecified = true; }
        }

        /// <summary>
        /// Gets or sets Frame's MemberQuantity.
        /// </summary>
        public Int32 MemberQuantity
        {
            get { OwnerDocument.GetAllowedCheck(); return _MemberQuantity; }
            set { OwnerDocument.PutAllowedCheck(); _MemberQuantity = value; _MemberQuantitySpecified = true; }
        }
        #endregion


		#region internal methods

        /// <summary>
        /// Reads the schema frame into this object. woodMemberMap and root are passed on so that
        /// parts and braces can resolve their members. jobMap is not read here.
        /// </summary>
        internal void Load(RenviNix.MXF.SCHEMA.Frame schemaFrame, RenviNix.MXF.SCHEMA.Mxf root, Dictionary<String, WoodMember> woodMemberMap, Dictionary<String, Job> jobMap)
        {
             // Receives the parsed quantity, because TryParse cannot write through a property.
             Int32 tempValue = 0;
            // Frame id field is loaded in BaseFrame.

            if (schemaFrame.name != null)
				Name = schemaFrame.name;
			else if (OwnerDocument.bValidationOnLoad)
				throw new MXFException(ToString(), schemaFrame.id, "Frame Name not found");

            if (schemaFrame.job != null)
            {
				JobName = schemaFrame.job;
			}
			else if (OwnerDocument.bValidationOnLoad)
			{
					throw new MXFException(ToString(), schemaFrame.id, "Frame JobName not found");
				}
				
				
            // Undefined in the schema means the type was absent. The cast maps the schema enum to
            // the library enum by integer value, so the two enums must keep the same numbering.
            if (schemaFrame.type != RenviNix.MXF.SCHEMA.FrameType.Undefined)
				Type = (MXFEnums.FrameType) schemaFrame.type;
			else
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), schemaFrame.id, "Frame Type not found");

            if (schemaFrame.modified != null)
				Modified = schemaFrame.modified;
			else
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), schemaFrame.id, "Frame Modified not found");

            if (schemaFrame.status != RenviNix.MXF.SCHEMA.FrameStatus.Undefined)
				Status = (MXFEnums.FrameStatus) schemaFrame.status;
			else
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), schemaFrame.id, "Frame Status not found");

			// Cambered has no presence check and is always copied.
			Cambered = schemaFrame.cambered;

			// Quantity is text in the schema. A null, empty or non-numeric string fails TryParse
			// and leaves Quantity unchanged, or throws under load validation.
			if (Int32.TryParse(schemaFrame.quantity, out tempValue))
				Quantity = tempValue;
			else
				if (OwnerDocument.bValidationOnLoad)
					throw new MXFException(ToString(), schemaFrame.id, "Frame Quantity not found");
				
		    // Family goes through its setter, so FrameFamily is resolved from the text. An empty
		    // family leaves both at their current values.
		    if (!String.IsNullOrEmpty(schemaFrame.family))
		    {
		        Family = schemaFrame.family;
		    }
			
			// Parsing straight into the backing field skips the setter's PutAllowedCheck. On
			// failure TryParse writes 0 into _Ply and the flag is cleared, so Save omits ply.
			if (Int32.TryParse(schemaFrame.ply, out _Ply))
				_PlySpecified = true;
			else
				_PlySpecified = false;
				
			// Uses the same pattern as ply: the field gets the parsed value or 0, and the flag
			// records whether parsing succeeded.
			if (Int32.TryParse(schemaFrame.quantityWithPly, out _QuantityWithPly))
				_QuantityWithPlySpecified = true;
			else
				_QuantityWithPlySpecified = false;
				
			if (Int32.TryParse(schemaFrame.quantityWithPlyNotManufactured, out _QuantityWithPlyNotManufactured))
				_QuantityWithPlyNotManufacturedSpecified = true;
			else
				_QuantityWithPlyNotManufacturedSpecified = false;
				
			// Values that carry a schema Specified flag go through their setters, which also set
			// this frame's own flag. When the schema flag is false, the frame's flag keeps
			// whatever it already held.
			if (schemaFrame.manufacturedSpecified)
				Manufactured = schemaFrame.manufactured;
				
			if (schemaFrame.siteFixSpecified)
				SiteFix = schemaFrame.siteFix;
			
			if (schemaFrame.decomposedBeveledMembersSpecified)
				DecomposedBeveledMembers = schemaFrame.decomposedBeveledMembers;
				
		    // Currency has no flag and is assigned to the field directly. Save writes it whenever
		    // it is non-empty.
		    if (!String.IsNullOrEmpty(schemaFrame.currency))
		    {
		        _Currency = schemaFrame.currency;
		    }
				
			if (schemaFrame.costSpecified)
				Cost = schemaFrame.cost;
				
			if (schemaFrame.actualCubeSpecified)
				ActualCube = schemaFrame.actualCube;
				
			if (schemaFrame.nominalStockCubeSpecified)
				NominalStockCube = schemaFrame.nominalStockCube;
				
			if (schemaFrame.unplatedJointsSpecified)
				UnplatedJoints = schemaFrame.unplatedJoints;

            if (schemaFrame.memberQuantitySpecified)
                MemberQuantity = schemaFrame.memberQuantity;

			// All child loading sits in one try block. Any MXFException from a part, bearing,
			// brace or joint, and from the empty part list check, gets this frame's id added.
			try
			{
				// Without load validation, an empty part list is accepted.
				if (schemaFrame.PartList.Count < 1 && OwnerDocument.bValidationOnLoad)
					throw new MXFException("Part list is empty");
					
				foreach (RenviNix.MXF.SCHEMA.Part schemaPart in schemaFrame.PartList)
				{
					// Each part gets a new object, loads with root and woodMemberMap, and is then
					// added to Parts in schema order.
					Part part = new Part(OwnerDocument);
					part.Load(schemaPart, root, woodMemberMap);
					Parts.CreateItem(part);
				}

				foreach (RenviNix.MXF.SCHEMA.Bearing schemaBearing in schemaFrame.BearingList)
				{
					Bearing bearing = new Bearing(OwnerDocument);
					bearing.Load(schemaBearing);
					Bearings.CreateItem(bearing);
				}

				// Information is replaced only when the schema has one; otherwise the default made
				// by the constructor stays.
				if (schemaFrame.Information != null)
				{
					Information = new FrameInformation(OwnerDocument);
					Information.Load(schemaFrame.Information);
				}

                // Engineered braces are read only from 4R6 on. In older documents, any brace list
                // present is ignored.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
				{
					foreach (RenviNix.MXF.SCHEMA.FrameEngineeredBrace schemaEngineeredBrace in schemaFrame.EngineeredBraceList)
					{
						EngineeredBrace engineeredBrace = new EngineeredBrace(OwnerDocument);
						engineeredBrace.Load(schemaEngineeredBrace, woodMemberMap);
						
						EngineeredBraces.CreateItem(engineeredBrace);
					}
				}

				// Gauged plated joints are read at any version, but Save writes them only from
				// 5R1.
				foreach (RenviNix.MXF.SCHEMA.FrameGaugedPlatedJoints schemaGaugedPlatedJoints in schemaFrame.GaugedPlatedJointsList)
				{
					FrameGaugedPlatedJoints gaugedPlatedJoints = new FrameGaugedPlatedJoints(OwnerDocument);
					gaugedPlatedJoints.Load(schemaGaugedPlatedJoints);
					GaugedPlatedJoints.CreateItem(gaugedPlatedJoints);
				}
			}
			catch(MXFException ex)
			{
				// Adds this frame's schema id to the exception before the bare throw rethrows it
				// with its stack.
				ex.AddDetail(ToString(), schemaFrame.id);
				throw;
			}
        }

        /// <summary>
        /// Writes this frame into schemaFrame. frameNumber becomes the saved id and is passed on to
        /// every part. woodMemberMap is shared by reference with parts and braces, so they can
        /// record or look up member IDs.
        /// </summary>
        internal void Save(ref RenviNix.MXF.SCHEMA.Frame schemaFrame, ref Dictionary<WoodMember, String> woodMemberMap, Int32 frameNumber)
		{
			if (Name != null)
				schemaFrame.name = Name;
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), "", "Frame name not found");
				
            if (JobName != null)
				schemaFrame.job = JobName;
			else if (OwnerDocument.bValidationOnSave)
				throw new MXFException(ToString(), Name, "Frame JobName not found");

			// Before 4R6, the Brace and FloorCassette types throw under save validation. Without
			// validation they fall through to the break and are still written by the cast below.
			if (OwnerDocument.VersionLessThan(MXFEnums.MXFVersion.MXF_Version_4R6))
			{
				switch (Type)
				{
					case MXFEnums.FrameType.Brace:
						if (OwnerDocument.bValidationOnSave)
							throw new MXFException(ToString(), Name, "Frame Type 'Brace' is not valid in version" + OwnerDocument.Version);						
						else
							break;
					case MXFEnums.FrameType.FloorCassette:
						if (OwnerDocument.bValidationOnSave)
							throw new MXFException(ToString(), Name, "Frame Type 'FloorCassette' is not valid in version" + OwnerDocument.Version);
						else
							break;
				}
			}

			// The type is written whatever its value, including Undefined.
			schemaFrame.type = (RenviNix.MXF.SCHEMA.FrameType) Type;

			if (Modified != null)
				schemaFrame.modified = Modified;
			else
				if (OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), Name, "Frame Modified not found");

            // An Undefined status either throws under validation or leaves schemaFrame.status as
            // it was.
            if (Status != MXFEnums.FrameStatus.Undefined)
				schemaFrame.status = (RenviNix.MXF.SCHEMA.FrameStatus) Status;
			else
				if (OwnerDocument.bValidationOnSave)
					throw new MXFException(ToString(), Name, "Frame Status not found");
			
			schemaFrame.cambered = Cambered;
			schemaFrame.quantity = Quantity.ToString();
			// The id is rebuilt from frameNumber instead of the loaded id. For example,
			// frameNumber 7 gives "F7".
			schemaFrame.id = String.Format("F{0}", frameNumber);
			
			// From 4R6 on, the name is taken from the enum, so family text that matched no XML
			// name is written as the Undefined entry's name. Earlier versions write the stored
			// text unchanged.
			if (!String.IsNullOrEmpty(Family))
			{
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
					schemaFrame.family = GetFrameFamilyToXmlName(_FrameFamily);
				else
					schemaFrame.family = _Family;
			}

			// Each optional number is written as text only when its flag is set; otherwise the
			// schema field is not touched.
			if (_PlySpecified)
				schemaFrame.ply = Ply.ToString();
			
			if (_QuantityWithPlySpecified)
				schemaFrame.quantityWithPly = QuantityWithPly.ToString();
				
			if (_QuantityWithPlyNotManufacturedSpecified)
				schemaFrame.quantityWithPlyNotManufactured = QuantityWithPlyNotManufactured.ToString();

			// The schema flag is set on both branches, to true together with the value or to
			// false. Its state therefore follows only this frame.
			if (manufacturedSpecified)
			{
				schemaFrame.manufactured = Manufactured;
				schemaFrame.manufacturedSpecified = true;
			}
			else
			{
				schemaFrame.manufacturedSpecified = false;
			}
			
			if (SiteFixSpecified)
			{
				schemaFrame.siteFix = SiteFix;
				schemaFrame.siteFixSpecified = true;
			}
			else
			{
				schemaFrame.siteFixSpecified = false;
			}
			
			// Cost and currency exist only from 4R6, so older documents drop them.
			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
			{
				if (_CostSpecified)
				{
					schemaFrame.cost = _Cost;
					schemaFrame.costSpecified = true;
				}
				else
					schemaFrame.costSpecified = false;

				if (!String.IsNullOrEmpty(_Currency))
					schemaFrame.currency = _Currency;
				
			}
			
			//DecomposedBeveledMembers is required in MXFVersion 3R16 or 4R6 
			//but the schema does not require this element
			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_3R16))
			{
				// From 3R16 on, the value is always copied, and the frame's own flag decides
				// whether the schema includes it. Below 3R16 the flag is forced to false.
				schemaFrame.decomposedBeveledMembers = DecomposedBeveledMembers;
				schemaFrame.decomposedBeveledMembersSpecified = _DecomposedBeveledMembersSpecified;
			}
			else
				schemaFrame.decomposedBeveledMembersSpecified = false;
				
			// From 5R1 on, the actual cube, nominal stock cube, unplated joints and member
			// quantity are each written with their flags. Below 5R1 these schema flags are left as
			// they were.
			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if (_ActualCubeSpecified)
				{
					schemaFrame.actualCube = _ActualCube;
					schemaFrame.actualCubeSpecified = true;
				}
				else
				{
					schemaFrame.actualCubeSpecified = false;
				}
			}

			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if (_NominalStockCubeSpecified)
				{
					schemaFrame.nominalStockCube = _NominalStockCube;
					schemaFrame.nominalStockCubeSpecified = true;
				}
				else
				{
					schemaFrame.nominalStockCubeSpecified = false;
				}
			}

			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if (_UnplatedJointsSpecified)
				{
					schemaFrame.unplatedJoints = _UnplatedJoints;
					schemaFrame.unplatedJointsSpecified = true;
				}
				else
				{
					schemaFrame.unplatedJointsSpecified = false;
				}
			}

			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if (_MemberQuantitySpecified)
				{
					schemaFrame.memberQuantity = _MemberQuantity;
					schemaFrame.memberQuantitySpecified = true;
				}
				else
				{
					schemaFrame.memberQuantitySpecified = false;
				}
			}

			try
			{
				// Information is written only when IsValid reports true; otherwise
				// schemaFrame.Information is not set.
				if (Information.IsValid)
				{
					RenviNix.MXF.SCHEMA.FrameInformation schemaInformation = new RenviNix.MXF.SCHEMA.FrameInformation();
					Information.Save(ref schemaInformation);
					schemaFrame.Information = schemaInformation;
				}

				// PartList is always created, so an empty Parts gives an empty list rather than a
				// missing one. i is each part's position and is passed to Part.Save along with
				// frameNumber.
				schemaFrame.PartList = new List<RenviNix.MXF.SCHEMA.Part>();
				Int32 i = 0;
				foreach (Part part in Parts)
				{
					RenviNix.MXF.SCHEMA.Part schemaPart = new RenviNix.MXF.SCHEMA.Part();
					part.Save(ref schemaPart, ref woodMemberMap, frameNumber, i);
					schemaFrame.PartList.Add(schemaPart);
					i++;
				}

				// BearingList is created only when there is at least one bearing, so a frame with
				// no bearings leaves it unset.
				if (Bearings.GetItemCount() > 0)
				{
					schemaFrame.BearingList = new List<RenviNix.MXF.SCHEMA.Bearing>();
					foreach (Bearing bearing in Bearings)
					{
						RenviNix.MXF.SCHEMA.Bearing schemaBearing = new RenviNix.MXF.SCHEMA.Bearing();
						bearing.Save(ref schemaBearing);
						schemaFrame.BearingList.Add(schemaBearing);
					}
				}

                // Braces are written only from 4R6 on and only when there is at least one. j is
                // each brace's position, passed to its Save.
                if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R6))
				{
					if (EngineeredBraces.GetItemCount() > 0)
					{
						schemaFrame.EngineeredBraceList = new List<RenviNix.MXF.SCHEMA.FrameEngineeredBrace>();
						Int32 j = 0;
						foreach (EngineeredBrace engineeredBrace in EngineeredBraces)
						{
							RenviNix.MXF.SCHEMA.FrameEngineeredBrace schemaEngineeredBrace = new RenviNix.MXF.SCHEMA.FrameEngineeredBrace();
							engineeredBrace.Save(ref schemaEngineeredBrace, woodMemberMap, j);
							schemaFrame.EngineeredBraceList.Add(schemaEngineeredBrace);
							j++;
						}
					}
				}

				// Gauged plated joints are written from 5R1 on, with the unplated joints count.
				if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1) && GaugedPlatedJoints.GetItemCount() > 0)
				{
					schemaFrame.GaugedPlatedJointsList = new List<RenviNix.MXF.SCHEMA.FrameGaugedPlatedJoints>();
					foreach (FrameGaugedPlatedJoints gaugedPlatedJoints in GaugedPlatedJoints)
					{
						RenviNix.MXF.SCHEMA.FrameGaugedPlatedJoints schemaGaugedPlatedJoints = new RenviNix.MXF.SCHEMA.FrameGaugedPlatedJoints();
						gaugedPlatedJoints.Save(ref schemaGaugedPlatedJoints);
						schemaFrame.GaugedPlatedJointsList.Add(schemaGaugedPlatedJoints);
					}
				}
			}
			catch(MXFException ex)
			{
				// Uses Name here because the saved id is rebuilt from frameNumber and Id is never
				// read in this method.
				ex.AddDetail(ToString(), Name);
				throw;
			}
        }

        #endregion


		#region private methods

		private static Boolean GetXmlNameExists(String value)
		{
			// Checks whether the text is one of the family XML names in _XmlEnumNames.
			return Utilities.GetXmlNameExists(_XmlEnumNames, value);
		}

		private static MXF.MXFEnums.FrameFamily GetXmlNameToEnum(String value)
		{
			// The assert stops debug builds on an unknown name. Release builds skip it and return
			// Undefined instead.
			Debug.Assert(GetXmlNameExists(value));
			
			if (!GetXmlNameExists(value))
				return MXFEnums.FrameFamily.Undefined;
			
			// The name's position in the list is cast straight to the enum, relying on the list
			// following enum order.
			int i = Utilities.IndexOfXmlName(_XmlEnumNames, value);
			return (MXFEnums.FrameFamily)i;
		}
		
		private static String GetFrameFamilyToXmlName(MXFEnums.FrameFamily value)
        {
            // The enum's integer value indexes the list. A value outside the list's range throws
            // ArgumentOutOfRangeException.
            return _XmlEnumNames[(Int32)value];
		}

		#endregion

	}
}
