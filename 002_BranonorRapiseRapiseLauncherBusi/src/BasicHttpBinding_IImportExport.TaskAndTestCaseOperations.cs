/*
 * Exposes the operations of a remote SOAP import/export service as typed methods on a client proxy
 * derived from SoapHttpClientProtocol. It covers automation host lookup, task reads, updates and
 * deletes, and test case creation, parameters and release queries. Every operation follows one
 * pattern: a synchronous method passes its arguments in declaration order to Invoke and casts the
 * first result. A pair of Async overloads hands the same arguments to InvokeAsync with a
 * SendOrPostCallback that is created once and then reused. That callback repackages the
 * framework's completion data into an operation-specific event, and it raises the event only when
 * something has subscribed. Value-type arguments travel with a companion Specified flag, which
 * follows the XmlSerializer convention for deciding whether the value is written into the message.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action string is split across two literals only for line length, and the pieces join
        /// into one action URI. Literal use with Wrapped style means the request body is a single
        /// element named after the operation, in the request namespace, with one child per
        /// serialized parameter. The response is unwrapped the same way to recover the return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_Retriev" +
            "e", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomationHost[] AutomationHost_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Invoke looks up this method's metadata by the name given here, so the string must
            // match the method name exactly. The array must also list arguments in the same order
            // as the parameter list. The Specified flags are included because they are parameters,
            // but XmlIgnore keeps them from being written as elements of their own. A SOAP fault
            // returned by the server is thrown as an exception from this call.
            object[] results = this.Invoke("AutomationHost_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // The response holds one part, the return value, at index zero. Because the return
            // array is marked IsNullable, a nil element comes back as null rather than an empty
            // array, so callers should handle both.
            return ((RemoteAutomationHost[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completion event carries no caller tag to
        /// tell overlapping requests apart.
        /// </summary>
        public void AutomationHost_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.AutomationHost_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <summary>
        /// Starts the call without blocking, with the arguments in the same order as the
        /// synchronous version. userState is carried unchanged to the completion event so the
        /// caller can match each result to its request.
        /// </summary>
        public void AutomationHost_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // The callback delegate is built on first use and stored, so later async calls share
            // one delegate instead of allocating a new one each time.
            if ((this.AutomationHost_RetrieveOperationCompleted == null)) {
                this.AutomationHost_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_RetrieveOperationCompleted);
            }
            // InvokeAsync returns at once and later posts the outcome (response, fault or
            // cancellation) to the stored callback. This is why the delegate must be assigned
            // before this line. The post goes through the caller's synchronization context, so a
            // call started on a UI thread completes on that thread.
            this.InvokeAsync("AutomationHost_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.AutomationHost_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion object. If no handler is subscribed, nothing
        /// happens, and the outcome of the call, including any error, is dropped.
        /// </summary>
        private void OnAutomationHost_RetrieveOperationCompleted(object arg) {
            if ((this.AutomationHost_RetrieveCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so the object
                // argument is cast back to that type to reach Results, Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, error, cancellation flag and user state are forwarded to
                // the operation-specific event arguments, with this proxy as the sender.
                this.AutomationHost_RetrieveCompleted(this, new AutomationHost_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single task by id. Under the Specified convention, the id element is written
        /// only when taskIdSpecified is true; when it is false, the request carries no id at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTask Task_RetrieveById(int taskId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taskIdSpecified) {
            // Invoke matches array entries to parameters by position, not by name, so the id must
            // come before its flag.
            object[] results = this.Invoke("Task_RetrieveById", new object[] {
                        taskId,
                        taskIdSpecified});
            // The return element is marked nullable, so the result can be null and should be
            // checked before use.
            return ((RemoteTask)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState to the full overload below, which does all the
        /// work.
        /// </summary>
        public void Task_RetrieveByIdAsync(int taskId, bool taskIdSpecified) {
            this.Task_RetrieveByIdAsync(taskId, taskIdSpecified, null);
        }
        
        /// <summary>
        /// Uses the same lazily stored callback pattern as the host lookup, with a delegate field
        /// dedicated to this operation so its completions are not mixed with other operations.
        /// </summary>
        public void Task_RetrieveByIdAsync(int taskId, bool taskIdSpecified, object userState) {
            if ((this.Task_RetrieveByIdOperationCompleted == null)) {
                this.Task_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveByIdOperationCompleted);
            }
            // Argument order here must match the synchronous Task_RetrieveById, because both calls
            // resolve parameters by the same operation name.
            this.InvokeAsync("Task_RetrieveById", new object[] {
                        taskId,
                        taskIdSpecified}, this.Task_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished async task lookup and raises Task_RetrieveByIdCompleted only
        /// when a handler is attached.
        /// </summary>
        private void OnTask_RetrieveByIdOperationCompleted(object arg) {
            if ((this.Task_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Task_RetrieveByIdCompleted(this, new Task_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends no arguments at all, so nothing in the request message itself selects which
        /// owner's tasks are returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveForOwne" +
            "r", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTask[] Task_RetrieveForOwner() {
            // An empty object array is still required, because Invoke expects one entry per
            // parameter and this method declares none.
            object[] results = this.Invoke("Task_RetrieveForOwner", new object[0]);
            // As with the other array results, a nil response yields null rather than an empty
            // array.
            return ((RemoteTask[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Task_RetrieveForOwnerAsync() {
            this.Task_RetrieveForOwnerAsync(null);
        }
        
        /// <summary>
        /// Only the callback and userState vary here, since the operation takes no arguments.
        /// </summary>
        public void Task_RetrieveForOwnerAsync(object userState) {
            if ((this.Task_RetrieveForOwnerOperationCompleted == null)) {
                this.Task_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveForOwnerOperationCompleted);
            }
            // Passes an empty argument array, mirroring the synchronous call.
            this.InvokeAsync("Task_RetrieveForOwner", new object[0], this.Task_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in Task_RetrieveForOwnerCompletedEventArgs so subscribers can read
        /// the task array through a typed event.
        /// </summary>
        private void OnTask_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.Task_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Task_RetrieveForOwnerCompleted(this, new Task_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The date is serialized as an xsd:dateTime whose written form follows the DateTime Kind.
        /// A UTC value is written with a Z suffix, a local value with its offset, and an
        /// unspecified value with no zone. The same clock time can therefore reach the server as
        /// different instants.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveNew", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTask[] Task_RetrieveNew(System.DateTime creationDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationDateSpecified) {
            // creationDate is sent only when creationDateSpecified is true; otherwise the request
            // has no date element.
            object[] results = this.Invoke("Task_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified});
            // Takes the first response part as a task array, which may be null.
            return ((RemoteTask[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Task_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified) {
            this.Task_RetrieveNewAsync(creationDate, creationDateSpecified, null);
        }
        
        /// <summary>
        /// Creates the shared completion delegate on first use, then queues the request.
        /// </summary>
        public void Task_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified, object userState) {
            if ((this.Task_RetrieveNewOperationCompleted == null)) {
                this.Task_RetrieveNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveNewOperationCompleted);
            }
            this.InvokeAsync("Task_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified}, this.Task_RetrieveNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Task_RetrieveNewCompleted with the raw results for subscribers to read as a task
        /// array.
        /// </summary>
        private void OnTask_RetrieveNewOperationCompleted(object arg) {
            if ((this.Task_RetrieveNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Task_RetrieveNewCompleted(this, new Task_RetrieveNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares no return value. The Invoke result array is discarded, and success is signalled
        /// only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Task_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTask remoteTask) {
            // The task object is the only argument. A null task is sent as a nil element because
            // the parameter is marked IsNullable.
            this.Invoke("Task_Update", new object[] {
                        remoteTask});
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Task_UpdateAsync(RemoteTask remoteTask) {
            this.Task_UpdateAsync(remoteTask, null);
        }
        
        /// <summary>
        /// Queues the update and returns immediately, so the caller cannot assume the server has
        /// applied it until the completion event fires.
        /// </summary>
        public void Task_UpdateAsync(RemoteTask remoteTask, object userState) {
            if ((this.Task_UpdateOperationCompleted == null)) {
                this.Task_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_UpdateOperationCompleted);
            }
            this.InvokeAsync("Task_Update", new object[] {
                        remoteTask}, this.Task_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations complete with plain AsyncCompletedEventArgs, which carry only error,
        /// cancellation and user state, because there is no result to forward.
        /// </summary>
        private void OnTask_UpdateOperationCompleted(object arg) {
            if ((this.Task_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed update appears here as a non-null Error rather than as a thrown
                // exception.
                this.Task_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a task by id. When taskIdSpecified is false the id element is left out, so the
        /// server receives a delete request with no id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Task_Delete(int taskId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taskIdSpecified) {
            // Returns nothing; any server fault is thrown from this call.
            this.Invoke("Task_Delete", new object[] {
                        taskId,
                        taskIdSpecified});
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void Task_DeleteAsync(int taskId, bool taskIdSpecified) {
            this.Task_DeleteAsync(taskId, taskIdSpecified, null);
        }
        
        /// <summary>
        /// Follows the same deferred pattern as the update: nothing is known about the outcome
        /// until the completion event.
        /// </summary>
        public void Task_DeleteAsync(int taskId, bool taskIdSpecified, object userState) {
            if ((this.Task_DeleteOperationCompleted == null)) {
                this.Task_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_DeleteOperationCompleted);
            }
            this.InvokeAsync("Task_Delete", new object[] {
                        taskId,
                        taskIdSpecified}, this.Task_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Errors and cancellation reach subscribers only through the AsyncCompletedEventArgs built
        /// below.
        /// </summary>
        private void OnTask_DeleteOperationCompleted(object arg) {
            if ((this.Task_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Task_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one test case parameter and returns the server's copy of it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddParameter" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCaseParameter TestCase_AddParameter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCaseParameter remoteTestCaseParameter) {
            // The argument is sent as a nil element when null, because of IsNullable on the
            // parameter.
            object[] results = this.Invoke("TestCase_AddParameter", new object[] {
                        remoteTestCaseParameter});
            // The returned object is newly deserialized from the response, not the instance that
            // was passed in. Any values the server sets are therefore visible only on the returned
            // object.
            return ((RemoteTestCaseParameter)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void TestCase_AddParameterAsync(RemoteTestCaseParameter remoteTestCaseParameter) {
            this.TestCase_AddParameterAsync(remoteTestCaseParameter, null);
        }
        
        /// <summary>
        /// Queues the add request and reuses the stored completion delegate.
        /// </summary>
        public void TestCase_AddParameterAsync(RemoteTestCaseParameter remoteTestCaseParameter, object userState) {
            if ((this.TestCase_AddParameterOperationCompleted == null)) {
                this.TestCase_AddParameterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddParameterOperationCompleted);
            }
            this.InvokeAsync("TestCase_AddParameter", new object[] {
                        remoteTestCaseParameter}, this.TestCase_AddParameterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results so subscribers can read the returned parameter object from the
        /// typed event arguments.
        /// </summary>
        private void OnTestCase_AddParameterOperationCompleted(object arg) {
            if ((this.TestCase_AddParameterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_AddParameterCompleted(this, new TestCase_AddParameterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines a nullable folder id with a Specified flag. For example, id 5 with the flag
        /// true sends 5, null with the flag true sends a nil element, and any id with the flag
        /// false omits the element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestFolderIdSpecified) {
            // Three entries in parameter order: the test case, the folder id, and its flag.
            object[] results = this.Invoke("TestCase_Create", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified});
            // Returns the deserialized test case from the response, which may be null.
            return ((RemoteTestCase)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void TestCase_CreateAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified) {
            this.TestCase_CreateAsync(remoteTestCase, parentTestFolderId, parentTestFolderIdSpecified, null);
        }
        
        /// <summary>
        /// Uses the same argument order as the synchronous create, plus userState for matching the
        /// completion.
        /// </summary>
        public void TestCase_CreateAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified, object userState) {
            if ((this.TestCase_CreateOperationCompleted == null)) {
                this.TestCase_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateOperationCompleted);
            }
            this.InvokeAsync("TestCase_Create", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified}, this.TestCase_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestCase_CreateCompleted with the raw results for the typed event arguments to
        /// read.
        /// </summary>
        private void OnTestCase_CreateOperationCompleted(object arg) {
            if ((this.TestCase_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_CreateCompleted(this, new TestCase_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same arguments and return type as TestCase_Create. On the client side only the
        /// operation name and action URI differ, so any difference in behavior lies with the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_CreateFolde" +
            "r", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_CreateFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestFolderIdSpecified) {
            // The operation name passed to Invoke, not the argument types, is what separates this
            // call from a plain create.
            object[] results = this.Invoke("TestCase_CreateFolder", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified});
            // Returns the server's test case object, which may be null.
            return ((RemoteTestCase)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void TestCase_CreateFolderAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified) {
            this.TestCase_CreateFolderAsync(remoteTestCase, parentTestFolderId, parentTestFolderIdSpecified, null);
        }
        
        /// <summary>
        /// Has its own stored completion delegate, separate from the create operation's.
        /// </summary>
        public void TestCase_CreateFolderAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified, object userState) {
            if ((this.TestCase_CreateFolderOperationCompleted == null)) {
                this.TestCase_CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateFolderOperationCompleted);
            }
            this.InvokeAsync("TestCase_CreateFolder", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified}, this.TestCase_CreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps completion data in TestCase_CreateFolderCompletedEventArgs for subscribers.
        /// </summary>
        private void OnTestCase_CreateFolderOperationCompleted(object arg) {
            if ((this.TestCase_CreateFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_CreateFolderCompleted(this, new TestCase_CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one string and gets one string back. A null name is sent as a nil element, not as
        /// an empty string, so the two stay distinguishable on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_CreatePara" +
            "meterToken", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TestCase_CreateParameterToken([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string parameterName) {
            // Passes the name as the only argument.
            object[] results = this.Invoke("TestCase_CreateParameterToken", new object[] {
                        parameterName});
            // Casting the first response part to string yields null when the response element is
            // nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState.
        /// </summary>
        public void TestCase_CreateParameterTokenAsync(string parameterName) {
            this.TestCase_CreateParameterTokenAsync(parameterName, null);
        }
        
        /// <summary>
        /// Queues the token request and reuses the stored delegate.
        /// </summary>
        public void TestCase_CreateParameterTokenAsync(string parameterName, object userState) {
            if ((this.TestCase_CreateParameterTokenOperationCompleted == null)) {
                this.TestCase_CreateParameterTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateParameterTokenOperationCompleted);
            }
            this.InvokeAsync("TestCase_CreateParameterToken", new object[] {
                        parameterName}, this.TestCase_CreateParameterTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestCase_CreateParameterTokenCompleted so subscribers can read the returned
        /// string from the typed event arguments.
        /// </summary>
        private void OnTestCase_CreateParameterTokenOperationCompleted(object arg) {
            if ((this.TestCase_CreateParameterTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_CreateParameterTokenCompleted(this, new TestCase_CreateParameterTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no sort argument, unlike the host lookup. The filters, starting row and row count
        /// follow the release id, and each int argument is paired with its own Specified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveByRel" +
            "easeId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByReleaseId(int releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool releaseIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Seven entries in exact parameter order: release id, its flag, filters, starting row,
            // its flag, row count, its flag. Swapping any two would misassign values, because
            // Invoke matches entries by position.
            object[] results = this.Invoke("TestCase_RetrieveByReleaseId", new object[] {
                        releaseId,
                        releaseIdSpecified,
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // The test case array from the response may be null.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState to the full overload.
        /// </summary>
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestCase_RetrieveByReleaseIdAsync(releaseId, releaseIdSpecified, remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <summary>
        /// Passes the seven arguments unchanged, plus userState for matching the completion.
        /// </summary>
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // Stores the completion delegate on first use so later calls reuse it.
            if ((this.TestCase_RetrieveByReleaseIdOperationCompleted == null)) {
                this.TestCase_RetrieveByReleaseIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByReleaseIdOperationCompleted);
            }
            // The argument order must match the synchronous TestCase_RetrieveByReleaseId, because
            // both resolve parameters through the same operation name.
            this.InvokeAsync("TestCase_RetrieveByReleaseId", new object[] {
                        releaseId,
                        releaseIdSpecified,
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestCase_RetrieveByReleaseIdOperationCompleted, userState);
        }
    }
}
