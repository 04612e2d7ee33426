/*
 * Holds five optional text values for an author and copies them between this object and a
 * SCHEMA.JobListJobAuthor record. Load fills the properties from a parsed record, Save writes them
 * back, and IsValid reports whether anything is set. Every property access first runs the owning
 * document's GetAllowedCheck or PutAllowedCheck, and that includes the accesses made inside Load,
 * Save and IsValid.
 */
using RenviNix.MXF.SCHEMA;

namespace RenviNix.MXF
{
	//////////////////////////////////
	// CLASSES                      //
	//////////////////////////////////

	public class Author : MXFElement
	{
		private string		_Name		= null;
		private string		_Initials	= null;
		private string		_Title		= null;
		private string		_Telephone	= null;

        private string      _Email = null;

		[System.ComponentModel.Browsable(false)]
		public Author(Document document)
			: base(document)
		{
		}

		/// <summary>
		/// True as soon as any one of the five values is non-null. Only a null counts as missing,
		/// so an author with just an Email is valid.
		/// </summary>
		internal bool IsValid
		{
			get
			{
				return (
					(Name != null) ||
					(Initials != null) ||
					(Title != null) ||
					(Telephone != null) ||
					(Email != null));
			}
		}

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

		public string Initials 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _Initials; 
			}
			set 
			{  
				OwnerDocument.PutAllowedCheck(); 
				_Initials = value; 
			}
		}

		public string Title 
		{ 
			get 
			{ 
				OwnerDocument.GetAllowedCheck(); 
				return _Title; 
			}
			set 
			{ 
				OwnerDocument.PutAllowedCheck(); 
				_Title = value; 
			}
		}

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
		/// A null record leaves the current values untouched rather than clearing them. Otherwise
		/// every field is overwritten, nulls included.
		/// </summary>
		internal void Load(RenviNix.MXF.SCHEMA.JobListJobAuthor author)
		{
			if(author != null)
			{
				Name		= author.name;
				Initials	= author.initials;
				Title		= author.title;
				Telephone	= author.telephone;
				Email		= author.email;
			}
		}
	
		/// <summary>
		/// Writes all five values, nulls included, so an unset value replaces whatever the record
		/// already held.
		/// </summary>
		internal void Save(ref RenviNix.MXF.SCHEMA.JobListJobAuthor author)
		{
			author.name			= Name;
			author.initials		= Initials;
			author.title		= Title;
			author.telephone	= Telephone;
			author.email		= Email;
		}

	}	// end of class Author

	////////////////////////

} // end namespace RenviNix.MXF
