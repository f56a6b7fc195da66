namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class SalesBookType : EntityBase<SalesBookType> {
        
        private string taxNumberField;
        
        private string issueDateField;
        
        private SalesBookIdentifierType salesBookIdentifierField;
        
        private string businessPremiseIDField;
        
        private string customerVATNumberField;
        
        private decimal invoiceAmountField;
        
        private decimal returnsAmountField;
        
        private decimal paymentAmountField;
        
        private System.Collections.Generic.List<TaxesPerSellerType> taxesPerSellerField;
        
        private System.Collections.Generic.List<SalesBookTypeReferenceSalesBook> referenceSalesBookField;
        
        private System.Collections.Generic.List<SalesBookTypeReferenceInvoice> referenceInvoiceField;
        
        private string specialNotesField;

        public SalesBookType(){
            referenceInvoiceField = new List<SalesBookTypeReferenceInvoice>();
            referenceSalesBookField = new List<SalesBookTypeReferenceSalesBook>();
            taxesPerSellerField = new List<TaxesPerSellerType>();
            salesBookIdentifierField = new SalesBookIdentifierType();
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
        public string IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SalesBookIdentifierType SalesBookIdentifier {
            get {
                return this.salesBookIdentifierField;
            }
            set {
                this.salesBookIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BusinessPremiseID {
            get {
                return this.businessPremiseIDField;
            }
            set {
                this.businessPremiseIDField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceSalesBook", Order=9)]
        public System.Collections.Generic.List<SalesBookTypeReferenceSalesBook> ReferenceSalesBook {
            get {
                return this.referenceSalesBookField;
            }
            set {
                this.referenceSalesBookField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ReferenceInvoice", Order=10)]
        public System.Collections.Generic.List<SalesBookTypeReferenceInvoice> ReferenceInvoice {
            get {
                return this.referenceInvoiceField;
            }
            set {
                this.referenceInvoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
