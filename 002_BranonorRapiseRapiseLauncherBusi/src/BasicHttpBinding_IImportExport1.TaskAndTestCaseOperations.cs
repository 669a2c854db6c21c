/*
 * Synchronous and event-based asynchronous SOAP client calls for automation hosts, tasks and test
 * cases, each a thin wrapper over the SoapHttpClientProtocol base class. Each synchronous method
 * packs its arguments into an object array in declared order, passes it to Invoke under its own
 * method name, and casts element 0 of the reply to the return type. Each pair of asynchronous
 * overloads funnels into the overload that takes userState. That overload creates a per-operation
 * SendOrPostCallback field on first use and starts InvokeAsync. When the call finishes, the
 * matching On...OperationCompleted handler turns the base class's InvokeCompletedEventArgs into
 * the operation's completed event.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Cached completion delegate for AutomationHost_RetrieveAsync; it stays null until the
        /// first asynchronous call and is then reused for every later call, so repeated calls
        /// allocate no new delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback AutomationHost_RetrieveOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for Task_RetrieveByIdAsync, created on its first use and
        /// reused afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback Task_RetrieveByIdOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for Task_RetrieveForOwnerAsync, created on its first use and
        /// reused afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback Task_RetrieveForOwnerOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for Task_RetrieveNewAsync, created on its first use and
        /// reused afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback Task_RetrieveNewOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for Task_UpdateAsync, created on its first use and reused
        /// afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback Task_UpdateOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for Task_DeleteAsync, created on its first use and reused
        /// afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback Task_DeleteOperationCompleted;
        
        /// <summary>
        /// The seven test-case delegates below follow the same pattern: each is null until its
        /// asynchronous method first runs and is then kept for the client's lifetime.
        /// </summary>
        private System.Threading.SendOrPostCallback TestCase_AddParameterOperationCompleted;
        private System.Threading.SendOrPostCallback TestCase_CreateOperationCompleted;
        private System.Threading.SendOrPostCallback TestCase_CreateFolderOperationCompleted;
        private System.Threading.SendOrPostCallback TestCase_CreateParameterTokenOperationCompleted;
        private System.Threading.SendOrPostCallback TestCase_RetrieveOperationCompleted;
        private System.Threading.SendOrPostCallback TestCase_RetrieveByIdOperationCompleted;
        private System.Threading.SendOrPostCallback TestCase_RetrieveByReleaseIdOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_Retrie" +
            "ve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteAutomationHost[] AutomationHost_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
                    "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // match the method name exactly. The array must list the arguments in the same order
            // as the parameter list, including the Specified flags, because the base class maps
            // them by position.
            object[] results = this.Invoke("AutomationHost_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // The response's return value is element 0; a nil array in the reply comes back as
            // null rather than an empty array, so callers must check for null.
            return ((RemoteAutomationHost[])(results[0]));
        }
        
        /// <remarks/>
        public void AutomationHost_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            // Short overload: passes null as userState, so the completion args report a null
            // UserState and cannot tell overlapping calls apart.
            this.AutomationHost_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <remarks/>
        public void AutomationHost_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // The delegate is built only on the first asynchronous call and reused after that;
            // without this check a new delegate would be allocated on every call.
            if ((this.AutomationHost_RetrieveOperationCompleted == null)) {
                this.AutomationHost_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_RetrieveOperationCompleted);
            }
            // Uses the same operation name as the synchronous method, so both share its attributes
            // and serialization rules; the call returns at once, and the result arrives later
            // through the cached callback.
            this.InvokeAsync("AutomationHost_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.AutomationHost_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback once the base class finishes the asynchronous request;
        /// arg is the base class's InvokeCompletedEventArgs for this call.
        /// </summary>
        private void OnAutomationHost_RetrieveOperationCompleted(object arg) {
            // With no handler attached, the result is dropped, and any error or cancellation is
            // dropped with it; nothing is thrown.
            if ((this.AutomationHost_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the raw Results array together with Error, Cancelled and UserState
                // into the operation's own event args, with the sender set to this client.
                this.AutomationHost_RetrieveCompleted(this, new AutomationHost_RetrieveCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveById" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTask Task_RetrieveById(int taskId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taskIdSpecified) {
            // taskIdSpecified carries XmlIgnore and follows the XmlSerializer Specified naming
            // pattern, so it is not sent as its own element; it decides whether taskId is written
            // at all, and when it is false the request carries no taskId.
            object[] results = this.Invoke("Task_RetrieveById", new object[] {
                        taskId,
                        taskIdSpecified});
            // A nil element in the reply yields null, so a missing task shows up as null here
            // unless the server answers with a fault, which Invoke raises as an exception.
            return ((RemoteTask)(results[0]));
        }
        
        /// <remarks/>
        public void Task_RetrieveByIdAsync(int taskId, bool taskIdSpecified) {
            // Forwards with a null userState.
            this.Task_RetrieveByIdAsync(taskId, taskIdSpecified, null);
        }
        
        /// <remarks/>
        public void Task_RetrieveByIdAsync(int taskId, bool taskIdSpecified, object userState) {
            // Lazily creates and caches the completion delegate, as the other asynchronous methods
            // do.
            if ((this.Task_RetrieveByIdOperationCompleted == null)) {
                this.Task_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveByIdOperationCompleted);
            }
            // The argument order must mirror Task_RetrieveById's parameter list, because the base
            // class serializes the array against that method's metadata.
            this.InvokeAsync("Task_RetrieveById", new object[] {
                        taskId,
                        taskIdSpecified}, this.Task_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the task-by-id completed event.
        /// </summary>
        private void OnTask_RetrieveByIdOperationCompleted(object arg) {
            if ((this.Task_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the first element of Results matters for this operation; the event args
                // receive the whole array as it arrived.
                this.Task_RetrieveByIdCompleted(this, new Task_RetrieveByIdCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveForOwn" +
            "er", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteTask[] Task_RetrieveForOwner() {
            // The operation takes no arguments, so an empty array is sent; passing null instead of
            // new object[0] is not what the base class receives here.
            object[] results = this.Invoke("Task_RetrieveForOwner", new object[0]);
            // Element 0 holds the task array; a nil reply gives null.
            return ((RemoteTask[])(results[0]));
        }
        
        /// <remarks/>
        public void Task_RetrieveForOwnerAsync() {
            // Forwards with a null userState.
            this.Task_RetrieveForOwnerAsync(null);
        }
        
        /// <remarks/>
        public void Task_RetrieveForOwnerAsync(object userState) {
            // First use creates the delegate; later calls reuse it.
            if ((this.Task_RetrieveForOwnerOperationCompleted == null)) {
                this.Task_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveForOwnerOperationCompleted);
            }
            // Sends the same empty argument array as the synchronous call.
            this.InvokeAsync("Task_RetrieveForOwner", new object[0], this.Task_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the tasks-for-owner completed event.
        /// </summary>
        private void OnTask_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.Task_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Skipped entirely when no handler is attached, like the other completion
                // handlers.
                this.Task_RetrieveForOwnerCompleted(this, new Task_RetrieveForOwnerCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveNew", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteTask[] Task_RetrieveNew(System.DateTime creationDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationDateSpecified) {
            // The DateTime is passed unchanged; XmlSerializer writes it as xs:dateTime, and its
            // Kind decides whether and how a time-zone offset is written. With
            // creationDateSpecified false, no date element is sent.
            object[] results = this.Invoke("Task_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified});
            // The reply array is returned as received; null means a nil array came back.
            return ((RemoteTask[])(results[0]));
        }
        
        /// <remarks/>
        public void Task_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified) {
            // Forwards with a null userState.
            this.Task_RetrieveNewAsync(creationDate, creationDateSpecified, null);
        }
        
        /// <remarks/>
        public void Task_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.Task_RetrieveNewOperationCompleted == null)) {
                this.Task_RetrieveNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveNewOperationCompleted);
            }
            // Date and Specified flag stay together in this order to match Task_RetrieveNew's
            // parameters.
            this.InvokeAsync("Task_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified}, this.Task_RetrieveNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the new-tasks completed event.
        /// </summary>
        private void OnTask_RetrieveNewOperationCompleted(object arg) {
            if ((this.Task_RetrieveNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, error, cancellation flag and userState pass through
                // unchanged.
                this.Task_RetrieveNewCompleted(this, new Task_RetrieveNewCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Task_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTask remoteTask) {
            // The operation returns nothing, so the array that Invoke returns is ignored; failures
            // surface only as exceptions from Invoke.
            this.Invoke("Task_Update", new object[] {
                        remoteTask});
        }
        
        /// <remarks/>
        public void Task_UpdateAsync(RemoteTask remoteTask) {
            // Forwards with a null userState.
            this.Task_UpdateAsync(remoteTask, null);
        }
        
        /// <remarks/>
        public void Task_UpdateAsync(RemoteTask remoteTask, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.Task_UpdateOperationCompleted == null)) {
                this.Task_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_UpdateOperationCompleted);
            }
            // A single-element array holding the task; a null task is allowed by the IsNullable
            // setting and is sent as a nil element.
            this.InvokeAsync("Task_Update", new object[] {
                        remoteTask}, this.Task_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the update-completed event.
        /// </summary>
        private void OnTask_UpdateOperationCompleted(object arg) {
            if ((this.Task_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to report, so plain AsyncCompletedEventArgs is used and
                // args.Results is not passed on.
                this.Task_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Task_Delete(int taskId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taskIdSpecified) {
            // With taskIdSpecified false, the request omits taskId, and this method gives no sign
            // of what the server then does; success is silent and failure throws.
            this.Invoke("Task_Delete", new object[] {
                        taskId,
                        taskIdSpecified});
        }
        
        /// <remarks/>
        public void Task_DeleteAsync(int taskId, bool taskIdSpecified) {
            // Forwards with a null userState.
            this.Task_DeleteAsync(taskId, taskIdSpecified, null);
        }
        
        /// <remarks/>
        public void Task_DeleteAsync(int taskId, bool taskIdSpecified, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.Task_DeleteOperationCompleted == null)) {
                this.Task_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_DeleteOperationCompleted);
            }
            // Same two-element payload as the synchronous delete.
            this.InvokeAsync("Task_Delete", new object[] {
                        taskId,
                        taskIdSpecified}, this.Task_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the delete-completed event.
        /// </summary>
        private void OnTask_DeleteOperationCompleted(object arg) {
            if ((this.Task_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the update, it reports only error, cancellation and userState, because
                // there is no return value.
                this.Task_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddParameter" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCaseParameter TestCase_AddParameter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCaseParameter remoteTestCaseParameter) {
            // Sends the parameter object and returns whatever the server sends back in its place,
            // which need not be the same instance that was passed in.
            object[] results = this.Invoke("TestCase_AddParameter", new object[] {
                        remoteTestCaseParameter});
            // A nil reply element comes back as null.
            return ((RemoteTestCaseParameter)(results[0]));
        }
        
        /// <remarks/>
        public void TestCase_AddParameterAsync(RemoteTestCaseParameter remoteTestCaseParameter) {
            // Forwards with a null userState.
            this.TestCase_AddParameterAsync(remoteTestCaseParameter, null);
        }
        
        /// <remarks/>
        public void TestCase_AddParameterAsync(RemoteTestCaseParameter remoteTestCaseParameter, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.TestCase_AddParameterOperationCompleted == null)) {
                this.TestCase_AddParameterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddParameterOperationCompleted);
            }
            // Single-element payload holding the parameter object.
            this.InvokeAsync("TestCase_AddParameter", new object[] {
                        remoteTestCaseParameter}, this.TestCase_AddParameterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the add-parameter completed event.
        /// </summary>
        private void OnTestCase_AddParameterOperationCompleted(object arg) {
            if ((this.TestCase_AddParameterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned parameter object sits inside Results and is handed on unopened.
                this.TestCase_AddParameterCompleted(this, new TestCase_AddParameterCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool parentTestFolderIdSpecified) {
            // parentTestFolderId is a nullable int marked IsNullable, so when it is sent, a null
            // value goes out as a nil element instead of being dropped. For example, null with the
            // flag true sends nil, 5 with the flag true sends 5, and the flag false sends nothing.
            object[] results = this.Invoke("TestCase_Create", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified});
            // The created test case as the server returns it; callers should use this object
            // rather than the one they passed in.
            return ((RemoteTestCase)(results[0]));
        }
        
        /// <remarks/>
        public void TestCase_CreateAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified) {
            // Forwards with a null userState.
            this.TestCase_CreateAsync(remoteTestCase, parentTestFolderId, parentTestFolderIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestCase_CreateAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.TestCase_CreateOperationCompleted == null)) {
                this.TestCase_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateOperationCompleted);
            }
            // The three arguments are kept in the synchronous method's order: test case, parent
            // folder id, Specified flag.
            this.InvokeAsync("TestCase_Create", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified}, this.TestCase_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the create-completed event.
        /// </summary>
        private void OnTestCase_CreateOperationCompleted(object arg) {
            if ((this.TestCase_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The created test case travels inside Results unchanged.
                this.TestCase_CreateCompleted(this, new TestCase_CreateCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_CreateFold" +
            "er", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_CreateFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestFolderIdSpecified) {
            // Same payload shape as TestCase_Create, but sent under its own operation name, so the
            // server handles it separately.
            object[] results = this.Invoke("TestCase_CreateFolder", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified});
            // The folder comes back typed as a test case; a nil reply gives null.
            return ((RemoteTestCase)(results[0]));
        }
        
        /// <remarks/>
        public void TestCase_CreateFolderAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified) {
            // Forwards with a null userState.
            this.TestCase_CreateFolderAsync(remoteTestCase, parentTestFolderId, parentTestFolderIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestCase_CreateFolderAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.TestCase_CreateFolderOperationCompleted == null)) {
                this.TestCase_CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateFolderOperationCompleted);
            }
            // Argument order matches TestCase_CreateFolder's parameter list.
            this.InvokeAsync("TestCase_CreateFolder", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified}, this.TestCase_CreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the create-folder completed event.
        /// </summary>
        private void OnTestCase_CreateFolderOperationCompleted(object arg) {
            if ((this.TestCase_CreateFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results on without opening them.
                this.TestCase_CreateFolderCompleted(this, new TestCase_CreateFolderCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_CreatePara" +
            "meterToken", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TestCase_CreateParameterToken([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string parameterName) {
            // The token string is produced by the server; this method does no formatting of its
            // own, and a null name is sent as a nil element.
            object[] results = this.Invoke("TestCase_CreateParameterToken", new object[] {
                        parameterName});
            // A nil string in the reply becomes null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TestCase_CreateParameterTokenAsync(string parameterName) {
            // Forwards with a null userState.
            this.TestCase_CreateParameterTokenAsync(parameterName, null);
        }
        
        /// <remarks/>
        public void TestCase_CreateParameterTokenAsync(string parameterName, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.TestCase_CreateParameterTokenOperationCompleted == null)) {
                this.TestCase_CreateParameterTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateParameterTokenOperationCompleted);
            }
            // Single-element payload holding the parameter name.
            this.InvokeAsync("TestCase_CreateParameterToken", new object[] {
                        parameterName}, this.TestCase_CreateParameterTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the parameter-token completed event.
        /// </summary>
        private void OnTestCase_CreateParameterTokenOperationCompleted(object arg) {
            if ((this.TestCase_CreateParameterTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The token string stays inside Results for the event args to expose.
                this.TestCase_CreateParameterTokenCompleted(this, new TestCase_CreateParameterTokenCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteTestCase[] TestCase_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
                    "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Five entries, with no sort argument, unlike AutomationHost_Retrieve. The row values
            // are forwarded without any range check here, and each value only goes on the wire
            // when its Specified flag is true.
            object[] results = this.Invoke("TestCase_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // Returns the server's array as received, or null for a nil reply.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <remarks/>
        public void TestCase_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            // Forwards with a null userState.
            this.TestCase_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <remarks/>
        public void TestCase_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.TestCase_RetrieveOperationCompleted == null)) {
                this.TestCase_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveOperationCompleted);
            }
            // The five arguments are in the same order as in the synchronous retrieve.
            this.InvokeAsync("TestCase_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestCase_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the test-case retrieve completed event.
        /// </summary>
        private void OnTestCase_RetrieveOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and userState pass through unchanged.
                this.TestCase_RetrieveCompleted(this, new TestCase_RetrieveCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveBy" +
            "Id", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_RetrieveById(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // testCaseIdSpecified controls whether the id element is written; it is not sent as an
            // element of its own.
            object[] results = this.Invoke("TestCase_RetrieveById", new object[] {
                        testCaseId,
                        testCaseIdSpecified});
            // Null here means the reply held a nil element; a server fault raises an exception
            // from Invoke instead.
            return ((RemoteTestCase)(results[0]));
        }
        
        /// <remarks/>
        public void TestCase_RetrieveByIdAsync(int testCaseId, bool testCaseIdSpecified) {
            // Forwards with a null userState.
            this.TestCase_RetrieveByIdAsync(testCaseId, testCaseIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestCase_RetrieveByIdAsync(int testCaseId, bool testCaseIdSpecified, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.TestCase_RetrieveByIdOperationCompleted == null)) {
                this.TestCase_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByIdOperationCompleted);
            }
            // Id and its Specified flag are kept in this order.
            this.InvokeAsync("TestCase_RetrieveById", new object[] {
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished call into the test-case-by-id completed event.
        /// </summary>
        private void OnTestCase_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The test case stays inside Results for the event args.
                this.TestCase_RetrieveByIdCompleted(this, new TestCase_RetrieveByIdCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveBy" +
            "ReleaseId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteTestCase[] TestCase_RetrieveByReleaseId(int releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool releaseIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
                    "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Seven positional entries, with each value directly followed by its Specified flag
            // and the filters between them; inserting or reordering an entry would bind values to
            // the wrong parameters.
            object[] results = this.Invoke("TestCase_RetrieveByReleaseId", new object[] {
                        releaseId,
                        releaseIdSpecified,
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // Returns the array as received; null means the reply held a nil array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <remarks/>
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            // Forwards all seven arguments with a null userState.
            this.TestCase_RetrieveByReleaseIdAsync(releaseId, releaseIdSpecified, remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <remarks/>
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // Creates the cached delegate on the first asynchronous call.
            if ((this.TestCase_RetrieveByReleaseIdOperationCompleted == null)) {
                this.TestCase_RetrieveByReleaseIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByReleaseIdOperationCompleted);
            }
            // Starts the call with the same seven-element payload as the synchronous version; the
            // caller learns the outcome only through the completed event.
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
