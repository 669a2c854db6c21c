namespace GarneLin.ElsaLix.branonor.demo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event Requirement_AddTestCoverageCompletedEventHandler Requirement_AddTestCoverageCompleted;
        
        /// <remarks/>
        public event Requirement_Create1CompletedEventHandler Requirement_Create1Completed;
        
        /// <remarks/>
        public event Requirement_Create2CompletedEventHandler Requirement_Create2Completed;
        
        /// <remarks/>
        public event Requirement_RemoveTestCoverageCompletedEventHandler Requirement_RemoveTestCoverageCompleted;
        
        /// <remarks/>
        public event Requirement_RetrieveCompletedEventHandler Requirement_RetrieveCompleted;
        
        /// <remarks/>
        public event Requirement_RetrieveByIdCompletedEventHandler Requirement_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event Requirement_RetrieveForOwnerCompletedEventHandler Requirement_RetrieveForOwnerCompleted;
        
        /// <remarks/>
        public event Requirement_UpdateCompletedEventHandler Requirement_UpdateCompleted;
        
        /// <remarks/>
        public event Requirement_DeleteCompletedEventHandler Requirement_DeleteCompleted;
        
        /// <remarks/>
        public event System_GetProductVersionCompletedEventHandler System_GetProductVersionCompleted;
        
        /// <remarks/>
        public event System_GetSettingsCompletedEventHandler System_GetSettingsCompleted;
        
        /// <remarks/>
        public event System_GetArtifactUrlCompletedEventHandler System_GetArtifactUrlCompleted;
        
        /// <remarks/>
        public event Task_CreateCompletedEventHandler Task_CreateCompleted;
        
        /// <remarks/>
        public event Task_RetrieveCompletedEventHandler Task_RetrieveCompleted;
        
        /// <remarks/>
        public event Association_RetrieveForArtifactCompletedEventHandler Association_RetrieveForArtifactCompleted;
        
        /// <remarks/>
        public event Incident_AddPriorityCompletedEventHandler Incident_AddPriorityCompleted;
        
        /// <remarks/>
        public event Incident_AddResolutionsCompletedEventHandler Incident_AddResolutionsCompleted;
        
        /// <remarks/>
        public event Incident_AddSeverityCompletedEventHandler Incident_AddSeverityCompleted;
        
        /// <remarks/>
        public event Incident_AddStatusCompletedEventHandler Incident_AddStatusCompleted;
        
        /// <remarks/>
        public event Incident_AddTypeCompletedEventHandler Incident_AddTypeCompleted;
        
        /// <remarks/>
        public event Incident_CreateCompletedEventHandler Incident_CreateCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveCompletedEventHandler Incident_RetrieveCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveByIdCompletedEventHandler Incident_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveForOwnerCompletedEventHandler Incident_RetrieveForOwnerCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveNewCompletedEventHandler Incident_RetrieveNewCompleted;
        
        /// <remarks/>
        public event Incident_RetrievePrioritiesCompletedEventHandler Incident_RetrievePrioritiesCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveResolutionsCompletedEventHandler Incident_RetrieveResolutionsCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveSeveritiesCompletedEventHandler Incident_RetrieveSeveritiesCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveStatusesCompletedEventHandler Incident_RetrieveStatusesCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveTypesCompletedEventHandler Incident_RetrieveTypesCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveWorkflowFieldsCompletedEventHandler Incident_RetrieveWorkflowFieldsCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveWorkflowTransitionsCompletedEventHandler Incident_RetrieveWorkflowTransitionsCompleted;
        
        /// <remarks/>
        public event Incident_RetrieveWorkflowCustomPropertiesCompletedEventHandler Incident_RetrieveWorkflowCustomPropertiesCompleted;
        
        /// <remarks/>
        public event Incident_UpdateCompletedEventHandler Incident_UpdateCompleted;
        
        /// <remarks/>
        public event Incident_DeleteCompletedEventHandler Incident_DeleteCompleted;
        
        /// <remarks/>
        public event CustomProperty_AddCustomListCompletedEventHandler CustomProperty_AddCustomListCompleted;
        
        /// <remarks/>
        public event CustomProperty_AddCustomListValueCompletedEventHandler CustomProperty_AddCustomListValueCompleted;
        
        /// <remarks/>
        public event Project_CreateCompletedEventHandler Project_CreateCompleted;
        
        /// <remarks/>
        public event Project_DeleteCompletedEventHandler Project_DeleteCompleted;
        
        /// <remarks/>
        public event Project_RetrieveCompletedEventHandler Project_RetrieveCompleted;
        
        /// <remarks/>
        public event Project_RetrieveByIdCompletedEventHandler Project_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event Project_RetrieveUserMembershipCompletedEventHandler Project_RetrieveUserMembershipCompleted;
        
        /// <remarks/>
        public event CustomProperty_RetrieveForArtifactTypeCompletedEventHandler CustomProperty_RetrieveForArtifactTypeCompleted;
        
        /// <remarks/>
        public event DataMapping_AddArtifactMappingsCompletedEventHandler DataMapping_AddArtifactMappingsCompleted;
        
        /// <remarks/>
        public event DataMapping_AddUserMappingsCompletedEventHandler DataMapping_AddUserMappingsCompleted;
        
        /// <remarks/>
        public event DataMapping_RemoveArtifactMappingsCompletedEventHandler DataMapping_RemoveArtifactMappingsCompleted;
        
        /// <remarks/>
        public event DataMapping_RetrieveArtifactMappingsCompletedEventHandler DataMapping_RetrieveArtifactMappingsCompleted;
        
        /// <remarks/>
        public event DataMapping_RetrieveCustomPropertyMappingCompletedEventHandler DataMapping_RetrieveCustomPropertyMappingCompleted;
        
        /// <remarks/>
        public event DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventHandler DataMapping_RetrieveCustomPropertyValueMappingsCompleted;
        
        /// <remarks/>
        public event DataMapping_RetrieveFieldValueMappingsCompletedEventHandler DataMapping_RetrieveFieldValueMappingsCompleted;
        
        /// <remarks/>
        public event DataMapping_RetrieveProjectMappingsCompletedEventHandler DataMapping_RetrieveProjectMappingsCompleted;
        
        /// <remarks/>
        public event DataMapping_RetrieveUserMappingsCompletedEventHandler DataMapping_RetrieveUserMappingsCompleted;
        
        /// <remarks/>
        public event Document_OpenFileCompletedEventHandler Document_OpenFileCompleted;
        
        /// <remarks/>
        public event Document_AddFileCompletedEventHandler Document_AddFileCompleted;
        
        /// <remarks/>
        public event Document_AddUrlCompletedEventHandler Document_AddUrlCompleted;
        
        /// <remarks/>
        public event Document_AddFileVersionCompletedEventHandler Document_AddFileVersionCompleted;
        
        /// <remarks/>
        public event Document_AddUrlVersionCompletedEventHandler Document_AddUrlVersionCompleted;
        
        /// <remarks/>
        public event Document_DeleteFromArtifactCompletedEventHandler Document_DeleteFromArtifactCompleted;
        
        /// <remarks/>
        public event Document_DeleteCompletedEventHandler Document_DeleteCompleted;
        
        /// <remarks/>
        public event Document_RetrieveForFolderCompletedEventHandler Document_RetrieveForFolderCompleted;
        
        /// <remarks/>
        public event Document_RetrieveForArtifactCompletedEventHandler Document_RetrieveForArtifactCompleted;
        
        /// <remarks/>
        public event Document_RetrieveByIdCompletedEventHandler Document_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event Document_RetrieveTypesCompletedEventHandler Document_RetrieveTypesCompleted;
        
        /// <remarks/>
        public event Document_RetrieveFoldersCompletedEventHandler Document_RetrieveFoldersCompleted;
        
        /// <remarks/>
        public event Document_RetrieveFolderByIdCompletedEventHandler Document_RetrieveFolderByIdCompleted;
        
        /// <remarks/>
        public event Document_AddFolderCompletedEventHandler Document_AddFolderCompleted;
        
        /// <remarks/>
        public event Document_DeleteFolderCompletedEventHandler Document_DeleteFolderCompleted;
        
        /// <remarks/>
        public event Document_UpdateFolderCompletedEventHandler Document_UpdateFolderCompleted;
        
        /// <remarks/>
        public event Association_CreateCompletedEventHandler Association_CreateCompleted;
        
        /// <remarks/>
        public event Association_UpdateCompletedEventHandler Association_UpdateCompleted;
    }
}
