/*
 * Declares completion events for release, requirement, system, task, association and incident
 * operations on a SOAP client that inherits HTTP transport and XML message handling from
 * SoapHttpClientProtocol. Each event has its own delegate type, so a subscriber receives only the
 * outcome of the operation it listens to. Because the class is partial, these events are members
 * of the same client instance as its other declarations.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each of these is a field-like event. It holds null until a handler is added, so code
        /// that raises it must check for null first. Several handlers added with += form a
        /// multicast delegate that is invoked in the order they were added.
        /// </summary>
        public event Release_RetrieveByIdCompletedEventHandler Release_RetrieveByIdCompleted;
        public event Release_UpdateCompletedEventHandler Release_UpdateCompleted;
        public event Release_DeleteCompletedEventHandler Release_DeleteCompleted;
        public event Requirement_AddTestCoverageCompletedEventHandler Requirement_AddTestCoverageCompleted;
        public event Requirement_Create1CompletedEventHandler Requirement_Create1Completed;
        /// <summary>
        /// Requirement_Create1Completed and Requirement_Create2Completed are separate events, so a
        /// handler attached to one is not invoked for the other.
        /// </summary>
        public event Requirement_Create2CompletedEventHandler Requirement_Create2Completed;
        public event Requirement_RemoveTestCoverageCompletedEventHandler Requirement_RemoveTestCoverageCompleted;
        public event Requirement_RetrieveCompletedEventHandler Requirement_RetrieveCompleted;
        public event Requirement_RetrieveByIdCompletedEventHandler Requirement_RetrieveByIdCompleted;
        public event Requirement_RetrieveForOwnerCompletedEventHandler Requirement_RetrieveForOwnerCompleted;
        public event Requirement_UpdateCompletedEventHandler Requirement_UpdateCompleted;
        public event Requirement_DeleteCompletedEventHandler Requirement_DeleteCompleted;
        public event System_GetProductVersionCompletedEventHandler System_GetProductVersionCompleted;
        public event System_GetSettingsCompletedEventHandler System_GetSettingsCompleted;
        public event System_GetArtifactUrlCompletedEventHandler System_GetArtifactUrlCompleted;
        public event Task_CreateCompletedEventHandler Task_CreateCompleted;
        public event Task_RetrieveCompletedEventHandler Task_RetrieveCompleted;
        public event Association_RetrieveForArtifactCompletedEventHandler Association_RetrieveForArtifactCompleted;
        /// <summary>
        /// The client instance keeps a reference to every handler subscribed here, which keeps each
        /// handler's target object alive until it is removed with -=.
        /// </summary>
        public event Incident_AddPriorityCompletedEventHandler Incident_AddPriorityCompleted;
        public event Incident_AddResolutionsCompletedEventHandler Incident_AddResolutionsCompleted;
        public event Incident_AddSeverityCompletedEventHandler Incident_AddSeverityCompleted;
        public event Incident_AddStatusCompletedEventHandler Incident_AddStatusCompleted;
        public event Incident_AddTypeCompletedEventHandler Incident_AddTypeCompleted;
        public event Incident_CreateCompletedEventHandler Incident_CreateCompleted;
        public event Incident_RetrieveCompletedEventHandler Incident_RetrieveCompleted;
        public event Incident_RetrieveByIdCompletedEventHandler Incident_RetrieveByIdCompleted;
        public event Incident_RetrieveForOwnerCompletedEventHandler Incident_RetrieveForOwnerCompleted;
    }
}
