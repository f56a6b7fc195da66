namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fu.gov.si/")]
    public class SalesBookTypeReferenceSalesBook : EntityBase<SalesBookTypeReferenceSalesBook> {
        
        private SalesBookIdentifierType referenceSalesBookIdentifierField;
        
        private string referenceSalesBookIssueDateField;

        public SalesBookTypeReferenceSalesBook(){
            referenceSalesBookIdentifierField = new SalesBookIdentifierType();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SalesBookIdentifierType ReferenceSalesBookIdentifier {
            get {
                return this.referenceSalesBookIdentifierField;
            }
            set {
                this.referenceSalesBookIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferenceSalesBookIssueDate {
            get {
                return this.referenceSalesBookIssueDateField;
            }
            set {
                this.referenceSalesBookIssueDateField = value;
            }
        }
    }
}
