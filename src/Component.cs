using System;
using System.ComponentModel;
using RenviNix.Geometry;

namespace RenviNix.MXF
{
	/// <summary>
	/// A component is defined as a group of members or layers.
	/// It relates to the Component element.
	/// 
	/// "The Component element represents a group of truss elements that make up the grid.
	///	Components are often used to define common truss structures such as jacks, bottom chord, or splices."
	///	- MXF documentation
 	/// </summary>
	public class Component : MXFElement
	{
        #region Member Variables

        private ObjectCollection<FrameLink> _FrameLinks;
        private MXFEnums.ComponentType _ComponentType;
		private ComponentStyle _ComponentStyleRef;
		private RenviNix.Geometry.Profile _Profile;
    	private Skin _SkinRef = null;

		#endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="document"></param>
        public Component(Document document)
            : base(document)
        {
            // SkinRef defaults to a new Skin rather than null, so Save only needs to test its Id.
            FrameLinks = new ObjectCollection<FrameLink>(OwnerDocument);
			Profile = new RenviNix.Geometry.Profile();
			SkinRef = new Skin(OwnerDocument);
		}

        #region Getters and Setters

        /// <summary>
		/// ObjectCollection of FrameLinks that make up the component.
		/// </summary>
		public ObjectCollection<FrameLink> FrameLinks
        {
            get
            {
				return _FrameLinks;
            }
            private set
            {
                _FrameLinks = value;
            }
        }

