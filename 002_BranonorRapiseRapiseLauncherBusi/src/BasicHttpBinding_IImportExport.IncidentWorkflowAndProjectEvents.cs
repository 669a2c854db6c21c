namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
    }
}
