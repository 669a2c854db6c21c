/*
 * Defines thread-safe subscribe and unsubscribe accessors for 26 completion events on a SOAP
 * client proxy derived from SoapHttpClientProtocol, with compiler warning CS1591 (missing XML
 * comment on a public member) turned off for the span and restored at the end. Every accessor
 * follows one lock-free scheme: read the event's backing delegate field, build a new multicast
 * delegate with Delegate.Combine or Delegate.Remove, then publish it with
 * Interlocked.CompareExchange, retrying until no other thread changed the field in between. Each
 * accessor pair touches only its own backing field, so subscriptions to different events never
 * contend with each other.
 */
#pragma warning disable 1591

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The backing field User_RetrieveByIdCompletedEvent holds the whole multicast handler list
        /// as one immutable delegate, or null when nobody is subscribed. Because it is reached
        /// through this, each proxy instance keeps its own list, and nothing here takes a lock.
        /// </summary>
        public event User_RetrieveByIdCompletedEventHandler User_RetrieveByIdCompleted {
            add {
                // An ordinary read that may already be stale by the time the exchange runs; a
                // stale snapshot does no harm, because the exchange below detects it and the loop
                // starts again from the newer value.
                User_RetrieveByIdCompletedEventHandler handler1 = this.User_RetrieveByIdCompletedEvent;
                User_RetrieveByIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Combine never alters handler2; it returns a new delegate whose invocation
                    // list is handler2's list followed by value's. Combine(null, value) returns
                    // value, so the first subscriber simply becomes the field's content.
                    User_RetrieveByIdCompletedEventHandler handler3 = ((User_RetrieveByIdCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange writes handler3 only if the field still holds exactly
                    // handler2, and in every case returns what it found. Getting handler2 back
                    // means the write happened; anything else means another thread got in first.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.User_RetrieveByIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            // Unsubscribing uses the same read, compute, exchange loop, only with Delegate.Remove
            // in place of Combine.
            remove {
                User_RetrieveByIdCompletedEventHandler handler1 = this.User_RetrieveByIdCompletedEvent;
                User_RetrieveByIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Remove drops the last occurrence of value's invocation list from handler2;
                    // if value is not in the list, handler2 comes back unchanged, and if the list
                    // becomes empty the result is null.
                    User_RetrieveByIdCompletedEventHandler handler3 = ((User_RetrieveByIdCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Success is judged by reference identity with the snapshot, so a removal that
                    // changed nothing still ends after one pass: the field already equals handler2
                    // and gets handler2 written back.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.User_RetrieveByIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Worked race for the add loop: the field holds A; thread 1 adds B and thread 2 adds C.
        /// Both read A; thread 2 publishes A+C first. Thread 1's exchange then finds A+C, not A, so
        /// it returns A+C and the loop retries.
        /// </summary>
        public event User_RetrieveByUserNameCompletedEventHandler User_RetrieveByUserNameCompleted {
            add {
                User_RetrieveByUserNameCompletedEventHandler handler1 = this.User_RetrieveByUserNameCompletedEvent;
                User_RetrieveByUserNameCompletedEventHandler handler2;
                do {
                    // On that retry handler2 becomes A+C, which is the value just returned, so no
                    // extra read of the field is needed; handler3 becomes A+C+B and the exchange
                    // succeeds, leaving the list as A, C, B with neither subscription lost.
                    handler2 = handler1;
                    User_RetrieveByUserNameCompletedEventHandler handler3 = ((User_RetrieveByUserNameCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Writing the field with a plain assignment here would let the two threads in
                    // the race above each overwrite the other's result, silently dropping one
                    // handler.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.User_RetrieveByUserNameCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                User_RetrieveByUserNameCompletedEventHandler handler1 = this.User_RetrieveByUserNameCompletedEvent;
                User_RetrieveByUserNameCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Removing a handler that was never added returns handler2 itself, so the
                    // exchange rewrites the same value and the call ends quietly, without any
                    // error.
                    User_RetrieveByUserNameCompletedEventHandler handler3 = ((User_RetrieveByUserNameCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.User_RetrieveByUserNameCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape as the events above, over the backing field
        /// TestCase_RetrieveCommentsCompletedEvent.
        /// </summary>
        public event TestCase_RetrieveCommentsCompletedEventHandler TestCase_RetrieveCommentsCompleted {
            add {
                TestCase_RetrieveCommentsCompletedEventHandler handler1 = this.TestCase_RetrieveCommentsCompletedEvent;
                TestCase_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_RetrieveCommentsCompletedEventHandler handler3 = ((TestCase_RetrieveCommentsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The loop condition casts both sides to object because delegate equality with
                    // == compares invocation lists; two distinct instances with equal lists would
                    // compare equal and end the loop although the write had failed.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_RetrieveCommentsCompletedEventHandler handler1 = this.TestCase_RetrieveCommentsCompletedEvent;
                TestCase_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // If this removal empties the list, Remove yields null and the exchange stores
                    // null, returning the event to its never-subscribed state.
                    TestCase_RetrieveCommentsCompletedEventHandler handler3 = ((TestCase_RetrieveCommentsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Subscribing the same handler twice is allowed: the list then holds it twice and every
        /// raise calls it twice.
        /// </summary>
        public event Release_RetrieveCommentsCompletedEventHandler Release_RetrieveCommentsCompleted {
            add {
                Release_RetrieveCommentsCompletedEventHandler handler1 = this.Release_RetrieveCommentsCompletedEvent;
                Release_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Worked example of duplicates: with the field holding A, adding A gives the
                    // list A, A; one later removal of A leaves A, so each add needs its own
                    // matching remove.
                    Release_RetrieveCommentsCompletedEventHandler handler3 = ((Release_RetrieveCommentsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Release_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Release_RetrieveCommentsCompletedEventHandler handler1 = this.Release_RetrieveCommentsCompletedEvent;
                Release_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Remove compares entries by delegate equality (same target object and same
                    // method), so a freshly created delegate for the same instance method on the
                    // same object is enough to unsubscribe.
                    Release_RetrieveCommentsCompletedEventHandler handler3 = ((Release_RetrieveCommentsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Release_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Handlers run in the order their adds won the exchange, not the order the add calls
        /// began; after a retry, a handler can land behind one whose add started later.
        /// </summary>
        public event Requirement_RetrieveCommentsCompletedEventHandler Requirement_RetrieveCommentsCompleted {
            add {
                Requirement_RetrieveCommentsCompletedEventHandler handler1 = this.Requirement_RetrieveCommentsCompletedEvent;
                Requirement_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // If value is itself multicast, its entire list is appended: with the field
                    // holding A, adding B+C gives A, B, C.
                    Requirement_RetrieveCommentsCompletedEventHandler handler3 = ((Requirement_RetrieveCommentsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Requirement_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Requirement_RetrieveCommentsCompletedEventHandler handler1 = this.Requirement_RetrieveCommentsCompletedEvent;
                Requirement_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Removing a multicast value takes out its list only where it appears as a
                    // contiguous run: from A, B, C, removing B+C leaves A, while removing A+C
                    // removes nothing, because A and C are not adjacent.
                    Requirement_RetrieveCommentsCompletedEventHandler handler3 = ((Requirement_RetrieveCommentsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Requirement_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape again, over the backing field
        /// TestSet_RetrieveCommentsCompletedEvent.
        /// </summary>
        public event TestSet_RetrieveCommentsCompletedEventHandler TestSet_RetrieveCommentsCompleted {
            add {
                TestSet_RetrieveCommentsCompletedEventHandler handler1 = this.TestSet_RetrieveCommentsCompletedEvent;
                TestSet_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Combine is typed to return Delegate, so the cast restores the event's
                    // handler type for the typed CompareExchange; both operands share that type,
                    // so the cast cannot fail here.
                    TestSet_RetrieveCommentsCompletedEventHandler handler3 = ((TestSet_RetrieveCommentsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestSet_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestSet_RetrieveCommentsCompletedEventHandler handler1 = this.TestSet_RetrieveCommentsCompletedEvent;
                TestSet_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Remove also returns Delegate, and the same cast applies; a null result
                    // passes through the cast as null.
                    TestSet_RetrieveCommentsCompletedEventHandler handler3 = ((TestSet_RetrieveCommentsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestSet_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Task_RetrieveCommentsCompletedEvent.
        /// </summary>
        public event Task_RetrieveCommentsCompletedEventHandler Task_RetrieveCommentsCompleted {
            add {
                Task_RetrieveCommentsCompletedEventHandler handler1 = this.Task_RetrieveCommentsCompletedEvent;
                Task_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    // handler2 is the value this pass expects to find in the field, while handler1
                    // receives what was really found; assigning handler2 from handler1 at the top
                    // of each pass is what carries a failed pass's result into the next one.
                    handler2 = handler1;
                    Task_RetrieveCommentsCompletedEventHandler handler3 = ((Task_RetrieveCommentsCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Task_RetrieveCommentsCompletedEventHandler handler1 = this.Task_RetrieveCommentsCompletedEvent;
                Task_RetrieveCommentsCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // handler3 is computed inside the loop from the newest snapshot; computing it
                    // once before the loop would republish an old list on retry and erase other
                    // threads' changes.
                    Task_RetrieveCommentsCompletedEventHandler handler3 = ((Task_RetrieveCommentsCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveCommentsCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Release_CreateCommentCompletedEvent.
        /// </summary>
        public event Release_CreateCommentCompletedEventHandler Release_CreateCommentCompleted {
            add {
                Release_CreateCommentCompletedEventHandler handler1 = this.Release_CreateCommentCompletedEvent;
                Release_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Since Combine builds a new delegate and never edits an existing one, any
                    // thread reading the field sees either the complete old list or the complete
                    // new one, never a half-built list.
                    Release_CreateCommentCompletedEventHandler handler3 = ((Release_CreateCommentCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Release_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Release_CreateCommentCompletedEventHandler handler1 = this.Release_CreateCommentCompletedEvent;
                Release_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // A thread that read the old delegate before this removal was published still
                    // holds the old list, so the removed handler can still run once from such a
                    // read.
                    Release_CreateCommentCompletedEventHandler handler3 = ((Release_CreateCommentCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Release_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Requirement_CreateCommentCompletedEvent.
        /// </summary>
        public event Requirement_CreateCommentCompletedEventHandler Requirement_CreateCommentCompleted {
            add {
                Requirement_CreateCommentCompletedEventHandler handler1 = this.Requirement_CreateCommentCompletedEvent;
                Requirement_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // No lock is taken, so a subscriber never blocks; it retries only when another
                    // thread wrote this field between its read and its exchange.
                    Requirement_CreateCommentCompletedEventHandler handler3 = ((Requirement_CreateCommentCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Requirement_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Requirement_CreateCommentCompletedEventHandler handler1 = this.Requirement_CreateCommentCompletedEvent;
                Requirement_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Removal contends only with accessors of this one event; add or remove on any
                    // other event in the class uses a different field and never forces a retry
                    // here.
                    Requirement_CreateCommentCompletedEventHandler handler3 = ((Requirement_CreateCommentCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Requirement_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Task_CreateCommentCompletedEvent.
        /// </summary>
        public event Task_CreateCommentCompletedEventHandler Task_CreateCommentCompleted {
            add {
                Task_CreateCommentCompletedEventHandler handler1 = this.Task_CreateCommentCompletedEvent;
                Task_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    Task_CreateCommentCompletedEventHandler handler3 = ((Task_CreateCommentCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Passing the field by ref lets CompareExchange test and replace the field
                    // itself in one atomic step rather than working on a local copy.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            // Unsubscribing on one proxy instance has no effect on the same event of any other
            // instance, since each instance has its own field.
            remove {
                Task_CreateCommentCompletedEventHandler handler1 = this.Task_CreateCommentCompletedEvent;
                Task_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    Task_CreateCommentCompletedEventHandler handler3 = ((Task_CreateCommentCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_CreateCommentCompletedEvent.
        /// </summary>
        public event TestCase_CreateCommentCompletedEventHandler TestCase_CreateCommentCompleted {
            add {
                TestCase_CreateCommentCompletedEventHandler handler1 = this.TestCase_CreateCommentCompletedEvent;
                TestCase_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Adding null is harmless: Combine(handler2, null) returns handler2, the
                    // exchange writes the same value back and the loop ends after one pass;
                    // Combine(null, null) gives null in the same way.
                    TestCase_CreateCommentCompletedEventHandler handler3 = ((TestCase_CreateCommentCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_CreateCommentCompletedEventHandler handler1 = this.TestCase_CreateCommentCompletedEvent;
                TestCase_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Removing null likewise leaves handler2 unchanged, so the list stays as it
                    // was.
                    TestCase_CreateCommentCompletedEventHandler handler3 = ((TestCase_CreateCommentCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestSet_CreateCommentCompletedEvent.
        /// </summary>
        public event TestSet_CreateCommentCompletedEventHandler TestSet_CreateCommentCompleted {
            add {
                TestSet_CreateCommentCompletedEventHandler handler1 = this.TestSet_CreateCommentCompletedEvent;
                TestSet_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestSet_CreateCommentCompletedEventHandler handler3 = ((TestSet_CreateCommentCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestSet_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            // Worked race between remove and add: the field holds A; thread 1 removes A while
            // thread 2 adds B. If thread 2 publishes A+B first, thread 1's exchange fails.
            remove {
                TestSet_CreateCommentCompletedEventHandler handler1 = this.TestSet_CreateCommentCompletedEvent;
                TestSet_CreateCommentCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestSet_CreateCommentCompletedEventHandler handler3 = ((TestSet_CreateCommentCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // On thread 1's retry the snapshot is A+B, so Remove yields B and the exchange
                    // succeeds; B stays subscribed and A is gone, just as if the calls had run one
                    // after the other.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestSet_CreateCommentCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field AutomationHost_RetrieveCompletedEvent.
        /// </summary>
        public event AutomationHost_RetrieveCompletedEventHandler AutomationHost_RetrieveCompleted {
            add {
                AutomationHost_RetrieveCompletedEventHandler handler1 = this.AutomationHost_RetrieveCompletedEvent;
                AutomationHost_RetrieveCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    AutomationHost_RetrieveCompletedEventHandler handler3 = ((AutomationHost_RetrieveCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The only way out of this loop is a successful exchange; Combine and Remove
                    // do not throw for null operands, so a call returns only once its change is in
                    // the field.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.AutomationHost_RetrieveCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            // An anonymous function written out a second time is a different delegate from the
            // first, so unsubscribing one needs the very delegate instance that was added.
            remove {
                AutomationHost_RetrieveCompletedEventHandler handler1 = this.AutomationHost_RetrieveCompletedEvent;
                AutomationHost_RetrieveCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    AutomationHost_RetrieveCompletedEventHandler handler3 = ((AutomationHost_RetrieveCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.AutomationHost_RetrieveCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Task_RetrieveByIdCompletedEvent.
        /// </summary>
        public event Task_RetrieveByIdCompletedEventHandler Task_RetrieveByIdCompleted {
            add {
                Task_RetrieveByIdCompletedEventHandler handler1 = this.Task_RetrieveByIdCompletedEvent;
                Task_RetrieveByIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    Task_RetrieveByIdCompletedEventHandler handler3 = ((Task_RetrieveByIdCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // The generic CompareExchange overload requires a reference type, which every
                    // delegate type is; the comparison it makes is a reference comparison, in step
                    // with the loop condition.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveByIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Task_RetrieveByIdCompletedEventHandler handler1 = this.Task_RetrieveByIdCompletedEvent;
                Task_RetrieveByIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    Task_RetrieveByIdCompletedEventHandler handler3 = ((Task_RetrieveByIdCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // The result of a removal depends only on the list's content, so the exchange
                    // is still right even if the field changed away and back to the very same
                    // instance in between.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveByIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Task_RetrieveForOwnerCompletedEvent.
        /// </summary>
        public event Task_RetrieveForOwnerCompletedEventHandler Task_RetrieveForOwnerCompleted {
            add {
                Task_RetrieveForOwnerCompletedEventHandler handler1 = this.Task_RetrieveForOwnerCompletedEvent;
                Task_RetrieveForOwnerCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Each successful add allocates a new delegate whose invocation list holds
                    // every current entry, so the cost of one add grows with the number of
                    // subscribers.
                    Task_RetrieveForOwnerCompletedEventHandler handler3 = ((Task_RetrieveForOwnerCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveForOwnerCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Task_RetrieveForOwnerCompletedEventHandler handler1 = this.Task_RetrieveForOwnerCompletedEvent;
                Task_RetrieveForOwnerCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Removal also builds a fresh delegate rather than shrinking the old one,
                    // which keeps the old list intact for any thread still holding it.
                    Task_RetrieveForOwnerCompletedEventHandler handler3 = ((Task_RetrieveForOwnerCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveForOwnerCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Task_RetrieveNewCompletedEvent.
        /// </summary>
        public event Task_RetrieveNewCompletedEventHandler Task_RetrieveNewCompleted {
            add {
                Task_RetrieveNewCompletedEventHandler handler1 = this.Task_RetrieveNewCompletedEvent;
                Task_RetrieveNewCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // A handler added while another thread is running the old list is not part of
                    // that list, so it is first called on the next raise that reads the updated
                    // field.
                    Task_RetrieveNewCompletedEventHandler handler3 = ((Task_RetrieveNewCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveNewCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Task_RetrieveNewCompletedEventHandler handler1 = this.Task_RetrieveNewCompletedEvent;
                Task_RetrieveNewCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Retries repeat this Remove against the latest list, so a removal racing with
                    // other removals of the same handler never removes more than one occurrence
                    // per call.
                    Task_RetrieveNewCompletedEventHandler handler3 = ((Task_RetrieveNewCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_RetrieveNewCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Task_UpdateCompletedEvent.
        /// </summary>
        public event Task_UpdateCompletedEventHandler Task_UpdateCompleted {
            add {
                Task_UpdateCompletedEventHandler handler1 = this.Task_UpdateCompletedEvent;
                Task_UpdateCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Because removals can put null back into the field at any time, any code that
                    // reads Task_UpdateCompletedEvent to invoke it must allow for null.
                    Task_UpdateCompletedEventHandler handler3 = ((Task_UpdateCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_UpdateCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Task_UpdateCompletedEventHandler handler1 = this.Task_UpdateCompletedEvent;
                Task_UpdateCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Example: with the list A, B, removing B leaves A; removing A afterwards
                    // leaves null, not an empty delegate.
                    Task_UpdateCompletedEventHandler handler3 = ((Task_UpdateCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_UpdateCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field Task_DeleteCompletedEvent.
        /// </summary>
        public event Task_DeleteCompletedEventHandler Task_DeleteCompleted {
            add {
                Task_DeleteCompletedEventHandler handler1 = this.Task_DeleteCompletedEvent;
                Task_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // The add succeeds no matter whether value is already in the list; no check
                    // for duplicates is made.
                    Task_DeleteCompletedEventHandler handler3 = ((Task_DeleteCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_DeleteCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                Task_DeleteCompletedEventHandler handler1 = this.Task_DeleteCompletedEvent;
                Task_DeleteCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // When several threads remove different handlers at once, each failed exchange
                    // hands back the newer list, so every removal is eventually applied to a list
                    // that already reflects the others.
                    Task_DeleteCompletedEventHandler handler3 = ((Task_DeleteCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.Task_DeleteCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_AddParameterCompletedEvent.
        /// </summary>
        public event TestCase_AddParameterCompletedEventHandler TestCase_AddParameterCompleted {
            add {
                TestCase_AddParameterCompletedEventHandler handler1 = this.TestCase_AddParameterCompletedEvent;
                TestCase_AddParameterCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Adding to an empty list stores value itself; from then on the field and the
                    // caller hold the same delegate instance.
                    TestCase_AddParameterCompletedEventHandler handler3 = ((TestCase_AddParameterCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_AddParameterCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_AddParameterCompletedEventHandler handler1 = this.TestCase_AddParameterCompletedEvent;
                TestCase_AddParameterCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // From the list A, A, removing A once leaves a single A; a second removal
                    // empties the list to null.
                    TestCase_AddParameterCompletedEventHandler handler3 = ((TestCase_AddParameterCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_AddParameterCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_CreateCompletedEvent.
        /// </summary>
        public event TestCase_CreateCompletedEventHandler TestCase_CreateCompleted {
            add {
                TestCase_CreateCompletedEventHandler handler1 = this.TestCase_CreateCompletedEvent;
                TestCase_CreateCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Appending a multicast value keeps its internal order: if the field holds A
                    // and value is B+C, the result invokes A, then B, then C.
                    TestCase_CreateCompletedEventHandler handler3 = ((TestCase_CreateCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_CreateCompletedEventHandler handler1 = this.TestCase_CreateCompletedEvent;
                TestCase_CreateCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Removing a handler that appears once in the middle, as B from A, B, C, keeps
                    // the remaining order A, C.
                    TestCase_CreateCompletedEventHandler handler3 = ((TestCase_CreateCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_CreateFolderCompletedEvent.
        /// </summary>
        public event TestCase_CreateFolderCompletedEventHandler TestCase_CreateFolderCompleted {
            add {
                TestCase_CreateFolderCompletedEventHandler handler1 = this.TestCase_CreateFolderCompletedEvent;
                TestCase_CreateFolderCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_CreateFolderCompletedEventHandler handler3 = ((TestCase_CreateFolderCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // A failed exchange writes nothing, so a retry leaves no trace apart from the
                    // extra delegate built in the failed pass.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateFolderCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_CreateFolderCompletedEventHandler handler1 = this.TestCase_CreateFolderCompletedEvent;
                TestCase_CreateFolderCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_CreateFolderCompletedEventHandler handler3 = ((TestCase_CreateFolderCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // Removal never adds entries, so a concurrent add racing with this call always
                    // survives it, as the retry recomputes from a snapshot that contains the new
                    // handler.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateFolderCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_CreateParameterTokenCompletedEvent.
        /// </summary>
        public event TestCase_CreateParameterTokenCompletedEventHandler TestCase_CreateParameterTokenCompleted {
            add {
                TestCase_CreateParameterTokenCompletedEventHandler handler1 = this.TestCase_CreateParameterTokenCompletedEvent;
                TestCase_CreateParameterTokenCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // A handler may subscribe further handlers to this event while it is running;
                    // the list already being invoked is not changed, so new entries wait for the
                    // next raise.
                    TestCase_CreateParameterTokenCompletedEventHandler handler3 = ((TestCase_CreateParameterTokenCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateParameterTokenCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_CreateParameterTokenCompletedEventHandler handler1 = this.TestCase_CreateParameterTokenCompletedEvent;
                TestCase_CreateParameterTokenCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // A handler may also unsubscribe itself during a raise; the running list still
                    // completes, and the change only shows in the next read of the field.
                    TestCase_CreateParameterTokenCompletedEventHandler handler3 = ((TestCase_CreateParameterTokenCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_CreateParameterTokenCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_RetrieveCompletedEvent.
        /// </summary>
        public event TestCase_RetrieveCompletedEventHandler TestCase_RetrieveCompleted {
            add {
                TestCase_RetrieveCompletedEventHandler handler1 = this.TestCase_RetrieveCompletedEvent;
                TestCase_RetrieveCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Unlike a bare field update such as TestCase_RetrieveCompletedEvent =
                    // TestCase_RetrieveCompletedEvent + value, this step only takes effect if the
                    // field was not changed in the meantime.
                    TestCase_RetrieveCompletedEventHandler handler3 = ((TestCase_RetrieveCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_RetrieveCompletedEventHandler handler1 = this.TestCase_RetrieveCompletedEvent;
                TestCase_RetrieveCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    // Removing from a null field gives null, so unsubscribing before anything was
                    // added leaves the field null.
                    TestCase_RetrieveCompletedEventHandler handler3 = ((TestCase_RetrieveCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_RetrieveByIdCompletedEvent.
        /// </summary>
        public event TestCase_RetrieveByIdCompletedEventHandler TestCase_RetrieveByIdCompleted {
            add {
                TestCase_RetrieveByIdCompletedEventHandler handler1 = this.TestCase_RetrieveByIdCompletedEvent;
                TestCase_RetrieveByIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_RetrieveByIdCompletedEventHandler handler3 = ((TestCase_RetrieveByIdCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Any edit to one of these loops must keep the three parts together: snapshot,
                    // combine from that snapshot, and exchange against that same snapshot.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveByIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_RetrieveByIdCompletedEventHandler handler1 = this.TestCase_RetrieveByIdCompletedEvent;
                TestCase_RetrieveByIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_RetrieveByIdCompletedEventHandler handler3 = ((TestCase_RetrieveByIdCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveByIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_RetrieveByReleaseIdCompletedEvent.
        /// </summary>
        public event TestCase_RetrieveByReleaseIdCompletedEventHandler TestCase_RetrieveByReleaseIdCompleted {
            add {
                TestCase_RetrieveByReleaseIdCompletedEventHandler handler1 = this.TestCase_RetrieveByReleaseIdCompletedEvent;
                TestCase_RetrieveByReleaseIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_RetrieveByReleaseIdCompletedEventHandler handler3 = ((TestCase_RetrieveByReleaseIdCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Replacing this exchange with a lock would need every other writer of the
                    // field to use the same lock, or concurrent updates could again be lost.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveByReleaseIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_RetrieveByReleaseIdCompletedEventHandler handler1 = this.TestCase_RetrieveByReleaseIdCompletedEvent;
                TestCase_RetrieveByReleaseIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_RetrieveByReleaseIdCompletedEventHandler handler3 = ((TestCase_RetrieveByReleaseIdCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveByReleaseIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
        
        /// <summary>
        /// Same accessor shape, over the backing field TestCase_RetrieveByTestSetIdCompletedEvent.
        /// </summary>
        public event TestCase_RetrieveByTestSetIdCompletedEventHandler TestCase_RetrieveByTestSetIdCompleted {
            add {
                TestCase_RetrieveByTestSetIdCompletedEventHandler handler1 = this.TestCase_RetrieveByTestSetIdCompletedEvent;
                TestCase_RetrieveByTestSetIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_RetrieveByTestSetIdCompletedEventHandler handler3 = ((TestCase_RetrieveByTestSetIdCompletedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // As for every event in this class, a subscription counts only once this
                    // exchange has returned the snapshot.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveByTestSetIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
            remove {
                TestCase_RetrieveByTestSetIdCompletedEventHandler handler1 = this.TestCase_RetrieveByTestSetIdCompletedEvent;
                TestCase_RetrieveByTestSetIdCompletedEventHandler handler2;
                do {
                    handler2 = handler1;
                    TestCase_RetrieveByTestSetIdCompletedEventHandler handler3 = ((TestCase_RetrieveByTestSetIdCompletedEventHandler)(System.Delegate.Remove(handler2, value)));
                    // With the list A, B, A, removing A takes out the last A and leaves A, B.
                    handler1 = System.Threading.Interlocked.CompareExchange(ref this.TestCase_RetrieveByTestSetIdCompletedEvent, handler3, handler2);
                }
                while ((object)handler1 != (object)handler2);
            }
        }
    }
}

#pragma warning restore 1591
