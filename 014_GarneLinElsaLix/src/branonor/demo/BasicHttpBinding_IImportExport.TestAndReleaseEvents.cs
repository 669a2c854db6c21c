/*
 * Declares the completion events of a SOAP web-service client proxy derived from
 * SoapHttpClientProtocol, one event per remote operation across automation hosts, test sets, test
 * cases, test runs, users, comments, tasks, custom properties, project roles and releases. Each
 * event has its own handler type, so the event arguments each subscriber receives are specific to
 * that operation. Subscribers attach to the event of the operation whose completion they want to
 * observe. Every event is field-like and stays null until a handler is added.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    
    
    public partial class BasicHttpBinding_IImportExport : SoapHttpClientProtocol {
        
        /// <summary>
        /// The compiler backs this field-like event with a private delegate field. Only code inside
        /// this class can invoke or reset it; outside code can only use += and -=.
        /// </summary>
        public event AutomationHost_DeleteCompletedEventHandler AutomationHost_DeleteCompleted;
        
        /// <summary>
        /// Adding the same handler twice makes it run twice per raise, and one -= removes only the
        /// most recently added copy. Removing a handler that was never added is a no-op, not an
        /// error.
        /// </summary>
        public event TestRun_SaveCompletedEventHandler TestRun_SaveCompleted;
        
        /// <summary>
        /// Each subscription keeps the handler's target object reachable for as long as this proxy
        /// is reachable. Remove handlers from a long-lived proxy once their subscriber is finished.
        /// </summary>
        public event TestSet_AddTestMappingCompletedEventHandler TestSet_AddTestMappingCompleted;
        
        public event TestSet_CreateCompletedEventHandler TestSet_CreateCompleted;
        
        public event TestSet_CreateFolderCompletedEventHandler TestSet_CreateFolderCompleted;
        
        public event TestSet_RemoveTestMappingCompletedEventHandler TestSet_RemoveTestMappingCompleted;
        
        /// <summary>
        /// TestSet_RetrieveTestCaseMapping, TestSet_Retrieve and TestSet_RetrieveById are separate
        /// events with separate handler types. A delegate instance created for one cannot be added
        /// to another, although a method with a compatible signature can be converted to each.
        /// </summary>
        public event TestSet_RetrieveTestCaseMappingCompletedEventHandler TestSet_RetrieveTestCaseMappingCompleted;
        
        public event TestSet_RetrieveCompletedEventHandler TestSet_RetrieveCompleted;
        
        public event TestSet_RetrieveByIdCompletedEventHandler TestSet_RetrieveByIdCompleted;
        
        public event TestSet_RetrieveForOwnerCompletedEventHandler TestSet_RetrieveForOwnerCompleted;
        
        public event TestSet_UpdateCompletedEventHandler TestSet_UpdateCompleted;
        
        public event TestSet_DeleteCompletedEventHandler TestSet_DeleteCompleted;
        
        /// <summary>
        /// When several handlers are attached, they run in the order they were added. If one
        /// throws, the handlers after it are not called for that raise.
        /// </summary>
        public event TestCase_AddStepCompletedEventHandler TestCase_AddStepCompleted;
        
        public event TestCase_AddLinkCompletedEventHandler TestCase_AddLinkCompleted;
        
        public event TestCase_AddUpdateAutomationScriptCompletedEventHandler TestCase_AddUpdateAutomationScriptCompleted;
        
        /// <summary>
        /// The user events distinguish lookup by id from lookup by user name. A handler on one is
        /// not called when the other completes.
        /// </summary>
        public event User_CreateCompletedEventHandler User_CreateCompleted;
        
        public event User_RetrieveByIdCompletedEventHandler User_RetrieveByIdCompleted;
        
        public event User_RetrieveByUserNameCompletedEventHandler User_RetrieveByUserNameCompleted;
        
        /// <summary>
        /// RetrieveComments and CreateComment events come in one pair per artifact type: test case,
        /// release, requirement, test set and task. A handler on one artifact's event is not called
        /// for another artifact's operation.
        /// </summary>
        public event TestCase_RetrieveCommentsCompletedEventHandler TestCase_RetrieveCommentsCompleted;
        
        public event Release_RetrieveCommentsCompletedEventHandler Release_RetrieveCommentsCompleted;
        
        public event Requirement_RetrieveCommentsCompletedEventHandler Requirement_RetrieveCommentsCompleted;
        
        public event TestSet_RetrieveCommentsCompletedEventHandler TestSet_RetrieveCommentsCompleted;
        
        public event Task_RetrieveCommentsCompletedEventHandler Task_RetrieveCommentsCompleted;
        
        public event Release_CreateCommentCompletedEventHandler Release_CreateCommentCompleted;
        
        public event Requirement_CreateCommentCompletedEventHandler Requirement_CreateCommentCompleted;
        
        public event Task_CreateCommentCompletedEventHandler Task_CreateCommentCompleted;
        
        public event TestCase_CreateCommentCompletedEventHandler TestCase_CreateCommentCompleted;
        
        public event TestSet_CreateCommentCompletedEventHandler TestSet_CreateCommentCompleted;
        
        /// <summary>
        /// This event and AutomationHost_DeleteCompleted are independent subscriptions despite
        /// sharing the AutomationHost prefix.
        /// </summary>
        public event AutomationHost_RetrieveCompletedEventHandler AutomationHost_RetrieveCompleted;
        
        public event Task_RetrieveByIdCompletedEventHandler Task_RetrieveByIdCompleted;
        
        public event Task_RetrieveForOwnerCompletedEventHandler Task_RetrieveForOwnerCompleted;
        
        public event Task_RetrieveNewCompletedEventHandler Task_RetrieveNewCompleted;
        
        public event Task_UpdateCompletedEventHandler Task_UpdateCompleted;
        
        public event Task_DeleteCompletedEventHandler Task_DeleteCompleted;
        
        /// <summary>
        /// Task and test case events are separate, so adding a handler to a test case event has no
        /// effect on task completions.
        /// </summary>
        public event TestCase_AddParameterCompletedEventHandler TestCase_AddParameterCompleted;
        
        public event TestCase_CreateCompletedEventHandler TestCase_CreateCompleted;
        
        public event TestCase_CreateFolderCompletedEventHandler TestCase_CreateFolderCompleted;
        
        public event TestCase_CreateParameterTokenCompletedEventHandler TestCase_CreateParameterTokenCompleted;
        
        public event TestCase_RetrieveCompletedEventHandler TestCase_RetrieveCompleted;
        
        public event TestCase_RetrieveByIdCompletedEventHandler TestCase_RetrieveByIdCompleted;
        
        public event TestCase_RetrieveByReleaseIdCompletedEventHandler TestCase_RetrieveByReleaseIdCompleted;
        
        public event TestCase_RetrieveByTestSetIdCompletedEventHandler TestCase_RetrieveByTestSetIdCompleted;
        
        public event TestCase_RetrieveForOwnerCompletedEventHandler TestCase_RetrieveForOwnerCompleted;
        
        public event TestCase_RetrieveByFolderCompletedEventHandler TestCase_RetrieveByFolderCompleted;
        
        public event TestCase_UpdateCompletedEventHandler TestCase_UpdateCompleted;
        
        public event TestCase_DeleteCompletedEventHandler TestCase_DeleteCompleted;
        
        /// <summary>
        /// The CreateFrom and CreateFor test run variants each have their own event. Code that
        /// starts runs in more than one way must subscribe to each variant it uses.
        /// </summary>
        public event TestRun_CreateFromTestCasesCompletedEventHandler TestRun_CreateFromTestCasesCompleted;
        
        public event TestRun_CreateFromTestSetCompletedEventHandler TestRun_CreateFromTestSetCompleted;
        
        public event TestRun_CreateForAutomationHostCompletedEventHandler TestRun_CreateForAutomationHostCompleted;
        
        public event TestRun_CreateForAutomatedTestSetCompletedEventHandler TestRun_CreateForAutomatedTestSetCompleted;
        
        /// <summary>
        /// RecordAutomated1, RecordAutomated2 and RecordAutomated3 are three distinct events, so
        /// subscribing to one does not cover the other two.
        /// </summary>
        public event TestRun_RecordAutomated1CompletedEventHandler TestRun_RecordAutomated1Completed;
        
        public event TestRun_RecordAutomated2CompletedEventHandler TestRun_RecordAutomated2Completed;
        
        public event TestRun_RecordAutomated3CompletedEventHandler TestRun_RecordAutomated3Completed;
        
        public event TestRun_RetrieveCompletedEventHandler TestRun_RetrieveCompleted;
        
        public event TestRun_RetrieveByIdCompletedEventHandler TestRun_RetrieveByIdCompleted;
        
        public event TestRun_RetrieveAutomatedByIdCompletedEventHandler TestRun_RetrieveAutomatedByIdCompleted;
        
        public event TestRun_RetrieveManualByIdCompletedEventHandler TestRun_RetrieveManualByIdCompleted;
        
        /// <summary>
        /// The custom property events separate updates from retrievals, and list lookup by id from
        /// retrieval of all lists.
        /// </summary>
        public event CustomProperty_UpdateCustomPropertiesCompletedEventHandler CustomProperty_UpdateCustomPropertiesCompleted;
        
        public event CustomProperty_RetrieveCustomListByIdCompletedEventHandler CustomProperty_RetrieveCustomListByIdCompleted;
        
        public event CustomProperty_RetrieveCustomListsCompletedEventHandler CustomProperty_RetrieveCustomListsCompleted;
        
        public event CustomProperty_UpdateCustomListCompletedEventHandler CustomProperty_UpdateCustomListCompleted;
        
        public event ProjectRole_RetrieveCompletedEventHandler ProjectRole_RetrieveCompleted;
        
        public event Release_AddTestMappingCompletedEventHandler Release_AddTestMappingCompleted;
        
        /// <summary>
        /// Release_AddTestMapping2 is its own event, apart from Release_AddTestMapping above. The
        /// same holds for Release_Retrieve2 and Release_Retrieve below.
        /// </summary>
        public event Release_AddTestMapping2CompletedEventHandler Release_AddTestMapping2Completed;
        
        public event Release_CreateCompletedEventHandler Release_CreateCompleted;
        
        public event Release_RemoveTestMappingCompletedEventHandler Release_RemoveTestMappingCompleted;
        
        public event Release_RetrieveCompletedEventHandler Release_RetrieveCompleted;
        
        public event Release_Retrieve2CompletedEventHandler Release_Retrieve2Completed;
        
        public event Release_RetrieveByIdCompletedEventHandler Release_RetrieveByIdCompleted;
        
        public event Release_UpdateCompletedEventHandler Release_UpdateCompleted;
        
        /// <summary>
        /// Because the event is field-like, clearing all of its handlers from outside the class
        /// requires removing each one with -=, since assigning null is allowed only inside the
        /// class.
        /// </summary>
        public event Release_DeleteCompletedEventHandler Release_DeleteCompleted;
    }
}
