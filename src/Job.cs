/*
 * Holds one job's header data and maps it to and from a schema JobListJob. Load resolves the
 * customer through a map keyed by customer ID, copies the name, description and optional totals,
 * and then loads the author and each plate type quantity. Save reverses this with a map keyed by
 * Customer object. The optional totals and the plate type quantity list are written only for
 * documents at version 5R1 or later. Each optional numeric value has a Specified flag that only
 * its setter raises.
 */
using System.Collections.Generic;
using System.ComponentModel;
using RenviNix.Geometry;


namespace RenviNix.MXF
{
    public class Job : MXFElement
    {
        private Author _Author;
        private Customer _CustomerRef;
        private string _Name;
        private string _Description;
        private string _siteName;
        private string _modelName;
        private string _variation;
        private float _ActualCube;
        /// <summary>
        /// The four Specified flags start false and are raised only by their setters; Save reads
        /// them to decide whether to emit each value.
        /// </summary>
        private bool _ActualCubeSpecified;
        private float _NominalStockCube;
        private bool _NominalStockCubeSpecified;
        private int _UnplatedJoints;
        private bool _UnplatedJointsSpecified;
        private int _MemberQuantity;
        private bool _MemberQuantitySpecified;
        private ObjectCollection<PlateTypeQuantity> _PlateTypeQuantities;

        [Browsable(false)]
        public Job(Document document)
            : base(document)
        {
            // Creating these objects up front lets Load call Author.Load and add to
            // PlateTypeQuantities directly. CustomerRef is later replaced by the mapped customer.
            Author = new Author(OwnerDocument);
            CustomerRef = new Customer(OwnerDocument);
            PlateTypeQuantities = new ObjectCollection<PlateTypeQuantity>(OwnerDocument);
        }

