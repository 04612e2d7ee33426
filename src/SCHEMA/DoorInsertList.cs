using System.Xml.Serialization;

namespace RenviNix.MXF.SCHEMA
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class DoorInsertList
    {

        private System.Collections.Generic.List<DoorInsertListDoorInsert> doorInsertField;

        [System.Xml.Serialization.XmlElementAttribute("DoorInsert")]
        public System.Collections.Generic.List<DoorInsertListDoorInsert> DoorInsert
        {
            get
            {
                return this.doorInsertField;
            }
            set
            {
                this.doorInsertField = value;
            }
        }
    }
}
