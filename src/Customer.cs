/*
 * Holds a customer's name, five address lines, telephone, fax, email, title and contact, and
 * copies them to and from an entry of the schema's customer list. Each property checks with the
 * owner document before it is read or written. Load and Save go through the properties, so both
 * are subject to those checks. Only the name is required, and only when the matching validation
 * flag is on. Save also stamps the entry with an id built from a number that the caller supplies.
 */
using System;

namespace RenviNix.MXF
{
    public class Customer : MXFElement
    {
        /// <summary>
        /// Backing fields for the properties below; none has an initial value, so each reads as
        /// null until it is set.
        /// </summary>
        private String _Name;
        private String _Address1;
        private String _Address2;
        private String _Address3;
        private String _Address4;
        private String _Address5;
        private String _Telephone;
        private String _Fax;
        private String _Email;
        private String _Title;
        private String _Contact;

        /// <summary>
        /// The constructor sets nothing here; values arrive only through Load or the property
        /// setters.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Customer(Document document)
            : base(document)
        {
        }

        /// <summary>
        /// Required by both Load and Save when the corresponding validation flag is set.
        /// </summary>
        public String Name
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

        public String Address1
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

        public String Address2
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

        public String Address3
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

        public String Address4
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

        public String Address5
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

        public String Telephone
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

        public String Fax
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

        public String Email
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

        public String Title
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

        public String Contact
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Contact;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _Contact = value;
            }
        }

        internal void Load(SCHEMA.CustomerListCustomer customer)
        {
            // A null name is an error only with load validation on; otherwise Name keeps its
            // previous value.
            if (customer.name != null)
                Name = customer.name;
            else
            {
                if (OwnerDocument.bValidationOnLoad)
                    throw new MXFException(ToString(), "", "Customer Name not found");
            }
            // The remaining fields are copied as they are, so null entries overwrite any earlier
            // values with null.
            Address1 = customer.address1;
            Address2 = customer.address2;
            Address3 = customer.address3;
            Address4 = customer.address4;
            Address5 = customer.address5;
            Telephone = customer.telephone;
            Fax = customer.fax;
            Email = customer.email;
            Title = customer.title;
            Contact = customer.contact;
        }

        /// <summary>
        /// The id argument is used only to build the entry's id and is not stored on this object.
        /// </summary>
        internal void Save(ref SCHEMA.CustomerListCustomer customer, int id)
        {
            // With save validation off, a null name is simply not written, and the schema entry's
            // name stays as it was.
            if (Name != null)
                customer.name = Name;
            else
            {
                if (OwnerDocument.bValidationOnSave)
                    throw new MXFException(ToString(), "", "Customer Name not found");
            }

            // Optional fields are written even when they are null.
            customer.address1 = Address1;
            customer.address2 = Address2;
            customer.address3 = Address3;
            customer.address4 = Address4;
            customer.address5 = Address5;
            customer.telephone = Telephone;
            customer.fax = Fax;
            customer.email = Email;
            customer.title = Title;
            customer.contact = Contact;
            // Builds the id from the C prefix and the number, so id 7 gives "C7"; the same number
            // given twice yields duplicate ids.
            customer.id = System.String.Format("C{0}", id);
        }
    }
}
