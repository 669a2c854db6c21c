/*
 * Exposes the completion events of the client's asynchronous service calls, each with custom add
 * and remove accessors that update a per-event delegate field through two shared helpers instead
 * of a lock. A subscribe or unsubscribe call goes through CombineHandler or RemoveHandler. Each
 * helper builds a new invocation list from the value it last read and publishes it with a
 * compare-and-swap. If another thread replaced the field in between, the helper retries against
 * the newer value, so concurrent subscriptions are not lost. Raising the events, and the fields
 * themselves, are handled by other members of the class.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every event below follows this same shape; the backing field is the event name with an
        /// Event suffix, passed by reference so the helper can swap it atomically.
        /// </summary>
        public event System_GetServerDateTimeCompletedEventHandler System_GetServerDateTimeCompleted {
            // Adding the same handler twice puts it in the invocation list twice, so it will run
            // twice when the event is raised.
            add { CombineHandler(ref System_GetServerDateTimeCompletedEvent, value); }
            // Removing a handler that was never added leaves the list unchanged rather than
            // failing.
            remove { RemoveHandler(ref System_GetServerDateTimeCompletedEvent, value); }
        }
        
        public event System_GetWebServerUrlCompletedEventHandler System_GetWebServerUrlCompleted {
            add { CombineHandler(ref System_GetWebServerUrlCompletedEvent, value); }
            remove { RemoveHandler(ref System_GetWebServerUrlCompletedEvent, value); }
        }
        
        public event AutomationHost_RetrieveByIdCompletedEventHandler AutomationHost_RetrieveByIdCompleted {
            add { CombineHandler(ref AutomationHost_RetrieveByIdCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationHost_RetrieveByIdCompletedEvent, value); }
        }
        
        public event AutomationHost_RetrieveByTokenCompletedEventHandler AutomationHost_RetrieveByTokenCompleted {
            add { CombineHandler(ref AutomationHost_RetrieveByTokenCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationHost_RetrieveByTokenCompletedEvent, value); }
        }
        
        public event AutomationEngine_RetrieveByTokenCompletedEventHandler AutomationEngine_RetrieveByTokenCompleted {
            add { CombineHandler(ref AutomationEngine_RetrieveByTokenCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationEngine_RetrieveByTokenCompletedEvent, value); }
        }
        
        public event AutomationEngine_RetrieveCompletedEventHandler AutomationEngine_RetrieveCompleted {
            add { CombineHandler(ref AutomationEngine_RetrieveCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationEngine_RetrieveCompletedEvent, value); }
        }
        
        public event AutomationEngine_RetrieveByIdCompletedEventHandler AutomationEngine_RetrieveByIdCompleted {
            add { CombineHandler(ref AutomationEngine_RetrieveByIdCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationEngine_RetrieveByIdCompletedEvent, value); }
        }
        
        public event AutomationHost_CreateCompletedEventHandler AutomationHost_CreateCompleted {
            add { CombineHandler(ref AutomationHost_CreateCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationHost_CreateCompletedEvent, value); }
        }
        
        public event AutomationHost_UpdateCompletedEventHandler AutomationHost_UpdateCompleted {
            add { CombineHandler(ref AutomationHost_UpdateCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationHost_UpdateCompletedEvent, value); }
        }
        
        public event AutomationHost_DeleteCompletedEventHandler AutomationHost_DeleteCompleted {
            add { CombineHandler(ref AutomationHost_DeleteCompletedEvent, value); }
            remove { RemoveHandler(ref AutomationHost_DeleteCompletedEvent, value); }
        }
        
        /// <summary>
        /// TestRun_SaveCompleted uses the same helpers, so a handler added here on one thread while
        /// another thread adds one elsewhere touches only this event's field.
        /// </summary>
        public event TestRun_SaveCompletedEventHandler TestRun_SaveCompleted {
            add { CombineHandler(ref TestRun_SaveCompletedEvent, value); }
            remove { RemoveHandler(ref TestRun_SaveCompletedEvent, value); }
        }
        
        public event TestSet_AddTestMappingCompletedEventHandler TestSet_AddTestMappingCompleted {
            add { CombineHandler(ref TestSet_AddTestMappingCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_AddTestMappingCompletedEvent, value); }
        }
        
        public event TestSet_CreateCompletedEventHandler TestSet_CreateCompleted {
            add { CombineHandler(ref TestSet_CreateCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_CreateCompletedEvent, value); }
        }
        
        public event TestSet_CreateFolderCompletedEventHandler TestSet_CreateFolderCompleted {
            add { CombineHandler(ref TestSet_CreateFolderCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_CreateFolderCompletedEvent, value); }
        }
        
        public event TestSet_RemoveTestMappingCompletedEventHandler TestSet_RemoveTestMappingCompleted {
            add { CombineHandler(ref TestSet_RemoveTestMappingCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_RemoveTestMappingCompletedEvent, value); }
        }
        
        public event TestSet_RetrieveTestCaseMappingCompletedEventHandler TestSet_RetrieveTestCaseMappingCompleted {
            add { CombineHandler(ref TestSet_RetrieveTestCaseMappingCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_RetrieveTestCaseMappingCompletedEvent, value); }
        }
        
        public event TestSet_RetrieveCompletedEventHandler TestSet_RetrieveCompleted {
            add { CombineHandler(ref TestSet_RetrieveCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_RetrieveCompletedEvent, value); }
        }
        
        public event TestSet_RetrieveByIdCompletedEventHandler TestSet_RetrieveByIdCompleted {
            add { CombineHandler(ref TestSet_RetrieveByIdCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_RetrieveByIdCompletedEvent, value); }
        }
        
        public event TestSet_RetrieveForOwnerCompletedEventHandler TestSet_RetrieveForOwnerCompleted {
            add { CombineHandler(ref TestSet_RetrieveForOwnerCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_RetrieveForOwnerCompletedEvent, value); }
        }
        
        public event TestSet_UpdateCompletedEventHandler TestSet_UpdateCompleted {
            add { CombineHandler(ref TestSet_UpdateCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_UpdateCompletedEvent, value); }
        }
        
        public event TestSet_DeleteCompletedEventHandler TestSet_DeleteCompleted {
            add { CombineHandler(ref TestSet_DeleteCompletedEvent, value); }
            remove { RemoveHandler(ref TestSet_DeleteCompletedEvent, value); }
        }
        
        public event TestCase_AddStepCompletedEventHandler TestCase_AddStepCompleted {
            add { CombineHandler(ref TestCase_AddStepCompletedEvent, value); }
            remove { RemoveHandler(ref TestCase_AddStepCompletedEvent, value); }
        }
        
        public event TestCase_AddLinkCompletedEventHandler TestCase_AddLinkCompleted {
            add { CombineHandler(ref TestCase_AddLinkCompletedEvent, value); }
            remove { RemoveHandler(ref TestCase_AddLinkCompletedEvent, value); }
        }
        
        public event TestCase_AddUpdateAutomationScriptCompletedEventHandler TestCase_AddUpdateAutomationScriptCompleted {
            add { CombineHandler(ref TestCase_AddUpdateAutomationScriptCompletedEvent, value); }
            remove { RemoveHandler(ref TestCase_AddUpdateAutomationScriptCompletedEvent, value); }
        }
        
        public event User_CreateCompletedEventHandler User_CreateCompleted {
            add { CombineHandler(ref User_CreateCompletedEvent, value); }
            remove { RemoveHandler(ref User_CreateCompletedEvent, value); }
        }
        
        /// <summary>
        /// User_RetrieveByIdCompleted is the last event and relies on the same helpers.
        /// </summary>
        public event User_RetrieveByIdCompletedEventHandler User_RetrieveByIdCompleted {
            add { CombineHandler(ref User_RetrieveByIdCompletedEvent, value); }
            remove { RemoveHandler(ref User_RetrieveByIdCompletedEvent, value); }
        }
        
        /// <summary>
        /// Adds a handler to a delegate field in a thread-safe way
        /// </summary>
        private static void CombineHandler<T>(ref T handler, T value) where T : class {
            // The field is read once before the loop; on a retry the loop reuses the value
            // CompareExchange returned, which is the field's contents at the moment the swap
            // failed.
            T current = handler;
            T previous;
            // Trace with the field holding A and two threads adding B and C: both read A, one
            // swaps in A+B, the other's swap sees A+B instead of A, loops with previous = A+B and
            // then stores A+B+C.
            do {
                previous = current;
                // T is only constrained to class, so the casts pass through object to reach
                // Delegate; Delegate.Combine returns value alone when previous is null, which
                // covers the first subscriber.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // The swap happens only if the field still holds previous, and the call returns
                // whatever the field held, which the loop condition then compares.
                current = Interlocked.CompareExchange<T>(ref handler, combined, previous);
            }
            while ((object)current != (object)previous);
        }
        
        /// <summary>
        /// Removes a handler from a delegate field in a thread-safe way
        /// </summary>
        private static void RemoveHandler<T>(ref T handler, T value) where T : class {
            // Mirrors CombineHandler with Delegate.Remove in place of Combine, so the same retry
            // loop protects unsubscribing.
            T current = handler;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last matching occurrence of value from the list and
                // returns null once the list is empty; if value is absent the same instance comes
                // back, and the swap below just writes it back.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The loop exits when the returned reference is exactly previous, so a concurrent
                // change made between the read and the swap forces another pass on the fresher
                // list.
                current = Interlocked.CompareExchange<T>(ref handler, reduced, previous);
            }
            while ((object)current != (object)previous);
        }
    }
}
