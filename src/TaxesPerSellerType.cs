namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class TaxesPerSellerType : EntityBase<TaxesPerSellerType> {
        
        private string sellerTaxNumberField;
        
        private System.Collections.Generic.List<VATType> vATField;
        
        private System.Collections.Generic.List<FlatRateCompensationType> flatRateCompensationField;
        
        private decimal otherTaxesAmountField;
        
        private decimal exemptVATTaxableAmountField;
        
        private decimal reverseVATTaxableAmountField;
        
        private decimal nontaxableAmountField;
        
        private decimal specialTaxRulesAmountField;

        public TaxesPerSellerType(){
            flatRateCompensationField = new List<FlatRateCompensationType>();
            vATField = new List<VATType>();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string SellerTaxNumber {
            get {
                return this.sellerTaxNumberField;
            }
            set {
                this.sellerTaxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VAT", Order=1)]
        public System.Collections.Generic.List<VATType> VAT {
            get {
                return this.vATField;
            }
            set {
                this.vATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FlatRateCompensation", Order=2)]
        public System.Collections.Generic.List<FlatRateCompensationType> FlatRateCompensation {
            get {
                return this.flatRateCompensationField;
            }
            set {
                this.flatRateCompensationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal OtherTaxesAmount {
            get {
                return this.otherTaxesAmountField;
            }
            set {
                this.otherTaxesAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal ExemptVATTaxableAmount {
            get {
                return this.exemptVATTaxableAmountField;
            }
            set {
                this.exemptVATTaxableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal ReverseVATTaxableAmount {
            get {
                return this.reverseVATTaxableAmountField;
            }
            set {
                this.reverseVATTaxableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal NontaxableAmount {
            get {
                return this.nontaxableAmountField;
            }
            set {
                this.nontaxableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal SpecialTaxRulesAmount {
            get {
                return this.specialTaxRulesAmountField;
            }
            set {
                this.specialTaxRulesAmountField = value;
            }
        }
    }
}
