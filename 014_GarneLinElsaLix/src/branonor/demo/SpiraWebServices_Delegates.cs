namespace GarneLin.ElsaLix.branonor.demo {
    
    public delegate void Association_CreateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Association_RetrieveForArtifactCompletedEventHandler(object sender, Association_RetrieveForArtifactCompletedEventArgs e);
    public delegate void Association_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AutomationEngine_RetrieveCompletedEventHandler(object sender, AutomationEngine_RetrieveCompletedEventArgs e);
    public delegate void AutomationEngine_RetrieveByIdCompletedEventHandler(object sender, AutomationEngine_RetrieveByIdCompletedEventArgs e);
    public delegate void AutomationEngine_RetrieveByTokenCompletedEventHandler(object sender, AutomationEngine_RetrieveByTokenCompletedEventArgs e);
    public delegate void AutomationHost_CreateCompletedEventHandler(object sender, AutomationHost_CreateCompletedEventArgs e);
    public delegate void AutomationHost_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AutomationHost_RetrieveCompletedEventHandler(object sender, AutomationHost_RetrieveCompletedEventArgs e);
    public delegate void AutomationHost_RetrieveByIdCompletedEventHandler(object sender, AutomationHost_RetrieveByIdCompletedEventArgs e);
    public delegate void AutomationHost_RetrieveByTokenCompletedEventHandler(object sender, AutomationHost_RetrieveByTokenCompletedEventArgs e);
    public delegate void AutomationHost_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Connection_AuthenticateCompletedEventHandler(object sender, Connection_AuthenticateCompletedEventArgs e);
    public delegate void Connection_Authenticate2CompletedEventHandler(object sender, Connection_Authenticate2CompletedEventArgs e);
    public delegate void Connection_ConnectToProjectCompletedEventHandler(object sender, Connection_ConnectToProjectCompletedEventArgs e);
    public delegate void Connection_DisconnectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomProperty_AddCustomListCompletedEventHandler(object sender, CustomProperty_AddCustomListCompletedEventArgs e);
    public delegate void CustomProperty_AddCustomListValueCompletedEventHandler(object sender, CustomProperty_AddCustomListValueCompletedEventArgs e);
    public delegate void CustomProperty_RetrieveCustomListByIdCompletedEventHandler(object sender, CustomProperty_RetrieveCustomListByIdCompletedEventArgs e);
    public delegate void CustomProperty_RetrieveCustomListsCompletedEventHandler(object sender, CustomProperty_RetrieveCustomListsCompletedEventArgs e);
    public delegate void CustomProperty_RetrieveForArtifactTypeCompletedEventHandler(object sender, CustomProperty_RetrieveForArtifactTypeCompletedEventArgs e);
    public delegate void CustomProperty_UpdateCustomListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CustomProperty_UpdateCustomPropertiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DataMapping_AddArtifactMappingsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DataMapping_AddUserMappingsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DataMapping_RemoveArtifactMappingsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DataMapping_RetrieveArtifactMappingsCompletedEventHandler(object sender, DataMapping_RetrieveArtifactMappingsCompletedEventArgs e);
    public delegate void DataMapping_RetrieveCustomPropertyMappingCompletedEventHandler(object sender, DataMapping_RetrieveCustomPropertyMappingCompletedEventArgs e);
    public delegate void DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventHandler(object sender, DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventArgs e);
    public delegate void DataMapping_RetrieveFieldValueMappingsCompletedEventHandler(object sender, DataMapping_RetrieveFieldValueMappingsCompletedEventArgs e);
    public delegate void DataMapping_RetrieveProjectMappingsCompletedEventHandler(object sender, DataMapping_RetrieveProjectMappingsCompletedEventArgs e);
    public delegate void DataMapping_RetrieveUserMappingsCompletedEventHandler(object sender, DataMapping_RetrieveUserMappingsCompletedEventArgs e);
    public delegate void Document_AddFileCompletedEventHandler(object sender, Document_AddFileCompletedEventArgs e);
    public delegate void Document_AddFileVersionCompletedEventHandler(object sender, Document_AddFileVersionCompletedEventArgs e);
    public delegate void Document_AddFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Document_AddUrlCompletedEventHandler(object sender, Document_AddUrlCompletedEventArgs e);
    public delegate void Document_AddUrlVersionCompletedEventHandler(object sender, Document_AddUrlVersionCompletedEventArgs e);
    public delegate void Document_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Document_DeleteFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Document_DeleteFromArtifactCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Document_OpenFileCompletedEventHandler(object sender, Document_OpenFileCompletedEventArgs e);
    public delegate void Document_RetrieveByIdCompletedEventHandler(object sender, Document_RetrieveByIdCompletedEventArgs e);
    public delegate void Document_RetrieveFolderByIdCompletedEventHandler(object sender, Document_RetrieveFolderByIdCompletedEventArgs e);
    public delegate void Document_RetrieveFoldersCompletedEventHandler(object sender, Document_RetrieveFoldersCompletedEventArgs e);
    public delegate void Document_RetrieveForArtifactCompletedEventHandler(object sender, Document_RetrieveForArtifactCompletedEventArgs e);
    public delegate void Document_RetrieveForFolderCompletedEventHandler(object sender, Document_RetrieveForFolderCompletedEventArgs e);
    public delegate void Document_RetrieveTypesCompletedEventHandler(object sender, Document_RetrieveTypesCompletedEventArgs e);
    public delegate void Document_UpdateFolderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Incident_AddPriorityCompletedEventHandler(object sender, Incident_AddPriorityCompletedEventArgs e);
    public delegate void Incident_AddResolutionsCompletedEventHandler(object sender, Incident_AddResolutionsCompletedEventArgs e);
    public delegate void Incident_AddSeverityCompletedEventHandler(object sender, Incident_AddSeverityCompletedEventArgs e);
    public delegate void Incident_AddStatusCompletedEventHandler(object sender, Incident_AddStatusCompletedEventArgs e);
    public delegate void Incident_AddTypeCompletedEventHandler(object sender, Incident_AddTypeCompletedEventArgs e);
    public delegate void Incident_CreateCompletedEventHandler(object sender, Incident_CreateCompletedEventArgs e);
    public delegate void Incident_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Incident_RetrieveCompletedEventHandler(object sender, Incident_RetrieveCompletedEventArgs e);
    public delegate void Incident_RetrieveByIdCompletedEventHandler(object sender, Incident_RetrieveByIdCompletedEventArgs e);
    public delegate void Incident_RetrieveForOwnerCompletedEventHandler(object sender, Incident_RetrieveForOwnerCompletedEventArgs e);
    public delegate void Incident_RetrieveNewCompletedEventHandler(object sender, Incident_RetrieveNewCompletedEventArgs e);
    public delegate void Incident_RetrievePrioritiesCompletedEventHandler(object sender, Incident_RetrievePrioritiesCompletedEventArgs e);
    public delegate void Incident_RetrieveResolutionsCompletedEventHandler(object sender, Incident_RetrieveResolutionsCompletedEventArgs e);
    public delegate void Incident_RetrieveSeveritiesCompletedEventHandler(object sender, Incident_RetrieveSeveritiesCompletedEventArgs e);
    public delegate void Incident_RetrieveStatusesCompletedEventHandler(object sender, Incident_RetrieveStatusesCompletedEventArgs e);
    public delegate void Incident_RetrieveTypesCompletedEventHandler(object sender, Incident_RetrieveTypesCompletedEventArgs e);
    public delegate void Incident_RetrieveWorkflowCustomPropertiesCompletedEventHandler(object sender, Incident_RetrieveWorkflowCustomPropertiesCompletedEventArgs e);
    public delegate void Incident_RetrieveWorkflowFieldsCompletedEventHandler(object sender, Incident_RetrieveWorkflowFieldsCompletedEventArgs e);
    public delegate void Incident_RetrieveWorkflowTransitionsCompletedEventHandler(object sender, Incident_RetrieveWorkflowTransitionsCompletedEventArgs e);
    public delegate void Incident_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ProjectRole_RetrieveCompletedEventHandler(object sender, ProjectRole_RetrieveCompletedEventArgs e);
    public delegate void Project_CreateCompletedEventHandler(object sender, Project_CreateCompletedEventArgs e);
    public delegate void Project_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Project_RetrieveCompletedEventHandler(object sender, Project_RetrieveCompletedEventArgs e);
    public delegate void Project_RetrieveByIdCompletedEventHandler(object sender, Project_RetrieveByIdCompletedEventArgs e);
    public delegate void Project_RetrieveUserMembershipCompletedEventHandler(object sender, Project_RetrieveUserMembershipCompletedEventArgs e);
    public delegate void Release_AddTestMappingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Release_AddTestMapping2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Release_CreateCompletedEventHandler(object sender, Release_CreateCompletedEventArgs e);
    public delegate void Release_CreateCommentCompletedEventHandler(object sender, Release_CreateCommentCompletedEventArgs e);
    public delegate void Release_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Release_RemoveTestMappingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Release_RetrieveCompletedEventHandler(object sender, Release_RetrieveCompletedEventArgs e);
    public delegate void Release_Retrieve2CompletedEventHandler(object sender, Release_Retrieve2CompletedEventArgs e);
    public delegate void Release_RetrieveByIdCompletedEventHandler(object sender, Release_RetrieveByIdCompletedEventArgs e);
    public delegate void Release_RetrieveCommentsCompletedEventHandler(object sender, Release_RetrieveCommentsCompletedEventArgs e);
    public delegate void Release_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Requirement_AddTestCoverageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Requirement_Create1CompletedEventHandler(object sender, Requirement_Create1CompletedEventArgs e);
    public delegate void Requirement_Create2CompletedEventHandler(object sender, Requirement_Create2CompletedEventArgs e);
    public delegate void Requirement_CreateCommentCompletedEventHandler(object sender, Requirement_CreateCommentCompletedEventArgs e);
    public delegate void Requirement_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Requirement_RemoveTestCoverageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Requirement_RetrieveCompletedEventHandler(object sender, Requirement_RetrieveCompletedEventArgs e);
    public delegate void Requirement_RetrieveByIdCompletedEventHandler(object sender, Requirement_RetrieveByIdCompletedEventArgs e);
    public delegate void Requirement_RetrieveCommentsCompletedEventHandler(object sender, Requirement_RetrieveCommentsCompletedEventArgs e);
    public delegate void Requirement_RetrieveForOwnerCompletedEventHandler(object sender, Requirement_RetrieveForOwnerCompletedEventArgs e);
    public delegate void Requirement_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void System_GetArtifactUrlCompletedEventHandler(object sender, System_GetArtifactUrlCompletedEventArgs e);
    public delegate void System_GetProductNameCompletedEventHandler(object sender, System_GetProductNameCompletedEventArgs e);
    public delegate void System_GetProductVersionCompletedEventHandler(object sender, System_GetProductVersionCompletedEventArgs e);
    public delegate void System_GetServerDateTimeCompletedEventHandler(object sender, System_GetServerDateTimeCompletedEventArgs e);
    public delegate void System_GetSettingsCompletedEventHandler(object sender, System_GetSettingsCompletedEventArgs e);
    public delegate void System_GetWebServerUrlCompletedEventHandler(object sender, System_GetWebServerUrlCompletedEventArgs e);
    public delegate void Task_CreateCompletedEventHandler(object sender, Task_CreateCompletedEventArgs e);
    public delegate void Task_CreateCommentCompletedEventHandler(object sender, Task_CreateCommentCompletedEventArgs e);
    public delegate void Task_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Task_RetrieveCompletedEventHandler(object sender, Task_RetrieveCompletedEventArgs e);
    public delegate void Task_RetrieveByIdCompletedEventHandler(object sender, Task_RetrieveByIdCompletedEventArgs e);
    public delegate void Task_RetrieveCommentsCompletedEventHandler(object sender, Task_RetrieveCommentsCompletedEventArgs e);
    public delegate void Task_RetrieveForOwnerCompletedEventHandler(object sender, Task_RetrieveForOwnerCompletedEventArgs e);
    public delegate void Task_RetrieveNewCompletedEventHandler(object sender, Task_RetrieveNewCompletedEventArgs e);
    public delegate void Task_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestCase_AddLinkCompletedEventHandler(object sender, TestCase_AddLinkCompletedEventArgs e);
    public delegate void TestCase_AddParameterCompletedEventHandler(object sender, TestCase_AddParameterCompletedEventArgs e);
    public delegate void TestCase_AddStepCompletedEventHandler(object sender, TestCase_AddStepCompletedEventArgs e);
    public delegate void TestCase_AddUpdateAutomationScriptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestCase_CreateCompletedEventHandler(object sender, TestCase_CreateCompletedEventArgs e);
    public delegate void TestCase_CreateCommentCompletedEventHandler(object sender, TestCase_CreateCommentCompletedEventArgs e);
    public delegate void TestCase_CreateFolderCompletedEventHandler(object sender, TestCase_CreateFolderCompletedEventArgs e);
    public delegate void TestCase_CreateParameterTokenCompletedEventHandler(object sender, TestCase_CreateParameterTokenCompletedEventArgs e);
    public delegate void TestCase_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestCase_RetrieveCompletedEventHandler(object sender, TestCase_RetrieveCompletedEventArgs e);
    public delegate void TestCase_RetrieveByFolderCompletedEventHandler(object sender, TestCase_RetrieveByFolderCompletedEventArgs e);
    public delegate void TestCase_RetrieveByIdCompletedEventHandler(object sender, TestCase_RetrieveByIdCompletedEventArgs e);
    public delegate void TestCase_RetrieveByReleaseIdCompletedEventHandler(object sender, TestCase_RetrieveByReleaseIdCompletedEventArgs e);
    public delegate void TestCase_RetrieveByTestSetIdCompletedEventHandler(object sender, TestCase_RetrieveByTestSetIdCompletedEventArgs e);
    public delegate void TestCase_RetrieveCommentsCompletedEventHandler(object sender, TestCase_RetrieveCommentsCompletedEventArgs e);
    public delegate void TestCase_RetrieveForOwnerCompletedEventHandler(object sender, TestCase_RetrieveForOwnerCompletedEventArgs e);
    public delegate void TestCase_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestRun_CreateForAutomatedTestSetCompletedEventHandler(object sender, TestRun_CreateForAutomatedTestSetCompletedEventArgs e);
    public delegate void TestRun_CreateForAutomationHostCompletedEventHandler(object sender, TestRun_CreateForAutomationHostCompletedEventArgs e);
    public delegate void TestRun_CreateFromTestCasesCompletedEventHandler(object sender, TestRun_CreateFromTestCasesCompletedEventArgs e);
    public delegate void TestRun_CreateFromTestSetCompletedEventHandler(object sender, TestRun_CreateFromTestSetCompletedEventArgs e);
    public delegate void TestRun_RecordAutomated1CompletedEventHandler(object sender, TestRun_RecordAutomated1CompletedEventArgs e);
    public delegate void TestRun_RecordAutomated2CompletedEventHandler(object sender, TestRun_RecordAutomated2CompletedEventArgs e);
    public delegate void TestRun_RecordAutomated3CompletedEventHandler(object sender, TestRun_RecordAutomated3CompletedEventArgs e);
    public delegate void TestRun_RetrieveCompletedEventHandler(object sender, TestRun_RetrieveCompletedEventArgs e);
    public delegate void TestRun_RetrieveAutomatedByIdCompletedEventHandler(object sender, TestRun_RetrieveAutomatedByIdCompletedEventArgs e);
    public delegate void TestRun_RetrieveByIdCompletedEventHandler(object sender, TestRun_RetrieveByIdCompletedEventArgs e);
    public delegate void TestRun_RetrieveManualByIdCompletedEventHandler(object sender, TestRun_RetrieveManualByIdCompletedEventArgs e);
    public delegate void TestRun_SaveCompletedEventHandler(object sender, TestRun_SaveCompletedEventArgs e);
    public delegate void TestSet_AddTestMappingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestSet_CreateCompletedEventHandler(object sender, TestSet_CreateCompletedEventArgs e);
    public delegate void TestSet_CreateCommentCompletedEventHandler(object sender, TestSet_CreateCommentCompletedEventArgs e);
    public delegate void TestSet_CreateFolderCompletedEventHandler(object sender, TestSet_CreateFolderCompletedEventArgs e);
    public delegate void TestSet_DeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestSet_RemoveTestMappingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestSet_RetrieveCompletedEventHandler(object sender, TestSet_RetrieveCompletedEventArgs e);
    public delegate void TestSet_RetrieveByIdCompletedEventHandler(object sender, TestSet_RetrieveByIdCompletedEventArgs e);
    public delegate void TestSet_RetrieveCommentsCompletedEventHandler(object sender, TestSet_RetrieveCommentsCompletedEventArgs e);
    public delegate void TestSet_RetrieveForOwnerCompletedEventHandler(object sender, TestSet_RetrieveForOwnerCompletedEventArgs e);
    public delegate void TestSet_RetrieveTestCaseMappingCompletedEventHandler(object sender, TestSet_RetrieveTestCaseMappingCompletedEventArgs e);
    public delegate void TestSet_UpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void User_CreateCompletedEventHandler(object sender, User_CreateCompletedEventArgs e);
    public delegate void User_RetrieveByIdCompletedEventHandler(object sender, User_RetrieveByIdCompletedEventArgs e);
    public delegate void User_RetrieveByUserNameCompletedEventHandler(object sender, User_RetrieveByUserNameCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutomationEngine_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AutomationEngine_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteAutomationEngine[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteAutomationEngine[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutomationEngine_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AutomationEngine_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteAutomationEngine Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteAutomationEngine)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutomationEngine_RetrieveByTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AutomationEngine_RetrieveByTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteAutomationEngine Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteAutomationEngine)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutomationHost_CreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AutomationHost_CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteAutomationHost Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteAutomationHost)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutomationHost_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AutomationHost_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteAutomationHost Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteAutomationHost)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AutomationHost_RetrieveByTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AutomationHost_RetrieveByTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteAutomationHost Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteAutomationHost)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Connection_AuthenticateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Connection_AuthenticateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Connection_AuthenticateResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public bool Connection_AuthenticateResultSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Connection_Authenticate2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Connection_Authenticate2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Connection_Authenticate2Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public bool Connection_Authenticate2ResultSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Connection_ConnectToProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Connection_ConnectToProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Connection_ConnectToProjectResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public bool Connection_ConnectToProjectResultSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Release_RetrieveCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Release_RetrieveCommentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteComment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteComment[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Requirement_RetrieveCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Requirement_RetrieveCommentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteComment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteComment[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class System_GetProductNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal System_GetProductNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class System_GetServerDateTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal System_GetServerDateTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.DateTime System_GetServerDateTimeResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
        
        public bool System_GetServerDateTimeResultSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class System_GetWebServerUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal System_GetWebServerUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestCase_AddLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestCase_AddLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int TestCase_AddLinkResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public bool TestCase_AddLinkResultSpecified {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestCase_AddStepCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestCase_AddStepCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteTestStep Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTestStep)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestCase_RetrieveCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestCase_RetrieveCommentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteComment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteComment[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestRun_SaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestRun_SaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteManualTestRun[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteManualTestRun[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestSet_CreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestSet_CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteTestSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTestSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestSet_CreateFolderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestSet_CreateFolderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteTestSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTestSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestSet_RetrieveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestSet_RetrieveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteTestSet[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTestSet[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestSet_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestSet_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteTestSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTestSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestSet_RetrieveCommentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestSet_RetrieveCommentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteComment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteComment[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestSet_RetrieveForOwnerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestSet_RetrieveForOwnerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteTestSet[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTestSet[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestSet_RetrieveTestCaseMappingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TestSet_RetrieveTestCaseMappingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteTestSetTestCaseMapping[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTestSetTestCaseMapping[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class User_CreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal User_CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteUser)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class User_RetrieveByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal User_RetrieveByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteUser)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class User_RetrieveByUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal User_RetrieveByUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RemoteUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteUser)(this.results[0]));
            }
        }
    }
}
