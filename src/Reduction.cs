/*
 * Describes a reduction by a front profile, an optional back profile, a reduction type and a
 * preferred tool, and converts it to and from a SCHEMA.Reduction record. The back profile is
 * created lazily: the field stays null until it is read, assigned or loaded. Save writes a back
 * profile only when that field is non-null, so whether one appears in the output depends on how
 * the object was used.
 */
using System;
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
	public class Reduction : MXFElement
	{
		private Profile _frontProfile = null;
		private Profile _backProfile = null;
		private MXFEnums.ReductionType _type  = MXFEnums.ReductionType.Reduction;
		private string _preferredTool = null;

		[System.ComponentModel.Browsable(false)]
		public Reduction(Document document)
			: base(document)
		{
			_frontProfile = new Profile(document);
			// Null here means there is no back profile yet.
			_backProfile  = null;
			_type = MXFEnums.ReductionType.Reduction;
		}

		public Profile FrontProfile
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _frontProfile;
			}
			set 
			{  
				OwnerDocument.PutAllowedCheck(); 
				_frontProfile = value; 
			}
		}

		public Profile BackProfile
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				// Reading BackProfile, even just to inspect it, creates an empty profile that Save
				// will then write out.
				if(_backProfile == null)
					_backProfile = new Profile(OwnerDocument);
				return _backProfile;
			}
			set 
			{  
				OwnerDocument.PutAllowedCheck(); 
				_backProfile = value; 
			}
		}

		[System.ComponentModel.DefaultValue(MXFEnums.ReductionType.Reduction)]
		public MXFEnums.ReductionType Type
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _type;
			}
			set 
			{  
				OwnerDocument.PutAllowedCheck(); 
				_type = value; 
			}
		}

		public string PreferredTool
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _preferredTool;
			}
			set 
			{  
				OwnerDocument.PutAllowedCheck(); 
				_preferredTool = value; 
			}
		}

		internal void Load(RenviNix.MXF.SCHEMA.Reduction reduction)
		{
			// A type of 0 is treated as unset and keeps the current Type, which is Reduction for a
			// new object. Any other value is cast by its number.
			if (reduction.type != 0)
				Type = (MXFEnums.ReductionType) reduction.type;

			// Copied without a check, so an absent tool overwrites PreferredTool with null.
			PreferredTool = reduction.preferredTool;

			//FrontProfile
			try
			{
				FrontProfile = new Profile(OwnerDocument);
				// Expects the front profile element to be present; a null reaches a
				// NullReferenceException, which the MXFException handler does not catch.
				FrontProfile.Load(reduction.FrontProfile.Profile);

				// The back profile is loaded only when present with non-empty polyline text; Save
				// leaves it out when none was set.
				if(reduction.BackProfile != null && !string.IsNullOrEmpty(reduction.BackProfile.Profile.polyline))
				{
					BackProfile = new Profile(OwnerDocument);
					BackProfile.Load(reduction.BackProfile.Profile);	
				}	
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), "Reduction.Load");
				throw;
			}
		}

		internal void Save(ref RenviNix.MXF.SCHEMA.Reduction reduction)
		{
			// A Type of 0 is not written, so the record keeps whatever type it already held.
			if (Type != 0)
				reduction.type = (RenviNix.MXF.SCHEMA.ReductionType) Type;

			reduction.preferredTool = PreferredTool;

			//FrontProfile
			try
			{
				RenviNix.MXF.SCHEMA.FrontProfile frontProfile = new RenviNix.MXF.SCHEMA.FrontProfile();
				RenviNix.MXF.SCHEMA.Profile profile = new RenviNix.MXF.SCHEMA.Profile();
				FrontProfile.Save(ref profile);
				frontProfile.Profile = profile;
				reduction.FrontProfile = frontProfile;

				// Tests the field rather than the property so that saving does not itself create a
				// back profile through the lazy getter.
				if(_backProfile != null)
				{
					RenviNix.MXF.SCHEMA.BackProfile backProfile = new RenviNix.MXF.SCHEMA.BackProfile();
					profile = new RenviNix.MXF.SCHEMA.Profile();
					BackProfile.Save(ref profile);
					backProfile.Profile = profile;
					reduction.BackProfile = backProfile;
				}
			}
			catch(MXFException ex)
			{
				ex.AddDetail(ToString(), "Reduction.Save");
				throw;
			}
		}
	}
}
