#pragma warning disable 1591

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteArtifact))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IImportExport1", Namespace="http://www.branonor.com/ElsaLix/Services/v3.0/")]
    public partial class BasicHttpBinding_IImportExport1 : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each field below is a System.Threading.SendOrPostCallback, a delegate that takes one
        /// object state argument, and its name is an operation name followed by OperationCompleted.
        /// None of them is readonly or set in the code shown, so each holds null until something
        /// assigns it.
        /// </summary>
        private global::System.Threading.SendOrPostCallback Connection_AuthenticateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Connection_Authenticate2OperationCompleted;
        private global::System.Threading.SendOrPostCallback Connection_ConnectToProjectOperationCompleted;
        private global::System.Threading.SendOrPostCallback Connection_DisconnectOperationCompleted;
        private global::System.Threading.SendOrPostCallback System_GetProductNameOperationCompleted;
        private global::System.Threading.SendOrPostCallback System_GetServerDateTimeOperationCompleted;
        private global::System.Threading.SendOrPostCallback System_GetWebServerUrlOperationCompleted;
        /// <summary>
        /// The AutomationHost and AutomationEngine fields sit apart from each other, so keep each
        /// field beside the operation name it carries when adding or renaming members.
        /// </summary>
        private global::System.Threading.SendOrPostCallback AutomationHost_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationHost_RetrieveByTokenOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationEngine_RetrieveByTokenOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationEngine_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationEngine_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationHost_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationHost_UpdateOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationHost_DeleteOperationCompleted;
        /// <summary>
        /// TestRun_Save comes first here, while the other TestRun operations are declared further
        /// down from TestRun_CreateFromTestCases onward.
        /// </summary>
        private global::System.Threading.SendOrPostCallback TestRun_SaveOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_AddTestMappingOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_CreateFolderOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_RemoveTestMappingOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_RetrieveTestCaseMappingOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_RetrieveForOwnerOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_UpdateOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_AddStepOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_AddLinkOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_AddUpdateAutomationScriptOperationCompleted;
        private global::System.Threading.SendOrPostCallback User_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback User_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback User_RetrieveByUserNameOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_RetrieveCommentsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_RetrieveCommentsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_RetrieveCommentsOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_RetrieveCommentsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_RetrieveCommentsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_CreateCommentOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_CreateCommentOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_CreateCommentOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_CreateCommentOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestSet_CreateCommentOperationCompleted;
        private global::System.Threading.SendOrPostCallback AutomationHost_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_RetrieveForOwnerOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_RetrieveNewOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_UpdateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_AddParameterOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_CreateFolderOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_CreateParameterTokenOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_RetrieveByReleaseIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_RetrieveByTestSetIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_RetrieveForOwnerOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_RetrieveByFolderOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_UpdateOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestCase_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_CreateFromTestCasesOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_CreateFromTestSetOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_CreateForAutomationHostOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_CreateForAutomatedTestSetOperationCompleted;
        /// <summary>
        /// The three RecordAutomated variants each get their own field, named by suffix number, so
        /// every overload-like operation still has its own distinct completion delegate.
        /// </summary>
        private global::System.Threading.SendOrPostCallback TestRun_RecordAutomated1OperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_RecordAutomated2OperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_RecordAutomated3OperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_RetrieveAutomatedByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback TestRun_RetrieveManualByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback CustomProperty_UpdateCustomPropertiesOperationCompleted;
        private global::System.Threading.SendOrPostCallback CustomProperty_RetrieveCustomListByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback CustomProperty_RetrieveCustomListsOperationCompleted;
        private global::System.Threading.SendOrPostCallback CustomProperty_UpdateCustomListOperationCompleted;
        private global::System.Threading.SendOrPostCallback ProjectRole_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_AddTestMappingOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_AddTestMapping2OperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_RemoveTestMappingOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_Retrieve2OperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_UpdateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Release_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_AddTestCoverageOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_Create1OperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_Create2OperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_RemoveTestCoverageOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_RetrieveForOwnerOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_UpdateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Requirement_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback System_GetProductVersionOperationCompleted;
        private global::System.Threading.SendOrPostCallback System_GetSettingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback System_GetArtifactUrlOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Task_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback Association_RetrieveForArtifactOperationCompleted;
        /// <summary>
        /// The Incident fields cover adding lookup values, creating, retrieving by several keys,
        /// reading workflow data, updating and deleting, each with its own callback.
        /// </summary>
        private global::System.Threading.SendOrPostCallback Incident_AddPriorityOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_AddResolutionsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_AddSeverityOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_AddStatusOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_AddTypeOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveForOwnerOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveNewOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrievePrioritiesOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveResolutionsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveSeveritiesOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveStatusesOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveTypesOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveWorkflowFieldsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveWorkflowTransitionsOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_RetrieveWorkflowCustomPropertiesOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_UpdateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Incident_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback CustomProperty_AddCustomListOperationCompleted;
        private global::System.Threading.SendOrPostCallback CustomProperty_AddCustomListValueOperationCompleted;
        private global::System.Threading.SendOrPostCallback Project_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Project_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback Project_RetrieveOperationCompleted;
        private global::System.Threading.SendOrPostCallback Project_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback Project_RetrieveUserMembershipOperationCompleted;
        private global::System.Threading.SendOrPostCallback CustomProperty_RetrieveForArtifactTypeOperationCompleted;
        /// <summary>
        /// The DataMapping fields each follow the same name-plus-OperationCompleted pattern, one
        /// per add, remove or retrieve mapping operation.
        /// </summary>
        private global::System.Threading.SendOrPostCallback DataMapping_AddArtifactMappingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_AddUserMappingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_RemoveArtifactMappingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_RetrieveArtifactMappingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_RetrieveCustomPropertyMappingOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_RetrieveFieldValueMappingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_RetrieveProjectMappingsOperationCompleted;
        private global::System.Threading.SendOrPostCallback DataMapping_RetrieveUserMappingsOperationCompleted;
        /// <summary>
        /// The Document fields cover files, URLs, versions and folders, each with its own callback.
        /// </summary>
        private global::System.Threading.SendOrPostCallback Document_OpenFileOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_AddFileOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_AddUrlOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_AddFileVersionOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_AddUrlVersionOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_DeleteFromArtifactOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_DeleteOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_RetrieveForFolderOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_RetrieveForArtifactOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_RetrieveByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_RetrieveTypesOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_RetrieveFoldersOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_RetrieveFolderByIdOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_AddFolderOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_DeleteFolderOperationCompleted;
        private global::System.Threading.SendOrPostCallback Document_UpdateFolderOperationCompleted;
        private global::System.Threading.SendOrPostCallback Association_CreateOperationCompleted;
        private global::System.Threading.SendOrPostCallback Association_UpdateOperationCompleted;
        /// <summary>
        /// Records whether default credentials were chosen on purpose; while it is false, the Url
        /// setter may turn default credentials off when the address changes from one
        /// IsLocalFileSystemWebService accepts to one it rejects. It starts as false, the default
        /// for bool, until the constructor sets it.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public BasicHttpBinding_IImportExport1() {
            // This assignment goes through the redeclared Url setter, not straight to the base, so
            // the setter's credential check runs here with the flag still at its default false.
            this.Url = "https://demo.example/Services/v3_0/ImportExport.svc";
            // The endpoint's kind picks the credential mode: an address that
            // IsLocalFileSystemWebService accepts gets default credentials, and any other address
            // leaves the base value alone.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // This must come after the line above, because the UseDefaultCredentials setter
                // always sets the flag to true. Putting it back to false marks the choice as
                // automatic. Example: built with a local address, the flag is false and
                // credentials are on; then Url is set to a non-local HTTPS address, the setter
                // sees an old local address, a false flag and a non-local new one, and turns
                // credentials off.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local starting address the flag is set to true, so later Url changes
                // never clear UseDefaultCredentials on their own; the base keeps whatever value it
                // has.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            // Reads straight from the base, so the value seen here is the one the base protocol
            // uses for requests.
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the current base address is local, the
                // credential choice was automatic, and the new address is not local. Moving from
                // one non-local address to another, or from any address to a local one, leaves
                // credentials as they are.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly rather than this.UseDefaultCredentials, so
                    // the flag stays false; going through the redeclared setter would mark the
                    // choice as explicit.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored only after the check above, so that check compares the
                // old base address against the incoming value.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            // Passes through to the base value with no extra logic, so reading it never changes
            // the flag.
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Stores the value on the base first, so requests use it at once whatever the flag
                // was before.
                base.UseDefaultCredentials = value;
                // Any assignment, true or false, counts as explicit and stops the Url setter from
                // changing credentials after that. A caller who wants Url changes to manage
                // credentials must not set this property.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event Connection_AuthenticateCompletedEventHandler Connection_AuthenticateCompleted;
        
        /// <remarks/>
        public event Connection_Authenticate2CompletedEventHandler Connection_Authenticate2Completed;
        
        /// <remarks/>
        public event Connection_ConnectToProjectCompletedEventHandler Connection_ConnectToProjectCompleted;
        
        /// <remarks/>
        public event Connection_DisconnectCompletedEventHandler Connection_DisconnectCompleted;
        
        /// <remarks/>
        public event System_GetProductNameCompletedEventHandler System_GetProductNameCompleted;
    }
}

#pragma warning restore 1591
