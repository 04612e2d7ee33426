/*
 * Copies the quantity, gauge and area of a part's gauged plated joints between this object and the
 * schema record, in both directions. A null quantity or gauge and a zero area all count as
 * missing. A missing value throws MXFException when the owner document's load or save validation
 * is on; otherwise it is skipped and the target keeps its earlier value.
 */
using RenviNix.MXF.SCHEMA; 
using System.ComponentModel;

namespace RenviNix.MXF
{
    public class PartGaugedPlatedJoints : GaugedPlatedJoints
    {
        [Browsable(false)]
        public PartGaugedPlatedJoints(Document document)
            : base(document)
        {
        }

        internal void Load(RenviNix.MXF.SCHEMA.PartGaugedPlatedJoints gaugedPlatedJoints)
        {
            if (gaugedPlatedJoints.quantity != null)
                this.Quantity = gaugedPlatedJoints.quantity;
            else
            {
                if (this.OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "PartGaugedPlatedJoints Quantity not found");
            }

            if (gaugedPlatedJoints.gauge != null)
                this.Gauge = gaugedPlatedJoints.gauge;
            else
            {
                if (this.OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "PartGaugedPlatedJoints Gauge not found");
            }

            // An area of exactly zero cannot be told apart from an absent one, so a zero area
            // fails validation just as a missing one does.
            if (gaugedPlatedJoints.area != 0)
                this.Area = gaugedPlatedJoints.area;
            else
            {
                if (this.OwnerDocument.bValidationOnLoad)
                    throw new MXFException(this.ToString(), "", "PartGaugedPlatedJoints Area not found");
            }
        }

        internal void Save(ref RenviNix.MXF.SCHEMA.PartGaugedPlatedJoints gaugedPlatedJoints)
        {
            // The checks run in quantity, gauge, area order, so with validation on the first
            // missing field is the one reported.
            if (this.Quantity != null) 
                gaugedPlatedJoints.quantity = this.Quantity;
            else if (this.OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), gaugedPlatedJoints.ToString(), "GaugedPlatedJoints Quantity not found");
            
            if (this.Gauge != null) 
                gaugedPlatedJoints.gauge = this.Gauge;
            else if (this.OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), gaugedPlatedJoints.ToString(), "GaugedPlatedJoints Gauge not found");
            
            if (this.Area != 0)
                gaugedPlatedJoints.area = this.Area;
            else if (this.OwnerDocument.bValidationOnSave)
                throw new MXFException(this.ToString(), gaugedPlatedJoints.ToString(), "GaugedPlatedJoints Area not found");
        }
    }
}
