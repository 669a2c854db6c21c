/*
 * Wraps test set and test case operations of a remote SOAP import/export service as client calls,
 * and offers most of them both as a blocking method and as an event-based asynchronous pair. A
 * blocking method packs its arguments, in declared order, into an object array and passes it with
 * the operation name to the base class's Invoke. It then casts the first returned element to the
 * result type. An asynchronous method creates one SendOrPostCallback per operation the first time
 * it is needed and hands it to InvokeAsync with an optional caller token; a private handler later
 * turns the InvokeCompletedEventArgs into a completion event. The only state kept per operation is
 * that cached callback field and its event, and both Invoke and InvokeAsync find the operation's
 * SOAP action and namespaces by the name string.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    #pragma warning disable 1591
    
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This overload passes a null userState, so the completion event carries no token that
        /// would tell this call apart from other calls to the same operation that are still
        /// pending.
        /// </summary>
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters) {
            this.TestSet_AddTestMappingAsync(remoteTestSetTestCaseMapping, existingTestSetTestCaseId, existingTestSetTestCaseIdSpecified, parameters, null);
        }

        /// <summary>
        /// Starts the add-test-mapping request and returns before the server answers.
        /// existingTestSetTestCaseIdSpecified decides whether existingTestSetTestCaseId is written
        /// to the request at all. Server faults and transport errors are reported through the Error
        /// property of the completion event rather than thrown here.
        /// </summary>
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters, object userState) {
            // The callback delegate is created once and cached in the field, so every later call
            // to this operation reuses the same instance instead of allocating a new one.
            if ((this.TestSet_AddTestMappingOperationCompleted == null)) {
                this.TestSet_AddTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_AddTestMappingOperationCompleted);
            }
            // The array order must match the operation's parameter order, because the base class
            // maps the entries by position. The callback is posted through the synchronization
            // context current when the call starts, so in a UI application the handler runs on
            // that starting thread.
            this.InvokeAsync("TestSet_AddTestMapping", new object[] {
                        remoteTestSetTestCaseMapping,
                        existingTestSetTestCaseId,
                        existingTestSetTestCaseIdSpecified,
                        parameters}, this.TestSet_AddTestMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished request, whether it succeeded, failed or was cancelled. Because
        /// this operation returns nothing, only the error, the cancel flag and userState are
        /// forwarded in a plain AsyncCompletedEventArgs, and the Results array is ignored. With no
        /// subscriber the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnTestSet_AddTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_AddTestMappingCompletedEvent != null)) {
                // The cast holds because InvokeAsync always completes with an
                // InvokeCompletedEventArgs as the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_AddTestMappingCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use with wrapped parameters means the request body is one element named after
        /// the operation, with the parameters as its children in order. IsNullable on the return
        /// means a nil response element comes back as null rather than as an empty RemoteTestSet.
        /// The attribute's SOAP action is what the server dispatches on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentTestSetFolderIdSpecified) {
            // Blocks the calling thread until the response arrives. A SOAP fault surfaces as a
            // SoapException and a transport failure as a WebException, and neither is caught here.
            // parentTestSetFolderIdSpecified is not sent as an element itself. It tells the
            // serializer whether to write parentTestSetFolderId, so a value passed with the flag
            // false is not sent.
            object[] results = this.Invoke("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // results[0] is the deserialized return element, the first child of the response
            // wrapper. The cast is a reference conversion, so a null result passes through
            // unchanged to the caller.
            return ((RemoteTestSet)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            this.TestSet_CreateAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking form of TestSet_Create. The new test set reaches subscribers inside
        /// TestSet_CreateCompletedEventArgs, which wraps the Results array.
        /// </summary>
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            if ((this.TestSet_CreateOperationCompleted == null)) {
                this.TestSet_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateOperationCompleted);
            }
            this.InvokeAsync("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler forwards invokeArgs.Results so the event
        /// arguments can expose the returned test set. Element 0 of that array is the same value
        /// the blocking call would return.
        /// </summary>
        private void OnTestSet_CreateOperationCompleted(object arg) {
            if ((this.TestSet_CreateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_CreateCompletedEvent(this, new TestSet_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request shape matches TestSet_Create, a RemoteTestSet plus an optional parent folder
        /// id. Only the operation name and SOAP action differ, so the server tells the two calls
        /// apart by the action alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_CreateFolder", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_CreateFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool parentTestSetFolderIdSpecified) {
            // Sends the same three arguments in the same order as TestSet_Create. The Specified
            // flag again decides whether the folder id appears in the request.
            object[] results = this.Invoke("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // A nil response element yields null here because the return is marked nullable.
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            this.TestSet_CreateFolderAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart; the result is delivered through
        /// TestSet_CreateFolderCompletedEventArgs on the captured synchronization context.
        /// </summary>
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            if ((this.TestSet_CreateFolderOperationCompleted == null)) {
                this.TestSet_CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateFolderOperationCompleted);
            }
            this.InvokeAsync("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the full Results array so the folder created by the server can be read from the
        /// event arguments.
        /// </summary>
        private void OnTestSet_CreateFolderOperationCompleted(object arg) {
            if ((this.TestSet_CreateFolderCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_CreateFolderCompletedEvent(this, new TestSet_CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response carries no value, so success is signalled only by Invoke returning without
        /// an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RemoveTestMapping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_RemoveTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            // The result array that Invoke returns is discarded because the response wrapper has
            // no children to read.
            this.Invoke("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping});
        }
        
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            this.TestSet_RemoveTestMappingAsync(remoteTestSetTestCaseMapping, null);
        }
        
        /// <summary>
        /// The single mapping object is the only request child, and a null mapping is sent as a nil
        /// element because the parameter is marked nullable.
        /// </summary>
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, object userState) {
            if ((this.TestSet_RemoveTestMappingOperationCompleted == null)) {
                this.TestSet_RemoveTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RemoveTestMappingOperationCompleted);
            }
            this.InvokeAsync("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping}, this.TestSet_RemoveTestMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation: only error, cancellation and userState reach subscribers through a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnTestSet_RemoveTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_RemoveTestMappingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RemoveTestMappingCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return is an XML array. A nil array element becomes null, while an empty array
        /// element gives a zero-length array. Each item is read in the data-contract namespace
        /// named in XmlArrayItem, so items in another namespace would not be recognised.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveTestCaseMappi" +
            "ng", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteTestSetTestCaseMapping[] TestSet_RetrieveTestCaseMapping(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // testSetId is a plain int, so there is no null to signal absence; the Specified flag
            // does that. For example, (42, false) sends no id at all even though 42 was passed.
            object[] results = this.Invoke("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // The cast is to the array type that the serializer builds from the item elements, and
            // it keeps a null from a nil response.
            return ((RemoteTestSetTestCaseMapping[])(results[0]));
        }
        
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_RetrieveTestCaseMappingAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completion event, so a caller issuing several
        /// lookups can match each result to its test set.
        /// </summary>
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_RetrieveTestCaseMappingOperationCompleted == null)) {
                this.TestSet_RetrieveTestCaseMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveTestCaseMappingOperationCompleted);
            }
            this.InvokeAsync("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveTestCaseMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the Results array in TestSet_RetrieveTestCaseMappingCompletedEventArgs, so
        /// subscribers receive the mappings array the blocking call would have returned.
        /// </summary>
        private void OnTestSet_RetrieveTestCaseMappingOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveTestCaseMappingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveTestCaseMappingCompletedEvent(this, new TestSet_RetrieveTestCaseMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered, paged retrieval. The filter array and the returned array are both nullable XML
        /// arrays in the data-contract item namespace. startingRow and numberOfRows each have their
        /// own Specified flag. For example, (filters, 1, true, 25, true) sends both paging values,
        /// while (filters, 1, true, 25, false) sends only startingRow.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        public RemoteTestSet[] TestSet_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // The five entries keep the declared order: filters, starting row, its flag, row
            // count, its flag. Moving one would misassign values, because the base class maps them
            // by position.
            object[] results = this.Invoke("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // The array comes back as the server sent it; no paging or filtering is applied on
            // this side.
            return ((RemoteTestSet[])(results[0]));
        }
        
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestSet_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <summary>
        /// Same five arguments as the blocking form, plus a token that is returned in
        /// TestSet_RetrieveCompletedEventArgs.
        /// </summary>
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.TestSet_RetrieveOperationCompleted == null)) {
                this.TestSet_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveOperationCompleted);
            }
            this.InvokeAsync("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestSet_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the Results array on so the retrieved test sets are readable from the event
        /// arguments.
        /// </summary>
        private void OnTestSet_RetrieveOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveCompletedEvent(this, new TestSet_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-item lookup by id. The nullable return means a nil response element arrives as
        /// null rather than as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_RetrieveById(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // With testSetIdSpecified false the request carries no id, whatever value testSetId
            // holds.
            object[] results = this.Invoke("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified});
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_RetrieveByIdAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking lookup; the result is delivered in TestSet_RetrieveByIdCompletedEventArgs.
        /// </summary>
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_RetrieveByIdOperationCompleted == null)) {
                this.TestSet_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so element 0, the retrieved test set or null, reaches subscribers.
        /// </summary>
        private void OnTestSet_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveByIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveByIdCompletedEvent(this, new TestSet_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so the request wrapper is empty and nothing in the body selects
        /// which test sets come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveForOwner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteTestSet[] TestSet_RetrieveForOwner() {
            // An empty argument array, not null, is passed because the operation declares no
            // parameters.
            object[] results = this.Invoke("TestSet_RetrieveForOwner", new object[0]);
            return ((RemoteTestSet[])(results[0]));
        }
        
        public void TestSet_RetrieveForOwnerAsync() {
            this.TestSet_RetrieveForOwnerAsync(null);
        }
        
        /// <summary>
        /// The callback is still cached on first use even though no arguments are sent.
        /// </summary>
        public void TestSet_RetrieveForOwnerAsync(object userState) {
            if ((this.TestSet_RetrieveForOwnerOperationCompleted == null)) {
                this.TestSet_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveForOwnerOperationCompleted);
            }
            this.InvokeAsync("TestSet_RetrieveForOwner", new object[0], this.TestSet_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Results array so the returned test sets reach subscribers through
        /// TestSet_RetrieveForOwnerCompletedEventArgs.
        /// </summary>
        private void OnTestSet_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveForOwnerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveForOwnerCompletedEvent(this, new TestSet_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole RemoteTestSet; the response has no value, so completing without an
        /// exception is the only sign of success.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet) {
            this.Invoke("TestSet_Update", new object[] {
                        remoteTestSet});
        }
        
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet) {
            this.TestSet_UpdateAsync(remoteTestSet, null);
        }
        
        /// <summary>
        /// Non-blocking update. Its completion event reports only error, cancellation and
        /// userState.
        /// </summary>
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet, object userState) {
            if ((this.TestSet_UpdateOperationCompleted == null)) {
                this.TestSet_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_UpdateOperationCompleted);
            }
            this.InvokeAsync("TestSet_Update", new object[] {
                        remoteTestSet}, this.TestSet_UpdateOperationCompleted, userState);
        }
        
        private void OnTestSet_UpdateOperationCompleted(object arg) {
            if ((this.TestSet_UpdateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_UpdateCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletion by id. As elsewhere, testSetIdSpecified false leaves the id out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Delete(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            this.Invoke("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified});
        }
        
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_DeleteAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// The id and its flag are sent in the same order as the blocking form.
        /// </summary>
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_DeleteOperationCompleted == null)) {
                this.TestSet_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_DeleteOperationCompleted);
            }
            this.InvokeAsync("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so only the outcome fields are forwarded and Results is not read.
        /// </summary>
        private void OnTestSet_DeleteOperationCompleted(object arg) {
            if ((this.TestSet_DeleteCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_DeleteCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a step to the test case identified by testCaseId and returns a RemoteTestStep, or
        /// null if the response element is nil. The step object is marked nullable, so a null step
        /// is sent as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddStep", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestStep TestCase_AddStep([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestStep remoteTestStep, int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // The order is step, id, then id flag; the flag decides whether testCaseId is
            // serialized.
            object[] results = this.Invoke("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified});
            // Element 0 is the step as the server returned it.
            return ((RemoteTestStep)(results[0]));
        }
        
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified) {
            this.TestCase_AddStepAsync(remoteTestStep, testCaseId, testCaseIdSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking form; the step the server returns is delivered through
        /// TestCase_AddStepCompletedEventArgs.
        /// </summary>
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified, object userState) {
            if ((this.TestCase_AddStepOperationCompleted == null)) {
                this.TestCase_AddStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddStepOperationCompleted);
            }
            this.InvokeAsync("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_AddStepOperationCompleted, userState);
        }
        
        private void OnTestCase_AddStepOperationCompleted(object arg) {
            if ((this.TestCase_AddStepCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_AddStepCompletedEvent(this, new TestCase_AddStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result arrives through two out parameters rather than a return value. The server's
        /// integer result has a Specified companion, so the response yields both the number and a
        /// flag saying whether it was present. Each of the three integer inputs likewise has its
        /// own flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddLink", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_AddLink(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, int position, [System.Xml.Serialization.XmlIgnoreAttribute()] bool positionSpecified, int linkedTestCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool linkedTestCaseIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")] RemoteTestStepParameter[] parameters, out int TestCase_AddLinkResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TestCase_AddLinkResultSpecified) {
            // Only the seven inputs go into the array; out parameters are not sent. Invoke returns
            // them in results in their declared order.
            object[] results = this.Invoke("TestCase_AddLink", new object[] {
                        testCaseId,
                        testCaseIdSpecified,
                        position,
                        positionSpecified,
                        linkedTestCaseId,
                        linkedTestCaseIdSpecified,
                        parameters});
            // With no return value, results[0] is the first out value, the integer result.
            TestCase_AddLinkResult = ((int)(results[0]));
            // results[1] reports whether the integer result was present in the response, so read
            // TestCase_AddLinkResult only when this is true.
            TestCase_AddLinkResultSpecified = ((bool)(results[1]));
        }
        
        public void TestCase_AddLinkAsync(int testCaseId, bool testCaseIdSpecified, int position, bool positionSpecified, int linkedTestCaseId, bool linkedTestCaseIdSpecified, RemoteTestStepParameter[] parameters) {
            this.TestCase_AddLinkAsync(testCaseId, testCaseIdSpecified, position, positionSpecified, linkedTestCaseId, linkedTestCaseIdSpecified, parameters, null);
        }
        
        /// <summary>
        /// Seven inputs plus the token. Both out values arrive in
        /// TestCase_AddLinkCompletedEventArgs instead of out parameters.
        /// </summary>
        public void TestCase_AddLinkAsync(int testCaseId, bool testCaseIdSpecified, int position, bool positionSpecified, int linkedTestCaseId, bool linkedTestCaseIdSpecified, RemoteTestStepParameter[] parameters, object userState) {
            if ((this.TestCase_AddLinkOperationCompleted == null)) {
                this.TestCase_AddLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddLinkOperationCompleted);
            }
            this.InvokeAsync("TestCase_AddLink", new object[] {
                        testCaseId,
                        testCaseIdSpecified,
                        position,
                        positionSpecified,
                        linkedTestCaseId,
                        linkedTestCaseIdSpecified,
                        parameters}, this.TestCase_AddLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Results array so subscribers can read both the integer and its presence
        /// flag from the event arguments.
        /// </summary>
        private void OnTestCase_AddLinkOperationCompleted(object arg) {
            if ((this.TestCase_AddLinkCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_AddLinkCompletedEvent(this, new TestCase_AddLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends script content and metadata for a test case. binaryData is carried as base64 text
        /// inside the XML body, which grows it by about a third: a 3000-byte file becomes 4000
        /// characters. Each nullable id has its own Specified flag deciding whether it is written.
        /// The operation returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddUpdateAutomat" +
            "ionScript", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_AddUpdateAutomationScript(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> automationEngineId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool automationEngineIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string urlOrFilename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] binaryData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string version, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> projectAttachmentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool projectAttachmentTypeIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> projectAttachmentFolderId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectAttachmentFolderIdSpecified) {
            // The twelve entries must follow the parameter list exactly, because the base class
            // maps them by position. Adding a parameter means inserting it at the same place in
            // both lists.
            this.Invoke("TestCase_AddUpdateAutomationScript", new object[] {
                        testCaseId,
                        testCaseIdSpecified,
                        automationEngineId,
                        automationEngineIdSpecified,
                        urlOrFilename,
                        description,
                        binaryData,
                        version,
                        projectAttachmentTypeId,
                        projectAttachmentTypeIdSpecified,
                        projectAttachmentFolderId,
                        projectAttachmentFolderIdSpecified});
        }
    }
}

#pragma warning restore 1591
