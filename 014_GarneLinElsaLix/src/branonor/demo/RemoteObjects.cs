namespace GarneLin.ElsaLix.branonor.demo {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteAutomationEngine {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? AutomationEngineId { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomationEngineIdSpecified { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteDocument {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? AttachmentId { get; set; }
        
        public int AttachmentTypeId { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttachmentTypeIdSpecified { get; set; }
        
        public string CurrentVersion { get; set; }
        
        public string FilenameOrUrl { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? ProjectAttachmentFolderId { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectAttachmentFolderIdSpecified { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteDocumentFolder {
        
        public string IndentLevel { get; set; }
        
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? ParentProjectAttachmentFolderId { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentProjectAttachmentFolderIdSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? ProjectAttachmentFolderId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteDocumentVersion {
        
        public int AttachmentId { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttachmentIdSpecified { get; set; }
        
        public string FilenameOrUrl { get; set; }
        
        public int Size { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified { get; set; }
        
        public System.DateTime UploadDate { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UploadDateSpecified { get; set; }
        
        public string VersionNumber { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteProject {
        
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? ProjectId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteTestCase {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? AutomationAttachmentId { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomationAttachmentIdSpecified { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? AutomationEngineId { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomationEngineIdSpecified { get; set; }
        
        public bool Folder { get; set; }
        
        public string IndentLevel { get; set; }
        
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? TestCaseId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteArtifact {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteAssociation {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteAutomationHost {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteComment {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteCustomList {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteCustomListValue {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteCustomProperty {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteDataMapping {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteDocumentType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteFilter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteIncident {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteIncidentPriority {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteIncidentResolution {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteIncidentSeverity {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteIncidentStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteIncidentType {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteProjectRole {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteProjectUser {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteRelease {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteReleaseTestCaseMapping {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteRequirement {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteRequirementTestCaseMapping {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteSetting {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteSort {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteTask {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteTestCaseParameter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteTestRunStep {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteTestSetTestCaseMapping {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteTestSetTestCaseParameter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteTestStepParameter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteUser {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteVersion {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteWorkflowIncidentCustomProperties {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteWorkflowIncidentFields {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteWorkflowIncidentTransition {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class DateRange {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
    public class RemoteAutomatedTestRun : RemoteTestRun {
    }
}
