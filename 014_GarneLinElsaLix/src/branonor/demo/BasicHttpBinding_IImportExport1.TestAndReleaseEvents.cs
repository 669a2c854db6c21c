#pragma warning disable 1591

namespace GarneLin.ElsaLix.branonor.demo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event AutomationHost_DeleteCompletedEventHandler AutomationHost_DeleteCompleted;
        
        /// <remarks/>
        public event TestRun_SaveCompletedEventHandler TestRun_SaveCompleted;
        
        /// <remarks/>
        public event TestSet_AddTestMappingCompletedEventHandler TestSet_AddTestMappingCompleted;
        
        /// <remarks/>
        public event TestSet_CreateCompletedEventHandler TestSet_CreateCompleted;
        
        /// <remarks/>
        public event TestSet_CreateFolderCompletedEventHandler TestSet_CreateFolderCompleted;
        
        /// <remarks/>
        public event TestSet_RemoveTestMappingCompletedEventHandler TestSet_RemoveTestMappingCompleted;
        
        /// <remarks/>
        public event TestSet_RetrieveTestCaseMappingCompletedEventHandler TestSet_RetrieveTestCaseMappingCompleted;
        
        /// <remarks/>
        public event TestSet_RetrieveCompletedEventHandler TestSet_RetrieveCompleted;
        
        /// <remarks/>
        public event TestSet_RetrieveByIdCompletedEventHandler TestSet_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event TestSet_RetrieveForOwnerCompletedEventHandler TestSet_RetrieveForOwnerCompleted;
        
        /// <remarks/>
        public event TestSet_UpdateCompletedEventHandler TestSet_UpdateCompleted;
        
        /// <remarks/>
        public event TestSet_DeleteCompletedEventHandler TestSet_DeleteCompleted;
        
        /// <remarks/>
        public event TestCase_AddStepCompletedEventHandler TestCase_AddStepCompleted;
        
        /// <remarks/>
        public event TestCase_AddLinkCompletedEventHandler TestCase_AddLinkCompleted;
        
        /// <remarks/>
        public event TestCase_AddUpdateAutomationScriptCompletedEventHandler TestCase_AddUpdateAutomationScriptCompleted;
        
        /// <remarks/>
        public event User_CreateCompletedEventHandler User_CreateCompleted;
        
        /// <remarks/>
        public event User_RetrieveByIdCompletedEventHandler User_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event User_RetrieveByUserNameCompletedEventHandler User_RetrieveByUserNameCompleted;
        
        /// <remarks/>
        public event TestCase_RetrieveCommentsCompletedEventHandler TestCase_RetrieveCommentsCompleted;
        
        /// <remarks/>
        public event Release_RetrieveCommentsCompletedEventHandler Release_RetrieveCommentsCompleted;
        
        /// <remarks/>
        public event Requirement_RetrieveCommentsCompletedEventHandler Requirement_RetrieveCommentsCompleted;
        
        /// <remarks/>
        public event TestSet_RetrieveCommentsCompletedEventHandler TestSet_RetrieveCommentsCompleted;
        
        /// <remarks/>
        public event Task_RetrieveCommentsCompletedEventHandler Task_RetrieveCommentsCompleted;
        
        /// <remarks/>
        public event Release_CreateCommentCompletedEventHandler Release_CreateCommentCompleted;
        
        /// <remarks/>
        public event Requirement_CreateCommentCompletedEventHandler Requirement_CreateCommentCompleted;
        
        /// <remarks/>
        public event Task_CreateCommentCompletedEventHandler Task_CreateCommentCompleted;
        
        /// <remarks/>
        public event TestCase_CreateCommentCompletedEventHandler TestCase_CreateCommentCompleted;
        
        /// <remarks/>
        public event TestSet_CreateCommentCompletedEventHandler TestSet_CreateCommentCompleted;
        
        /// <remarks/>
        public event AutomationHost_RetrieveCompletedEventHandler AutomationHost_RetrieveCompleted;
        
        /// <remarks/>
        public event Task_RetrieveByIdCompletedEventHandler Task_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event Task_RetrieveForOwnerCompletedEventHandler Task_RetrieveForOwnerCompleted;
        
        /// <remarks/>
        public event Task_RetrieveNewCompletedEventHandler Task_RetrieveNewCompleted;
        
        /// <remarks/>
        public event Task_UpdateCompletedEventHandler Task_UpdateCompleted;
        
        /// <remarks/>
        public event Task_DeleteCompletedEventHandler Task_DeleteCompleted;
        
        /// <remarks/>
        public event TestCase_AddParameterCompletedEventHandler TestCase_AddParameterCompleted;
        
        /// <remarks/>
        public event TestCase_CreateCompletedEventHandler TestCase_CreateCompleted;
        
        /// <remarks/>
        public event TestCase_CreateFolderCompletedEventHandler TestCase_CreateFolderCompleted;
        
        /// <remarks/>
        public event TestCase_CreateParameterTokenCompletedEventHandler TestCase_CreateParameterTokenCompleted;
        
        /// <remarks/>
        public event TestCase_RetrieveCompletedEventHandler TestCase_RetrieveCompleted;
        
        /// <remarks/>
        public event TestCase_RetrieveByIdCompletedEventHandler TestCase_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event TestCase_RetrieveByReleaseIdCompletedEventHandler TestCase_RetrieveByReleaseIdCompleted;
        
        /// <remarks/>
        public event TestCase_RetrieveByTestSetIdCompletedEventHandler TestCase_RetrieveByTestSetIdCompleted;
        
        /// <remarks/>
        public event TestCase_RetrieveForOwnerCompletedEventHandler TestCase_RetrieveForOwnerCompleted;
        
        /// <remarks/>
        public event TestCase_RetrieveByFolderCompletedEventHandler TestCase_RetrieveByFolderCompleted;
        
        /// <remarks/>
        public event TestCase_UpdateCompletedEventHandler TestCase_UpdateCompleted;
        
        /// <remarks/>
        public event TestCase_DeleteCompletedEventHandler TestCase_DeleteCompleted;
        
        /// <remarks/>
        public event TestRun_CreateFromTestCasesCompletedEventHandler TestRun_CreateFromTestCasesCompleted;
        
        /// <remarks/>
        public event TestRun_CreateFromTestSetCompletedEventHandler TestRun_CreateFromTestSetCompleted;
        
        /// <remarks/>
        public event TestRun_CreateForAutomationHostCompletedEventHandler TestRun_CreateForAutomationHostCompleted;
        
        /// <remarks/>
        public event TestRun_CreateForAutomatedTestSetCompletedEventHandler TestRun_CreateForAutomatedTestSetCompleted;
        
        /// <remarks/>
        public event TestRun_RecordAutomated1CompletedEventHandler TestRun_RecordAutomated1Completed;
        
        /// <remarks/>
        public event TestRun_RecordAutomated2CompletedEventHandler TestRun_RecordAutomated2Completed;
        
        /// <remarks/>
        public event TestRun_RecordAutomated3CompletedEventHandler TestRun_RecordAutomated3Completed;
        
        /// <remarks/>
        public event TestRun_RetrieveCompletedEventHandler TestRun_RetrieveCompleted;
        
        /// <remarks/>
        public event TestRun_RetrieveByIdCompletedEventHandler TestRun_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event TestRun_RetrieveAutomatedByIdCompletedEventHandler TestRun_RetrieveAutomatedByIdCompleted;
        
        /// <remarks/>
        public event TestRun_RetrieveManualByIdCompletedEventHandler TestRun_RetrieveManualByIdCompleted;
        
        /// <remarks/>
        public event CustomProperty_UpdateCustomPropertiesCompletedEventHandler CustomProperty_UpdateCustomPropertiesCompleted;
        
        /// <remarks/>
        public event CustomProperty_RetrieveCustomListByIdCompletedEventHandler CustomProperty_RetrieveCustomListByIdCompleted;
        
        /// <remarks/>
        public event CustomProperty_RetrieveCustomListsCompletedEventHandler CustomProperty_RetrieveCustomListsCompleted;
        
        /// <remarks/>
        public event CustomProperty_UpdateCustomListCompletedEventHandler CustomProperty_UpdateCustomListCompleted;
        
        /// <remarks/>
        public event ProjectRole_RetrieveCompletedEventHandler ProjectRole_RetrieveCompleted;
        
        /// <remarks/>
        public event Release_AddTestMappingCompletedEventHandler Release_AddTestMappingCompleted;
        
        /// <remarks/>
        public event Release_AddTestMapping2CompletedEventHandler Release_AddTestMapping2Completed;
        
        /// <remarks/>
        public event Release_CreateCompletedEventHandler Release_CreateCompleted;
        
        /// <remarks/>
        public event Release_RemoveTestMappingCompletedEventHandler Release_RemoveTestMappingCompleted;
        
        /// <remarks/>
        public event Release_RetrieveCompletedEventHandler Release_RetrieveCompleted;
        
        /// <remarks/>
        public event Release_Retrieve2CompletedEventHandler Release_Retrieve2Completed;
        
        /// <remarks/>
        public event Release_RetrieveByIdCompletedEventHandler Release_RetrieveByIdCompleted;
        
        /// <remarks/>
        public event Release_UpdateCompletedEventHandler Release_UpdateCompleted;
        
        /// <remarks/>
        public event Release_DeleteCompletedEventHandler Release_DeleteCompleted;
    }
}

#pragma warning restore 1591
