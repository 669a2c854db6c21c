/*
 * Sends SOAP requests for comments, automation hosts, tasks and test cases to a remote
 * import/export service. Each operation comes in a blocking form and an event-based asynchronous
 * form. A blocking method packs its arguments into an object array in parameter order, passes that
 * array and the operation name to the inherited Invoke, and casts slot 0 of the reply array to the
 * result type. An asynchronous method builds its completion callback once, caches it in a
 * per-operation field, and starts InvokeAsync. That callback later rewraps the framework's
 * InvokeCompletedEventArgs and raises the operation's Completed event. Integer and date arguments
 * come with a Specified flag, which decides whether the value is written into the request.
 */
using System;
using System.Web.Services;

namespace GarneLin.ElsaLix.branonor.demo
{
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Overload for callers that don't need to tell calls apart. It forwards a null userState,
        /// so UserState in the completion event is null.
        /// </summary>
        public void TestCase_CreateCommentAsync(RemoteComment remoteComment) {
            this.TestCase_CreateCommentAsync(remoteComment, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued. The result or any fault reaches the caller
        /// only through TestCase_CreateCommentCompleted, never as a return value or exception here.
        /// </summary>
        public void TestCase_CreateCommentAsync(RemoteComment remoteComment, object userState) {
            // The delegate is created on first use and kept in the field, so later calls reuse one
            // instance instead of allocating a callback each time.
            if ((this.TestCase_CreateCommentOperationCompleted == null)) {
                this.TestCase_CreateCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateCommentOperationCompleted);
            }
            // userState goes out with the request and comes back unchanged in the event args, so a
            // caller with several calls pending can match each completion to its request.
            this.InvokeAsync("TestCase_CreateComment", new object[] {
                        remoteComment}, this.TestCase_CreateCommentOperationCompleted, userState);
        }

        /// <summary>
        /// The framework invokes this through the synchronization context captured when InvokeAsync
        /// was called. In a UI application the Completed event therefore fires on the thread that
        /// started the call.
        /// </summary>
        private void OnTestCase_CreateCommentOperationCompleted(object arg) {
            // If nobody has subscribed, the outcome is discarded, including any error. Nothing is
            // rethrown, so a failed call with no handler goes unnoticed.
            if ((this.TestCase_CreateCommentCompleted != null)) {
                // The SendOrPostCallback signature delivers the framework's completion data as a
                // plain object, hence the cast back to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are copied into the operation-specific args. If Error is set or
                // Cancelled is true, Results has no usable comment, so handlers should check those
                // two first.
                this.TestCase_CreateCommentCompleted(this, new TestCase_CreateCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first string is sent as the SOAPAction header. Literal use with Wrapped style puts
        /// the parameters inside one element named after the operation in the request namespace,
        /// and the reply is read from the matching wrapper in the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_CreateComment", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteComment TestSet_CreateComment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteComment remoteComment) {
            // Blocks until the reply arrives. A SOAP fault from the service surfaces as a
            // SoapException and a transport failure as a WebException; this method catches
            // neither. The string selects the SOAP metadata of the method with that name, so it
            // must stay equal to the method name.
            object[] results = this.Invoke("TestSet_CreateComment", new object[] {
                        remoteComment});
            // Slot 0 of the reply array is the return value. IsNullable on the return element
            // means a nil reply deserializes to null, so callers must handle a null comment.
            return ((RemoteComment)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState, the same as every short overload in this class.
        /// </summary>
        public void TestSet_CreateCommentAsync(RemoteComment remoteComment) {
            this.TestSet_CreateCommentAsync(remoteComment, null);
        }

        /// <summary>
        /// Same non-blocking pattern as the test-case comment call, but it sends the
        /// TestSet_CreateComment operation, so the two actions stay separate on the wire.
        /// </summary>
        public void TestSet_CreateCommentAsync(RemoteComment remoteComment, object userState) {
            // The callback is cached per operation, so a completion from this call can't be routed
            // to another operation's handler.
            if ((this.TestSet_CreateCommentOperationCompleted == null)) {
                this.TestSet_CreateCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateCommentOperationCompleted);
            }
            // Only the operation name, the single argument, the cached callback and the caller's
            // token are handed over; the request is sent in the background.
            this.InvokeAsync("TestSet_CreateComment", new object[] {
                        remoteComment}, this.TestSet_CreateCommentOperationCompleted, userState);
        }

        /// <summary>
        /// Dispatches the finished TestSet_CreateComment call to its own event, separate from the
        /// TestCase comment event.
        /// </summary>
        private void OnTestSet_CreateCommentOperationCompleted(object arg) {
            // The null check also guards against a handler being removed between the call and its
            // completion.
            if ((this.TestSet_CreateCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get a TestSet_CreateCommentCompletedEventArgs. It carries the raw
                // Results array alongside the error, cancel flag and caller token.
                this.TestSet_CreateCommentCompleted(this, new TestSet_CreateCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// XmlArray with IsNullable makes a nil array deserialize to null, which differs from an
        /// empty array. XmlArrayItem qualifies each host element with the data-objects namespace
        /// rather than the request namespace. If it stops matching what the service sends, the
        /// items won't bind and the array comes back empty or incomplete.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteAutomationHost[] AutomationHost_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Slot order must follow the parameter list exactly, because the array is mapped to
            // parameters by position. The two flags are XmlIgnore'd, so they aren't written
            // themselves. Under the serializer's member-plus-Specified convention, a false flag
            // leaves the matching value out of the request. For example, startingRow 1 with its
            // flag true and numberOfRows 0 with its flag false sends startingRow=1 and no
            // numberOfRows element.
            object[] results = this.Invoke("AutomationHost_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // The array can be null for a nil reply or empty for a wrapper with no items; callers
            // should test for both.
            return ((RemoteAutomationHost[])(results[0]));
        }

        /// <summary>
        /// Passes all six paging and filtering arguments through unchanged, plus a null token.
        /// </summary>
        public void AutomationHost_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.AutomationHost_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }

        /// <summary>
        /// The same six arguments as the blocking retrieval, plus userState for correlation.
        /// </summary>
        public void AutomationHost_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // Built lazily, so an instance that never calls this operation never allocates the
            // callback.
            if ((this.AutomationHost_RetrieveOperationCompleted == null)) {
                this.AutomationHost_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_RetrieveOperationCompleted);
            }
            // The argument array must keep the same slot order as the blocking version, or the
            // values bind to the wrong request elements.
            this.InvokeAsync("AutomationHost_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.AutomationHost_RetrieveOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the framework's generic completion into the typed AutomationHost_RetrieveCompleted
        /// event.
        /// </summary>
        private void OnAutomationHost_RetrieveOperationCompleted(object arg) {
            if ((this.AutomationHost_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The host array stays inside Results until the args type reads it out; on error
                // or cancellation there is no array to read.
                this.AutomationHost_RetrieveCompleted(this, new AutomationHost_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return element is nullable, so an id the service has no task for can come back as a
        /// nil element and reach the caller as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTask Task_RetrieveById(int taskId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taskIdSpecified) {
            // If taskIdSpecified is false, the id element is left out entirely. The service then
            // gets no id at all, even though taskId holds an int such as 0.
            object[] results = this.Invoke("Task_RetrieveById", new object[] {
                        taskId,
                        taskIdSpecified});
            // Casts the single reply value to RemoteTask; null passes through the cast unchanged.
            return ((RemoteTask)(results[0]));
        }

        /// <summary>
        /// Forwards the id and its flag with a null token.
        /// </summary>
        public void Task_RetrieveByIdAsync(int taskId, bool taskIdSpecified) {
            this.Task_RetrieveByIdAsync(taskId, taskIdSpecified, null);
        }

        /// <summary>
        /// Both values travel together; setting only taskId without its flag true sends a request
        /// with no id.
        /// </summary>
        public void Task_RetrieveByIdAsync(int taskId, bool taskIdSpecified, object userState) {
            if ((this.Task_RetrieveByIdOperationCompleted == null)) {
                this.Task_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveByIdOperationCompleted);
            }
            // Same two slots in the same order as the blocking call.
            this.InvokeAsync("Task_RetrieveById", new object[] {
                        taskId,
                        taskIdSpecified}, this.Task_RetrieveByIdOperationCompleted, userState);
        }

        /// <summary>
        /// Raises Task_RetrieveByIdCompleted with the typed args, or does nothing if there is no
        /// subscriber.
        /// </summary>
        private void OnTask_RetrieveByIdOperationCompleted(object arg) {
            if ((this.Task_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is handed back exactly as given, which lets the handler tell which
                // lookup finished.
                this.Task_RetrieveByIdCompleted(this, new Task_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes no parameters, so the wrapped request element is empty. Only the return side
        /// carries the array-item namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveForOwner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteTask[] Task_RetrieveForOwner() {
            // An empty argument array matches the empty parameter list; nothing in the request
            // body selects whose tasks come back.
            object[] results = this.Invoke("Task_RetrieveForOwner", new object[0]);
            // The reply may be null or an empty array, and callers need to handle both.
            return ((RemoteTask[])(results[0]));
        }

        /// <summary>
        /// No arguments, so the only thing forwarded is a null token.
        /// </summary>
        public void Task_RetrieveForOwnerAsync() {
            this.Task_RetrieveForOwnerAsync(null);
        }

        /// <summary>
        /// Only the token distinguishes one pending owner lookup from another, because the request
        /// body is always the same.
        /// </summary>
        public void Task_RetrieveForOwnerAsync(object userState) {
            if ((this.Task_RetrieveForOwnerOperationCompleted == null)) {
                this.Task_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveForOwnerOperationCompleted);
            }
            // An empty argument array, as in the blocking form.
            this.InvokeAsync("Task_RetrieveForOwner", new object[0], this.Task_RetrieveForOwnerOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion of the owner lookup to Task_RetrieveForOwnerCompleted.
        /// </summary>
        private void OnTask_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.Task_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the task array taken from Results.
                this.Task_RetrieveForOwnerCompleted(this, new Task_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a date and gets back a nullable array of tasks whose items use the data-objects
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveNew", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteTask[] Task_RetrieveNew(System.DateTime creationDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationDateSpecified) {
            // With creationDateSpecified false, the date element is left out, so the DateTime's
            // default value isn't sent as a real date.
            object[] results = this.Invoke("Task_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified});
            // The cast yields null for a nil reply; an empty array means the reply had no items.
            return ((RemoteTask[])(results[0]));
        }

        /// <summary>
        /// Forwards the date, its flag and a null token.
        /// </summary>
        public void Task_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified) {
            this.Task_RetrieveNewAsync(creationDate, creationDateSpecified, null);
        }

        /// <summary>
        /// The flag rule matches the blocking call: creationDate is only sent when
        /// creationDateSpecified is true.
        /// </summary>
        public void Task_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified, object userState) {
            if ((this.Task_RetrieveNewOperationCompleted == null)) {
                this.Task_RetrieveNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveNewOperationCompleted);
            }
            // The date and flag keep their parameter order in the array.
            this.InvokeAsync("Task_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified}, this.Task_RetrieveNewOperationCompleted, userState);
        }

        /// <summary>
        /// Routes the finished date query to Task_RetrieveNewCompleted.
        /// </summary>
        private void OnTask_RetrieveNewOperationCompleted(object arg) {
            if ((this.Task_RetrieveNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the task array from the typed args after checking Error and
                // Cancelled.
                this.Task_RetrieveNewCompleted(this, new Task_RetrieveNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has no return value, but Invoke still waits for the service's reply, so a fault from the
        /// update still throws here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Task_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTask remoteTask) {
            // Whatever Invoke returns is ignored, because the operation has no result to read.
            this.Invoke("Task_Update", new object[] {
                        remoteTask});
        }

        /// <summary>
        /// Forwards the task with a null token.
        /// </summary>
        public void Task_UpdateAsync(RemoteTask remoteTask) {
            this.Task_UpdateAsync(remoteTask, null);
        }

        /// <summary>
        /// The update is sent in the background; success shows only as a null Error in the
        /// completion event.
        /// </summary>
        public void Task_UpdateAsync(RemoteTask remoteTask, object userState) {
            if ((this.Task_UpdateOperationCompleted == null)) {
                this.Task_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_UpdateOperationCompleted);
            }
            // One slot holding the task, the same as the blocking update.
            this.InvokeAsync("Task_Update", new object[] {
                        remoteTask}, this.Task_UpdateOperationCompleted, userState);
        }

        /// <summary>
        /// Raised for the update with no result payload.
        /// </summary>
        private void OnTask_UpdateOperationCompleted(object arg) {
            if ((this.Task_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no Results to carry;
                // handlers see only error, cancellation and token.
                this.Task_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A deletion by id with no return element; the id's presence depends on its Specified
        /// flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Task_Delete(int taskId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool taskIdSpecified) {
            // If taskIdSpecified is false, the request goes without an id, and whatever the
            // service does with that isn't controlled here.
            this.Invoke("Task_Delete", new object[] {
                        taskId,
                        taskIdSpecified});
        }

        /// <summary>
        /// Forwards the id, its flag and a null token.
        /// </summary>
        public void Task_DeleteAsync(int taskId, bool taskIdSpecified) {
            this.Task_DeleteAsync(taskId, taskIdSpecified, null);
        }

        /// <summary>
        /// Like the update, the outcome reaches the caller only as Error or Cancelled in the
        /// completion event.
        /// </summary>
        public void Task_DeleteAsync(int taskId, bool taskIdSpecified, object userState) {
            if ((this.Task_DeleteOperationCompleted == null)) {
                this.Task_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_DeleteOperationCompleted);
            }
            // The id and its flag are in parameter order.
            this.InvokeAsync("Task_Delete", new object[] {
                        taskId,
                        taskIdSpecified}, this.Task_DeleteOperationCompleted, userState);
        }

        /// <summary>
        /// Completion of a deletion, raised only if a handler is attached.
        /// </summary>
        private void OnTask_DeleteOperationCompleted(object arg) {
            if ((this.Task_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No typed args type is used, because a deletion has no result.
                this.Task_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one parameter object and gets back a nullable one, both in the request and
        /// response namespaces.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddParameter", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCaseParameter TestCase_AddParameter([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCaseParameter remoteTestCaseParameter) {
            // A null remoteTestCaseParameter is sent as a nil element, because the parameter is
            // marked IsNullable, rather than being left out.
            object[] results = this.Invoke("TestCase_AddParameter", new object[] {
                        remoteTestCaseParameter});
            // The reply is a separate object built from the response, not the instance passed in;
            // changes the service made are visible only on the return value.
            return ((RemoteTestCaseParameter)(results[0]));
        }

        /// <summary>
        /// Forwards the parameter object with a null token.
        /// </summary>
        public void TestCase_AddParameterAsync(RemoteTestCaseParameter remoteTestCaseParameter) {
            this.TestCase_AddParameterAsync(remoteTestCaseParameter, null);
        }

        /// <summary>
        /// The argument and the token are kept apart: only the argument is serialized, and the
        /// token stays local to this client.
        /// </summary>
        public void TestCase_AddParameterAsync(RemoteTestCaseParameter remoteTestCaseParameter, object userState) {
            if ((this.TestCase_AddParameterOperationCompleted == null)) {
                this.TestCase_AddParameterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddParameterOperationCompleted);
            }
            // One slot holding the parameter object.
            this.InvokeAsync("TestCase_AddParameter", new object[] {
                        remoteTestCaseParameter}, this.TestCase_AddParameterOperationCompleted, userState);
        }

        /// <summary>
        /// Completion of the parameter addition is delivered through
        /// TestCase_AddParameterCompleted.
        /// </summary>
        private void OnTestCase_AddParameterOperationCompleted(object arg) {
            if ((this.TestCase_AddParameterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The added parameter is taken from Results by the typed args.
                this.TestCase_AddParameterCompleted(this, new TestCase_AddParameterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates a test case under an optional parent folder. The folder id is nullable and also
        /// has a Specified flag that decides whether its element is written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestFolderIdSpecified) {
            // Three slots in parameter order: the test case, the parent folder id (which may be
            // null), and the folder id's flag.
            object[] results = this.Invoke("TestCase_Create", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified});
            // The returned test case is deserialized from the reply, and the remoteTestCase
            // argument is not updated with it.
            return ((RemoteTestCase)(results[0]));
        }

        /// <summary>
        /// Forwards the three creation arguments with a null token.
        /// </summary>
        public void TestCase_CreateAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified) {
            this.TestCase_CreateAsync(remoteTestCase, parentTestFolderId, parentTestFolderIdSpecified, null);
        }

        /// <summary>
        /// The same three values as the blocking creation, plus userState.
        /// </summary>
        public void TestCase_CreateAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified, object userState) {
            if ((this.TestCase_CreateOperationCompleted == null)) {
                this.TestCase_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateOperationCompleted);
            }
            // Slot order must match TestCase_Create's parameter list.
            this.InvokeAsync("TestCase_Create", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified}, this.TestCase_CreateOperationCompleted, userState);
        }

        /// <summary>
        /// Routes the finished creation to TestCase_CreateCompleted.
        /// </summary>
        private void OnTestCase_CreateOperationCompleted(object arg) {
            if ((this.TestCase_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The created test case sits in Results for the typed args to expose.
                this.TestCase_CreateCompleted(this, new TestCase_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action string is split over two literals that join at compile time into one action
        /// name, which must stay exactly as the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_CreateFolde" +
            "r", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_CreateFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestFolderIdSpecified) {
            // Same argument shape as TestCase_Create, but a different operation name and SOAP
            // action select folder creation.
            object[] results = this.Invoke("TestCase_CreateFolder", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified});
            // Returns the folder as a RemoteTestCase built from the reply.
            return ((RemoteTestCase)(results[0]));
        }

        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void TestCase_CreateFolderAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified) {
            this.TestCase_CreateFolderAsync(remoteTestCase, parentTestFolderId, parentTestFolderIdSpecified, null);
        }

        /// <summary>
        /// Folder creation gets its own cached callback and event, separate from test case
        /// creation.
        /// </summary>
        public void TestCase_CreateFolderAsync(RemoteTestCase remoteTestCase, System.Nullable<int> parentTestFolderId, bool parentTestFolderIdSpecified, object userState) {
            if ((this.TestCase_CreateFolderOperationCompleted == null)) {
                this.TestCase_CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateFolderOperationCompleted);
            }
            // The test case, the folder id and its flag, in parameter order.
            this.InvokeAsync("TestCase_CreateFolder", new object[] {
                        remoteTestCase,
                        parentTestFolderId,
                        parentTestFolderIdSpecified}, this.TestCase_CreateFolderOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the folder creation result to TestCase_CreateFolderCompleted.
        /// </summary>
        private void OnTestCase_CreateFolderOperationCompleted(object arg) {
            if ((this.TestCase_CreateFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args read the new folder from Results.
                this.TestCase_CreateFolderCompleted(this, new TestCase_CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a parameter name and returns a string; both elements are nullable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_CreatePara" +
            "meterToken", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TestCase_CreateParameterToken([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string parameterName) {
            // A null parameterName is sent as a nil element instead of being left out.
            object[] results = this.Invoke("TestCase_CreateParameterToken", new object[] {
                        parameterName});
            // The token is whatever string the service returns; a nil reply gives null.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards the name with a null token.
        /// </summary>
        public void TestCase_CreateParameterTokenAsync(string parameterName) {
            this.TestCase_CreateParameterTokenAsync(parameterName, null);
        }

        /// <summary>
        /// Same single argument, returned later through the event.
        /// </summary>
        public void TestCase_CreateParameterTokenAsync(string parameterName, object userState) {
            if ((this.TestCase_CreateParameterTokenOperationCompleted == null)) {
                this.TestCase_CreateParameterTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_CreateParameterTokenOperationCompleted);
            }
            // One slot holding the name.
            this.InvokeAsync("TestCase_CreateParameterToken", new object[] {
                        parameterName}, this.TestCase_CreateParameterTokenOperationCompleted, userState);
        }

        /// <summary>
        /// Raises TestCase_CreateParameterTokenCompleted with the token taken from Results.
        /// </summary>
        private void OnTestCase_CreateParameterTokenOperationCompleted(object arg) {
            if ((this.TestCase_CreateParameterTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState lets a caller that asked for several tokens at once tell them apart.
                this.TestCase_CreateParameterTokenCompleted(this, new TestCase_CreateParameterTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A paged, filtered query like the automation host retrieval, but without a sort argument,
        /// so only five values are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteTestCase[] TestCase_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Filters, then startingRow and its flag, then numberOfRows and its flag. Each false
            // flag leaves its number out of the request.
            object[] results = this.Invoke("TestCase_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // As with the other array queries, null and empty are different replies.
            return ((RemoteTestCase[])(results[0]));
        }

        /// <summary>
        /// Forwards the five arguments with a null token.
        /// </summary>
        public void TestCase_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestCase_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }

        /// <summary>
        /// The five query arguments plus a token; it returns before any rows arrive.
        /// </summary>
        public void TestCase_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.TestCase_RetrieveOperationCompleted == null)) {
                this.TestCase_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveOperationCompleted);
            }
            // Same five-slot order as the blocking query.
            this.InvokeAsync("TestCase_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestCase_RetrieveOperationCompleted, userState);
        }

        /// <summary>
        /// Completion of the test case query, raised only if a handler is attached.
        /// </summary>
        private void OnTestCase_RetrieveOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned test cases stay in Results until the typed args read them.
                this.TestCase_RetrieveCompleted(this, new TestCase_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one test case by id; the nullable return lets a nil reply come back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_RetrieveById(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // With testCaseIdSpecified false, no id element is sent at all.
            object[] results = this.Invoke("TestCase_RetrieveById", new object[] {
                        testCaseId,
                        testCaseIdSpecified});
            // Null is possible and needs checking before use.
            return ((RemoteTestCase)(results[0]));
        }

        /// <summary>
        /// Forwards the id, its flag and a null token.
        /// </summary>
        public void TestCase_RetrieveByIdAsync(int testCaseId, bool testCaseIdSpecified) {
            this.TestCase_RetrieveByIdAsync(testCaseId, testCaseIdSpecified, null);
        }

        /// <summary>
        /// The flag rule is the same as for the blocking lookup.
        /// </summary>
        public void TestCase_RetrieveByIdAsync(int testCaseId, bool testCaseIdSpecified, object userState) {
            if ((this.TestCase_RetrieveByIdOperationCompleted == null)) {
                this.TestCase_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByIdOperationCompleted);
            }
            // The id and its flag are in parameter order.
            this.InvokeAsync("TestCase_RetrieveById", new object[] {
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_RetrieveByIdOperationCompleted, userState);
        }

        /// <summary>
        /// Routes the finished lookup to TestCase_RetrieveByIdCompleted.
        /// </summary>
        private void OnTestCase_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the single test case from Results along with the error,
                // cancel flag and token.
                this.TestCase_RetrieveByIdCompleted(this, new TestCase_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
