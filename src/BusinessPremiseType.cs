namespace FiskalizacijaSI {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fu.gov.si/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.fu.gov.si/", IsNullable=true)]
    public class BusinessPremiseType : EntityBase<BusinessPremiseType> {
        
        private string taxNumberField;
        
        private string businessPremiseIDField;
        
        private BPIdentifierType bPIdentifierField;
        
        private string validityDateField;
        
        private ClosingTagType closingTagField;
        
        private System.Collections.Generic.List<SoftwareSupplierType> softwareSupplierField;
        
        private string specialNotesField;

        public BusinessPremiseType(){
            softwareSupplierField = new List<SoftwareSupplierType>();
            bPIdentifierField = new BPIdentifierType();
            // O leaves ClosingTag out of the request; Z closes the premise for good.
            closingTagField = ClosingTagType.O;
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
        public string BusinessPremiseID {
            get {
                return this.businessPremiseIDField;
            }
            set {
                this.businessPremiseIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BPIdentifierType BPIdentifier {
            get {
                return this.bPIdentifierField;
            }
            set {
                this.bPIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ValidityDate {
            get {
                return this.validityDateField;
            }
            set {
                this.validityDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ClosingTagType ClosingTag {
            get {
                return this.closingTagField;
            }
            set {
                this.closingTagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SoftwareSupplier", Order=5)]
        public System.Collections.Generic.List<SoftwareSupplierType> SoftwareSupplier {
            get {
                return this.softwareSupplierField;
            }
            set {
                this.softwareSupplierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
