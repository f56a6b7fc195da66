namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class IdentifierType : EntityBase<IdentifierType> {
        
        private string businessPremiseIDField;
        
        private string electronicDeviceIDField;
        
        private string invoiceNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BusinessPremiseID {
            get {
                return this.businessPremiseIDField;
            }
            set {
                this.businessPremiseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ElectronicDeviceID {
            get {
                return this.electronicDeviceIDField;
            }
            set {
                this.electronicDeviceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }

        public IdentifierType(){
        }
    }
}
