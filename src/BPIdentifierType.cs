namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class BPIdentifierType : EntityBase<BPIdentifierType> {
        
        private object itemField;

        public BPIdentifierType(){
        }

        [System.Xml.Serialization.XmlElementAttribute("PremiseType", typeof(OtherPremiseType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RealEstateBP", typeof(RealEstateBPType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
