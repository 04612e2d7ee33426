using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// Holds the production totals of a document: timber volumes, plated joint count, plate area
    /// and per-gauge joint counts.
    /// </summary>
    public class GeneralInformation : MXFElement
    {
        private float _TotalActualCube;
        private float _TotalNominalStockCube;
        private float _TotalNominalPickingCube;
        private float _PlatedJointsQuantity;
        private float _PlateArea;
        private ObjectCollection<GaugedPlatedJointsQuantity> _GaugedPlatedJointsQuantity;

        internal GeneralInformation(Document document)
            : base(document)
        {
            GaugedPlatedJointsQuantity = new ObjectCollection<GaugedPlatedJointsQuantity>(
                OwnerDocument);
        }

        /// <summary>
        /// False only when every scalar total is zero and no gauged entry exists, so a section
        /// holding just gauged counts still counts as present.
        /// </summary>
        internal bool IsValid
        {
            get
            {
                // Exact float comparison with zero: any nonzero total, however small, makes the
                // section valid.
                return !(TotalActualCube == 0 
                    && TotalNominalStockCube == 0 
                    && TotalNominalPickingCube == 0 
                    && PlatedJointsQuantity == 0 
                    && PlateArea == 0) 
                    || _GaugedPlatedJointsQuantity.GetItemCount() != 0;
            }
        }

        public float TotalActualCube
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _TotalActualCube;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _TotalActualCube = value;
            }
        }

        public float TotalNominalStockCube
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _TotalNominalStockCube;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _TotalNominalStockCube = value;
            }
        }

        public float TotalNominalPickingCube
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _TotalNominalPickingCube;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _TotalNominalPickingCube = value;
            }
        }

        public float PlatedJointsQuantity
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _PlatedJointsQuantity;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _PlatedJointsQuantity = value;
            }
        }

        public float PlateArea
        {
            get
            {
                OwnerDocument.GetAllowedCheck();
                return _PlateArea;
            }

            set
            {
                OwnerDocument.PutAllowedCheck();
                _PlateArea = value;
            }
        }

        public ObjectCollection<GaugedPlatedJointsQuantity> GaugedPlatedJointsQuantity
        {
            get
            {
                return _GaugedPlatedJointsQuantity;
            }
            private set
            {
                _GaugedPlatedJointsQuantity = value;
            }
        }

        /// <summary>
        /// A null schema object leaves every total at its current value; nothing is thrown.
        /// </summary>
        internal void Load(SCHEMA.MxfGeneralInformation generalInformation)
        {
            if (generalInformation != null)
            {
                // The setters run PutAllowedCheck, so loading fails wherever the document refuses
                // writes.
                TotalActualCube = generalInformation.totalActualCube;
                TotalNominalStockCube = generalInformation.totalNominalStockCube;
                TotalNominalPickingCube = generalInformation.totalNominalPickingCube;
                PlatedJointsQuantity = generalInformation.platedJointsQuantity;
                PlateArea = generalInformation.plateArea;

                // Failures from nested entries get this element added to their detail before being
                // rethrown, so the message shows where in the tree loading stopped.
                try
                {
                    GaugedPlatedJointsQuantity gaugedPlatedJointsQuantity;
                    foreach (SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity schemaGaugedPlatedJointsQuantity
                        in generalInformation.GaugedPlatedJointsQuantityList)
                    {
                        gaugedPlatedJointsQuantity = new GaugedPlatedJointsQuantity(OwnerDocument);
                        gaugedPlatedJointsQuantity.Load(schemaGaugedPlatedJointsQuantity);
                        GaugedPlatedJointsQuantity.CreateItem(gaugedPlatedJointsQuantity);
                    }

                }
                catch (MXFException me)
                {
                    me.AddDetail(ToString(), "");
                    throw;
                }
            }
        }

        /// <summary>
        /// The caller supplies the schema object; this method only fills its fields.
        /// </summary>
        internal void Save(ref SCHEMA.MxfGeneralInformation generalInformation)
        {
            generalInformation.totalActualCube = TotalActualCube;
            generalInformation.totalNominalStockCube = TotalNominalStockCube;
            generalInformation.totalNominalPickingCube = TotalNominalPickingCube;
            generalInformation.platedJointsQuantity = PlatedJointsQuantity;
            generalInformation.plateArea = PlateArea;
            try
            {
                // The list is created only when there are entries, so an empty collection leaves
                // the schema list as the caller passed it.
                if (_GaugedPlatedJointsQuantity.GetItemCount() > 0)
                {
                    generalInformation.GaugedPlatedJointsQuantityList = new List<SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity>();

                    SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity schemaGaugedPlatedJointsQuantity;
                    foreach (GaugedPlatedJointsQuantity gaugedPlatedJointsQuantity in _GaugedPlatedJointsQuantity)
                    {
                        schemaGaugedPlatedJointsQuantity = new SCHEMA.MxfGeneralInformationGaugedPlatedJointsQuantity();

                        gaugedPlatedJointsQuantity.Save(ref schemaGaugedPlatedJointsQuantity);
                        generalInformation.GaugedPlatedJointsQuantityList.Add(schemaGaugedPlatedJointsQuantity);
                    }

                }
            }
            catch (MXFException me)
            {
                me.AddDetail(ToString(), "");
                throw;
            }
        }

    }
}
