using System;

namespace RenviNix.MXF
{
	/// <summary>
	/// Class representing the Company information for an MXF Document.
	/// This concept is not present on the MXF file format but exists on the MXF Wrapper format.
	/// </summary>
	public class Company : MXFElement
	{
		#region Member Variables
		private string _Name;
		private string _Address1;
		private string _Address2;
		private string _Address3;
		private string _Address4;
		private string _Address5;
		private string _Telephone;
		private string _Fax;
		private string _Email;
		private string _ManufacturingSite;
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="document"></param>
		internal Company(Document document)
			: base(document)
		{
		}

		/// <summary>
		/// Returns whether any of the properties have been set.
		/// </summary>
		internal bool IsValid
		{
			// True once any single field is non-null, so a caller can tell an entirely unset
			// company from a partly filled one.
			get
			{
				if (Name == null &&
					Address1 == null &&
					Address2 == null &&
					Address3 == null &&
					Address4 == null &&
					Address5 == null &&
					Telephone == null &&
					Fax == null &&
					Email == null &&
					ManufacturingSite == null) return false;
				return true;
			}
		}
		#region Getters and Setters

		/// <summary>
		/// Company name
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
		/// First line of company address
		/// </summary>
		public string Address1
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Address1;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Address1 = value;
			}
		}

		/// <summary>
		/// Second line of company address
		/// </summary>
		public string Address2
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Address2;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Address2 = value;
			}
		}
		/// <summary>
		/// Third line of company address
		/// </summary>
		public string Address3
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Address3;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Address3 = value;
			}
		}
		
		/// <summary>
		/// Fourth line of company address
		/// </summary>
		public string Address4
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Address4;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Address4 = value;
			}
		}
		
		/// <summary>
		/// Fifth line of company address
		/// </summary>
		public string Address5
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Address5;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Address5 = value;
			}
		}

		/// <summary>
		/// Company telephone number
		/// </summary>
		public string Telephone
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Telephone;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Telephone = value;
			}
		}
		
		/// <summary>
		/// Company fax number
		/// </summary>
		public string Fax
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Fax;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Fax = value;
			}
		}
		
		/// <summary>
		/// Company email address
		/// </summary>
		/// <remarks>Not validated, so it might not be a valid email.</remarks>
		public string Email
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _Email;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_Email = value;
			}
		}

		/// <summary>
		/// Manufacturing site
		/// </summary>
		public string ManufacturingSite
		{
			get
			{
				OwnerDocument.GetAllowedCheck();
				return _ManufacturingSite;
			}
			set
			{
				OwnerDocument.PutAllowedCheck();
				_ManufacturingSite = value;
			}
		}

		#endregion

		/// <summary>
		/// Convert representation from serializeable to non-serializeable.
		/// </summary>
		/// <param name="strucCompany">Serialized version to convert from.</param>
		internal void Load(SCHEMA.MxfCompany strucCompany)
		{
			// A null input leaves every field unchanged and performs no validation.
			if(strucCompany != null)
			{
				if (strucCompany.name != null)
					Name = strucCompany.name;
				else if (OwnerDocument.bValidationOnLoad) throw new MXFException(this.ToString(), "", "Company Name not found");
				// The optional fields are copied as they are, including nulls, replacing any
				// earlier values.
				Address1	= strucCompany.address1;
				Address2	= strucCompany.address2;
				Address3	= strucCompany.address3;
				Address4	= strucCompany.address4;
				Address5	= strucCompany.address5;
				Telephone	= strucCompany.telephone;
				Fax			= strucCompany.fax;
				Email		= strucCompany.email;
				ManufacturingSite = strucCompany.manufacturingSite;
			}
		}

		/// <summary>
		/// Convert representation from non-serializeable to serializeable.
		/// </summary>
		/// <param name="strucCompany">Serialized version to convert to.</param>
		internal void Save(ref SCHEMA.MxfCompany strucCompany)
		{
			// Name is the only field checked, and only when save validation is on. Without
			// validation a null name is simply not written.
			if (Name != null)
				strucCompany.name	= Name;
			else if (OwnerDocument.bValidationOnSave) throw new MXFException(this.ToString(), "", "Company Name not found");
			// The optional fields are copied unconditionally, so nulls overwrite whatever the
			// target already held.
			strucCompany.address1	= Address1;
			strucCompany.address2	= Address2;
			strucCompany.address3	= Address3;
			strucCompany.address4	= Address4;
			strucCompany.address5	= Address5;
			strucCompany.telephone	= Telephone;
			strucCompany.fax		= Fax;
			strucCompany.email		= Email;
			strucCompany.manufacturingSite = ManufacturingSite;
		}
	}
}
