namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class PropertyIDType : EntityBase<PropertyIDType> {
        
        private int cadastralNumberField;
        
        private int buildingNumberField;
        
        private int buildingSectionNumberField;

        public PropertyIDType(){
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int CadastralNumber {
            get {
                return this.cadastralNumberField;
            }
            set {
                this.cadastralNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int BuildingNumber {
            get {
                return this.buildingNumberField;
            }
            set {
                this.buildingNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int BuildingSectionNumber {
            get {
                return this.buildingSectionNumberField;
            }
            set {
                this.buildingSectionNumberField = value;
            }
        }
    }
}
