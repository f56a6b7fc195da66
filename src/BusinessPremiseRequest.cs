namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=false)]
    public class BusinessPremiseRequest : EntityBase<BusinessPremiseRequest> {
        
        private HeaderType headerField;
        
        private BusinessPremiseType businessPremiseField;
        
        private string idField;

        public BusinessPremiseRequest(){
            headerField = new HeaderType();
            businessPremiseField = new BusinessPremiseType();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HeaderType Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BusinessPremiseType BusinessPremise {
            get {
                return this.businessPremiseField;
            }
            set {
                this.businessPremiseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
