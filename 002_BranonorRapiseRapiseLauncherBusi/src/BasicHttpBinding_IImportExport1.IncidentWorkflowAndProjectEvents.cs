/*
 * Declares, on one part of the SOAP client class BasicHttpBinding_IImportExport1, the public
 * completion events for its incident, workflow, custom property, project and data mapping
 * operations. Each event has its own delegate type, so a handler receives arguments specific to
 * one operation. Every event starts as null until a handler attaches.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These are field-like events, so any code raising one with no subscribers must check for
        /// null first, because the backing delegate starts as null.
        /// </summary>
        public event Incident_RetrieveForOwnerCompletedEventHandler Incident_RetrieveForOwnerCompleted;
        
        public event Incident_RetrieveNewCompletedEventHandler Incident_RetrieveNewCompleted;
        
        public event Incident_RetrievePrioritiesCompletedEventHandler Incident_RetrievePrioritiesCompleted;
        
        public event Incident_RetrieveResolutionsCompletedEventHandler Incident_RetrieveResolutionsCompleted;
        
        public event Incident_RetrieveSeveritiesCompletedEventHandler Incident_RetrieveSeveritiesCompleted;
        
        public event Incident_RetrieveStatusesCompletedEventHandler Incident_RetrieveStatusesCompleted;
        
        public event Incident_RetrieveTypesCompletedEventHandler Incident_RetrieveTypesCompleted;
        
        /// <summary>
        /// The workflow field, transition and custom property events each have a separate delegate
        /// type, so a handler is attached to each one separately.
        /// </summary>
        public event Incident_RetrieveWorkflowFieldsCompletedEventHandler Incident_RetrieveWorkflowFieldsCompleted;
        
        public event Incident_RetrieveWorkflowTransitionsCompletedEventHandler Incident_RetrieveWorkflowTransitionsCompleted;
        
        public event Incident_RetrieveWorkflowCustomPropertiesCompletedEventHandler Incident_RetrieveWorkflowCustomPropertiesCompleted;
        
        public event Incident_UpdateCompletedEventHandler Incident_UpdateCompleted;
        
        public event Incident_DeleteCompletedEventHandler Incident_DeleteCompleted;
        
        /// <summary>
        /// CustomProperty_RetrieveForArtifactTypeCompleted is declared further down, among the
        /// project events, rather than with these two.
        /// </summary>
        public event CustomProperty_AddCustomListCompletedEventHandler CustomProperty_AddCustomListCompleted;
        
        public event CustomProperty_AddCustomListValueCompletedEventHandler CustomProperty_AddCustomListValueCompleted;
        
        /// <summary>
        /// These are instance events, so handlers attached to one client object never fire for
        /// calls made through another.
        /// </summary>
        public event Project_CreateCompletedEventHandler Project_CreateCompleted;
        
        public event Project_DeleteCompletedEventHandler Project_DeleteCompleted;
        
        public event Project_RetrieveCompletedEventHandler Project_RetrieveCompleted;
        
        public event Project_RetrieveByIdCompletedEventHandler Project_RetrieveByIdCompleted;
        
        public event Project_RetrieveUserMembershipCompletedEventHandler Project_RetrieveUserMembershipCompleted;
        
        public event CustomProperty_RetrieveForArtifactTypeCompletedEventHandler CustomProperty_RetrieveForArtifactTypeCompleted;
        
        /// <summary>
        /// The data mapping events cover adding, removing and retrieving artifact mappings, and
        /// adding user mappings.
        /// </summary>
        public event DataMapping_AddArtifactMappingsCompletedEventHandler DataMapping_AddArtifactMappingsCompleted;
        
        public event DataMapping_AddUserMappingsCompletedEventHandler DataMapping_AddUserMappingsCompleted;
        
        public event DataMapping_RemoveArtifactMappingsCompletedEventHandler DataMapping_RemoveArtifactMappingsCompleted;
        
        public event DataMapping_RetrieveArtifactMappingsCompletedEventHandler DataMapping_RetrieveArtifactMappingsCompleted;
    }
}
