namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its subscribers through the lock-free helpers below, so threads can
        /// subscribe and unsubscribe concurrently. Both accessors of one event must name the same
        /// field. Otherwise remove never finds what add stored, and the handler stays subscribed.
        /// </summary>
        public event System_GetServerDateTimeCompletedEventHandler System_GetServerDateTimeCompleted {
            add { CombineHandler(ref j, value); }
            remove { RemoveHandler(ref j, value); }
        }
        
        public event System_GetWebServerUrlCompletedEventHandler System_GetWebServerUrlCompleted {
            add { CombineHandler(ref k, value); }
            remove { RemoveHandler(ref k, value); }
        }
        
        public event AutomationHost_RetrieveByIdCompletedEventHandler AutomationHost_RetrieveByIdCompleted {
            add { CombineHandler(ref l, value); }
            remove { RemoveHandler(ref l, value); }
        }
        
        public event AutomationHost_RetrieveByTokenCompletedEventHandler AutomationHost_RetrieveByTokenCompleted {
            add { CombineHandler(ref m, value); }
            remove { RemoveHandler(ref m, value); }
        }
        
        public event AutomationEngine_RetrieveByTokenCompletedEventHandler AutomationEngine_RetrieveByTokenCompleted {
            add { CombineHandler(ref n, value); }
            remove { RemoveHandler(ref n, value); }
        }
        
        public event AutomationEngine_RetrieveCompletedEventHandler AutomationEngine_RetrieveCompleted {
            add { CombineHandler(ref o, value); }
            remove { RemoveHandler(ref o, value); }
        }
        
        public event AutomationEngine_RetrieveByIdCompletedEventHandler AutomationEngine_RetrieveByIdCompleted {
            add { CombineHandler(ref p, value); }
            remove { RemoveHandler(ref p, value); }
        }
        
        public event AutomationHost_CreateCompletedEventHandler AutomationHost_CreateCompleted {
            add { CombineHandler(ref q, value); }
            remove { RemoveHandler(ref q, value); }
        }
        
        public event AutomationHost_UpdateCompletedEventHandler AutomationHost_UpdateCompleted {
            add { CombineHandler(ref r, value); }
            remove { RemoveHandler(ref r, value); }
        }
        
        public event AutomationHost_DeleteCompletedEventHandler AutomationHost_DeleteCompleted {
            add { CombineHandler(ref s, value); }
            remove { RemoveHandler(ref s, value); }
        }
        
        public event TestRun_SaveCompletedEventHandler TestRun_SaveCompleted {
            add { CombineHandler(ref t, value); }
            remove { RemoveHandler(ref t, value); }
        }
        
        public event TestSet_AddTestMappingCompletedEventHandler TestSet_AddTestMappingCompleted {
            add { CombineHandler(ref u, value); }
            remove { RemoveHandler(ref u, value); }
        }
        
        public event TestSet_CreateCompletedEventHandler TestSet_CreateCompleted {
            add { CombineHandler(ref v, value); }
            remove { RemoveHandler(ref v, value); }
        }
        
        public event TestSet_CreateFolderCompletedEventHandler TestSet_CreateFolderCompleted {
            add { CombineHandler(ref w, value); }
            remove { RemoveHandler(ref w, value); }
        }
        
        public event TestSet_RemoveTestMappingCompletedEventHandler TestSet_RemoveTestMappingCompleted {
            add { CombineHandler(ref x, value); }
            remove { RemoveHandler(ref x, value); }
        }
        
        public event TestSet_RetrieveTestCaseMappingCompletedEventHandler TestSet_RetrieveTestCaseMappingCompleted {
            add { CombineHandler(ref y, value); }
            remove { RemoveHandler(ref y, value); }
        }
        
        public event TestSet_RetrieveCompletedEventHandler TestSet_RetrieveCompleted {
            add { CombineHandler(ref z, value); }
            remove { RemoveHandler(ref z, value); }
        }
        
        public event TestSet_RetrieveByIdCompletedEventHandler TestSet_RetrieveByIdCompleted {
            add { CombineHandler(ref aa, value); }
            remove { RemoveHandler(ref aa, value); }
        }
        
        public event TestSet_RetrieveForOwnerCompletedEventHandler TestSet_RetrieveForOwnerCompleted {
            add { CombineHandler(ref ab, value); }
            remove { RemoveHandler(ref ab, value); }
        }
        
        public event TestSet_UpdateCompletedEventHandler TestSet_UpdateCompleted {
            add { CombineHandler(ref ac, value); }
            remove { RemoveHandler(ref ac, value); }
        }
        
        public event TestSet_DeleteCompletedEventHandler TestSet_DeleteCompleted {
            add { CombineHandler(ref ad, value); }
            remove { RemoveHandler(ref ad, value); }
        }
        
        public event TestCase_AddStepCompletedEventHandler TestCase_AddStepCompleted {
            add { CombineHandler(ref ae, value); }
            remove { RemoveHandler(ref ae, value); }
        }
        
        public event TestCase_AddLinkCompletedEventHandler TestCase_AddLinkCompleted {
            add { CombineHandler(ref af, value); }
            remove { RemoveHandler(ref af, value); }
        }
        
        public event TestCase_AddUpdateAutomationScriptCompletedEventHandler TestCase_AddUpdateAutomationScriptCompleted {
            add { CombineHandler(ref ag, value); }
            remove { RemoveHandler(ref ag, value); }
        }
        
        public event User_CreateCompletedEventHandler User_CreateCompleted {
            add { CombineHandler(ref ah, value); }
            remove { RemoveHandler(ref ah, value); }
        }
        
        public event User_RetrieveByIdCompletedEventHandler User_RetrieveByIdCompleted {
            add { CombineHandler(ref ai, value); }
            remove { RemoveHandler(ref ai, value); }
        }
        
        /// <summary>
        /// Adds a handler to a delegate field in a thread-safe way
        /// </summary>
        private static void CombineHandler<T>(ref T handler, T value) where T : class {
            // A plain read is enough here, because a stale value only costs one extra pass of the
            // loop.
            T current = handler;
            T previous;
            do {
                previous = current;
                // Delegates are immutable, so Combine builds a new invocation list and leaves
                // previous intact for threads that are reading it. With no subscribers yet,
                // previous is null and the result is value itself. The casts go through object
                // because T is only constrained to class.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange stores combined only if the field still holds previous, and it
                // returns what the field actually held. If another thread subscribed or
                // unsubscribed in between, that value differs, the loop retries from it, and
                // neither change is lost.
                current = Interlocked.CompareExchange<T>(ref handler, combined, previous);
            }
            while ((object)current != (object)previous);
        }
        
        /// <summary>
        /// Removes a handler from a delegate field in a thread-safe way
        /// </summary>
        private static void RemoveHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // If value occurs more than once, only its last occurrence is removed. Removing
                // the only handler yields null, so code raising the event must check for null.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                // The retry rule is the same as in CombineHandler. Removing a handler that is not
                // subscribed returns previous itself, so the exchange succeeds without changing
                // anything and the loop ends after one pass.
                current = Interlocked.CompareExchange<T>(ref handler, reduced, previous);
            }
            while ((object)current != (object)previous);
        }
    }
}
