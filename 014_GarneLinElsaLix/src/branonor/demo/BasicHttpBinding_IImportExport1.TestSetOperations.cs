/*
 * Client proxy methods that call remote SOAP operations to save test runs, manage test sets and
 * their test-case mappings, and add steps and links to test cases. A synchronous method packs its
 * arguments into an object array in parameter order, passes it to the base protocol's Invoke, and
 * casts elements of the returned array to its result. Most operations also have an asynchronous
 * pair. A short overload passes a null user state to a longer one, which lazily builds a cached
 * SendOrPostCallback for that operation and starts InvokeAsync. When the call completes, the
 * matching On...Completed handler raises the public Completed event.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The action string is sent as the SOAPAction header and selects the remote operation.
        /// With Wrapped style the arguments become child elements of one wrapper element in the
        /// request namespace, and Literal use writes them in schema shape rather than SOAP
        /// encoding. These namespaces must equal the ones the service reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Save", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteManualTestRun[] TestRun_Save([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
                    "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified) {
            // Invoke matches this array to the method's parameters by position, so the order here
            // must follow the signature. endDateSpecified is not written as an element because of
            // XmlIgnore. Instead, when it is false the serializer leaves endDate out of the
            // request, so a call with (runs, someDate, false) sends no end date at all.
            object[] results = this.Invoke("TestRun_Save", new object[] {
                        remoteTestRuns,
                        endDate,
                        endDateSpecified});
            // The reply is read into an array whose element 0 holds the return value. Because the
            // return array is marked IsNullable, a nil reply casts to null here rather than to an
            // empty array, so callers must check for null before looping. A SOAP fault makes
            // Invoke throw before this cast is reached.
            return ((RemoteManualTestRun[])(results[0]));
        }
        
        public void TestRun_SaveAsync(RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, bool endDateSpecified) {
            // Passing null as user state means the completion event reaches handlers with
            // UserState null. Callers that start several saves at once through this overload
            // therefore cannot tell their results apart in the handler.
            this.TestRun_SaveAsync(remoteTestRuns, endDate, endDateSpecified, null);
        }
        
        public void TestRun_SaveAsync(RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, bool endDateSpecified, object userState) {
            // The callback delegate is built on the first asynchronous save and stored, so later
            // calls reuse the same delegate instead of allocating a new one each time.
            if ((this.TestRun_SaveOperationCompleted == null)) {
                this.TestRun_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_SaveOperationCompleted);
            }
            // InvokeAsync returns at once and runs the SOAP exchange in the background. It later
            // posts the cached callback with an InvokeCompletedEventArgs through the
            // synchronization context captured when the call began, so a UI caller receives the
            // completion on its own thread.
            this.InvokeAsync("TestRun_Save", new object[] {
                        remoteTestRuns,
                        endDate,
                        endDateSpecified}, this.TestRun_SaveOperationCompleted, userState);
        }
        
        private void OnTestRun_SaveOperationCompleted(object arg) {
            // While TestRun_SaveCompleted is null nothing is raised, and the results and any Error of this call are
            // not passed on anywhere.
            if ((this.TestRun_SaveCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs. Its Results array, with the saved test runs at index
                // 0, is handed unchanged to the operation-specific event args together with Error,
                // Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_SaveCompleted(this, new TestRun_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_AddTestMapping" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_AddTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> existingTestSetTestCaseId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool existingTestSetTestCaseIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
                "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteTestSetTestCaseParameter[] parameters) {
            // The value Invoke returns is dropped because this operation has no result.
            // existingTestSetTestCaseId can be withheld in two ways: a Specified flag of false
            // omits the element, while a null value with the flag true is written as a nil element
            // because of IsNullable.
            this.Invoke("TestSet_AddTestMapping", new object[] {
                        remoteTestSetTestCaseMapping,
                        existingTestSetTestCaseId,
                        existingTestSetTestCaseIdSpecified,
                        parameters});
        }
        
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters) {
            // Same request as the longer overload with user state null, so overlapping mapping
            // calls started here all report UserState null.
            this.TestSet_AddTestMappingAsync(remoteTestSetTestCaseMapping, existingTestSetTestCaseId, existingTestSetTestCaseIdSpecified, parameters, null);
        }
        
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters, object userState) {
            // Lazy creation of the callback field means the first asynchronous mapping call pays
            // for the delegate and later calls reuse it.
            if ((this.TestSet_AddTestMappingOperationCompleted == null)) {
                this.TestSet_AddTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_AddTestMappingOperationCompleted);
            }
            // The argument order matches the synchronous TestSet_AddTestMapping signature, which
            // Invoke and InvokeAsync both rely on when binding array elements to parameters.
            this.InvokeAsync("TestSet_AddTestMapping", new object[] {
                        remoteTestSetTestCaseMapping,
                        existingTestSetTestCaseId,
                        existingTestSetTestCaseIdSpecified,
                        parameters}, this.TestSet_AddTestMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync when the mapping call finishes, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnTestSet_AddTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_AddTestMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no result, the event gets a plain
                // AsyncCompletedEventArgs built from Error, Cancelled and UserState only. Results
                // from the reply is not forwarded, so a handler learns whether the mapping was
                // added only by checking Error.
                this.TestSet_AddTestMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestSetFolderIdSpecified) {
            // The parent folder id is a nullable int with its own Specified flag. With the flag
            // false the element is absent, so Create(set, 5, false) sends no folder id even though
            // 5 is given. With the flag true and a null id, a nil element is written instead.
            object[] results = this.Invoke("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // The returned RemoteTestSet is a new object read from the reply, not the
            // remoteTestSet argument. Any values the service fills in appear only on this returned
            // instance. A nil reply, allowed by IsNullable on the return, gives null.
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            // Forwards with a null user state, so handlers of TestSet_CreateCompleted cannot tell
            // apart creations started through this overload.
            this.TestSet_CreateAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            // The delegate is cached after the first asynchronous create, and later creates reuse
            // it.
            if ((this.TestSet_CreateOperationCompleted == null)) {
                this.TestSet_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateOperationCompleted);
            }
            // Returns before the set exists on the service. The created test set arrives only
            // through TestSet_CreateCompleted, so code that needs it must wait for that event.
            this.InvokeAsync("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_CreateCompleted is null the created test set and any Error are not passed on anywhere.
        /// </summary>
        private void OnTestSet_CreateOperationCompleted(object arg) {
            if ((this.TestSet_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole to the event args, which own reading the created set out
                // of index 0.
                this.TestSet_CreateCompleted(this, new TestSet_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_CreateFolder" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_CreateFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestSetFolderIdSpecified) {
            // The string handed to Invoke names the method whose attributes shape the request. It
            // must stay "TestSet_CreateFolder" so that this call carries the folder action, even
            // though the arguments have the same shape as TestSet_Create.
            object[] results = this.Invoke("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // The reply's element 0 is cast to RemoteTestSet, the same type TestSet_Create
            // returns. A nil reply gives null.
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            // A null user state is passed on, so overlapping folder creations started here are not
            // distinguishable by UserState.
            this.TestSet_CreateFolderAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            // The callback field is created once and reused for every later asynchronous folder
            // creation on this instance.
            if ((this.TestSet_CreateFolderOperationCompleted == null)) {
                this.TestSet_CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateFolderOperationCompleted);
            }
            // The argument order must match TestSet_CreateFolder's signature, because InvokeAsync
            // binds the array by position just as Invoke does.
            this.InvokeAsync("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_CreateFolderCompleted is null the result of the folder creation is not passed on anywhere.
        /// </summary>
        private void OnTestSet_CreateFolderOperationCompleted(object arg) {
            if ((this.TestSet_CreateFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply array goes to the folder-specific event args, where the created folder
                // is read. Error and Cancelled are forwarded unchanged.
                this.TestSet_CreateFolderCompleted(this, new TestSet_CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RemoveTestMa" +
            "pping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_RemoveTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            // The whole mapping object is sent rather than an id. Because of IsNullable a null
            // mapping is written as a nil element instead of being rejected on the client, so
            // whether that succeeds is decided by the service.
            this.Invoke("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping});
        }
        
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            // Delegates with user state null. The removal completes later through
            // TestSet_RemoveTestMappingCompleted, if a handler is attached.
            this.TestSet_RemoveTestMappingAsync(remoteTestSetTestCaseMapping, null);
        }
        
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, object userState) {
            // First use builds and stores the callback, and later removals reuse it.
            if ((this.TestSet_RemoveTestMappingOperationCompleted == null)) {
                this.TestSet_RemoveTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RemoveTestMappingOperationCompleted);
            }
            // Returns immediately, so the mapping may still exist on the service when this method
            // returns.
            this.InvokeAsync("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping}, this.TestSet_RemoveTestMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_RemoveTestMappingCompleted is null the outcome of the removal, including any Error, is not passed on
        /// anywhere.
        /// </summary>
        private void OnTestSet_RemoveTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_RemoveTestMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other operations without a result, this raises a plain
                // AsyncCompletedEventArgs. Error is the only sign that the removal failed.
                this.TestSet_RemoveTestMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveTest" +
            "CaseMapping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteTestSetTestCaseMapping[] TestSet_RetrieveTestCaseMapping(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // testSetId is a plain int and so cannot be null. If testSetIdSpecified is false the
            // id element is omitted even when testSetId is, say, 42. The client sends the request
            // anyway, and the reply decides the result.
            object[] results = this.Invoke("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // A nil array in the reply casts to null, while an empty array element deserializes to
            // an empty array, so callers should handle both cases.
            return ((RemoteTestSetTestCaseMapping[])(results[0]));
        }
        
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified) {
            // Passes a null user state, so concurrent retrievals started here return mappings that
            // cannot be matched to their requests by UserState.
            this.TestSet_RetrieveTestCaseMappingAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // The callback is built on first use and kept for later retrievals.
            if ((this.TestSet_RetrieveTestCaseMappingOperationCompleted == null)) {
                this.TestSet_RetrieveTestCaseMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveTestCaseMappingOperationCompleted);
            }
            // Returns at once, and the mappings arrive later in Results at index 0 through the
            // completion handler.
            this.InvokeAsync("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveTestCaseMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_RetrieveTestCaseMappingCompleted is null the retrieved mappings are not passed on anywhere.
        /// </summary>
        private void OnTestSet_RetrieveTestCaseMappingOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveTestCaseMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded to the mapping-specific event args. When
                // Error is set, the handler should not rely on any mappings being present.
                this.TestSet_RetrieveTestCaseMappingCompleted(this, new TestSet_RetrieveTestCaseMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestSet[] TestSet_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
                "ataObjects")] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // startingRow and numberOfRows each carry their own Specified flag, so one can be sent
            // without the other. For example, (filters, 1, true, 0, false) sends only startingRow.
            // No range checks happen here, so zero or negative values reach the service unchanged,
            // and a null filter array is written as nil.
            object[] results = this.Invoke("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // The reply's first element is the page of test sets. A nil array casts to null, so
            // callers should check for null before iterating.
            return ((RemoteTestSet[])(results[0]));
        }
        
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            // Forwards every paging argument unchanged, with user state null.
            this.TestSet_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // The callback is created once and cached for later asynchronous retrievals on this
            // proxy instance.
            if ((this.TestSet_RetrieveOperationCompleted == null)) {
                this.TestSet_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveOperationCompleted);
            }
            // The five arguments keep the synchronous signature's order, because InvokeAsync binds
            // them to TestSet_Retrieve's parameters by position.
            this.InvokeAsync("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestSet_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_RetrieveCompleted is null the retrieved page of test sets is not passed on anywhere.
        /// </summary>
        private void OnTestSet_RetrieveOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The page of test sets stays inside Results until the event args read it, and
                // Error and Cancelled are forwarded as received.
                this.TestSet_RetrieveCompleted(this, new TestSet_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveById" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_RetrieveById(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // As in the other id-based calls, testSetIdSpecified false drops the id element
            // entirely, so the request then names no test set.
            object[] results = this.Invoke("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // The return element is nullable, so a nil reply yields null here rather than an
            // exception. Callers should treat null as "no test set returned".
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified) {
            // Forwards with user state null.
            this.TestSet_RetrieveByIdAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // Builds the callback on the first asynchronous lookup and reuses it afterwards.
            if ((this.TestSet_RetrieveByIdOperationCompleted == null)) {
                this.TestSet_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_RetrieveByIdCompleted is null the retrieved test set is not passed on anywhere.
        /// </summary>
        private void OnTestSet_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through whole, and the event args are where the single test
                // set is read from index 0.
                this.TestSet_RetrieveByIdCompleted(this, new TestSet_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveFor" +
            "Owner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public RemoteTestSet[] TestSet_RetrieveForOwner() {
            // The operation takes no arguments, so an empty array is passed and the request body
            // carries only the wrapper element. No owner value is sent in the body.
            object[] results = this.Invoke("TestSet_RetrieveForOwner", new object[0]);
            // Casts element 0 to an array of test sets. A nil reply gives null rather than an
            // empty array.
            return ((RemoteTestSet[])(results[0]));
        }
        
        public void TestSet_RetrieveForOwnerAsync() {
            // The only argument to forward is the user state, here null.
            this.TestSet_RetrieveForOwnerAsync(null);
        }
        
        public void TestSet_RetrieveForOwnerAsync(object userState) {
            if ((this.TestSet_RetrieveForOwnerOperationCompleted == null)) {
                this.TestSet_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveForOwnerOperationCompleted);
            }
            // A fresh empty argument array is passed on each call. userState is the only value
            // that tells overlapping calls apart in the completion event.
            this.InvokeAsync("TestSet_RetrieveForOwner", new object[0], this.TestSet_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_RetrieveForOwnerCompleted is null the retrieved test sets are not passed on anywhere.
        /// </summary>
        private void OnTestSet_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveForOwnerCompleted(this, new TestSet_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet) {
            // The whole RemoteTestSet is sent and nothing is returned, so changes the service
            // makes to the set do not come back. A caller that needs current values must fetch the
            // set again, for example with TestSet_RetrieveById.
            this.Invoke("TestSet_Update", new object[] {
                        remoteTestSet});
        }
        
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet) {
            // Forwards with user state null, so overlapping updates cannot be matched to their
            // completions by UserState.
            this.TestSet_UpdateAsync(remoteTestSet, null);
        }
        
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet, object userState) {
            // Lazily creates and stores the update callback, and later updates reuse it.
            if ((this.TestSet_UpdateOperationCompleted == null)) {
                this.TestSet_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_UpdateOperationCompleted);
            }
            // Returns before the update is applied on the service. Success or failure is known
            // only once TestSet_UpdateCompleted fires.
            this.InvokeAsync("TestSet_Update", new object[] {
                        remoteTestSet}, this.TestSet_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_UpdateCompleted is null the outcome of the update, including any Error, is not passed on
        /// anywhere.
        /// </summary>
        private void OnTestSet_UpdateOperationCompleted(object arg) {
            if ((this.TestSet_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is forwarded because the operation returns none. Only Error, Cancelled
                // and UserState reach the handler.
                this.TestSet_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Delete(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // With testSetIdSpecified false the request carries no id element, so the delete names
            // no test set. Pass true together with the id for the intended set to be sent.
            this.Invoke("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified});
        }
        
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified) {
            // Forwards with user state null.
            this.TestSet_DeleteAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // The delete callback is built once and then reused.
            if ((this.TestSet_DeleteOperationCompleted == null)) {
                this.TestSet_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_DeleteOperationCompleted);
            }
            // Order of id then flag must match the synchronous TestSet_Delete parameters, because
            // InvokeAsync binds by position.
            this.InvokeAsync("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestSet_DeleteCompleted is null the outcome of the delete, including any Error, is not passed on
        /// anywhere.
        /// </summary>
        private void OnTestSet_DeleteOperationCompleted(object arg) {
            if ((this.TestSet_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed delete shows up only as Error in these event args, and nothing else is
                // reported back.
                this.TestSet_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddStep", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestStep TestCase_AddStep([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestStep remoteTestStep, int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // The step goes into the request as a nullable element, and the test case id has its
            // own Specified flag. With that flag false the request names no test case for the
            // step.
            object[] results = this.Invoke("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified});
            // The returned step is a new object read from the reply, separate from the
            // remoteTestStep argument. Any values the service fills in appear only on this
            // returned instance.
            return ((RemoteTestStep)(results[0]));
        }
        
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified) {
            // Forwards with a null user state, so steps added concurrently through this overload
            // arrive in the completion event without UserState to match them.
            this.TestCase_AddStepAsync(remoteTestStep, testCaseId, testCaseIdSpecified, null);
        }
        
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified, object userState) {
            // Creates the add-step callback once and reuses it for later asynchronous calls.
            if ((this.TestCase_AddStepOperationCompleted == null)) {
                this.TestCase_AddStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddStepOperationCompleted);
            }
            // The step is added on the service only after this returns. The resulting step is
            // delivered through TestCase_AddStepCompleted.
            this.InvokeAsync("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_AddStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestCase_AddStepCompleted is null the added step and any Error are not passed on anywhere.
        /// </summary>
        private void OnTestCase_AddStepOperationCompleted(object arg) {
            if ((this.TestCase_AddStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply array goes whole to the step-specific event args, which read the added
                // step from index 0.
                this.TestCase_AddStepCompleted(this, new TestCase_AddStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddLink", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_AddLink(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, int position, [System.Xml.Serialization.XmlIgnoreAttribute()] bool positionSpecified, int linkedTestCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool linkedTestCaseIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
                "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteTestStepParameter[] parameters, out int TestCase_AddLinkResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TestCase_AddLinkResultSpecified) {
            // Each of the three ints has its own Specified flag, so leaving
            // linkedTestCaseIdSpecified false sends a link request with no target test case. The
            // parameters array may be null, which is written as a nil element.
            object[] results = this.Invoke("TestCase_AddLink", new object[] {
                        testCaseId,
                        testCaseIdSpecified,
                        position,
                        positionSpecified,
                        linkedTestCaseId,
                        linkedTestCaseIdSpecified,
                        parameters});
            // With out parameters, Invoke returns the reply values in declaration order, so index
            // 0 holds the int result. The unboxing cast throws if that element is not an int.
            TestCase_AddLinkResult = ((int)(results[0]));
            // Index 1 reports whether the reply actually carried the result element. When it is
            // false, the int at index 0 holds no value from the service, so callers should read
            // this flag before using the result.
            TestCase_AddLinkResultSpecified = ((bool)(results[1]));
        }
    }
}
