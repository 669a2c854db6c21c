/*
 * Declares completion events on a SOAP client proxy, one per remote operation for test cases, test
 * runs, custom properties, project roles and releases. Each event has its own handler delegate
 * type, so a subscriber's signature is tied to that one operation. The events only hold subscriber
 * lists: each stays null until a handler is attached, so any code raising one must check for null
 * first.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Xml.Serialization;
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Handlers can be attached with += and removed with -= from outside the class, but only
        /// code inside this class can raise the event.
        /// </summary>
        public event TestCase_RetrieveForOwnerCompletedEventHandler TestCase_RetrieveForOwnerCompleted;
        
        public event TestCase_RetrieveByFolderCompletedEventHandler TestCase_RetrieveByFolderCompleted;
        
        public event TestCase_UpdateCompletedEventHandler TestCase_UpdateCompleted;
        
        public event TestCase_DeleteCompletedEventHandler TestCase_DeleteCompleted;
        
        public event TestRun_CreateFromTestCasesCompletedEventHandler TestRun_CreateFromTestCasesCompleted;
        
        public event TestRun_CreateFromTestSetCompletedEventHandler TestRun_CreateFromTestSetCompleted;
        
        public event TestRun_CreateForAutomationHostCompletedEventHandler TestRun_CreateForAutomationHostCompleted;
        
        public event TestRun_CreateForAutomatedTestSetCompletedEventHandler TestRun_CreateForAutomatedTestSetCompleted;
        
        /// <summary>
        /// Each numbered RecordAutomated variant has its own event, so a handler attached to one is
        /// never called when another variant completes.
        /// </summary>
        public event TestRun_RecordAutomated1CompletedEventHandler TestRun_RecordAutomated1Completed;
        
        public event TestRun_RecordAutomated2CompletedEventHandler TestRun_RecordAutomated2Completed;
        
        public event TestRun_RecordAutomated3CompletedEventHandler TestRun_RecordAutomated3Completed;
        
        public event TestRun_RetrieveCompletedEventHandler TestRun_RetrieveCompleted;
        
        /// <summary>
        /// Retrieval by id is split into general, automated and manual operations, each with its
        /// own event to subscribe to.
        /// </summary>
        public event TestRun_RetrieveByIdCompletedEventHandler TestRun_RetrieveByIdCompleted;
        
        public event TestRun_RetrieveAutomatedByIdCompletedEventHandler TestRun_RetrieveAutomatedByIdCompleted;
        
        public event TestRun_RetrieveManualByIdCompletedEventHandler TestRun_RetrieveManualByIdCompleted;
        
        public event CustomProperty_UpdateCustomPropertiesCompletedEventHandler CustomProperty_UpdateCustomPropertiesCompleted;
        
        public event CustomProperty_RetrieveCustomListByIdCompletedEventHandler CustomProperty_RetrieveCustomListByIdCompleted;
        
        public event CustomProperty_RetrieveCustomListsCompletedEventHandler CustomProperty_RetrieveCustomListsCompleted;
        
        public event CustomProperty_UpdateCustomListCompletedEventHandler CustomProperty_UpdateCustomListCompleted;
        
        public event ProjectRole_RetrieveCompletedEventHandler ProjectRole_RetrieveCompleted;
        
        /// <summary>
        /// AddTestMapping and AddTestMapping2 are separate operations, so each needs its own
        /// subscription.
        /// </summary>
        public event Release_AddTestMappingCompletedEventHandler Release_AddTestMappingCompleted;
        
        public event Release_AddTestMapping2CompletedEventHandler Release_AddTestMapping2Completed;
        
        public event Release_CreateCompletedEventHandler Release_CreateCompleted;
        
        public event Release_RemoveTestMappingCompletedEventHandler Release_RemoveTestMappingCompleted;
        
        public event Release_RetrieveCompletedEventHandler Release_RetrieveCompleted;
    }
}
