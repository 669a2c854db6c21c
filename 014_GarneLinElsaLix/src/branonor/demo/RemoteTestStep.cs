namespace GarneLin.ElsaLix.branonor.demo {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
        "ects")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RemoteTestStep : RemoteArtifact {
        
        private string descriptionField;
        
        private System.Nullable<int> executionStatusIdField;
        
        private bool executionStatusIdFieldSpecified;
        
        private string expectedResultField;
        
        private System.DateTime lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private System.Nullable<int> linkedTestCaseIdField;
        
        private bool linkedTestCaseIdFieldSpecified;
        
        private int positionField;
        
        private bool positionFieldSpecified;
        
        private string sampleDataField;
        
        private int testCaseIdField;
        
        private bool testCaseIdFieldSpecified;

        private System.Nullable<int> testStepIdField;

        private bool testStepIdFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ExecutionStatusId {
            get {
                return this.executionStatusIdField;
            }
            set {
                this.executionStatusIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExecutionStatusIdSpecified {
            get {
                return this.executionStatusIdFieldSpecified;
            }
            set {
                this.executionStatusIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExpectedResult {
            get {
                return this.expectedResultField;
            }
            set {
                this.expectedResultField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateDateSpecified {
            get {
                return this.lastUpdateDateFieldSpecified;
            }
            set {
                this.lastUpdateDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LinkedTestCaseId {
            get {
                return this.linkedTestCaseIdField;
            }
            set {
                this.linkedTestCaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkedTestCaseIdSpecified {
            get {
                return this.linkedTestCaseIdFieldSpecified;
            }
            set {
                this.linkedTestCaseIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSpecified {
            get {
                return this.positionFieldSpecified;
            }
            set {
                this.positionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SampleData {
            get {
                return this.sampleDataField;
            }
            set {
                this.sampleDataField = value;
            }
        }
        
        /// <remarks/>
        public int TestCaseId {
            get {
                return this.testCaseIdField;
            }
            set {
                this.testCaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestCaseIdSpecified {
            get {
                return this.testCaseIdFieldSpecified;
            }
            set {
                this.testCaseIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TestStepId {
            get {
                return this.testStepIdField;
            }
            set {
                this.testStepIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestStepIdSpecified {
            get {
                return this.testStepIdFieldSpecified;
            }
            set {
                this.testStepIdFieldSpecified = value;
            }
        }
    }
}
