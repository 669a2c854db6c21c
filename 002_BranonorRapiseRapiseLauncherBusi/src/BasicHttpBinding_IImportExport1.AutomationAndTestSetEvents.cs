/*
 * Declares the completion events of a SOAP web-service client class that derives from
 * SoapHttpClientProtocol and is split across partial files. The events cover system queries,
 * automation hosts and engines, test runs, test sets, test cases and users. Each event has its own
 * delegate type, so a subscriber gets an operation's outcome only through that operation's handler
 * type. Compiler warning 1591, which reports missing XML documentation on public members, is
 * turned off for these declarations and turned back on at the end of the file.
 */
#pragma warning disable 1591

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Like every field-like event in C#, this one is null until a handler is added.
        /// </summary>
        public event System_GetServerDateTimeCompletedEventHandler System_GetServerDateTimeCompleted;
        
        public event System_GetWebServerUrlCompletedEventHandler System_GetWebServerUrlCompleted;
        
        /// <summary>
        /// Automation hosts can be looked up either by id or by token, and each kind of lookup has
        /// its own event.
        /// </summary>
        public event AutomationHost_RetrieveByIdCompletedEventHandler AutomationHost_RetrieveByIdCompleted;
        
        public event AutomationHost_RetrieveByTokenCompletedEventHandler AutomationHost_RetrieveByTokenCompleted;
        
        public event AutomationEngine_RetrieveByTokenCompletedEventHandler 
            AutomationEngine_RetrieveByTokenCompleted;
        
        public event AutomationEngine_RetrieveCompletedEventHandler AutomationEngine_RetrieveCompleted;
        
        public event AutomationEngine_RetrieveByIdCompletedEventHandler AutomationEngine_RetrieveByIdCompleted;
        
        /// <summary>
        /// Creating, updating and deleting a host each report completion through a separate event.
        /// </summary>
        public event AutomationHost_CreateCompletedEventHandler AutomationHost_CreateCompleted;
        
        public event AutomationHost_UpdateCompletedEventHandler AutomationHost_UpdateCompleted;
        
        public event AutomationHost_DeleteCompletedEventHandler AutomationHost_DeleteCompleted;
        
        public event TestRun_SaveCompletedEventHandler TestRun_SaveCompleted;
        
        /// <summary>
        /// Adding a test-case mapping to a test set and removing one use separate events.
        /// </summary>
        public event TestSet_AddTestMappingCompletedEventHandler TestSet_AddTestMappingCompleted;
        
        public event TestSet_CreateCompletedEventHandler TestSet_CreateCompleted;
        
        public event TestSet_CreateFolderCompletedEventHandler TestSet_CreateFolderCompleted;
        
        public event TestSet_RemoveTestMappingCompletedEventHandler TestSet_RemoveTestMappingCompleted;
        
        public event TestSet_RetrieveTestCaseMappingCompletedEventHandler 
            TestSet_RetrieveTestCaseMappingCompleted;
        
        public event TestSet_RetrieveCompletedEventHandler TestSet_RetrieveCompleted;
        
        public event TestSet_RetrieveByIdCompletedEventHandler TestSet_RetrieveByIdCompleted;
        
        public event TestSet_RetrieveForOwnerCompletedEventHandler TestSet_RetrieveForOwnerCompleted;
        
        public event TestSet_UpdateCompletedEventHandler TestSet_UpdateCompleted;
        
        public event TestSet_DeleteCompletedEventHandler TestSet_DeleteCompleted;
        
        /// <summary>
        /// The test-case events cover adding steps, adding links and adding or updating automation
        /// scripts.
        /// </summary>
        public event TestCase_AddStepCompletedEventHandler TestCase_AddStepCompleted;
        
        public event TestCase_AddLinkCompletedEventHandler TestCase_AddLinkCompleted;
        
        public event TestCase_AddUpdateAutomationScriptCompletedEventHandler 
            TestCase_AddUpdateAutomationScriptCompleted;
        
        /// <summary>
        /// Creating a user is the only user operation with an event here.
        /// </summary>
        public event User_CreateCompletedEventHandler User_CreateCompleted;
    }
}

#pragma warning restore 1591