        //  Element vars
        public Author Author
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Author;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Author = value;
            }
        }

        public Customer CustomerRef
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return this._CustomerRef;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _CustomerRef = value;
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

        public string Description
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _Description;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _Description = value;
            }
        }

        public string SiteName
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _siteName;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _siteName = value;
            }
        }

        public string ModelName
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _modelName;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _modelName = value;
            }
        }

        public string Variation
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _variation;
            }
            set
            {
                OwnerDocument.PutAllowedCheck();
                _variation = value;
            }
        }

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

        /// <summary>
        /// Unlike the other properties, this one reads and writes without the document's get and
        /// put checks.
        /// </summary>
        public ObjectCollection<PlateTypeQuantity> PlateTypeQuantities
        {
            get
            {
                return _PlateTypeQuantities;
            }
            set
            {
                _PlateTypeQuantities = value;
            }
        }

        //  Functions

        internal void Load(MXF.SCHEMA.JobListJob job, Dictionary<string, Customer> customerMap)
        {
            // All three tests must pass before the customer is taken. A null map, a missing ID or
            // an unknown ID falls to the validation branch, and with validation off CustomerRef
            // keeps the placeholder made in the constructor.
            if (customerMap != null && job.customerID != null && customerMap.ContainsKey(job.customerID))
            {
                CustomerRef = customerMap[job.customerID];
            }
            else if (OwnerDocument.bValidationOnLoad)
            {
                throw new MXFException(ToString(), "", "Job Customer ID not found");
            }

            // Name is required under validation on load, matching the check in Save.
            if (job.name != null)
                Name = job.name;
            else if (OwnerDocument.bValidationOnLoad)
                throw new MXFException(ToString(), "", "Job Name not found");

            // Description is copied as it stands, so a missing description becomes null.
            Description = job.description;

            // Totals are copied only when the schema flags them, so the local flags reflect the
            // source file.
            if (job.actualCubeSpecified)
                ActualCube = job.actualCube;
            if (job.nominalStockCubeSpecified)
                NominalStockCube = job.nominalStockCube;
            if (job.unplatedJointsSpecified)
                UnplatedJoints = job.unplatedJoints;
            if (job.memberQuantitySpecified)
                MemberQuantity = job.memberQuantity;

            // Author and plate type quantity errors are annotated with this job and rethrown.
            try
            {
                Author.Load(job.Author);

                // Each schema entry becomes a new PlateTypeQuantity added through CreateItem, so
                // loading into a job that already holds quantities appends to them instead of
                // replacing them.
                foreach (MXF.SCHEMA.PlateTypeQuantity schemaPlateTypeQuantity in job.PlateTypeQuantityList)
                {
                    PlateTypeQuantity plateTypeQuantity = new PlateTypeQuantity(OwnerDocument);
                    plateTypeQuantity.Load(schemaPlateTypeQuantity);
                    PlateTypeQuantities.CreateItem(plateTypeQuantity);
                }
            }
            catch (MXFException e)
            {
                e.AddDetail(ToString(), "");
                throw;
            }
        }

        internal void Save(ref MXF.SCHEMA.JobListJob job, Dictionary<Customer, string> customerMap)
        {
            // Here customerMap runs from Customer to ID, the reverse of the Load map, so
            // CustomerRef must be a key the caller's map recognises.
            if (customerMap != null && CustomerRef != null && customerMap.ContainsKey(CustomerRef))
            {
                job.customerID = customerMap[CustomerRef];
            } 
            else if (OwnerDocument.bValidationOnSave)
            {
                throw new MXFException(ToString(), "", "Job Customer ID not found");
            }
            
            // Name is required under validation on save, matching the check in Load.
            if (Name != null)
                job.name = Name;
            else if (OwnerDocument.bValidationOnSave)
                throw new MXFException(ToString(), "", "Job Name not found");

            // Only an empty string is skipped; any other value, including null, is assigned to
            // job.description.
            if (Description != "")
                job.description = Description;

            // Below 5R1 these four blocks are skipped entirely, which leaves the schema values and
            // flags as the caller created them. From 5R1 on, an unset value clears its flag.
            if ((OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1)))
            {
                if (_ActualCubeSpecified)
                {
                    job.actualCube = _ActualCube;
                    job.actualCubeSpecified = true;
                }
                else
                {
                    job.actualCubeSpecified = false;    
                }
            }

            if ((OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1)))
            {
                if (_NominalStockCubeSpecified)
                {
                    job.nominalStockCube = _NominalStockCube;
                    job.nominalStockCubeSpecified = true;
                }
                else
                {
                    job.nominalStockCubeSpecified = false;
                }
            }

            if ((OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1)))
            {
                if (_UnplatedJointsSpecified)
                {
                    job.unplatedJoints = _UnplatedJoints;
                    job.unplatedJointsSpecified = true;
                }
                else
                {
                    job.unplatedJointsSpecified = false;
                }
            }

            if ((OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1)))
            {
                if (_MemberQuantitySpecified)
                {
                    job.memberQuantity = _MemberQuantity;
                    job.memberQuantitySpecified = true;
                }
                else
                {
                    job.memberQuantitySpecified = false;
                }
            }

            // The author element is written only when Author reports itself valid; otherwise
            // job.Author is left untouched.
            if (Author.IsValid)
            {
                MXF.SCHEMA.JobListJobAuthor author = new MXF.SCHEMA.JobListJobAuthor();
                Author.Save(ref author);
                job.Author = author;
            }

            // Plate type quantities are written from 5R1 on, as PlateTypeQuantity.Save expects.
            if (OwnerDocument.VersionGreaterThanOrEqualTo(MXFEnums.MXFVersion.MXF_Version_5R1) && PlateTypeQuantities.GetItemCount() > 0)
            {
                // The list is created only when there is something to write, so an empty
                // collection leaves job.PlateTypeQuantityList as the caller had it.
                job.PlateTypeQuantityList = new System.Collections.Generic.List<MXF.SCHEMA.PlateTypeQuantity>();
                foreach (PlateTypeQuantity plateTypeQuantity in PlateTypeQuantities)
                {
                    // Each quantity fills a fresh schema object, and the list keeps the
                    // collection's order.
                    MXF.SCHEMA.PlateTypeQuantity schemaPlateTypeQuantity = new MXF.SCHEMA.PlateTypeQuantity();
                    plateTypeQuantity.Save(ref schemaPlateTypeQuantity);
                    job.PlateTypeQuantityList.Add(schemaPlateTypeQuantity);
                }
            }
        }
    }
}
