/*
 * Synchronous and event-based asynchronous SOAP client calls for test runs, custom properties,
 * custom lists, project roles and releases, with compiler warning 1591 (missing XML documentation
 * on public members) turned off here and restored at the end. Most operations come as a blocking
 * method that calls Invoke and casts results[0], two Async overloads where the shorter passes a
 * null userState to the longer, and a private completion handler. The longer Async overload
 * creates a SendOrPostCallback once, caches it in a field and passes it to InvokeAsync. When the
 * call finishes, that callback wraps the InvokeCompletedEventArgs in an operation-specific
 * event-args object and raises the matching completed event, or drops the result if nothing is
 * subscribed.
 */
#pragma warning disable 1591

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for asynchronous TestRun_RecordAutomated2 calls. It receives the
        /// library's InvokeCompletedEventArgs as a plain object and hands its Results, Error,
        /// Cancelled and UserState to the typed event args, so subscribers read a typed result
        /// instead of an object array.
        /// </summary>
        private void OnTestRun_RecordAutomated2OperationCompleted(object arg) {
            // With no subscriber the finished call is simply discarded. Any error it carried is
            // lost too, because the asynchronous path reports errors only through the event and
            // never throws them.
            if ((this.TestRun_RecordAutomated2CompletedEvent != null)) {
                // The cast is sound because InvokeAsync always passes InvokeCompletedEventArgs to
                // the SendOrPostCallback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this client instance, so one handler can tell several
                // client objects apart by sender.
                this.TestRun_RecordAutomated2CompletedEvent(this, new TestRun_RecordAutomated2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAuto" +
            "mated3", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun[] TestRun_RecordAutomated3([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] RemoteAutomatedTestRun[] remoteTestRuns) {
            // Invoke finds the client method by this name string, so the string must match the C#
            // method name exactly. It serializes the array against the parameter list by position,
            // sends the request and blocks until the response is parsed. A SOAP fault arrives as a
            // thrown SoapException rather than as a null result.
            object[] results = this.Invoke("TestRun_RecordAutomated3", new object[] {
                        remoteTestRuns});
            // results[0] is the deserialized return value. The return is marked as a nullable
            // array, so a nil response yields null rather than an empty array, and callers must
            // handle both.
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RecordAutomated3Async(RemoteAutomatedTestRun[] remoteTestRuns) {
            // A null userState is passed here, so this call cannot later be singled out by
            // CancelAsync, and its completed event reports null as UserState.
            this.TestRun_RecordAutomated3Async(remoteTestRuns, null);
        }
        
        /// <remarks/>
        public void TestRun_RecordAutomated3Async(RemoteAutomatedTestRun[] remoteTestRuns, object userState) {
            // The callback delegate is built on first use and kept in the field. Later calls reuse
            // the same instance instead of allocating a new delegate each time.
            if ((this.TestRun_RecordAutomated3OperationCompleted == null)) {
                this.TestRun_RecordAutomated3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated3OperationCompleted);
            }
            // InvokeAsync returns at once. The finished call is posted back through the
            // synchronization context captured at this point, so under a UI context the completed
            // event runs on the thread that started the call. userState identifies the call for
            // CancelAsync, and a state object already used by a call still pending is rejected.
            this.InvokeAsync("TestRun_RecordAutomated3", new object[] {
                        remoteTestRuns}, this.TestRun_RecordAutomated3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for TestRun_RecordAutomated3. Its typed event args expose the
        /// returned RemoteAutomatedTestRun array. That array is null when the call failed or was
        /// cancelled, so subscribers should check Error and Cancelled first.
        /// </summary>
        private void OnTestRun_RecordAutomated3OperationCompleted(object arg) {
            // The null check skips the work when nobody has subscribed, so an asynchronous call
            // with no handler has no visible effect on the client side.
            if ((this.TestRun_RecordAutomated3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along unchanged. Reading the typed result while
                // Error is set is expected to rethrow through the event-args base class rather
                // than return data.
                this.TestRun_RecordAutomated3CompletedEvent(this, new TestRun_RecordAutomated3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion callback for TestRun_Retrieve. It turns the raw completion data into
        /// TestRun_RetrieveCompletedEventArgs, which carry the RemoteTestRun array that the
        /// synchronous method would have returned.
        /// </summary>
        private void OnTestRun_RetrieveOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState here is whatever object the caller passed to the longer
                // TestRun_RetrieveAsync overload, or null when the shorter overload was used.
                this.TestRun_RetrieveCompletedEvent(this, new TestRun_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Retrieve" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestRun[] TestRun_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // The six values go in declaration order. startingRowSpecified and
            // numberOfRowsSpecified are XmlIgnore and are not written as elements. Under the
            // XmlSerializer Specified convention they decide whether startingRow and numberOfRows
            // appear at all. For example, startingRow 1 with true and numberOfRows 50 with true
            // writes both elements, while false for numberOfRowsSpecified leaves numberOfRows out
            // whatever its int value is.
            object[] results = this.Invoke("TestRun_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // A nullable array return: a nil response comes back as null. Filters and sort travel
            // as nullable elements too, so passing null for either sends an explicit nil rather
            // than omitting the element.
            return ((RemoteTestRun[])(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            // Forwards all six paging and filter arguments unchanged and adds a null userState.
            this.TestRun_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // Same lazy setup as the other Async methods. The cached delegate always points at
            // OnTestRun_RetrieveOperationCompleted, so replacing it would reroute every later
            // TestRun_Retrieve completion.
            if ((this.TestRun_RetrieveOperationCompleted == null)) {
                this.TestRun_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveOperationCompleted);
            }
            // The argument array must keep the same order as in the synchronous method, because
            // both are bound by position to the same parameter list. Swapping startingRow and
            // numberOfRows here would swap them on the wire without any error.
            this.InvokeAsync("TestRun_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestRun_RetrieveOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveB" +
            "yId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestRun TestRun_RetrieveById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            // testRunIdSpecified decides whether testRunId is written into the request. Passing
            // false sends no id element at all. An id of 0 with true is still sent as 0, because
            // only the flag controls omission.
            object[] results = this.Invoke("TestRun_RetrieveById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            // The return element is marked nullable, so a nil answer gives null here rather than
            // an exception.
            return ((RemoteTestRun)(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveByIdAsync(int testRunId, bool testRunIdSpecified) {
            // Shorter overload: both id arguments are passed through and userState is null.
            this.TestRun_RetrieveByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            // Creates and caches the delegate for OnTestRun_RetrieveByIdOperationCompleted on
            // first use.
            if ((this.TestRun_RetrieveByIdOperationCompleted == null)) {
                this.TestRun_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveByIdOperationCompleted);
            }
            // Sends the same two-element argument array as the synchronous TestRun_RetrieveById,
            // in the same order.
            this.InvokeAsync("TestRun_RetrieveById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for TestRun_RetrieveById. Its typed args carry a single
        /// RemoteTestRun, which may be null when the response was nil or when the call failed.
        /// </summary>
        private void OnTestRun_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveByIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveByIdCompletedEvent(this, new TestRun_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveA" +
            "utomatedById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun TestRun_RetrieveAutomatedById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            // Same id and Specified pairing as TestRun_RetrieveById. Only the operation name and
            // the cast type differ, so the name string must stay in step with the method name for
            // Invoke to find it.
            object[] results = this.Invoke("TestRun_RetrieveAutomatedById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            // The result is cast to RemoteAutomatedTestRun. A nil response gives null.
            return ((RemoteAutomatedTestRun)(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAutomatedByIdAsync(int testRunId, bool testRunIdSpecified) {
            // Shorter overload with null userState.
            this.TestRun_RetrieveAutomatedByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAutomatedByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            // Lazily caches the callback that routes completion to
            // OnTestRun_RetrieveAutomatedByIdOperationCompleted.
            if ((this.TestRun_RetrieveAutomatedByIdOperationCompleted == null)) {
                this.TestRun_RetrieveAutomatedByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveAutomatedByIdOperationCompleted);
            }
            // Sends testRunId and its Specified flag in the same order as the synchronous call.
            this.InvokeAsync("TestRun_RetrieveAutomatedById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveAutomatedByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestRun_RetrieveAutomatedByIdCompletedEvent with typed args holding the automated
        /// run, or does nothing when no handler is attached.
        /// </summary>
        private void OnTestRun_RetrieveAutomatedByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveAutomatedByIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveAutomatedByIdCompletedEvent(this, new TestRun_RetrieveAutomatedByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveM" +
            "anualById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteManualTestRun TestRun_RetrieveManualById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            // A third single-id test-run lookup, cast to RemoteManualTestRun. With
            // testRunIdSpecified false the request carries no id element.
            object[] results = this.Invoke("TestRun_RetrieveManualById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            // Null when the response element is nil.
            return ((RemoteManualTestRun)(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveManualByIdAsync(int testRunId, bool testRunIdSpecified) {
            // Shorter overload with null userState.
            this.TestRun_RetrieveManualByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveManualByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            // First call creates the delegate, and later calls reuse it from the field.
            if ((this.TestRun_RetrieveManualByIdOperationCompleted == null)) {
                this.TestRun_RetrieveManualByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveManualByIdOperationCompleted);
            }
            // Positional argument array matching TestRun_RetrieveManualById.
            this.InvokeAsync("TestRun_RetrieveManualById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveManualByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the manual-run lookup. Error, Cancelled and UserState pass
        /// through unchanged beside the typed result.
        /// </summary>
        private void OnTestRun_RetrieveManualByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveManualByIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveManualByIdCompletedEvent(this, new TestRun_RetrieveManualByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Upda" +
            "teCustomProperties", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomProperty_UpdateCustomProperties(int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] RemoteCustomProperty[] remoteCustomProperties) {
            // A void operation: the returned object array is ignored. Invoke is still synchronous
            // and still throws on a SOAP fault, so returning without an exception is the only sign
            // that the update went through. A null remoteCustomProperties is sent as a nil element
            // because the array is marked nullable.
            this.Invoke("CustomProperty_UpdateCustomProperties", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteCustomProperties});
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomPropertiesAsync(int artifactTypeId, bool artifactTypeIdSpecified, RemoteCustomProperty[] remoteCustomProperties) {
            // Forwards artifactTypeId, its Specified flag and the property array with a null
            // userState.
            this.CustomProperty_UpdateCustomPropertiesAsync(artifactTypeId, artifactTypeIdSpecified, remoteCustomProperties, null);
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomPropertiesAsync(int artifactTypeId, bool artifactTypeIdSpecified, RemoteCustomProperty[] remoteCustomProperties, object userState) {
            // Caches the callback for OnCustomProperty_UpdateCustomPropertiesOperationCompleted on
            // first use.
            if ((this.CustomProperty_UpdateCustomPropertiesOperationCompleted == null)) {
                this.CustomProperty_UpdateCustomPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_UpdateCustomPropertiesOperationCompleted);
            }
            // Same three-element positional array as the synchronous update.
            this.InvokeAsync("CustomProperty_UpdateCustomProperties", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteCustomProperties}, this.CustomProperty_UpdateCustomPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for a void operation, so there is no result to hand over.
        /// </summary>
        private void OnCustomProperty_UpdateCustomPropertiesOperationCompleted(object arg) {
            if ((this.CustomProperty_UpdateCustomPropertiesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no return value.
                // invokeArgs.Results is left unread, and subscribers see only Error, Cancelled and
                // UserState.
                this.CustomProperty_UpdateCustomPropertiesCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Retr" +
            "ieveCustomListById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteCustomList CustomProperty_RetrieveCustomListById(int customListId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool customListIdSpecified) {
            // customListIdSpecified false leaves customListId out of the request, as with the
            // test-run id lookups.
            object[] results = this.Invoke("CustomProperty_RetrieveCustomListById", new object[] {
                        customListId,
                        customListIdSpecified});
            // Cast to RemoteCustomList. A nil response gives null.
            return ((RemoteCustomList)(results[0]));
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListByIdAsync(int customListId, bool customListIdSpecified) {
            // Shorter overload with null userState.
            this.CustomProperty_RetrieveCustomListByIdAsync(customListId, customListIdSpecified, null);
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListByIdAsync(int customListId, bool customListIdSpecified, object userState) {
            // Lazily creates the delegate that routes to
            // OnCustomProperty_RetrieveCustomListByIdOperationCompleted.
            if ((this.CustomProperty_RetrieveCustomListByIdOperationCompleted == null)) {
                this.CustomProperty_RetrieveCustomListByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_RetrieveCustomListByIdOperationCompleted);
            }
            // Two-element positional array matching the synchronous lookup.
            this.InvokeAsync("CustomProperty_RetrieveCustomListById", new object[] {
                        customListId,
                        customListIdSpecified}, this.CustomProperty_RetrieveCustomListByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the custom-list lookup event with typed args holding the list, or skips the work
        /// when there is no subscriber.
        /// </summary>
        private void OnCustomProperty_RetrieveCustomListByIdOperationCompleted(object arg) {
            if ((this.CustomProperty_RetrieveCustomListByIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_RetrieveCustomListByIdCompletedEvent(this, new CustomProperty_RetrieveCustomListByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Retr" +
            "ieveCustomLists", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteCustomList[] CustomProperty_RetrieveCustomLists() {
            // An empty argument array matches the parameterless method. The request is just the
            // wrapper element named after the operation, with no children.
            object[] results = this.Invoke("CustomProperty_RetrieveCustomLists", new object[0]);
            // Nullable array return: a nil answer gives null, not an empty array.
            return ((RemoteCustomList[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListsAsync() {
            // Passes only a null userState, since this operation takes no arguments.
            this.CustomProperty_RetrieveCustomListsAsync(null);
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListsAsync(object userState) {
            // Caches the callback for OnCustomProperty_RetrieveCustomListsOperationCompleted.
            if ((this.CustomProperty_RetrieveCustomListsOperationCompleted == null)) {
                this.CustomProperty_RetrieveCustomListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_RetrieveCustomListsOperationCompleted);
            }
            // Sends a fresh empty argument array, as the synchronous method does.
            this.InvokeAsync("CustomProperty_RetrieveCustomLists", new object[0], this.CustomProperty_RetrieveCustomListsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that wraps the RemoteCustomList array in typed event args.
        /// </summary>
        private void OnCustomProperty_RetrieveCustomListsOperationCompleted(object arg) {
            if ((this.CustomProperty_RetrieveCustomListsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_RetrieveCustomListsCompletedEvent(this, new CustomProperty_RetrieveCustomListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Upda" +
            "teCustomList", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomProperty_UpdateCustomList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteCustomList remoteCustomList) {
            // Void operation: the response is discarded, and a fault is thrown as an exception. A
            // null remoteCustomList is written as a nil element because of IsNullable.
            this.Invoke("CustomProperty_UpdateCustomList", new object[] {
                        remoteCustomList});
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomListAsync(RemoteCustomList remoteCustomList) {
            // Shorter overload with null userState.
            this.CustomProperty_UpdateCustomListAsync(remoteCustomList, null);
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomListAsync(RemoteCustomList remoteCustomList, object userState) {
            // Lazily caches the delegate for OnCustomProperty_UpdateCustomListOperationCompleted.
            if ((this.CustomProperty_UpdateCustomListOperationCompleted == null)) {
                this.CustomProperty_UpdateCustomListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_UpdateCustomListOperationCompleted);
            }
            // One-element positional array, as in the synchronous update.
            this.InvokeAsync("CustomProperty_UpdateCustomList", new object[] {
                        remoteCustomList}, this.CustomProperty_UpdateCustomListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the void list update. Subscribers learn only whether it failed
        /// or was cancelled.
        /// </summary>
        private void OnCustomProperty_UpdateCustomListOperationCompleted(object arg) {
            if ((this.CustomProperty_UpdateCustomListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result, matching the void synchronous method.
                this.CustomProperty_UpdateCustomListCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/ProjectRole_Retrie" +
            "ve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        public RemoteProjectRole[] ProjectRole_Retrieve() {
            // Parameterless request. The two return attributes here appear in the other order than
            // on the other array returns, which has no effect, since attribute order does not
            // change serialization.
            object[] results = this.Invoke("ProjectRole_Retrieve", new object[0]);
            // results[0] is the RemoteProjectRole array, or null for a nil response.
            return ((RemoteProjectRole[])(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRole_RetrieveAsync() {
            // Passes only a null userState.
            this.ProjectRole_RetrieveAsync(null);
        }
        
        /// <remarks/>
        public void ProjectRole_RetrieveAsync(object userState) {
            // Creates the cached delegate for OnProjectRole_RetrieveOperationCompleted on first
            // use.
            if ((this.ProjectRole_RetrieveOperationCompleted == null)) {
                this.ProjectRole_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRole_RetrieveOperationCompleted);
            }
            // Sends an empty argument array, matching the parameterless synchronous call.
            this.InvokeAsync("ProjectRole_Retrieve", new object[0], this.ProjectRole_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the project-role array in typed event args and raises
        /// ProjectRole_RetrieveCompletedEvent when a handler is attached.
        /// </summary>
        private void OnProjectRole_RetrieveOperationCompleted(object arg) {
            if ((this.ProjectRole_RetrieveCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectRole_RetrieveCompletedEvent(this, new ProjectRole_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_AddTestMap" +
            "ping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_AddTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping) {
            // Sends a single mapping. The return is ignored, and success is shown only by the
            // absence of an exception.
            this.Invoke("Release_AddTestMapping", new object[] {
                        remoteReleaseTestCaseMapping});
        }
        
        /// <remarks/>
        public void Release_AddTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping) {
            // Shorter overload with null userState.
            this.Release_AddTestMappingAsync(remoteReleaseTestCaseMapping, null);
        }
        
        /// <remarks/>
        public void Release_AddTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping, object userState) {
            // Lazily caches the callback for OnRelease_AddTestMappingOperationCompleted.
            if ((this.Release_AddTestMappingOperationCompleted == null)) {
                this.Release_AddTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_AddTestMappingOperationCompleted);
            }
            // One-element positional array matching Release_AddTestMapping.
            this.InvokeAsync("Release_AddTestMapping", new object[] {
                        remoteReleaseTestCaseMapping}, this.Release_AddTestMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the single-mapping add. It reports no result, only error,
        /// cancellation and user state.
        /// </summary>
        private void OnRelease_AddTestMappingOperationCompleted(object arg) {
            if ((this.Release_AddTestMappingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs, since the operation returns nothing.
                this.Release_AddTestMappingCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_AddTestMap" +
            "ping2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_AddTestMapping2([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings) {
            // Array form of the mapping add. The whole array goes in one request, and a null array
            // is written as nil rather than omitted.
            this.Invoke("Release_AddTestMapping2", new object[] {
                        remoteReleaseTestCaseMappings});
        }
        
        /// <remarks/>
        public void Release_AddTestMapping2Async(RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings) {
            // Shorter overload with null userState.
            this.Release_AddTestMapping2Async(remoteReleaseTestCaseMappings, null);
        }
        
        /// <remarks/>
        public void Release_AddTestMapping2Async(RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings, object userState) {
            // Caches the delegate for OnRelease_AddTestMapping2OperationCompleted on first use.
            if ((this.Release_AddTestMapping2OperationCompleted == null)) {
                this.Release_AddTestMapping2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_AddTestMapping2OperationCompleted);
            }
            // One-element array whose single item is the whole mapping array. Passing the array
            // directly instead would spread its items across parameter positions.
            this.InvokeAsync("Release_AddTestMapping2", new object[] {
                        remoteReleaseTestCaseMappings}, this.Release_AddTestMapping2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the array form. Like the single form it carries no result.
        /// </summary>
        private void OnRelease_AddTestMapping2OperationCompleted(object arg) {
            if ((this.Release_AddTestMapping2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs for a void operation.
                this.Release_AddTestMapping2CompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteRelease Release_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteRelease remoteRelease, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentReleaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool parentReleaseIdSpecified) {
            // Three values go in declaration order. parentReleaseId is a Nullable<int> marked
            // IsNullable, so a null parent can be written as a nil element, and
            // parentReleaseIdSpecified travels in the third position beside it.
            object[] results = this.Invoke("Release_Create", new object[] {
                        remoteRelease,
                        parentReleaseId,
                        parentReleaseIdSpecified});
            // Returns the RemoteRelease from the response, or null when the response element is
            // nil.
            return ((RemoteRelease)(results[0]));
        }
        
        /// <remarks/>
        public void Release_CreateAsync(RemoteRelease remoteRelease, System.Nullable<int> parentReleaseId, bool parentReleaseIdSpecified) {
            // Forwards the release, parent id and flag with a null userState.
            this.Release_CreateAsync(remoteRelease, parentReleaseId, parentReleaseIdSpecified, null);
        }
        
        /// <remarks/>
        public void Release_CreateAsync(RemoteRelease remoteRelease, System.Nullable<int> parentReleaseId, bool parentReleaseIdSpecified, object userState) {
            // Lazily caches the callback for OnRelease_CreateOperationCompleted.
            if ((this.Release_CreateOperationCompleted == null)) {
                this.Release_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_CreateOperationCompleted);
            }
            // Same three-element positional array as Release_Create. The order must match the
            // method's parameters.
            this.InvokeAsync("Release_Create", new object[] {
                        remoteRelease,
                        parentReleaseId,
                        parentReleaseIdSpecified}, this.Release_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for Release_Create. Its typed args expose the RemoteRelease that the
        /// synchronous method would have returned.
        /// </summary>
        private void OnRelease_CreateOperationCompleted(object arg) {
            if ((this.Release_CreateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on with the result, so subscribers should check
                // them before reading the created release.
                this.Release_CreateCompletedEvent(this, new Release_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
