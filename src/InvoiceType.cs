namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class InvoiceType : EntityBase<InvoiceType> {
        
        private string taxNumberField;
        
        private string issueDateTimeField;
        
        private NumberingStructureType numberingStructureField;
        
        private IdentifierType invoiceIdentifierField;
        
        private string customerVATNumberField;
        
        private decimal invoiceAmountField;
        
        private decimal returnsAmountField;
        
        private decimal paymentAmountField;
        
        private System.Collections.Generic.List<TaxesPerSellerType> taxesPerSellerField;
        
        private string operatorTaxNumberField;
        
        private bool foreignOperatorField;
        
        private string protectedIDField;
        
        private bool subsequentSubmitField;
        
        private System.Collections.Generic.List<SalesBookTypeReferenceInvoice> referenceInvoiceField;
        
        private System.Collections.Generic.List<SalesBookTypeReferenceSalesBook> referenceSalesBookField;
        
        private string specialNotesField;

        public InvoiceType(){
            referenceSalesBookField = new List<SalesBookTypeReferenceSalesBook>();
            referenceInvoiceField = new List<SalesBookTypeReferenceInvoice>();
            taxesPerSellerField = new List<TaxesPerSellerType>();
            invoiceIdentifierField = new IdentifierType();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string TaxNumber {
            get {
                return this.taxNumberField;
            }
            set {
                this.taxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IssueDateTime {
            get {
                return this.issueDateTimeField;
            }
            set {
                this.issueDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NumberingStructureType NumberingStructure {
            get {
                return this.numberingStructureField;
            }
            set {
                this.numberingStructureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public IdentifierType InvoiceIdentifier {
            get {
                return this.invoiceIdentifierField;
            }
            set {
                this.invoiceIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CustomerVATNumber {
            get {
                return this.customerVATNumberField;
            }
            set {
                this.customerVATNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal InvoiceAmount {
            get {
                return this.invoiceAmountField;
            }
            set {
                this.invoiceAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal ReturnsAmount {
            get {
                return this.returnsAmountField;
            }
            set {
                this.returnsAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal PaymentAmount {
            get {
                return this.paymentAmountField;
            }
            set {
                this.paymentAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TaxesPerSeller", Order=8)]
        public System.Collections.Generic.List<TaxesPerSellerType> TaxesPerSeller {
            get {
                return this.taxesPerSellerField;
            }
            set {
                this.taxesPerSellerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, DataType="positiveInteger")]
        public string OperatorTaxNumber {
            get {
                return this.operatorTaxNumberField;
            }
            set {
                this.operatorTaxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForeignOperator {
            get {
                return this.foreignOperatorField;
            }
            set {
                this.foreignOperatorField = value;
            }
        }
        
        /// <summary>ForeignOperator as FURS writes a boolean: 1 or 0.</summary>
        [System.Xml.Serialization.XmlElementAttribute("ForeignOperator", Order=10)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string ForeignOperatorText {
            get {
                return this.foreignOperatorField ? "1" : "0";
            }
            set {
                this.foreignOperatorField = (value == "1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ProtectedID {
            get {
                return this.protectedIDField;
            }
            set {
                this.protectedIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubsequentSubmit {
            get {
                return this.subsequentSubmitField;
            }
            set {
                this.subsequentSubmitField = value;
            }
        }
        
        /// <summary>SubsequentSubmit as FURS writes a boolean: 1 or 0.</summary>
        [System.Xml.Serialization.XmlElementAttribute("SubsequentSubmit", Order=12)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string SubsequentSubmitText {
            get {
                return this.subsequentSubmitField ? "1" : "0";
            }
            set {
                this.subsequentSubmitField = (value == "1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceInvoice", Order=13)]
        public System.Collections.Generic.List<SalesBookTypeReferenceInvoice> ReferenceInvoice {
            get {
                return this.referenceInvoiceField;
            }
            set {
                this.referenceInvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceSalesBook", Order=14)]
        public System.Collections.Generic.List<SalesBookTypeReferenceSalesBook> ReferenceSalesBook {
            get {
                return this.referenceSalesBookField;
            }
            set {
                this.referenceSalesBookField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string SpecialNotes {
            get {
                return this.specialNotesField;
            }
            set {
                this.specialNotesField = value;
            }
        }
    }
}
