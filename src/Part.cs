/*
 * Maps one truss part between the SCHEMA.Part serialization structure and a live object that holds
 * wood and metal members, four kinds of plate and gauged plated joints, each kind in its own
 * ObjectCollection tied to the owner document. Load reads the name, the ply and the optional
 * numeric fields, then builds the children in order and records each wood member with an id in the
 * caller's woodMemberMap. Save does the reverse; it writes the optional fields only when they are
 * flagged as set and the document version is at least 5R1, and it writes camplates and field
 * splice plates only from 4R0. Every scalar property runs the owner document's GetAllowedCheck or
 * PutAllowedCheck on access. MXFException instances thrown by child loads or saves get this part's
 * detail added and are then rethrown.
 */
using System;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
	/// <summary>
	/// A part in a truss is defined as one or more members fixed together with plates.
	/// This corresponds to the Part element.
	/// 
	/// "The Part element allows the definition of what the part is made from and how it is fixed. "
	/// - MXF documentation.
 	/// </summary>
	public class Part : MXFElement
	{
		#region Member Variables

		/// <summary>
		/// The child collections are created once in the constructor. Load appends to them, and
		/// Save writes a collection only when it holds at least one item.
		/// </summary>
		private ObjectCollection<Plate2D> _Plates2D;
		private ObjectCollection<Plate3D> _Plates3D;
		private ObjectCollection<WoodMember> _WoodMembers;
		private ObjectCollection<MetalMember> _MetalMembers;
		private ObjectCollection<Camplate> _Camplates;
		private ObjectCollection<FieldSplicePlate> _FieldSplicePlates;
		private ObjectCollection<PartGaugedPlatedJoints> _GaugedPlatedJoints;

		private string _Name;
		/// <summary>
		/// Each optional scalar has a matching Specified flag, which its setter raises. This lets
		/// Save tell a value that was never set from one that was set to zero.
		/// </summary>
		private int _Ply;
		private bool _PlySpecified = false;
		private float _ActualCube;
		private bool _ActualCubeSpecified = false;
		private float _NominalStockCube;
		private bool _NominalStockCubeSpecified = false;
		private int _UnplatedJoints;
		private bool _UnplatedJointsSpecified = false;
		private int _MemberQuantity;
		private bool _MemberQuantitySpecified = false;

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="document"></param>
		[System.ComponentModel.Browsable(false)]
		public Part(Document document)
			: base(document)
		{
			// The collections are built here so that Load and Save can iterate them and call
			// GetItemCount without null checks.
			Plates2D = new ObjectCollection<Plate2D>(OwnerDocument);
			Plates3D = new ObjectCollection<Plate3D>(OwnerDocument);
			WoodMembers = new ObjectCollection<WoodMember>(OwnerDocument);
			MetalMembers = new ObjectCollection<MetalMember>(OwnerDocument);
			Camplates = new ObjectCollection<Camplate>(OwnerDocument);
			FieldSplicePlates = new ObjectCollection<FieldSplicePlate>(OwnerDocument);
            GaugedPlatedJoints = new ObjectCollection<PartGaugedPlatedJoints>(OwnerDocument);
		}

		#region Getters and Setters

		/// <summary>
		/// ObjectCollection of 2D plates in the part.
		/// </summary>
		public ObjectCollection<Plate2D> Plates2D
		{
			get
			{
				return _Plates2D;
			}
			private set
			{
				_Plates2D = value;
			}
		}

		/// <summary>
		/// ObjectCollection of 3D plates in the part.
		/// </summary>
		public ObjectCollection<Plate3D> Plates3D
		{
			get
			{
				return _Plates3D;
			}
			private set
			{
				_Plates3D = value;
			}
		}

		/// <summary>
		/// ObjectCollection of wood members in the part.
		/// </summary>
		public ObjectCollection<WoodMember> WoodMembers
		{
			get
			{
				return _WoodMembers;
			}
			private set
			{
				_WoodMembers = value;
			}
		}

		/// <summary>
		/// ObjectCollection of metal members in the part.
		/// </summary>
		public ObjectCollection<MetalMember> MetalMembers
		{
			get
			{
				return _MetalMembers;
			}
			private set
			{
				_MetalMembers = value;
			}
		}

		/// <summary>
		/// ObjectCollection of Camplates in the part.
		/// </summary>
		public ObjectCollection<Camplate> Camplates
		{
			get
			{
				return _Camplates;
			}
			private set
			{
				_Camplates = value;
			}
		}

		/// <summary>
		/// ObjectCollection of FieldSplicePlates in the part.
		/// </summary>
		public ObjectCollection<FieldSplicePlate> FieldSplicePlates
		{
			get
			{
				return _FieldSplicePlates;
			}
			private set
			{
				_FieldSplicePlates = value;
			}
		}

        /// <summary>
        /// ObjectCollection of GaugedPlatedJoints in the part.
        /// </summary>

        public ObjectCollection<PartGaugedPlatedJoints> GaugedPlatedJoints
        {
            get
            {
                return _GaugedPlatedJoints;
            }
            // Unlike the other collections, this setter is public, so callers can replace the
            // whole collection instead of only adding to it.
            set
            {
                _GaugedPlatedJoints = value;
            }
        }
	
		/// <summary>
		/// Description of the part referenced by the Part.
		/// </summary>
		public string Name
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Name;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Name = value;
			}
		}

		/// <summary>
		/// Number of plies.
		/// </summary>
		public int Ply
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Ply;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				// The flag is raised on any assignment, so Ply = 0 is still written by Save as
				// "0".
				_Ply = value;
				_PlySpecified = true;
			}
		}

		/// <summary>
		/// The actual cube of the part.
		/// </summary>
		public float ActualCube
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _ActualCube;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_ActualCube = value;
				_ActualCubeSpecified = true;
			}
		}

		/// <summary>
		/// The nominal stock cube of the part.
		/// </summary>
		public float NominalStockCube
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _NominalStockCube;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_NominalStockCube = value;
				_NominalStockCubeSpecified = true;
			}
		}

		/// <summary>
		/// The number of unplated joints in the part.
		/// </summary>
		public int UnplatedJoints
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _UnplatedJoints;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_UnplatedJoints = value;
				_UnplatedJointsSpecified = true;
			}
		}

		/// <summary>
		/// The number of of member quantities in the part.
		/// </summary>
		public int MemberQuantity
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _MemberQuantity;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_MemberQuantity = value;
				_MemberQuantitySpecified = true;
			}
		}

		#endregion

		/// <summary>
		/// Convert representation from serializeable to non-serializeable version.
		/// </summary>
		/// <param name="strucPart">Serialized version to convert from.</param>
		/// <param name="root">Whole serializeable MXF structure - needed to dereference.</param>
		/// <param name="woodMemberMap">Mapping from id string to WoodMember instance.</param>
		internal void Load(SCHEMA.Part strucPart, SCHEMA.Mxf root, System.Collections.Generic.Dictionary<string, WoodMember> woodMemberMap)
		{
			#region Simple types
			if (strucPart.name != null)	Name = strucPart.name;
			else if (OwnerDocument.bValidationOnLoad) throw new MXFException(this.ToString(), "", "Part Name not found");

			// TryParse writes straight into the field and so skips PutAllowedCheck. On failure,
			// for example a null ply or "2.5", _Ply becomes 0 and the flag is cleared, so Save
			// leaves ply out.
			if (Int32.TryParse(strucPart.ply, out _Ply)) _PlySpecified = true;
			else _PlySpecified = false;

			// Values are copied only when the schema marks them as present. Going through the
			// setters raises the matching Specified flags, so a loaded value is written back on
			// save.
			if(strucPart.actualCubeSpecified) ActualCube = strucPart.actualCube;
			if(strucPart.nominalStockCubeSpecified) NominalStockCube = strucPart.nominalStockCube;
			if(strucPart.unplatedJointsSpecified) UnplatedJoints = strucPart.unplatedJoints;
			if(strucPart.memberQuantitySpecified) MemberQuantity = strucPart.memberQuantity;
			
			#endregion

			#region Complex types
			try
			{
				// MemberList and its member lists are read here without null checks. Only
				// MXFException is caught below, so any other exception passes up without this
				// part's detail.
				foreach (SCHEMA.WoodMember w_member in strucPart.MemberList.WoodMember)
				{
					WoodMember member = new WoodMember(OwnerDocument);
					// The wood member resolves its section against the root TimberSectionList,
					// which is why the whole root is passed in.
					member.Load(w_member, root.TimberSectionList);
					// Only members that have an id are registered. The indexer overwrites earlier
					// entries, so with a duplicate id the last member read is the one kept in the
					// map.
					if (w_member.id != null) woodMemberMap[w_member.id] = member;
					WoodMembers.CreateItem(member);
				}

				foreach (SCHEMA.MemberListMetalMember m_member in strucPart.MemberList.MetalMember)
				{
					MetalMember metalmember = new MetalMember(OwnerDocument);
					metalmember.Load(m_member);
					MetalMembers.CreateItem(metalmember);
				}

				// MemberFixingList and each plate list in it may be absent from the schema, so
				// each one is null-checked before it is iterated.
				if (strucPart.MemberFixingList != null)
				{
					if (strucPart.MemberFixingList.Plate != null)
					{
						foreach (SCHEMA.Plate IPlate in strucPart.MemberFixingList.Plate)
						{
							Plate2D plate = new Plate2D(OwnerDocument);
							// Each plate resolves its type against the root PlateTypeList, in the
							// same way that members resolve their sections.
							plate.Load(IPlate, root.PlateTypeList);
							Plates2D.CreateItem(plate);
						}
					}

					if (strucPart.MemberFixingList.Plate3D != null)
					{
						foreach (SCHEMA.Plate3D IPlate in strucPart.MemberFixingList.Plate3D)
						{
							Plate3D plate = new Plate3D(OwnerDocument);
							plate.Load(IPlate, root.PlateTypeList);
							Plates3D.CreateItem(plate);
						}
					}

					if (strucPart.MemberFixingList.Camplate != null)
					{
						foreach (SCHEMA.Camplate IPlate in strucPart.MemberFixingList.Camplate)
						{
							Camplate plate = new Camplate(OwnerDocument);
							plate.Load(IPlate, root.PlateTypeList);
							Camplates.CreateItem(plate);
						}
					}

					if (strucPart.MemberFixingList.FieldSplicePlate != null)
					{
						foreach (SCHEMA.FieldSplicePlate IPlate in strucPart.MemberFixingList.FieldSplicePlate)
						{
							FieldSplicePlate plate = new FieldSplicePlate(OwnerDocument);
							plate.Load(IPlate, root.PlateTypeList);
							FieldSplicePlates.CreateItem(plate);
						}
					}
				}

				// Gauged plated joints are loaded whatever the document version, even though Save
				// writes them only from 5R1.
				foreach (SCHEMA.PartGaugedPlatedJoints schemaGaugedPlatedJoints in strucPart.GaugedPlatedJointsList)
				{
					PartGaugedPlatedJoints gaugedPlatedJoints = new PartGaugedPlatedJoints(OwnerDocument);
					gaugedPlatedJoints.Load(schemaGaugedPlatedJoints);
					GaugedPlatedJoints.CreateItem(gaugedPlatedJoints);
				}
			}
			catch (MXFException mxfe)
			{
				// The part name is added to the exception context so the error can be traced to
				// this part. The bare throw keeps the original stack trace.
				mxfe.AddDetail(this.ToString(), strucPart.name);
				throw;
			}
			#endregion
		}

		/// <summary>
		/// Convert representation from non-serializeable to serializeable version.
		/// </summary>
		/// <param name="strucPart">Serialized version to convert to.</param>
		/// <param name="woodMemberMap">Mapping from WoodMember instance to its id string to be created..</param>
		/// <param name="frameNumber">The number of the frame that this part belongs to (index in FrameList not Id).</param>
		/// <param name="partNumber">The number of the part (index in FrameList.Part list not Id).</param>
		internal void Save(ref SCHEMA.Part strucPart, ref System.Collections.Generic.Dictionary<WoodMember, string> woodMemberMap, int frameNumber, int partNumber)
		{
			#region Simple types
			// When the name is missing, partNumber identifies the part in the exception instead.
			if (Name != null) strucPart.name = Name;
			else if (OwnerDocument.bValidationOnSave) throw new MXFException(this.ToString(), partNumber.ToString(), "Part Name not found");
			
			// Ply is saved as text and only when specified. A value taken from the setter or
			// parsed by Load both qualify.
			if(_PlySpecified) strucPart.ply = Ply.ToString();
			// The four optional numeric fields are written only for 5R1 and later. For an earlier
			// version, an ActualCube of 12.5 is not written, and the incoming structure's
			// Specified flags are left as the caller supplied them.
			if(OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if(this._ActualCubeSpecified)
				{
					strucPart.actualCube = this._ActualCube;
					strucPart.actualCubeSpecified = true;
				}
				else
				{
					strucPart.actualCubeSpecified = false;
				}
			}
			if(OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if(this._NominalStockCubeSpecified)
				{
					strucPart.nominalStockCube = this._NominalStockCube;
					strucPart.nominalStockCubeSpecified = true;
				}
				else
				{
					strucPart.nominalStockCubeSpecified = false;
				}
			}
			if(OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if(this._UnplatedJointsSpecified)
				{
					strucPart.unplatedJoints = this._UnplatedJoints;
					strucPart.unplatedJointsSpecified = true;
				}
				else
				{
					strucPart.unplatedJointsSpecified = false;
				}
			}
			if(OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1))
			{
				if(this._MemberQuantitySpecified)
				{
					strucPart.memberQuantity = this._MemberQuantity;
					strucPart.memberQuantitySpecified = true;
				}
				else
				{
					strucPart.memberQuantitySpecified = false;
				}
			}
			
			#endregion

			#region Complex types
			try
			{
				// A MemberList is created on every save, even for a part with no members, so the
				// saved part always carries a member list.
				strucPart.MemberList = new SCHEMA.MemberList();
				if (WoodMembers.GetItemCount() > 0)
				{
					strucPart.MemberList.WoodMember = new System.Collections.Generic.List<SCHEMA.WoodMember>();
					// The section counter starts at 0 for each part and is passed by ref, so
					// WoodMember.Save can advance it from one member to the next within this part.
					int nSectionNumber = 0;
				
					foreach (WoodMember member in WoodMembers)
					{
						SCHEMA.WoodMember w_member = new SCHEMA.WoodMember();
						// woodMemberMap is filled by ref so that later save steps can refer to
						// each wood member by the id generated for it here.
						member.Save(ref w_member, ref woodMemberMap, frameNumber, partNumber, ref nSectionNumber);
						strucPart.MemberList.WoodMember.Add(w_member);
					}
				}

				if (MetalMembers.GetItemCount() > 0)
				{
					strucPart.MemberList.MetalMember = new System.Collections.Generic.List<SCHEMA.MemberListMetalMember>();
					foreach	(MetalMember member in MetalMembers)
					{
						SCHEMA.MemberListMetalMember m_member = new SCHEMA.MemberListMetalMember();
						member.Save(ref m_member);
						strucPart.MemberList.MetalMember.Add(m_member);
					}
				}

				// MemberFixingList is created only when the four plate collections hold at least
				// one item between them. With one camplate and a pre-4R0 version, it is created
				// but stays empty, because camplates are skipped below.
				if (Plates2D.GetItemCount() + Plates3D.GetItemCount() +  Camplates.GetItemCount() + FieldSplicePlates.GetItemCount() > 0)
				{
					strucPart.MemberFixingList = new SCHEMA.MemberFixingList();
					if (Plates2D.GetItemCount() > 0)
					{
						strucPart.MemberFixingList.Plate = new System.Collections.Generic.List<SCHEMA.Plate>();
						foreach (Plate2D plate in Plates2D)
						{
							SCHEMA.Plate p_plate = new SCHEMA.Plate();
							plate.Save(ref p_plate);
							strucPart.MemberFixingList.Plate.Add(p_plate);
						}
					}

					if (Plates3D.GetItemCount() > 0)
					{
						strucPart.MemberFixingList.Plate3D = new System.Collections.Generic.List<SCHEMA.Plate3D>();
						foreach (Plate3D plate in Plates3D)
						{
							SCHEMA.Plate3D p_plate = new SCHEMA.Plate3D();
							plate.Save(ref p_plate);
							strucPart.MemberFixingList.Plate3D.Add(p_plate);
						}
					}

					// Camplates are written only from 4R0 on. For earlier versions they stay in
					// memory but do not appear in the saved part.
					if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
					{
						if (Camplates.GetItemCount() > 0)
						{
							strucPart.MemberFixingList.Camplate = new System.Collections.Generic.List<SCHEMA.Camplate>();
							foreach (Camplate plate in Camplates)
							{
								SCHEMA.Camplate p_plate = new SCHEMA.Camplate();
								plate.Save(ref p_plate);
								strucPart.MemberFixingList.Camplate.Add(p_plate);
							}
						}
					}

					// Field splice plates follow the same 4R0 rule as camplates.
					if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R0))
					{
						if (FieldSplicePlates.GetItemCount() > 0)
						{
							strucPart.MemberFixingList.FieldSplicePlate = new System.Collections.Generic.List<SCHEMA.FieldSplicePlate>();
							foreach (FieldSplicePlate plate in FieldSplicePlates)
							{
								SCHEMA.FieldSplicePlate p_plate = new SCHEMA.FieldSplicePlate();
								plate.Save(ref p_plate);
								strucPart.MemberFixingList.FieldSplicePlate.Add(p_plate);
							}
						}
					}
				}

				// Gauged plated joints are written from 5R1 on, with the unplated joints count.
				if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1) && GaugedPlatedJoints.GetItemCount() > 0)
				{
					// The list is created only when there are items to write, so an empty
					// collection or a pre-5R1 version leaves the field as the caller left it.
					strucPart.GaugedPlatedJointsList = new System.Collections.Generic.List<SCHEMA.PartGaugedPlatedJoints>();
					foreach (PartGaugedPlatedJoints gaugedPlatedJoints in GaugedPlatedJoints)
					{
						SCHEMA.PartGaugedPlatedJoints schemaGaugedPlatedJoints = new SCHEMA.PartGaugedPlatedJoints();
						gaugedPlatedJoints.Save(ref schemaGaugedPlatedJoints);
						strucPart.GaugedPlatedJointsList.Add(schemaGaugedPlatedJoints);
					}
				}
			}
			catch (MXFException mxfe)
			{
				// The name comes from the structure being built, so it is null when Name was unset
				// and validation on save is off.
				mxfe.AddDetail(this.ToString(), strucPart.name);
				throw;
			}
			#endregion
		}
	}
}
