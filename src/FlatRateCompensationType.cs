namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class FlatRateCompensationType : EntityBase<FlatRateCompensationType> {
        
        private decimal flatRateRateField;
        
        private decimal flatRateTaxableAmountField;
        
        private decimal flatRateAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal FlatRateRate {
            get {
                return this.flatRateRateField;
            }
            set {
                this.flatRateRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal FlatRateTaxableAmount {
            get {
                return this.flatRateTaxableAmountField;
            }
            set {
                this.flatRateTaxableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal FlatRateAmount {
            get {
                return this.flatRateAmountField;
            }
            set {
                this.flatRateAmountField = value;
            }
        }

        public FlatRateCompensationType(){
        }
    }
}
