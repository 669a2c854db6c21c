/*
 * Keeps the subscriber lists for the completion events of test case, test run, custom property,
 * project role and release operations on a SOAP client class that derives from
 * SoapHttpClientProtocol. Each event pairs one private delegate field with an explicit add and
 * remove accessor. The accessors rebuild that field with Delegate.Combine or Delegate.Remove, so
 * the field always holds the whole current invocation list, or null when nobody is subscribed.
 * Each field is touched only by its own event's accessors here, and events do not depend on each
 * other, so subscriptions can be made in any order.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for TestCase_RetrieveByFolderCompleted. It starts as null, and stays null
        /// until the first handler is added. Any code that invokes it must check for null first,
        /// because a field with no subscribers has no delegate to call.
        /// </summary>
        private TestCase_RetrieveByFolderCompletedEventHandler TestCase_RetrieveByFolderCompletedEvent;
        
        /// <summary>
        /// Holds the combined handlers for TestCase_UpdateCompleted. It becomes null again once
        /// every subscribed handler has been removed.
        /// </summary>
        private TestCase_UpdateCompletedEventHandler TestCase_UpdateCompletedEvent;
        
        /// <summary>
        /// Invocation list for TestCase_DeleteCompleted. It is only reassigned, never mutated,
        /// because delegates are immutable and each add or remove produces a new instance.
        /// </summary>
        private TestCase_DeleteCompletedEventHandler TestCase_DeleteCompletedEvent;
        
        /// <summary>
        /// Handlers for TestRun_CreateFromTestCasesCompleted, kept in subscription order. Combine
        /// appends each new handler at the end of the list.
        /// </summary>
        private TestRun_CreateFromTestCasesCompletedEventHandler TestRun_CreateFromTestCasesCompletedEvent;
        
        private TestRun_CreateFromTestSetCompletedEventHandler TestRun_CreateFromTestSetCompletedEvent;
        
        /// <summary>
        /// Handlers for TestRun_CreateForAutomationHostCompleted. The same handler may appear more
        /// than once if it was added more than once.
        /// </summary>
        private TestRun_CreateForAutomationHostCompletedEventHandler TestRun_CreateForAutomationHostCompletedEvent;
        
        private TestRun_CreateForAutomatedTestSetCompletedEventHandler TestRun_CreateForAutomatedTestSetCompletedEvent;
        
        /// <summary>
        /// The three RecordAutomated fields that follow are separate lists. A handler added to one
        /// of the numbered completion events is not notified for the others.
        /// </summary>
        private TestRun_RecordAutomated1CompletedEventHandler TestRun_RecordAutomated1CompletedEvent;
        
        private TestRun_RecordAutomated2CompletedEventHandler TestRun_RecordAutomated2CompletedEvent;
        
        private TestRun_RecordAutomated3CompletedEventHandler TestRun_RecordAutomated3CompletedEvent;
        
        /// <summary>
        /// Handlers for TestRun_RetrieveCompleted. This list is kept apart from the RetrieveById,
        /// RetrieveAutomatedById and RetrieveManualById lists below it.
        /// </summary>
        private TestRun_RetrieveCompletedEventHandler TestRun_RetrieveCompletedEvent;
        
        private TestRun_RetrieveByIdCompletedEventHandler TestRun_RetrieveByIdCompletedEvent;
        
        private TestRun_RetrieveAutomatedByIdCompletedEventHandler TestRun_RetrieveAutomatedByIdCompletedEvent;
        
        private TestRun_RetrieveManualByIdCompletedEventHandler TestRun_RetrieveManualByIdCompletedEvent;
        
        /// <summary>
        /// The four CustomProperty fields each hold their own event's handlers. Nothing in this
        /// file links them together.
        /// </summary>
        private CustomProperty_UpdateCustomPropertiesCompletedEventHandler CustomProperty_UpdateCustomPropertiesCompletedEvent;
        
        private CustomProperty_RetrieveCustomListByIdCompletedEventHandler CustomProperty_RetrieveCustomListByIdCompletedEvent;
        
        private CustomProperty_RetrieveCustomListsCompletedEventHandler CustomProperty_RetrieveCustomListsCompletedEvent;
        
        private CustomProperty_UpdateCustomListCompletedEventHandler CustomProperty_UpdateCustomListCompletedEvent;
        
        /// <summary>
        /// Handlers for ProjectRole_RetrieveCompleted.
        /// </summary>
        private ProjectRole_RetrieveCompletedEventHandler ProjectRole_RetrieveCompletedEvent;
        
        /// <summary>
        /// Release_AddTestMapping and Release_AddTestMapping2 have distinct delegate types and
        /// distinct fields. A handler therefore has to be written for the event it subscribes to.
        /// </summary>
        private Release_AddTestMappingCompletedEventHandler Release_AddTestMappingCompletedEvent;
        
        private Release_AddTestMapping2CompletedEventHandler Release_AddTestMapping2CompletedEvent;
        
        private Release_CreateCompletedEventHandler Release_CreateCompletedEvent;
        
        private Release_RemoveTestMappingCompletedEventHandler Release_RemoveTestMappingCompletedEvent;
        
        private Release_RetrieveCompletedEventHandler Release_RetrieveCompletedEvent;
        
        /// <summary>
        /// Handlers for Release_Retrieve2Completed, kept separate from those of
        /// Release_RetrieveCompleted.
        /// </summary>
        private Release_Retrieve2CompletedEventHandler Release_Retrieve2CompletedEvent;
        
        /// <remarks/>
        public event TestCase_RetrieveByFolderCompletedEventHandler TestCase_RetrieveByFolderCompleted {
            // Explicit accessors give the same result a field-like event would give, but they
            // store the handlers in the named private field above.
            add {
                // Combine returns the added handler itself when the field is null, and returns the
                // field unchanged when the value is null. Otherwise it returns a new delegate with
                // the value appended. The cast is needed because Combine is typed to return
                // System.Delegate.
                this.TestCase_RetrieveByFolderCompletedEvent = ((TestCase_RetrieveByFolderCompletedEventHandler)(System.Delegate.Combine(this.TestCase_RetrieveByFolderCompletedEvent, value)));
            }
            // Remove looks for the value as a subsequence at the end of the list and removes its
            // last occurrence. For example, after adding h1, h2, h1, removing h1 leaves h1, h2.
            remove {
                // If the value is not subscribed, Remove returns the field unchanged and no
                // exception is raised. If it is the only handler, the result is null.
                this.TestCase_RetrieveByFolderCompletedEvent = ((TestCase_RetrieveByFolderCompletedEventHandler)(System.Delegate.Remove(this.TestCase_RetrieveByFolderCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestCase_UpdateCompletedEventHandler TestCase_UpdateCompleted {
            add {
                // Adding the same handler twice makes the list hold it twice, so it is invoked
                // twice per completion until it is removed twice.
                this.TestCase_UpdateCompletedEvent = ((TestCase_UpdateCompletedEventHandler)(System.Delegate.Combine(this.TestCase_UpdateCompletedEvent, value)));
            }
            remove {
                // Removing a handler that was never added has no effect on
                // TestCase_UpdateCompletedEvent.
                this.TestCase_UpdateCompletedEvent = ((TestCase_UpdateCompletedEventHandler)(System.Delegate.Remove(this.TestCase_UpdateCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestCase_DeleteCompletedEventHandler TestCase_DeleteCompleted {
            add {
                // The read of the field and the write back are two separate steps. The new list is
                // built from whatever the field held when it was read.
                this.TestCase_DeleteCompletedEvent = ((TestCase_DeleteCompletedEventHandler)(System.Delegate.Combine(this.TestCase_DeleteCompletedEvent, value)));
            }
            remove {
                // Removal builds a new delegate instead of editing the old one, so any copy of the
                // previous list that is already held elsewhere keeps all of its original handlers.
                this.TestCase_DeleteCompletedEvent = ((TestCase_DeleteCompletedEventHandler)(System.Delegate.Remove(this.TestCase_DeleteCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_CreateFromTestCasesCompletedEventHandler TestRun_CreateFromTestCasesCompleted {
            add {
                // Handlers are kept in the order they were added. Subscribe earlier handlers first
                // if the order in which they are called matters.
                this.TestRun_CreateFromTestCasesCompletedEvent = ((TestRun_CreateFromTestCasesCompletedEventHandler)(System.Delegate.Combine(this.TestRun_CreateFromTestCasesCompletedEvent, value)));
            }
            remove {
                this.TestRun_CreateFromTestCasesCompletedEvent = ((TestRun_CreateFromTestCasesCompletedEventHandler)(System.Delegate.Remove(this.TestRun_CreateFromTestCasesCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_CreateFromTestSetCompletedEventHandler TestRun_CreateFromTestSetCompleted {
            add {
                // Same combine pattern as the other events. The cast always succeeds because both
                // operands are TestRun_CreateFromTestSetCompletedEventHandler.
                this.TestRun_CreateFromTestSetCompletedEvent = ((TestRun_CreateFromTestSetCompletedEventHandler)(System.Delegate.Combine(this.TestRun_CreateFromTestSetCompletedEvent, value)));
            }
            remove {
                this.TestRun_CreateFromTestSetCompletedEvent = ((TestRun_CreateFromTestSetCompletedEventHandler)(System.Delegate.Remove(this.TestRun_CreateFromTestSetCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_CreateForAutomationHostCompletedEventHandler TestRun_CreateForAutomationHostCompleted {
            add {
                // Adding a null handler leaves the field as it was, since Combine returns the
                // non-null operand.
                this.TestRun_CreateForAutomationHostCompletedEvent = ((TestRun_CreateForAutomationHostCompletedEventHandler)(System.Delegate.Combine(this.TestRun_CreateForAutomationHostCompletedEvent, value)));
            }
            remove {
                this.TestRun_CreateForAutomationHostCompletedEvent = ((TestRun_CreateForAutomationHostCompletedEventHandler)(System.Delegate.Remove(this.TestRun_CreateForAutomationHostCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_CreateForAutomatedTestSetCompletedEventHandler TestRun_CreateForAutomatedTestSetCompleted {
            add {
                // Delegate.Combine requires both operands to share one type. The typed field and
                // typed value make sure of that here, so the ArgumentException for mixed types
                // cannot arise.
                this.TestRun_CreateForAutomatedTestSetCompletedEvent = ((TestRun_CreateForAutomatedTestSetCompletedEventHandler)(System.Delegate.Combine(this.TestRun_CreateForAutomatedTestSetCompletedEvent, value)));
            }
            remove {
                this.TestRun_CreateForAutomatedTestSetCompletedEvent = ((TestRun_CreateForAutomatedTestSetCompletedEventHandler)(System.Delegate.Remove(this.TestRun_CreateForAutomatedTestSetCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_RecordAutomated1CompletedEventHandler TestRun_RecordAutomated1Completed {
            add {
                // Only TestRun_RecordAutomated1CompletedEvent changes. Subscribers to the 2 and 3
                // variants are unaffected.
                this.TestRun_RecordAutomated1CompletedEvent = ((TestRun_RecordAutomated1CompletedEventHandler)(System.Delegate.Combine(this.TestRun_RecordAutomated1CompletedEvent, value)));
            }
            remove {
                this.TestRun_RecordAutomated1CompletedEvent = ((TestRun_RecordAutomated1CompletedEventHandler)(System.Delegate.Remove(this.TestRun_RecordAutomated1CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_RecordAutomated2CompletedEventHandler TestRun_RecordAutomated2Completed {
            add {
                this.TestRun_RecordAutomated2CompletedEvent = ((TestRun_RecordAutomated2CompletedEventHandler)(System.Delegate.Combine(this.TestRun_RecordAutomated2CompletedEvent, value)));
            }
            remove {
                // Removing from an empty list returns null, so the field stays null.
                this.TestRun_RecordAutomated2CompletedEvent = ((TestRun_RecordAutomated2CompletedEventHandler)(System.Delegate.Remove(this.TestRun_RecordAutomated2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_RecordAutomated3CompletedEventHandler TestRun_RecordAutomated3Completed {
            add {
                // Same append behaviour applies to the third RecordAutomated event.
                this.TestRun_RecordAutomated3CompletedEvent = ((TestRun_RecordAutomated3CompletedEventHandler)(System.Delegate.Combine(this.TestRun_RecordAutomated3CompletedEvent, value)));
            }
            remove {
                this.TestRun_RecordAutomated3CompletedEvent = ((TestRun_RecordAutomated3CompletedEventHandler)(System.Delegate.Remove(this.TestRun_RecordAutomated3CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_RetrieveCompletedEventHandler TestRun_RetrieveCompleted {
            add {
                // TestRun_RetrieveCompletedEvent grows by one entry per add, duplicates included.
                this.TestRun_RetrieveCompletedEvent = ((TestRun_RetrieveCompletedEventHandler)(System.Delegate.Combine(this.TestRun_RetrieveCompletedEvent, value)));
            }
            remove {
                this.TestRun_RetrieveCompletedEvent = ((TestRun_RetrieveCompletedEventHandler)(System.Delegate.Remove(this.TestRun_RetrieveCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_RetrieveByIdCompletedEventHandler TestRun_RetrieveByIdCompleted {
            add {
                // Each by-id retrieval event keeps its own list. Subscribing here does not
                // subscribe to the automated or manual variants.
                this.TestRun_RetrieveByIdCompletedEvent = ((TestRun_RetrieveByIdCompletedEventHandler)(System.Delegate.Combine(this.TestRun_RetrieveByIdCompletedEvent, value)));
            }
            remove {
                this.TestRun_RetrieveByIdCompletedEvent = ((TestRun_RetrieveByIdCompletedEventHandler)(System.Delegate.Remove(this.TestRun_RetrieveByIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_RetrieveAutomatedByIdCompletedEventHandler TestRun_RetrieveAutomatedByIdCompleted {
            add {
                this.TestRun_RetrieveAutomatedByIdCompletedEvent = ((TestRun_RetrieveAutomatedByIdCompletedEventHandler)(System.Delegate.Combine(this.TestRun_RetrieveAutomatedByIdCompletedEvent, value)));
            }
            remove {
                // Removing the last remaining handler sets
                // TestRun_RetrieveAutomatedByIdCompletedEvent back to null.
                this.TestRun_RetrieveAutomatedByIdCompletedEvent = ((TestRun_RetrieveAutomatedByIdCompletedEventHandler)(System.Delegate.Remove(this.TestRun_RetrieveAutomatedByIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event TestRun_RetrieveManualByIdCompletedEventHandler TestRun_RetrieveManualByIdCompleted {
            add {
                // Same combine step for the manual-run variant.
                this.TestRun_RetrieveManualByIdCompletedEvent = ((TestRun_RetrieveManualByIdCompletedEventHandler)(System.Delegate.Combine(this.TestRun_RetrieveManualByIdCompletedEvent, value)));
            }
            remove {
                this.TestRun_RetrieveManualByIdCompletedEvent = ((TestRun_RetrieveManualByIdCompletedEventHandler)(System.Delegate.Remove(this.TestRun_RetrieveManualByIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event CustomProperty_UpdateCustomPropertiesCompletedEventHandler CustomProperty_UpdateCustomPropertiesCompleted {
            add {
                // Custom property update handlers accumulate here in the order they were added.
                this.CustomProperty_UpdateCustomPropertiesCompletedEvent = ((CustomProperty_UpdateCustomPropertiesCompletedEventHandler)(System.Delegate.Combine(this.CustomProperty_UpdateCustomPropertiesCompletedEvent, value)));
            }
            remove {
                this.CustomProperty_UpdateCustomPropertiesCompletedEvent = ((CustomProperty_UpdateCustomPropertiesCompletedEventHandler)(System.Delegate.Remove(this.CustomProperty_UpdateCustomPropertiesCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event CustomProperty_RetrieveCustomListByIdCompletedEventHandler CustomProperty_RetrieveCustomListByIdCompleted {
            add {
                this.CustomProperty_RetrieveCustomListByIdCompletedEvent = ((CustomProperty_RetrieveCustomListByIdCompletedEventHandler)(System.Delegate.Combine(this.CustomProperty_RetrieveCustomListByIdCompletedEvent, value)));
            }
            remove {
                // Remove takes out the last matching occurrence only, so a handler added twice
                // must be removed twice.
                this.CustomProperty_RetrieveCustomListByIdCompletedEvent = ((CustomProperty_RetrieveCustomListByIdCompletedEventHandler)(System.Delegate.Remove(this.CustomProperty_RetrieveCustomListByIdCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event CustomProperty_RetrieveCustomListsCompletedEventHandler CustomProperty_RetrieveCustomListsCompleted {
            add {
                // Same append-to-end behaviour applies to the custom list retrieval event.
                this.CustomProperty_RetrieveCustomListsCompletedEvent = ((CustomProperty_RetrieveCustomListsCompletedEventHandler)(System.Delegate.Combine(this.CustomProperty_RetrieveCustomListsCompletedEvent, value)));
            }
            remove {
                this.CustomProperty_RetrieveCustomListsCompletedEvent = ((CustomProperty_RetrieveCustomListsCompletedEventHandler)(System.Delegate.Remove(this.CustomProperty_RetrieveCustomListsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event CustomProperty_UpdateCustomListCompletedEventHandler CustomProperty_UpdateCustomListCompleted {
            add {
                // Handlers for custom list updates accumulate here.
                this.CustomProperty_UpdateCustomListCompletedEvent = ((CustomProperty_UpdateCustomListCompletedEventHandler)(System.Delegate.Combine(this.CustomProperty_UpdateCustomListCompletedEvent, value)));
            }
            remove {
                this.CustomProperty_UpdateCustomListCompletedEvent = ((CustomProperty_UpdateCustomListCompletedEventHandler)(System.Delegate.Remove(this.CustomProperty_UpdateCustomListCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ProjectRole_RetrieveCompletedEventHandler ProjectRole_RetrieveCompleted {
            add {
                // ProjectRole_RetrieveCompletedEvent becomes the added handler itself when it was
                // null before.
                this.ProjectRole_RetrieveCompletedEvent = ((ProjectRole_RetrieveCompletedEventHandler)(System.Delegate.Combine(this.ProjectRole_RetrieveCompletedEvent, value)));
            }
            remove {
                this.ProjectRole_RetrieveCompletedEvent = ((ProjectRole_RetrieveCompletedEventHandler)(System.Delegate.Remove(this.ProjectRole_RetrieveCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event Release_AddTestMappingCompletedEventHandler Release_AddTestMappingCompleted {
            add {
                // Appends to the first add-test-mapping list only.
                this.Release_AddTestMappingCompletedEvent = ((Release_AddTestMappingCompletedEventHandler)(System.Delegate.Combine(this.Release_AddTestMappingCompletedEvent, value)));
            }
            remove {
                this.Release_AddTestMappingCompletedEvent = ((Release_AddTestMappingCompletedEventHandler)(System.Delegate.Remove(this.Release_AddTestMappingCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event Release_AddTestMapping2CompletedEventHandler Release_AddTestMapping2Completed {
            add {
                // Appends to the second add-test-mapping list, which has its own delegate type.
                this.Release_AddTestMapping2CompletedEvent = ((Release_AddTestMapping2CompletedEventHandler)(System.Delegate.Combine(this.Release_AddTestMapping2CompletedEvent, value)));
            }
            remove {
                this.Release_AddTestMapping2CompletedEvent = ((Release_AddTestMapping2CompletedEventHandler)(System.Delegate.Remove(this.Release_AddTestMapping2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event Release_CreateCompletedEventHandler Release_CreateCompleted {
            add {
                // Handlers for release creation accumulate in order here.
                this.Release_CreateCompletedEvent = ((Release_CreateCompletedEventHandler)(System.Delegate.Combine(this.Release_CreateCompletedEvent, value)));
            }
            remove {
                this.Release_CreateCompletedEvent = ((Release_CreateCompletedEventHandler)(System.Delegate.Remove(this.Release_CreateCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event Release_RemoveTestMappingCompletedEventHandler Release_RemoveTestMappingCompleted {
            add {
                this.Release_RemoveTestMappingCompletedEvent = ((Release_RemoveTestMappingCompletedEventHandler)(System.Delegate.Combine(this.Release_RemoveTestMappingCompletedEvent, value)));
            }
            remove {
                // Removing an unknown handler leaves Release_RemoveTestMappingCompletedEvent
                // unchanged.
                this.Release_RemoveTestMappingCompletedEvent = ((Release_RemoveTestMappingCompletedEventHandler)(System.Delegate.Remove(this.Release_RemoveTestMappingCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event Release_RetrieveCompletedEventHandler Release_RetrieveCompleted {
            add {
                // Same combine step for release retrieval.
                this.Release_RetrieveCompletedEvent = ((Release_RetrieveCompletedEventHandler)(System.Delegate.Combine(this.Release_RetrieveCompletedEvent, value)));
            }
            remove {
                this.Release_RetrieveCompletedEvent = ((Release_RetrieveCompletedEventHandler)(System.Delegate.Remove(this.Release_RetrieveCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event Release_Retrieve2CompletedEventHandler Release_Retrieve2Completed {
            add {
                this.Release_Retrieve2CompletedEvent = ((Release_Retrieve2CompletedEventHandler)(System.Delegate.Combine(this.Release_Retrieve2CompletedEvent, value)));
            }
            remove {
                // Remove gives null once the last handler is gone. The field then has the same
                // value it had before any subscription.
                this.Release_Retrieve2CompletedEvent = ((Release_Retrieve2CompletedEventHandler)(System.Delegate.Remove(this.Release_Retrieve2CompletedEvent, value)));
            }
        }
    }
}
#pragma warning restore 1591