        /// <summary>
        /// What kind of component this is.
        /// </summary>
		public MXFEnums.ComponentType ComponentType
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _ComponentType;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_ComponentType = value;
			}
		}

        /// <summary>
		/// ComponentStyle the component belongs to.
		/// </summary>
		public ComponentStyle ComponentStyleRef
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _ComponentStyleRef;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_ComponentStyleRef = value;
			}
		}
		
		/// <summary>
		/// The profile of the component , i.e. the shape it has.
		/// </summary>
		public RenviNix.Geometry.Profile Profile
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Profile;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Profile = value;
			}
		}

		/// <summary>
		/// Corresponds to wallsheathingdescription element of the MXF Wall element. 
		/// </summary>
		public Skin SkinRef
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _SkinRef;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_SkinRef = value;
			}
		}

        #endregion

        /// <summary>
        /// Convert representation from serializeable to non-serializeable version.
        /// </summary>
        /// <param name="strucComponent">Serialized version to convert from.</param>
        /// <param name="Parent">Panel or cassette that holds the component - needed to dereference.</param>
        /// <param name="frameMap">Mapping from id string to Frame instance.</param>
		/// <param name="sheathingframeMap">Mapping from id string to SheathingFrame instance.</param>
        internal void Load(SCHEMA.ComponentListComponent strucComponent, PanelAndCassetteParent Parent, System.Collections.Generic.Dictionary<string, Frame> frameMap, System.Collections.Generic.Dictionary<string, SheathingFrame> sheathingframeMap)
		{
			#region Simple types

			// NONE counts as absent. The cast relies on both enums sharing numeric values.
			if (strucComponent.componentType != SCHEMA.ComponentListComponentComponentType.NONE)
                ComponentType = (MXFEnums.ComponentType)strucComponent.componentType;
            else if (OwnerDocument.bValidationOnLoad) throw new MXFException("Component Type not found");
            #endregion

            try
			{
				if(strucComponent.profile != null)
				{	
					// converts from the mxf string format in to a geometry profile
					this.Profile = Utilities.StringToProfile(strucComponent.profile);
				}

                // The style is matched by id within the parent's style. If there is no match, or
                // no parent style, ComponentStyleRef stays unchanged. The field is set directly,
                // so the put check is skipped.
                if (Parent.StyleRef != null)
                {
                    foreach (ComponentStyle cstyle in Parent.StyleRef.ComponentStyles)
                    {
                        if (strucComponent.componentStyleID == cstyle.Id)
                        {
                            _ComponentStyleRef = cstyle;
                            break;
                        }
                    }
                }
            }
            catch (MXFException mxfe)
            {
                mxfe.AddDetail(this.ToString(), "");
                throw;
            }

			// Skins are resolved only for Panel parents. Other parents keep the default skin
			// created in the constructor.
			if (Parent is Panel)
			{
				Panel PanelParent = Parent as Panel;
				foreach(Skin w_skin in PanelParent.WallRef.Skins)
				{
					if (w_skin.Id == strucComponent.skinID)
					{
						SkinRef = w_skin;
						break;
					}
				}
			}

            #region Complex types
            try
            {
                // frameMap and sheathingframeMap let each link resolve its referenced frame ids to
                // instances.
                foreach (SCHEMA.ComponentListComponentFrameLink IFrameLink in strucComponent.FrameLinkList)
                {
                    FrameLink framelink = new FrameLink(OwnerDocument);
                    framelink.Load(IFrameLink, frameMap, sheathingframeMap);
                    _FrameLinks.CreateItem(framelink);
                }
            }
            catch (MXFException mxfe)
            {
                mxfe.AddDetail(this.ToString(), "");
                throw;
            }
            #endregion
		}

        /// <summary>
        /// Convert representation from non-serializeable to serializeable version.
        /// </summary>
        /// <param name="strucComponent">Serialized version to convert to.</param>
        /// <param name="frameMap">Mapping from Frame instance to its id string to be created.</param>
		/// <param name="sheathingframeMap">Mapping from SheathingFrame instance to its id string to be created.</param>
		internal void Save(ref SCHEMA.ComponentListComponent strucComponent, PanelAndCassetteParent Parent, int Number, System.Collections.Generic.Dictionary<Frame, string> frameMap, System.Collections.Generic.Dictionary<SheathingFrame, string> sheathingframeMap)
		{
			#region Simple types

			if (ComponentType != MXFEnums.ComponentType.NONE)
				strucComponent.componentType = (SCHEMA.ComponentListComponentComponentType)ComponentType;
			else if (OwnerDocument.bValidationOnSave) throw new MXFException(this.ToString(), "", "Invalid Component Type");
            #endregion
			// componentStyleID is written only when the referenced style is found in the parent's
			// style list; otherwise it stays unset.
			if(ComponentStyleRef !=null)
			{
				try
				{
					foreach (ComponentStyle cstyle in Parent.StyleRef.ComponentStyles)
					{
						if (ComponentStyleRef == cstyle)
						{
							strucComponent.componentStyleID = cstyle.Id;
							break;
						}
					}
				}
				catch (MXFException mxfe)
				{
					// The error is annotated but not rethrown, so saving continues with the rest
					// of the component.
					mxfe.AddDetail(this.ToString(), "");
				}
			}
			// An empty profile is not written at all.
			if(this.Profile.Count > 0)
			{
				strucComponent.profile = Utilities.ProfileToString(this.Profile);
			}

			// skinID exists only from 4R2 on. The default Skin without an Id is skipped.
			if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_4R2))
			{
				if (this.SkinRef != null && this.SkinRef.Id != null)
					strucComponent.skinID = this.SkinRef.Id;
			}

            #region Complex types
            try
            {
                // FrameLinkList is created only when there is at least one link, so an empty
                // component omits it.
                if (FrameLinks.GetItemCount() > 0)
                {
					strucComponent.FrameLinkList = new System.Collections.Generic.List<SCHEMA.ComponentListComponentFrameLink>();
                    foreach (FrameLink framelink in FrameLinks)
                    {
                        SCHEMA.ComponentListComponentFrameLink strucFrameLink = new SCHEMA.ComponentListComponentFrameLink();
                        framelink.Save(ref strucFrameLink, frameMap, sheathingframeMap);
						strucComponent.FrameLinkList.Add(strucFrameLink);
                    }
                }
            }
            catch (MXFException mxfe)
            {
                mxfe.AddDetail(this.ToString(), "");
                throw;
            }
            #endregion
        }
	}
}
