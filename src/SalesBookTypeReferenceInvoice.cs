namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fu.gov.si/")]
    public class SalesBookTypeReferenceInvoice : EntityBase<SalesBookTypeReferenceInvoice> {
        
        private IdentifierType referenceInvoiceIdentifierField;
        
        private string referenceInvoiceIssueDateTimeField;

        public SalesBookTypeReferenceInvoice(){
            referenceInvoiceIdentifierField = new IdentifierType();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IdentifierType ReferenceInvoiceIdentifier {
            get {
                return this.referenceInvoiceIdentifierField;
            }
            set {
                this.referenceInvoiceIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferenceInvoiceIssueDateTime {
            get {
                return this.referenceInvoiceIssueDateTimeField;
            }
            set {
                this.referenceInvoiceIssueDateTimeField = value;
            }
        }
    }
}
