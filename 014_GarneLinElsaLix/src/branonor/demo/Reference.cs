/*
 * Carries the outcome of asynchronous web-service calls back to event handlers, with one
 * event-argument type per remote operation, each deriving from AsyncCompletedEventArgs. Every type
 * keeps the object array it was built with and exposes only its first slot, cast to the type that
 * operation returns, through a Result property. Reading Result first calls
 * RaiseExceptionIfNecessary, so a failed or cancelled call surfaces as an exception at that read
 * rather than as a bad value. Error, Cancelled and UserState come from the base class and stay
 * readable without throwing. The constructors are internal, so only code in the same assembly can
 * build these objects, and a handler can only read them.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Task_CreateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the response values exactly as handed to the constructor. Only index 0 is ever
        /// read, by Result, and nothing here checks the array's length or contents.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Passes exception, cancelled and userState to the base class, which exposes them as
        /// Error, Cancelled and UserState. The results array is stored by reference, so later
        /// changes to it by its creator show through Result.
        /// </summary>
        internal Task_CreateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields the single RemoteTask from the response. If Error is set, reading this throws a
        /// TargetInvocationException wrapping that error; if Cancelled is true, it throws an
        /// InvalidOperationException. Only when neither applies is results[0] cast.
        /// </summary>
        public RemoteTask Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteTask)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Task_RetrieveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 carries the whole RemoteTask array, not one element per task. A response holding
        /// three tasks still arrives as a one-slot results array whose first element is a
        /// three-element RemoteTask[].
        /// </summary>
        private object[] results;
        
        internal Task_RetrieveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A null in slot 0 casts to a null array rather than throwing. Handlers therefore need to
        /// check for null as well as for an empty array.
        /// </summary>
        public RemoteTask[] Result {
            get {
                // Runs before results is touched. When Error is set or the call was cancelled,
                // results is never indexed, even if it is null.
                this.RaiseExceptionIfNecessary();
                return ((RemoteTask[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Association_RetrieveForArtifactCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Reference to the response array. The class never copies, replaces or clears it after
        /// construction.
        /// </summary>
        private object[] results;
        
        internal Association_RetrieveForArtifactCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts results[0] to RemoteAssociation[]. If that slot holds any other type, the cast
        /// throws an InvalidCastException; a zero-length results array throws an
        /// IndexOutOfRangeException instead.
        /// </summary>
        public RemoteAssociation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteAssociation[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_AddPriorityCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Internal, so handlers receive these objects but cannot build them. The exception and the
        /// cancelled flag are kept by the base class, not in this type.
        /// </summary>
        internal Incident_AddPriorityCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns one RemoteIncidentPriority, the single-item counterpart of
        /// Incident_RetrievePrioritiesCompletedEventArgs.Result, which returns an array.
        /// </summary>
        public RemoteIncidentPriority Result {
            get {
                // Throwing here, not in the constructor, means the args object can be created and
                // delivered for a failed call. The exception only appears when a handler asks for
                // the value.
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentPriority)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_AddResolutionsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_AddResolutionsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Despite the add-style operation name, the response is cast as a whole to
        /// RemoteIncidentResolution[]. The handler gets every resolution from slot 0 in one array.
        /// </summary>
        public RemoteIncidentResolution[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast succeeds for a RemoteIncidentResolution[] instance and for null. Any
                // other object in slot 0 raises an InvalidCastException.
                return ((RemoteIncidentResolution[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_AddSeverityCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_AddSeverityCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result twice repeats the same checks and cast and returns the same object from
        /// slot 0, since nothing here caches or changes it.
        /// </summary>
        public RemoteIncidentSeverity Result {
            get {
                // For a cancelled call this throws an InvalidOperationException even when results
                // holds data. Handlers that need to inspect a cancelled call should read Cancelled
                // instead.
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentSeverity)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_AddStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// userState is passed through untouched to the base UserState property. This lets one
        /// handler tell apart several outstanding calls that share this event type.
        /// </summary>
        internal Incident_AddStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the RemoteIncidentStatus in slot 0. Its other slots, if the creator supplied
        /// any, are ignored.
        /// </summary>
        public RemoteIncidentStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentStatus)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_AddTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The base constructor runs before results is assigned, but the base class never reads
        /// results, so that order has no effect on Result.
        /// </summary>
        internal Incident_AddTypeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns a single RemoteIncidentType. Its array counterpart is
        /// Incident_RetrieveTypesCompletedEventArgs.Result.
        /// </summary>
        public RemoteIncidentType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentType)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_CreateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_CreateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores without validation. A null array is accepted here, and the failure would only
            // show as a NullReferenceException when Result is read on a call that neither failed
            // nor was cancelled.
            this.results = results;
        }
        
        /// <summary>
        /// Gives back the one RemoteIncident found in slot 0 after the error and cancellation
        /// checks pass.
        /// </summary>
        public RemoteIncident Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncident)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns every matching incident as one RemoteIncident[] taken from slot 0. An empty
        /// server answer comes through as whatever slot 0 holds, an empty array or null, unchanged.
        /// </summary>
        public RemoteIncident[] Result {
            get {
                // Error takes precedence: if a call is both failed and cancelled, the wrapped
                // error is what the handler sees.
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncident[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A single RemoteIncident rather than an array. A null in slot 0 comes back as null
        /// without an exception, so handlers should test for it.
        /// </summary>
        public RemoteIncident Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncident)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveForOwnerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveForOwnerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same RemoteIncident[] shape as the plain retrieve. The two types differ only in which
        /// operation's completion they report.
        /// </summary>
        public RemoteIncident[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncident[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveNewCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveNewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the RemoteIncident[] from slot 0 with no filtering or sorting applied here; its
        /// order is the order in the response array.
        /// </summary>
        public RemoteIncident[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncident[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrievePrioritiesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrievePrioritiesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The full set of priorities as one array from slot 0. Element count and order come
        /// straight from the response.
        /// </summary>
        public RemoteIncidentPriority[] Result {
            get {
                // Must stay ahead of the cast. Otherwise a failed call with a null results array
                // would throw a NullReferenceException instead of the wrapped error.
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentPriority[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveResolutionsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveResolutionsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Shares the RemoteIncidentResolution[] result type with
        /// Incident_AddResolutionsCompletedEventArgs. Code handling both can treat their Result
        /// values the same way.
        /// </summary>
        public RemoteIncidentResolution[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentResolution[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveSeveritiesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveSeveritiesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteIncidentSeverity[] cast from slot 0. A slot holding a single
        /// RemoteIncidentSeverity instead of an array would throw an InvalidCastException.
        /// </summary>
        public RemoteIncidentSeverity[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentSeverity[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveStatusesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveStatusesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteIncidentStatus[] from slot 0. Handlers iterating it should guard against null
        /// first, because the cast passes null through.
        /// </summary>
        public RemoteIncidentStatus[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentStatus[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveTypesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveTypesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Array form of the incident-type result. It is read the same way as
        /// Incident_AddTypeCompletedEventArgs.Result but yields many items.
        /// </summary>
        public RemoteIncidentType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteIncidentType[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveWorkflowFieldsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveWorkflowFieldsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteWorkflowIncidentFields[] from slot 0, returned as the same array instance the
        /// creator stored, not a copy.
        /// </summary>
        public RemoteWorkflowIncidentFields[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteWorkflowIncidentFields[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveWorkflowTransitionsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveWorkflowTransitionsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteWorkflowIncidentTransition[] from slot 0. Element order is whatever the stored
        /// array holds.
        /// </summary>
        public RemoteWorkflowIncidentTransition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteWorkflowIncidentTransition[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Incident_RetrieveWorkflowCustomPropertiesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Incident_RetrieveWorkflowCustomPropertiesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteWorkflowIncidentCustomProperties[] from slot 0. Like every Result here, it is only
        /// reachable after the error and cancellation checks.
        /// </summary>
        public RemoteWorkflowIncidentCustomProperties[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteWorkflowIncidentCustomProperties[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomProperty_AddCustomListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomProperty_AddCustomListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The single RemoteCustomList from slot 0.
        /// </summary>
        public RemoteCustomList Result {
            get {
                // On failure this throws rather than returning null. A null Result therefore means
                // slot 0 itself held null, not that the call failed.
                this.RaiseExceptionIfNecessary();
                return ((RemoteCustomList)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomProperty_AddCustomListValueCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomProperty_AddCustomListValueCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The single RemoteCustomListValue from slot 0.
        /// </summary>
        public RemoteCustomListValue Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteCustomListValue)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Project_CreateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Project_CreateCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The one RemoteProject in slot 0.
        /// </summary>
        public RemoteProject Result {
            get {
                // The TargetInvocationException thrown for a failed call carries the original
                // failure as its InnerException, which is also available directly through Error.
                this.RaiseExceptionIfNecessary();
                return ((RemoteProject)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Project_RetrieveCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Project_RetrieveCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteProject[] from slot 0. The scalar form is
        /// Project_RetrieveByIdCompletedEventArgs.Result.
        /// </summary>
        public RemoteProject[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteProject[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Project_RetrieveByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Project_RetrieveByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A single RemoteProject, cast from slot 0 after the error and cancellation checks.
        /// </summary>
        public RemoteProject Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteProject)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Project_RetrieveUserMembershipCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Project_RetrieveUserMembershipCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteProjectUser[] from slot 0, one array holding all entries.
        /// </summary>
        public RemoteProjectUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteProjectUser[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomProperty_RetrieveForArtifactTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomProperty_RetrieveForArtifactTypeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteCustomProperty[] from slot 0. An empty array and null are both possible, and only
        /// null is passed through without any checks by the cast.
        /// </summary>
        public RemoteCustomProperty[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteCustomProperty[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataMapping_RetrieveArtifactMappingsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DataMapping_RetrieveArtifactMappingsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDataMapping[] from slot 0. Several DataMapping event types share this result type
        /// and differ only in which operation they report.
        /// </summary>
        public RemoteDataMapping[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDataMapping[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataMapping_RetrieveCustomPropertyMappingCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DataMapping_RetrieveCustomPropertyMappingCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A single RemoteDataMapping, unlike the neighbouring DataMapping types, which return
        /// arrays.
        /// </summary>
        public RemoteDataMapping Result {
            get {
                // Same guard as elsewhere: a cancelled call makes this throw an
                // InvalidOperationException before slot 0 is read.
                this.RaiseExceptionIfNecessary();
                return ((RemoteDataMapping)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDataMapping[] from slot 0, with the same type and checks as the other
        /// array-returning DataMapping results.
        /// </summary>
        public RemoteDataMapping[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDataMapping[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataMapping_RetrieveFieldValueMappingsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DataMapping_RetrieveFieldValueMappingsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDataMapping[] from slot 0. The reference returned is the one stored in results, so
        /// changes a handler makes to elements are visible to any other reader of the same args.
        /// </summary>
        public RemoteDataMapping[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDataMapping[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataMapping_RetrieveProjectMappingsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DataMapping_RetrieveProjectMappingsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDataMapping[] from slot 0.
        /// </summary>
        public RemoteDataMapping[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDataMapping[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataMapping_RetrieveUserMappingsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DataMapping_RetrieveUserMappingsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDataMapping[] from slot 0, reached only when Error is null and Cancelled is false.
        /// </summary>
        public RemoteDataMapping[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDataMapping[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_OpenFileCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_OpenFileCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the bytes held in slot 0 as byte[]. Nothing here decodes, measures or copies
        /// them, so the handler gets the same array instance held in results.
        /// </summary>
        public byte[] Result {
            get {
                // The check comes first, so a handler never receives partial bytes from a failed
                // or cancelled call through this property.
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_AddFileCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_AddFileCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The single RemoteDocument from slot 0.
        /// </summary>
        public RemoteDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocument)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_AddUrlCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_AddUrlCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same RemoteDocument result type as the file-based add. A handler can share code between
        /// the two events.
        /// </summary>
        public RemoteDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocument)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_AddFileVersionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_AddFileVersionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The single RemoteDocumentVersion from slot 0.
        /// </summary>
        public RemoteDocumentVersion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocumentVersion)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_AddUrlVersionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_AddUrlVersionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDocumentVersion from slot 0, with the same type as the file-version result.
        /// </summary>
        public RemoteDocumentVersion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocumentVersion)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_RetrieveForFolderCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_RetrieveForFolderCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDocument[] from slot 0, covering all documents in one array.
        /// </summary>
        public RemoteDocument[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocument[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_RetrieveForArtifactCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_RetrieveForArtifactCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDocument[] from slot 0. The shape is identical to the folder-based retrieve, and
        /// only the reported operation differs.
        /// </summary>
        public RemoteDocument[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocument[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_RetrieveByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_RetrieveByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A single RemoteDocument. A null in slot 0 passes through the cast unchanged.
        /// </summary>
        public RemoteDocument Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocument)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_RetrieveTypesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_RetrieveTypesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDocumentType[] from slot 0.
        /// </summary>
        public RemoteDocumentType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocumentType[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_RetrieveFoldersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_RetrieveFoldersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RemoteDocumentFolder[] from slot 0. The single-folder form is
        /// Document_RetrieveFolderByIdCompletedEventArgs.Result.
        /// </summary>
        public RemoteDocumentFolder[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocumentFolder[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Document_RetrieveFolderByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Document_RetrieveFolderByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The single RemoteDocumentFolder from slot 0, returned only after
        /// RaiseExceptionIfNecessary finds neither an error nor a cancellation.
        /// </summary>
        public RemoteDocumentFolder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RemoteDocumentFolder)(this.results[0]));
            }
        }
    }
}
