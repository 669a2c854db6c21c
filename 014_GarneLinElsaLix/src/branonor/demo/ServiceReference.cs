namespace GarneLin.ElsaLix.branonor.demo
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteManualTestRun))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteAutomatedTestRun))]
    public class RemoteTestRun : RemoteArtifact {
        
        private System.Nullable<System.DateTime> endDateField;
        
        private bool endDateFieldSpecified;
        
        private int executionStatusIdField;
        
        private bool executionStatusIdFieldSpecified;
        
        private string nameField;
        
        private System.Nullable<int> releaseIdField;
        
        private bool releaseIdFieldSpecified;
        
        private System.DateTime startDateField;
        
        private bool startDateFieldSpecified;
        
        private int testCaseIdField;
        
        private bool testCaseIdFieldSpecified;
        
        private System.Nullable<int> testRunIdField;
        
        private bool testRunIdFieldSpecified;
        
        private int testRunTypeIdField;
        
        private bool testRunTypeIdFieldSpecified;
        
        private System.Nullable<int> testSetIdField;
        
        private bool testSetIdFieldSpecified;
        
        private System.Nullable<int> testSetTestCaseIdField;
        
        private bool testSetTestCaseIdFieldSpecified;
        
        private System.Nullable<int> testerIdField;
        
        private bool testerIdFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int ExecutionStatusId {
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
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ReleaseId {
            get {
                return this.releaseIdField;
            }
            set {
                this.releaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReleaseIdSpecified {
            get {
                return this.releaseIdFieldSpecified;
            }
            set {
                this.releaseIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> TestRunId {
            get {
                return this.testRunIdField;
            }
            set {
                this.testRunIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestRunIdSpecified {
            get {
                return this.testRunIdFieldSpecified;
            }
            set {
                this.testRunIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int TestRunTypeId {
            get {
                return this.testRunTypeIdField;
            }
            set {
                this.testRunTypeIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestRunTypeIdSpecified {
            get {
                return this.testRunTypeIdFieldSpecified;
            }
            set {
                this.testRunTypeIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TestSetId {
            get {
                return this.testSetIdField;
            }
            set {
                this.testSetIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestSetIdSpecified {
            get {
                return this.testSetIdFieldSpecified;
            }
            set {
                this.testSetIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TestSetTestCaseId {
            get {
                return this.testSetTestCaseIdField;
            }
            set {
                this.testSetTestCaseIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestSetTestCaseIdSpecified {
            get {
                return this.testSetTestCaseIdFieldSpecified;
            }
            set {
                this.testSetTestCaseIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TesterId {
            get {
                return this.testerIdField;
            }
            set {
                this.testerIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TesterIdSpecified {
            get {
                return this.testerIdFieldSpecified;
            }
            set {
                this.testerIdFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteManualTestRun : RemoteTestRun
    {

        private RemoteTestRunStep[] testRunStepsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public RemoteTestRunStep[] TestRunSteps
        {
            get
            {
                return this.testRunStepsField;
            }
            set
            {
                this.testRunStepsField = value;
            }
        }
    }
}
