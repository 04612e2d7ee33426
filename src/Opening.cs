using System;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
    /// <summary>
    /// This class represents a LormeNix Opening base class.
    /// </summary>
    /// <remarks>
    /// This is a base class for MXF Window which are replaced by MXF WindowList
    /// </remarks>
    public abstract class Opening : Compactable, ICloneable
    {
		#region member variables

        private String _Name;
        private String _Type;
        private float _Width;
        internal Boolean WidthSpecified;
        private float _Height;
        internal Boolean HeightSpecified;
        private RenviNix.Geometry.Profile _Profile;
        private MXFEnums.OpeningSizeType _SizeType;
        private Boolean _SizeTypeSpecified;
        
	#endregion


		#region public methods

        /// <summary>
        /// Opening object constructor.
        /// </summary>
        /// <param name="document">Document object to which current opening object belongs to.</param>
		[System.ComponentModel.Browsable(false)]
        public Opening(Document document) : base(document)
        {
			// A new opening starts with an empty profile and both dimensions unset.
			this.Profile = new RenviNix.Geometry.Profile();
			HeightSpecified = false;
			WidthSpecified = false;
        }

	#endregion


		#region public properties

        /// <summary>
        /// Gets or sets Opening's Name.
        /// </summary>
        public String Name
        {
            get { OwnerDocument.GetAllowedCheck(); return _Name; }
            set { OwnerDocument.PutAllowedCheck(); _Name = value; }
        }

        /// <summary>
        /// Gets or sets Opening's Type.
        /// </summary>
        public String Type
        {
            get { OwnerDocument.GetAllowedCheck(); return _Type; }
            set { OwnerDocument.PutAllowedCheck(); _Type = value; }
        }

        /// <summary>
        /// Gets or sets Opening's Width.
        /// </summary>
        public float Width
        {
            get { OwnerDocument.GetAllowedCheck(); return _Width; }
            set { OwnerDocument.PutAllowedCheck(); _Width = value; WidthSpecified = true; }
        }

        /// <summary>
        /// Gets or sets Opening's Height.
        /// </summary>
        public float Height
        {
            get { OwnerDocument.GetAllowedCheck(); return _Height; }
            set { OwnerDocument.PutAllowedCheck(); _Height = value; HeightSpecified = true; }
        }

        /// <summary>
        /// Gets or sets Opening's Profile.
        /// </summary>
        public RenviNix.Geometry.Profile Profile
        {
            get { OwnerDocument.GetAllowedCheck(); return _Profile; }
            set { OwnerDocument.PutAllowedCheck(); _Profile = value; }
        }

        /// <summary>
        /// Gets or sets Opening's SizeType.
        /// </summary>
        public MXFEnums.OpeningSizeType SizeType
        {
            get { OwnerDocument.GetAllowedCheck(); return _SizeType; }
            set { OwnerDocument.PutAllowedCheck(); _SizeType = value; _SizeTypeSpecified = true; }
        }
        
        protected Boolean SizeTypeSpecified
        {
            get { return _SizeTypeSpecified; }
            set { _SizeTypeSpecified = value; }
        }

		#endregion
		
		
		#region internal methods
		
        /// <summary>
        /// Returns a copy of this opening without its Id. Clone uses it, so clones never carry an
        /// Id.
        /// </summary>
        internal new abstract Opening GetKey();
		
		#endregion


		#region Intrinsics

		/// <summary>
		/// Creates a copy of this opening
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return GetKey();
		}


		/// <summary>
		/// Compares every member variable except the Id. If every member variable has
		/// the same value, this returns true.
		/// </summary>
		/// <param name="obj">The opening to compare this to</param>
		/// <returns>True if the openings are the same</returns>
		public override bool Equals(object obj)
		{
			Opening opening = obj as Opening;
			if (opening == null)
				return false;

			// Width and Height match within 0.01, so GetHashCode leaves them out.
			return (Name == opening.Name &&
				Type == opening.Type &&
				Math.Abs(Width - opening.Width) < 0.01f && 
				Math.Abs(Height - opening.Height) < 0.01f &&
				Profile.AreSameProfile(opening.Profile) &&
				SizeType.Equals(opening.SizeType));
		}


		/// <summary>
		/// Gets a hashcode that hopefully won't repeat often.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Only the values that Equals compares exactly: Width and Height match within a
			// tolerance and Profile by its points, so equal openings could hash apart on them.
			return (
				((Name != null) ? Name.GetHashCode() : 0) ^ 
				((Type != null) ? Type.GetHashCode() : 0) ^
				((SizeType != 0) ? (int) SizeType : 10));
		}

		/// <summary>
		/// Orders two openings by profile: 0 when they are the same profile, else by their text,
		/// so the order is the same whichever way round they are compared.
		/// </summary>
		internal static int CompareProfiles(Opening x, Opening y)
		{
			if (x.Profile.AreSameProfile(y.Profile))
				return 0;
			return String.CompareOrdinal(Utilities.ProfileToString(x.Profile), Utilities.ProfileToString(y.Profile));
		}

		#endregion
    }
}
