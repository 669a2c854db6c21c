namespace GarneLin.ElsaLix.branonor.demo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IImportExport1", Namespace="http://www.branonor.com/ElsaLix/Services/v3.0/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteArtifact))]
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

    private System.Threading.SendOrPostCallback Connection_AuthenticateOperationCompleted;

    private System.Threading.SendOrPostCallback Connection_Authenticate2OperationCompleted;

    private System.Threading.SendOrPostCallback Connection_ConnectToProjectOperationCompleted;

    private System.Threading.SendOrPostCallback Connection_DisconnectOperationCompleted;

    private System.Threading.SendOrPostCallback System_GetProductNameOperationCompleted;

    private System.Threading.SendOrPostCallback System_GetServerDateTimeOperationCompleted;

    private System.Threading.SendOrPostCallback System_GetWebServerUrlOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationHost_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationHost_RetrieveByTokenOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationEngine_RetrieveByTokenOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationEngine_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationEngine_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationHost_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationHost_UpdateOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationHost_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_SaveOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_AddTestMappingOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_CreateFolderOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_RemoveTestMappingOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_RetrieveTestCaseMappingOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_RetrieveForOwnerOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_UpdateOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_AddStepOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_AddLinkOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_AddUpdateAutomationScriptOperationCompleted;

    private System.Threading.SendOrPostCallback User_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback User_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback User_RetrieveByUserNameOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_RetrieveCommentsOperationCompleted;

    private System.Threading.SendOrPostCallback Release_RetrieveCommentsOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_RetrieveCommentsOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_RetrieveCommentsOperationCompleted;

    private System.Threading.SendOrPostCallback Task_RetrieveCommentsOperationCompleted;

    private System.Threading.SendOrPostCallback Release_CreateCommentOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_CreateCommentOperationCompleted;

    private System.Threading.SendOrPostCallback Task_CreateCommentOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_CreateCommentOperationCompleted;

    private System.Threading.SendOrPostCallback TestSet_CreateCommentOperationCompleted;

    private System.Threading.SendOrPostCallback AutomationHost_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback Task_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback Task_RetrieveForOwnerOperationCompleted;

    private System.Threading.SendOrPostCallback Task_RetrieveNewOperationCompleted;

    private System.Threading.SendOrPostCallback Task_UpdateOperationCompleted;

    private System.Threading.SendOrPostCallback Task_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_AddParameterOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_CreateFolderOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_CreateParameterTokenOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_RetrieveByReleaseIdOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_RetrieveByTestSetIdOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_RetrieveForOwnerOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_RetrieveByFolderOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_UpdateOperationCompleted;

    private System.Threading.SendOrPostCallback TestCase_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_CreateFromTestCasesOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_CreateFromTestSetOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_CreateForAutomationHostOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_CreateForAutomatedTestSetOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_RecordAutomated1OperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_RecordAutomated2OperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_RecordAutomated3OperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_RetrieveAutomatedByIdOperationCompleted;

    private System.Threading.SendOrPostCallback TestRun_RetrieveManualByIdOperationCompleted;

    private System.Threading.SendOrPostCallback CustomProperty_UpdateCustomPropertiesOperationCompleted;

    private System.Threading.SendOrPostCallback CustomProperty_RetrieveCustomListByIdOperationCompleted;

    private System.Threading.SendOrPostCallback CustomProperty_RetrieveCustomListsOperationCompleted;

    private System.Threading.SendOrPostCallback CustomProperty_UpdateCustomListOperationCompleted;

    private System.Threading.SendOrPostCallback ProjectRole_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback Release_AddTestMappingOperationCompleted;

    private System.Threading.SendOrPostCallback Release_AddTestMapping2OperationCompleted;

    private System.Threading.SendOrPostCallback Release_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback Release_RemoveTestMappingOperationCompleted;

    private System.Threading.SendOrPostCallback Release_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback Release_Retrieve2OperationCompleted;

    private System.Threading.SendOrPostCallback Release_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback Release_UpdateOperationCompleted;

    private System.Threading.SendOrPostCallback Release_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_AddTestCoverageOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_Create1OperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_Create2OperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_RemoveTestCoverageOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_RetrieveForOwnerOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_UpdateOperationCompleted;

    private System.Threading.SendOrPostCallback Requirement_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback System_GetProductVersionOperationCompleted;

    private System.Threading.SendOrPostCallback System_GetSettingsOperationCompleted;

    private System.Threading.SendOrPostCallback System_GetArtifactUrlOperationCompleted;

    private System.Threading.SendOrPostCallback Task_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback Task_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback Association_RetrieveForArtifactOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_AddPriorityOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_AddResolutionsOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_AddSeverityOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_AddStatusOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_AddTypeOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveForOwnerOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveNewOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrievePrioritiesOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveResolutionsOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveSeveritiesOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveStatusesOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveTypesOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveWorkflowFieldsOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveWorkflowTransitionsOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_RetrieveWorkflowCustomPropertiesOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_UpdateOperationCompleted;

    private System.Threading.SendOrPostCallback Incident_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback CustomProperty_AddCustomListOperationCompleted;

    private System.Threading.SendOrPostCallback CustomProperty_AddCustomListValueOperationCompleted;

    private System.Threading.SendOrPostCallback Project_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback Project_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback Project_RetrieveOperationCompleted;

    private System.Threading.SendOrPostCallback Project_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback Project_RetrieveUserMembershipOperationCompleted;

    private System.Threading.SendOrPostCallback CustomProperty_RetrieveForArtifactTypeOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_AddArtifactMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_AddUserMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_RemoveArtifactMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_RetrieveArtifactMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_RetrieveCustomPropertyMappingOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_RetrieveFieldValueMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_RetrieveProjectMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback DataMapping_RetrieveUserMappingsOperationCompleted;

    private System.Threading.SendOrPostCallback Document_OpenFileOperationCompleted;

    private System.Threading.SendOrPostCallback Document_AddFileOperationCompleted;

    private System.Threading.SendOrPostCallback Document_AddUrlOperationCompleted;

    private System.Threading.SendOrPostCallback Document_AddFileVersionOperationCompleted;

    private System.Threading.SendOrPostCallback Document_AddUrlVersionOperationCompleted;

    private System.Threading.SendOrPostCallback Document_DeleteFromArtifactOperationCompleted;

    private System.Threading.SendOrPostCallback Document_DeleteOperationCompleted;

    private System.Threading.SendOrPostCallback Document_RetrieveForFolderOperationCompleted;

    private System.Threading.SendOrPostCallback Document_RetrieveForArtifactOperationCompleted;

    private System.Threading.SendOrPostCallback Document_RetrieveByIdOperationCompleted;

    private System.Threading.SendOrPostCallback Document_RetrieveTypesOperationCompleted;

    private System.Threading.SendOrPostCallback Document_RetrieveFoldersOperationCompleted;

    private System.Threading.SendOrPostCallback Document_RetrieveFolderByIdOperationCompleted;

    private System.Threading.SendOrPostCallback Document_AddFolderOperationCompleted;

    private System.Threading.SendOrPostCallback Document_DeleteFolderOperationCompleted;

    private System.Threading.SendOrPostCallback Document_UpdateFolderOperationCompleted;

    private System.Threading.SendOrPostCallback Association_CreateOperationCompleted;

    private System.Threading.SendOrPostCallback Association_UpdateOperationCompleted;

    private bool useDefaultCredentialsSetExplicitly;

    public BasicHttpBinding_IImportExport1() {
            this.Url = "https://demo.branonor.net/smartesoft/Services/v3_0/ImportExport.svc";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
    }

    public new string Url {
        get {
            return base.Url;
        }
        set {
            if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                        && (this.useDefaultCredentialsSetExplicitly == false)) 
                        && (this.IsLocalFileSystemWebService(value) == false))) {
                base.UseDefaultCredentials = false;
            }
            base.Url = value;
        }
    }

    public new bool UseDefaultCredentials {
        get {
            return base.UseDefaultCredentials;
        }
        set {
            base.UseDefaultCredentials = value;
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }

    public event Connection_AuthenticateCompletedEventHandler Connection_AuthenticateCompleted;

    public event Connection_Authenticate2CompletedEventHandler Connection_Authenticate2Completed;

    public event Connection_ConnectToProjectCompletedEventHandler Connection_ConnectToProjectCompleted;

    public event Connection_DisconnectCompletedEventHandler Connection_DisconnectCompleted;

    public event System_GetProductNameCompletedEventHandler System_GetProductNameCompleted;

    public event System_GetServerDateTimeCompletedEventHandler System_GetServerDateTimeCompleted;

    public event System_GetWebServerUrlCompletedEventHandler System_GetWebServerUrlCompleted;

    public event AutomationHost_RetrieveByIdCompletedEventHandler AutomationHost_RetrieveByIdCompleted;

    public event AutomationHost_RetrieveByTokenCompletedEventHandler AutomationHost_RetrieveByTokenCompleted;

    public event AutomationEngine_RetrieveByTokenCompletedEventHandler AutomationEngine_RetrieveByTokenCompleted;

    public event AutomationEngine_RetrieveCompletedEventHandler AutomationEngine_RetrieveCompleted;

    public event AutomationEngine_RetrieveByIdCompletedEventHandler AutomationEngine_RetrieveByIdCompleted;

    public event AutomationHost_CreateCompletedEventHandler AutomationHost_CreateCompleted;

    public event AutomationHost_UpdateCompletedEventHandler AutomationHost_UpdateCompleted;
}
}
