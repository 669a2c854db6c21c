/*
 * Exposes test-run, custom-property, custom-list, project-role and release-mapping operations as
 * SOAP client calls on a partial SoapHttpClientProtocol proxy. For most operations, a synchronous
 * method packs its arguments in declared order into an object array and passes them to Invoke. It
 * then casts the first element of the returned array to the result type. Each asynchronous pair
 * works the same way: the overload without userState forwards null, and the overload with
 * userState creates its SendOrPostCallback once before calling InvokeAsync. That callback later
 * raises the matching Completed event. Void operations report completion through a plain
 * AsyncCompletedEventArgs, so their handlers only see Error, Cancelled and UserState.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Convenience overload that starts the call with no userState. Because userState is null,
        /// a handler can't tell several concurrent calls of this operation apart by UserState.
        /// </summary>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, System.Nullable<int> releaseId, bool releaseIdSpecified, System.Nullable<int> testSetId, bool testSetIdSpecified, System.Nullable<int> testSetTestCaseId, bool testSetTestCaseIdSpecified, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace) {
            this.TestRun_RecordAutomated2Async(userName, password, projectId, projectIdSpecified, testerUserId, testerUserIdSpecified, testCaseId, testCaseIdSpecified, releaseId, releaseIdSpecified, testSetId, testSetIdSpecified, testSetTestCaseId, testSetTestCaseIdSpecified, startDate, startDateSpecified, endDate, endDateSpecified, executionStatusId, executionStatusIdSpecified, runnerName, runnerTestName, runnerAssertCount, runnerAssertCountSpecified, runnerMessage, runnerStackTrace, null);
        }
        
        /// <summary>
        /// Starts the call and returns without waiting. Each value is paired with a Specified flag
        /// except the strings, which are left out when null. The three ids are also nullable, so
        /// they can carry a value, a null, or be switched off by their flag.
        /// </summary>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, System.Nullable<int> releaseId, bool releaseIdSpecified, System.Nullable<int> testSetId, bool testSetIdSpecified, System.Nullable<int> testSetTestCaseId, bool testSetTestCaseIdSpecified, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace, object userState) {
            // The completion delegate is created on the first async call and kept in a field, so
            // later calls reuse the same instance instead of allocating a new one each time.
            if ((this.TestRun_RecordAutomated2OperationCompleted == null)) {
                this.TestRun_RecordAutomated2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated2OperationCompleted);
            }
            // The operation name selects the proxy method whose SOAP attributes describe the
            // message, so this array must list values in exactly that method's parameter order.
            // Swapping two same-typed entries, such as testCaseId and testerUserId, would still
            // serialize but would send each value under the other's element.
            this.InvokeAsync("TestRun_RecordAutomated2", new object[] {
                        userName,
                        password,
                        projectId,
                        projectIdSpecified,
                        testerUserId,
                        testerUserIdSpecified,
                        testCaseId,
                        testCaseIdSpecified,
                        releaseId,
                        releaseIdSpecified,
                        testSetId,
                        testSetIdSpecified,
                        testSetTestCaseId,
                        testSetTestCaseIdSpecified,
                        startDate,
                        startDateSpecified,
                        endDate,
                        endDateSpecified,
                        executionStatusId,
                        executionStatusIdSpecified,
                        runnerName,
                        runnerTestName,
                        runnerAssertCount,
                        runnerAssertCountSpecified,
                        runnerMessage,
                        runnerStackTrace}, this.TestRun_RecordAutomated2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, on the synchronization context captured when the call
        /// was started, so a UI-thread caller receives the event on its UI thread.
        /// </summary>
        private void OnTestRun_RecordAutomated2OperationCompleted(object arg) {
            // With no subscriber the result is dropped, and so is any server fault or transport
            // error held in Error, so nothing is ever thrown for a failed async call.
            if ((this.TestRun_RecordAutomated2Completed != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // from object only recovers the type that was already there.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the event args can expose the decoded return value.
                // Reading that value after a failure or cancellation raises the stored error
                // rather than returning data.
                this.TestRun_RecordAutomated2Completed(this, new TestRun_RecordAutomated2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal style places the array inside an element named after the operation. The
        /// item attributes put each RemoteAutomatedTestRun in the data-contract namespace rather
        /// than the request namespace, and the server must see that namespace to recognize the
        /// items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomat" +
            "ed3", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun[] TestRun_RecordAutomated3([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteAutomatedTestRun[] remoteTestRuns) {
            // Blocks until the response arrives. A SOAP fault from the server surfaces here as a
            // SoapException, and a network failure as a WebException, so neither comes back as a
            // return value.
            object[] results = this.Invoke("TestRun_RecordAutomated3", new object[] {
                        remoteTestRuns});
            // The return value is the first entry of the results array. Because the return array
            // is marked nullable, a nil response element gives null here instead of an empty
            // array, and callers must check for both.
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        /// <summary>
        /// Fire-and-forget form of the batch recorder. The event args still carry the returned
        /// array once the call completes.
        /// </summary>
        public void TestRun_RecordAutomated3Async(RemoteAutomatedTestRun[] remoteTestRuns) {
            this.TestRun_RecordAutomated3Async(remoteTestRuns, null);
        }
        
        /// <summary>
        /// Sends the whole array in one request. A null array is allowed by the nullable mapping
        /// and goes out as a nil element rather than being rejected on the client.
        /// </summary>
        public void TestRun_RecordAutomated3Async(RemoteAutomatedTestRun[] remoteTestRuns, object userState) {
            // Same once-only delegate creation as the other operations, kept in its own field so
            // each operation raises only its own Completed event.
            if ((this.TestRun_RecordAutomated3OperationCompleted == null)) {
                this.TestRun_RecordAutomated3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated3OperationCompleted);
            }
            // The single array travels as the only element of the parameters array. Wrapping it
            // this way keeps the array from being read as the parameter list itself.
            this.InvokeAsync("TestRun_RecordAutomated3", new object[] {
                        remoteTestRuns}, this.TestRun_RecordAutomated3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the decoded RemoteAutomatedTestRun array through
        /// TestRun_RecordAutomated3CompletedEventArgs, or the stored error if the call failed.
        /// </summary>
        private void OnTestRun_RecordAutomated3OperationCompleted(object arg) {
            if ((this.TestRun_RecordAutomated3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RecordAutomated3Completed(this, new TestRun_RecordAutomated3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged query over test runs. The filters, sort and the two paging values all go in one
        /// wrapped request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestRun[] TestRun_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // startingRowSpecified and numberOfRowsSpecified are marked XmlIgnore, so they are
            // never written themselves. By the XmlSerializer Specified convention they decide
            // whether startingRow and numberOfRows appear at all. For example,
            // TestRun_Retrieve(null, null, 1, true, 15, false) sends startingRow 1 but no
            // numberOfRows element, and the 15 is simply discarded.
            object[] results = this.Invoke("TestRun_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // Cast of the first result. A nil array element yields null, so an empty page may
            // arrive as null rather than a zero-length array.
            return ((RemoteTestRun[])(results[0]));
        }
        
        /// <summary>
        /// Async form of the paged query without userState, forwarding null as the state.
        /// </summary>
        public void TestRun_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestRun_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <summary>
        /// Passes the same six values as the synchronous method, including both Specified flags.
        /// InvokeAsync serializes them with that method's attributes, so the omission rules for the
        /// paging values hold here too.
        /// </summary>
        public void TestRun_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // Lazily creates the completion delegate shared by every TestRun_Retrieve async call
            // on this proxy instance.
            if ((this.TestRun_RetrieveOperationCompleted == null)) {
                this.TestRun_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveOperationCompleted);
            }
            // The operation name must match the synchronous method name exactly, because it is
            // used to look up the message description. A mismatch fails at call time, not at
            // compile time.
            this.InvokeAsync("TestRun_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestRun_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestRun_RetrieveCompleted with the decoded array. If no handler is attached, the
        /// page and any error are lost.
        /// </summary>
        private void OnTestRun_RetrieveOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveCompleted(this, new TestRun_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is nullable, so a lookup that the server answers with a nil element
        /// comes back as null instead of throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestRun TestRun_RetrieveById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            // When testRunIdSpecified is false, no id element is sent. For example,
            // TestRun_RetrieveById(5, false) sends an empty request, and the 5 never reaches the
            // server.
            object[] results = this.Invoke("TestRun_RetrieveById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            // The single returned object is cast to RemoteTestRun. If the server puts a derived
            // element in its place, the serializer decides what comes out, and a null passes the
            // cast unchanged.
            return ((RemoteTestRun)(results[0]));
        }
        
        /// <summary>
        /// Async lookup without userState, forwarding null as the state.
        /// </summary>
        public void TestRun_RetrieveByIdAsync(int testRunId, bool testRunIdSpecified) {
            this.TestRun_RetrieveByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <summary>
        /// Starts the lookup and returns at once. The same id-and-flag pairing as the synchronous
        /// form applies to what is sent.
        /// </summary>
        public void TestRun_RetrieveByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            // Creates the callback only on the first async lookup, then reuses it.
            if ((this.TestRun_RetrieveByIdOperationCompleted == null)) {
                this.TestRun_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveByIdOperationCompleted);
            }
            // Sends the id and its flag in declared order. The flag controls whether the id
            // element is written rather than being sent itself.
            this.InvokeAsync("TestRun_RetrieveById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in TestRun_RetrieveByIdCompletedEventArgs. Handlers should check Error
        /// and Cancelled before reading the result.
        /// </summary>
        private void OnTestRun_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveByIdCompleted(this, new TestRun_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup that returns the automated form of a test run. It shares its request shape, an id
        /// plus a Specified flag, with the plain and manual lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveAutomatedB" +
            "yId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun TestRun_RetrieveAutomatedById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            // Only the operation name differs from TestRun_RetrieveById, and that name alone picks
            // the server operation.
            object[] results = this.Invoke("TestRun_RetrieveAutomatedById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            // Cast to RemoteAutomatedTestRun. A nil response gives null.
            return ((RemoteAutomatedTestRun)(results[0]));
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void TestRun_RetrieveAutomatedByIdAsync(int testRunId, bool testRunIdSpecified) {
            this.TestRun_RetrieveAutomatedByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <summary>
        /// Starts the automated-run lookup. The completion arrives later through
        /// TestRun_RetrieveAutomatedByIdCompleted.
        /// </summary>
        public void TestRun_RetrieveAutomatedByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            // This delegate is separate from the one used by TestRun_RetrieveById, so the two
            // lookups never raise each other's events.
            if ((this.TestRun_RetrieveAutomatedByIdOperationCompleted == null)) {
                this.TestRun_RetrieveAutomatedByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveAutomatedByIdOperationCompleted);
            }
            // The id and flag are packed in the same order as the synchronous signature.
            this.InvokeAsync("TestRun_RetrieveAutomatedById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveAutomatedByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result, error, cancellation flag and state to the handler through the
        /// operation's own event args type.
        /// </summary>
        private void OnTestRun_RetrieveAutomatedByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveAutomatedByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveAutomatedByIdCompleted(this, new TestRun_RetrieveAutomatedByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart of the automated lookup that returns the manual form of a test run, with the
        /// same id-and-flag request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveManualB" +
            "yId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteManualTestRun TestRun_RetrieveManualById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            // Blocks until the reply arrives. Server faults are thrown as exceptions rather than
            // returned.
            object[] results = this.Invoke("TestRun_RetrieveManualById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            // Cast to RemoteManualTestRun. A nil response gives null.
            return ((RemoteManualTestRun)(results[0]));
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void TestRun_RetrieveManualByIdAsync(int testRunId, bool testRunIdSpecified) {
            this.TestRun_RetrieveManualByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <summary>
        /// Starts the manual-run lookup. Its completion is routed to
        /// TestRun_RetrieveManualByIdCompleted.
        /// </summary>
        public void TestRun_RetrieveManualByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            // One-time creation of the callback for this operation.
            if ((this.TestRun_RetrieveManualByIdOperationCompleted == null)) {
                this.TestRun_RetrieveManualByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveManualByIdOperationCompleted);
            }
            // Packs the id and its flag in declared order.
            this.InvokeAsync("TestRun_RetrieveManualById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveManualByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when a handler is attached. Otherwise the result is
        /// discarded.
        /// </summary>
        private void OnTestRun_RetrieveManualByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveManualByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveManualByIdCompleted(this, new TestRun_RetrieveManualByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update operation with no return value. The array of custom properties is tied to one
        /// artifact type, whose id can be left out through its Specified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_UpdateCust" +
            "omProperties", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomProperty_UpdateCustomProperties(int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] RemoteCustomProperty[] remoteCustomProperties) {
            // The results array from Invoke is ignored because the operation returns nothing.
            // Success shows only as the absence of an exception.
            this.Invoke("CustomProperty_UpdateCustomProperties", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteCustomProperties});
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void CustomProperty_UpdateCustomPropertiesAsync(int artifactTypeId, bool artifactTypeIdSpecified, RemoteCustomProperty[] remoteCustomProperties) {
            this.CustomProperty_UpdateCustomPropertiesAsync(artifactTypeId, artifactTypeIdSpecified, remoteCustomProperties, null);
        }
        
        /// <summary>
        /// Starts the update. A null properties array is sent as a nil element rather than being
        /// refused on the client.
        /// </summary>
        public void CustomProperty_UpdateCustomPropertiesAsync(int artifactTypeId, bool artifactTypeIdSpecified, RemoteCustomProperty[] remoteCustomProperties, object userState) {
            // Lazily creates the completion callback for the custom-property update.
            if ((this.CustomProperty_UpdateCustomPropertiesOperationCompleted == null)) {
                this.CustomProperty_UpdateCustomPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_UpdateCustomPropertiesOperationCompleted);
            }
            // The artifact type id, its flag and the array go in declared order, matching the
            // synchronous method.
            this.InvokeAsync("CustomProperty_UpdateCustomProperties", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteCustomProperties}, this.CustomProperty_UpdateCustomPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns nothing, so a base AsyncCompletedEventArgs is raised without
        /// Results. A handler can only learn whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnCustomProperty_UpdateCustomPropertiesOperationCompleted(object arg) {
            if ((this.CustomProperty_UpdateCustomPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds any fault from the server. Nothing is thrown here, so a handler that
                // ignores Error ignores failed updates.
                this.CustomProperty_UpdateCustomPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one custom list by id. The return is nullable, so an unknown id may come back as
        /// null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Retrieve" +
            "CustomListById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteCustomList CustomProperty_RetrieveCustomListById(int customListId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool customListIdSpecified) {
            // If customListIdSpecified is false, the id element is left out, whatever customListId
            // holds.
            object[] results = this.Invoke("CustomProperty_RetrieveCustomListById", new object[] {
                        customListId,
                        customListIdSpecified});
            // Cast of the single result. A nil element gives null.
            return ((RemoteCustomList)(results[0]));
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void CustomProperty_RetrieveCustomListByIdAsync(int customListId, bool customListIdSpecified) {
            this.CustomProperty_RetrieveCustomListByIdAsync(customListId, customListIdSpecified, null);
        }
        
        /// <summary>
        /// Starts the list lookup. The result arrives through
        /// CustomProperty_RetrieveCustomListByIdCompleted.
        /// </summary>
        public void CustomProperty_RetrieveCustomListByIdAsync(int customListId, bool customListIdSpecified, object userState) {
            // Creates the completion delegate once and stores it for reuse.
            if ((this.CustomProperty_RetrieveCustomListByIdOperationCompleted == null)) {
                this.CustomProperty_RetrieveCustomListByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_RetrieveCustomListByIdOperationCompleted);
            }
            // Packs the id and its flag, the only two values this operation takes.
            this.InvokeAsync("CustomProperty_RetrieveCustomListById", new object[] {
                        customListId,
                        customListIdSpecified}, this.CustomProperty_RetrieveCustomListByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the decoded RemoteCustomList in the operation's event args for the handler.
        /// </summary>
        private void OnCustomProperty_RetrieveCustomListByIdOperationCompleted(object arg) {
            if ((this.CustomProperty_RetrieveCustomListByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_RetrieveCustomListByIdCompleted(this, new CustomProperty_RetrieveCustomListByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists all custom lists. The operation takes no parameters, so the wrapped request
        /// element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Retrieve" +
            "CustomLists", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteCustomList[] CustomProperty_RetrieveCustomLists() {
            // An empty object array is still passed because Invoke needs a parameters array even
            // when there is nothing to send.
            object[] results = this.Invoke("CustomProperty_RetrieveCustomLists", new object[0]);
            // A nil response element yields null instead of an empty array.
            return ((RemoteCustomList[])(results[0]));
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void CustomProperty_RetrieveCustomListsAsync() {
            this.CustomProperty_RetrieveCustomListsAsync(null);
        }
        
        /// <summary>
        /// Starts the parameterless call with only a userState to identify it in the completion
        /// event.
        /// </summary>
        public void CustomProperty_RetrieveCustomListsAsync(object userState) {
            // One-time creation of the callback for the list retrieval.
            if ((this.CustomProperty_RetrieveCustomListsOperationCompleted == null)) {
                this.CustomProperty_RetrieveCustomListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_RetrieveCustomListsOperationCompleted);
            }
            // A fresh empty array serves as the parameter list, matching the synchronous call.
            this.InvokeAsync("CustomProperty_RetrieveCustomLists", new object[0], this.CustomProperty_RetrieveCustomListsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the array of lists, or the failure, through
        /// CustomProperty_RetrieveCustomListsCompletedEventArgs.
        /// </summary>
        private void OnCustomProperty_RetrieveCustomListsOperationCompleted(object arg) {
            if ((this.CustomProperty_RetrieveCustomListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_RetrieveCustomListsCompleted(this, new CustomProperty_RetrieveCustomListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one custom list back to the server. The parameter is nullable, so a null list goes
        /// out as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Update" +
            "CustomList", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomProperty_UpdateCustomList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteCustomList remoteCustomList) {
            // Nothing is returned. A server rejection surfaces only as an exception thrown from
            // this call.
            this.Invoke("CustomProperty_UpdateCustomList", new object[] {
                        remoteCustomList});
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void CustomProperty_UpdateCustomListAsync(RemoteCustomList remoteCustomList) {
            this.CustomProperty_UpdateCustomListAsync(remoteCustomList, null);
        }
        
        /// <summary>
        /// Starts the list update. Completion is reported without a result value.
        /// </summary>
        public void CustomProperty_UpdateCustomListAsync(RemoteCustomList remoteCustomList, object userState) {
            // Lazily creates the completion callback for the list update.
            if ((this.CustomProperty_UpdateCustomListOperationCompleted == null)) {
                this.CustomProperty_UpdateCustomListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_UpdateCustomListOperationCompleted);
            }
            // The single list object is wrapped in a one-element array to form the parameter list.
            this.InvokeAsync("CustomProperty_UpdateCustomList", new object[] {
                        remoteCustomList}, this.CustomProperty_UpdateCustomListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the update's completion with the base args type, because the operation returns
        /// nothing.
        /// </summary>
        private void OnCustomProperty_UpdateCustomListOperationCompleted(object arg) {
            if ((this.CustomProperty_UpdateCustomListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error tells the handler whether the update failed. There is no result to
                // read.
                this.CustomProperty_UpdateCustomListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves every project role in one parameterless call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/ProjectRole_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteProjectRole[] ProjectRole_Retrieve() {
            // A parameterless Invoke still goes through the wrapped request element named after
            // the operation.
            object[] results = this.Invoke("ProjectRole_Retrieve", new object[0]);
            // A nil array element yields null, so callers must handle both null and empty.
            return ((RemoteProjectRole[])(results[0]));
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void ProjectRole_RetrieveAsync() {
            this.ProjectRole_RetrieveAsync(null);
        }
        
        /// <summary>
        /// Starts the role retrieval. The result is reported through ProjectRole_RetrieveCompleted.
        /// </summary>
        public void ProjectRole_RetrieveAsync(object userState) {
            // Creates the completion delegate once for all async role retrievals on this instance.
            if ((this.ProjectRole_RetrieveOperationCompleted == null)) {
                this.ProjectRole_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRole_RetrieveOperationCompleted);
            }
            // Passes an empty parameter array, as the synchronous form does.
            this.InvokeAsync("ProjectRole_Retrieve", new object[0], this.ProjectRole_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the role array through ProjectRole_RetrieveCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnProjectRole_RetrieveOperationCompleted(object arg) {
            if ((this.ProjectRole_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectRole_RetrieveCompleted(this, new ProjectRole_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a single release-to-test-case mapping. The mapping is a nullable element, and
        /// nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_AddTestMapping" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_AddTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping) {
            // The mapping is the only parameter. Failure surfaces as an exception from this call.
            this.Invoke("Release_AddTestMapping", new object[] {
                        remoteReleaseTestCaseMapping});
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void Release_AddTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping) {
            this.Release_AddTestMappingAsync(remoteReleaseTestCaseMapping, null);
        }
        
        /// <summary>
        /// Starts the single-mapping call. Completion carries no result.
        /// </summary>
        public void Release_AddTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping, object userState) {
            // Creates this operation's callback on first use.
            if ((this.Release_AddTestMappingOperationCompleted == null)) {
                this.Release_AddTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_AddTestMappingOperationCompleted);
            }
            // Wraps the one mapping in the parameter array.
            this.InvokeAsync("Release_AddTestMapping", new object[] {
                        remoteReleaseTestCaseMapping}, this.Release_AddTestMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises completion with base AsyncCompletedEventArgs, since the operation returns
        /// nothing.
        /// </summary>
        private void OnRelease_AddTestMappingOperationCompleted(object arg) {
            if ((this.Release_AddTestMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_AddTestMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form of the mapping call. It sends an array of mappings whose items are placed in
        /// the data-contract namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_AddTestMapping" +
            "2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_AddTestMapping2([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")] RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings) {
            // All mappings go in one request, so one fault fails the whole call, and the client
            // gets no per-item result.
            this.Invoke("Release_AddTestMapping2", new object[] {
                        remoteReleaseTestCaseMappings});
        }
        
        /// <summary>
        /// Async form without userState, forwarding null as the state.
        /// </summary>
        public void Release_AddTestMapping2Async(RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings) {
            this.Release_AddTestMapping2Async(remoteReleaseTestCaseMappings, null);
        }
        
        /// <summary>
        /// Starts the batch mapping call. Completion is reported without a result.
        /// </summary>
        public void Release_AddTestMapping2Async(RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings, object userState) {
            // Keeps a callback separate from the single-mapping one, so each completion raises its
            // own event.
            if ((this.Release_AddTestMapping2OperationCompleted == null)) {
                this.Release_AddTestMapping2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_AddTestMapping2OperationCompleted);
            }
            // The array is wrapped as the single entry of the parameter list, rather than being
            // spread out as separate parameters.
            this.InvokeAsync("Release_AddTestMapping2", new object[] {
                        remoteReleaseTestCaseMappings}, this.Release_AddTestMapping2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports success, failure or cancellation of the batch through base
        /// AsyncCompletedEventArgs. A handler must read Error to learn whether the mappings were
        /// added.
        /// </summary>
        private void OnRelease_AddTestMapping2OperationCompleted(object arg) {
            if ((this.Release_AddTestMapping2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_AddTestMapping2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
