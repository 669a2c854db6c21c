namespace GarneLin.ElsaLix.branonor.demo {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
        "ects")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RemoteTestSet : RemoteArtifact {
        
        private System.Nullable<int> automationHostIdField;
        
        private bool automationHostIdFieldSpecified;
        
        private System.Nullable<int> countBlockedField;
        
        private bool countBlockedFieldSpecified;
        
        private System.Nullable<int> countCautionField;
        
        private bool countCautionFieldSpecified;
        
        private System.Nullable<int> countFailedField;
        
        private bool countFailedFieldSpecified;
        
        private System.Nullable<int> countNotApplicableField;
        
        private bool countNotApplicableFieldSpecified;
        
        private System.Nullable<int> countNotRunField;
        
        private bool countNotRunFieldSpecified;
        
        private System.Nullable<int> countPassedField;
        
        private bool countPassedFieldSpecified;
        
        private System.DateTime creationDateField;
        
        private bool creationDateFieldSpecified;
        
        private System.Nullable<int> creatorIdField;
        
        private bool creatorIdFieldSpecified;
        
        private string creatorNameField;
        
        private string descriptionField;
        
        private System.Nullable<System.DateTime> executionDateField;
        
        private bool executionDateFieldSpecified;
        
        private bool folderField;
        
        private bool folderFieldSpecified;
        
        private string indentLevelField;
        
        private System.DateTime lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private string nameField;
        
        private System.Nullable<int> ownerIdField;
        
        private bool ownerIdFieldSpecified;
        
        private string ownerNameField;
        
        private System.Nullable<System.DateTime> plannedDateField;
        
        private bool plannedDateFieldSpecified;
        
        private System.Nullable<int> projectIdField;
        
        private bool projectIdFieldSpecified;
        
        private string projectNameField;
        
        private System.Nullable<int> releaseIdField;
        
        private bool releaseIdFieldSpecified;
        
        private string releaseVersionNumberField;
        
        private System.Nullable<int> testRunTypeIdField;
        
        private bool testRunTypeIdFieldSpecified;
        
        private System.Nullable<int> testSetIdField;
        
        private bool testSetIdFieldSpecified;
        
        private int testSetStatusIdField;
        
        private bool testSetStatusIdFieldSpecified;

        private string testSetStatusNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AutomationHostId {
            get {
                return this.automationHostIdField;
            }
            set {
                this.automationHostIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomationHostIdSpecified {
            get {
                return this.automationHostIdFieldSpecified;
            }
            set {
                this.automationHostIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountBlocked {
            get {
                return this.countBlockedField;
            }
            set {
                this.countBlockedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountBlockedSpecified {
            get {
                return this.countBlockedFieldSpecified;
            }
            set {
                this.countBlockedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountCaution {
            get {
                return this.countCautionField;
            }
            set {
                this.countCautionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountCautionSpecified {
            get {
                return this.countCautionFieldSpecified;
            }
            set {
                this.countCautionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountFailed {
            get {
                return this.countFailedField;
            }
            set {
                this.countFailedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountFailedSpecified {
            get {
                return this.countFailedFieldSpecified;
            }
            set {
                this.countFailedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountNotApplicable {
            get {
                return this.countNotApplicableField;
            }
            set {
                this.countNotApplicableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountNotApplicableSpecified {
            get {
                return this.countNotApplicableFieldSpecified;
            }
            set {
                this.countNotApplicableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountNotRun {
            get {
                return this.countNotRunField;
            }
            set {
                this.countNotRunField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountNotRunSpecified {
            get {
                return this.countNotRunFieldSpecified;
            }
            set {
                this.countNotRunFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountPassed {
            get {
                return this.countPassedField;
            }
            set {
                this.countPassedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountPassedSpecified {
            get {
                return this.countPassedFieldSpecified;
            }
            set {
                this.countPassedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CreatorId {
            get {
                return this.creatorIdField;
            }
            set {
                this.creatorIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatorIdSpecified {
            get {
                return this.creatorIdFieldSpecified;
            }
            set {
                this.creatorIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreatorName {
            get {
                return this.creatorNameField;
            }
            set {
                this.creatorNameField = value;
            }
        }
        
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
        public System.Nullable<System.DateTime> ExecutionDate {
            get {
                return this.executionDateField;
            }
            set {
                this.executionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExecutionDateSpecified {
            get {
                return this.executionDateFieldSpecified;
            }
            set {
                this.executionDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool Folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FolderSpecified {
            get {
                return this.folderFieldSpecified;
            }
            set {
                this.folderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IndentLevel {
            get {
                return this.indentLevelField;
            }
            set {
                this.indentLevelField = value;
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
        public System.Nullable<int> OwnerId {
            get {
                return this.ownerIdField;
            }
            set {
                this.ownerIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerIdSpecified {
            get {
                return this.ownerIdFieldSpecified;
            }
            set {
                this.ownerIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OwnerName {
            get {
                return this.ownerNameField;
            }
            set {
                this.ownerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PlannedDate {
            get {
                return this.plannedDateField;
            }
            set {
                this.plannedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedDateSpecified {
            get {
                return this.plannedDateFieldSpecified;
            }
            set {
                this.plannedDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ProjectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectIdSpecified {
            get {
                return this.projectIdFieldSpecified;
            }
            set {
                this.projectIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReleaseVersionNumber {
            get {
                return this.releaseVersionNumberField;
            }
            set {
                this.releaseVersionNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TestRunTypeId {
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
        public int TestSetStatusId {
            get {
                return this.testSetStatusIdField;
            }
            set {
                this.testSetStatusIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TestSetStatusIdSpecified {
            get {
                return this.testSetStatusIdFieldSpecified;
            }
            set {
                this.testSetStatusIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TestSetStatusName {
            get {
                return this.testSetStatusNameField;
            }
            set {
                this.testSetStatusNameField = value;
            }
        }
    }
}
