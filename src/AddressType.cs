namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class AddressType : EntityBase<AddressType> {
        
        private string streetField;
        
        private string houseNumberField;
        
        private string houseNumberAdditionalField;
        
        private string communityField;
        
        private string cityField;
        
        private string postalCodeField;

        public AddressType(){
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HouseNumber {
            get {
                return this.houseNumberField;
            }
            set {
                this.houseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string HouseNumberAdditional {
            get {
                return this.houseNumberAdditionalField;
            }
            set {
                this.houseNumberAdditionalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Community {
            get {
                return this.communityField;
            }
            set {
                this.communityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
    }
}
