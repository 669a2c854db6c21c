/*
 * Exposes the test-set and test-case operations of a SOAP import/export service as client calls.
 * Most operations come in three parts: a blocking method that serializes its arguments and returns
 * the deserialized reply, Async overloads that start the same request without waiting, and a
 * private handler that turns the finished request into a per-operation completed event. A blocking
 * method and its async start send the same operation name with the arguments in the same order to
 * the base class, which builds a literal, wrapped envelope from the attributes on the blocking
 * method. The async starts cache one callback delegate per operation in a field. Each completion
 * handler raises its event only when a handler is attached.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when the add-mapping request finishes. The base class passes its
        /// InvokeCompletedEventArgs as a plain object, which is why the cast below is needed. Only
        /// Error, Cancelled and UserState are forwarded, in a plain AsyncCompletedEventArgs,
        /// because no result is passed on. With no subscriber, the outcome is dropped, including
        /// any error.
        /// </summary>
        private void OnTestSet_AddTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_AddTestMappingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the asynchronous request arrive here in Error instead of being
                // thrown, so a subscriber must check Error before treating the call as successful.
                this.TestSet_AddTestMappingCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the test set with an optional parent folder id and returns the test set in the
        /// reply. The parent id is nullable and nillable. With its flag true, a null id goes out as
        /// a nil element, and with the flag false the element is left out of the request entirely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool parentTestSetFolderIdSpecified) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport
            // failure. The array needs one entry per parameter in declaration order, including the
            // ignored flag, because entries are matched to parameters by position.
            object[] results = this.Invoke("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // results[0] holds the deserialized return element. A nil element in the reply comes
            // back as null.
            return ((RemoteTestSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the request with a null user state, so the completion args carry null in
        /// UserState.
        /// </summary>
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            this.TestSet_CreateAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        /// <summary>
        /// The completion delegate is created on the first call and kept in the field, so later
        /// calls reuse the same instance.
        /// </summary>
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            if ((this.TestSet_CreateOperationCompleted == null)) {
                this.TestSet_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateOperationCompleted);
            }
            // InvokeAsync returns at once. When the request ends, the cached callback receives the
            // results, error or cancellation. userState comes back in the completion args so
            // concurrent calls can be told apart, and the same object can be passed to
            // CancelAsync.
            this.InvokeAsync("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw Results array in typed args so subscribers can read the created test set
        /// without indexing and casting themselves.
        /// </summary>
        private void OnTestSet_CreateOperationCompleted(object arg) {
            if ((this.TestSet_CreateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_CreateCompletedEvent(this, new TestSet_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same arguments and flag rules as TestSet_Create, but the request goes to the
        /// folder-creation operation. The reply is still read as a RemoteTestSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_CreateFolder", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_CreateFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool parentTestSetFolderIdSpecified) {
            // The operation name must match this method's name so the base class picks up the
            // attribute above when it builds the request.
            object[] results = this.Invoke("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // A nil reply element yields null, so callers should check the result before using it.
            return ((RemoteTestSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            this.TestSet_CreateFolderAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other async starts. The delegate is created once per
        /// client instance.
        /// </summary>
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            if ((this.TestSet_CreateFolderOperationCompleted == null)) {
                this.TestSet_CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateFolderOperationCompleted);
            }
            // Argument order matches the blocking TestSet_CreateFolder so the same parameter
            // mapping applies.
            this.InvokeAsync("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results in typed args, so the subscriber reads the folder from the args rather
        /// than getting a return value.
        /// </summary>
        private void OnTestSet_CreateFolderOperationCompleted(object arg) {
            if ((this.TestSet_CreateFolderCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_CreateFolderCompletedEvent(this, new TestSet_CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one mapping object and expects no return value. The mapping element is nillable,
        /// so a null argument is written as a nil element rather than omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RemoveTestMapping" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_RemoveTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            // The returned array is discarded because the operation has no return value. Faults
            // still surface as exceptions from Invoke.
            this.Invoke("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping});
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            this.TestSet_RemoveTestMappingAsync(remoteTestSetTestCaseMapping, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, as the other async starts do.
        /// </summary>
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, object userState) {
            if ((this.TestSet_RemoveTestMappingOperationCompleted == null)) {
                this.TestSet_RemoveTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RemoveTestMappingOperationCompleted);
            }
            // The single mapping is the only entry. Its position must match the blocking method's
            // only parameter.
            this.InvokeAsync("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping}, this.TestSet_RemoveTestMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result is forwarded, only Error, Cancelled and UserState, so success is known only
        /// from a null Error and Cancelled being false.
        /// </summary>
        private void OnTestSet_RemoveTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_RemoveTestMappingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RemoveTestMappingCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The id is a plain int, so testSetIdSpecified alone decides whether it is sent. With the
        /// flag false, the request carries no id even if testSetId is, say, 42. Reply items are
        /// read in the data-contract namespace named on the return attribute, and a nil array comes
        /// back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveTestCaseM" +
            "apping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteTestSetTestCaseMapping[] TestSet_RetrieveTestCaseMapping(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // The id and its flag go in signature order. The flag is not written as its own
            // element but controls whether the id element appears.
            object[] results = this.Invoke("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // The cast expects an array. A nil reply gives null rather than an empty array.
            return ((RemoteTestSetTestCaseMapping[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_RetrieveTestCaseMappingAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate for this operation.
        /// </summary>
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_RetrieveTestCaseMappingOperationCompleted == null)) {
                this.TestSet_RetrieveTestCaseMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveTestCaseMappingOperationCompleted);
            }
            // The async request needs the same flag as the blocking call. Passing false here drops
            // the id in the same way.
            this.InvokeAsync("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveTestCaseMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Puts the mapping array from Results into typed args for the subscriber.
        /// </summary>
        private void OnTestSet_RetrieveTestCaseMappingOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveTestCaseMappingCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveTestCaseMappingCompletedEvent(this, new TestSet_RetrieveTestCaseMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches test sets matching the filter array, one page at a time. startingRow and
        /// numberOfRows each travel only when their flag is true. A call with startingRow 1,
        /// numberOfRows 50 and both flags true sends both values, while false flags leave those
        /// elements out. Filter items are written in the data-contract namespace, and the reply
        /// array is read in it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteTestSet[] TestSet_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Five entries in declaration order. Each flag sits directly after the value it
            // governs.
            object[] results = this.Invoke("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // Returns null for a nil reply array, so callers should guard before iterating.
            return ((RemoteTestSet[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestSet_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use.
        /// </summary>
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.TestSet_RetrieveOperationCompleted == null)) {
                this.TestSet_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveOperationCompleted);
            }
            // Same five arguments, in the same order as the blocking TestSet_Retrieve.
            this.InvokeAsync("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestSet_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned test-set array in typed args.
        /// </summary>
        private void OnTestSet_RetrieveOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveCompletedEvent(this, new TestSet_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one test set by id. As with the other int ids, the flag must be true for the id
        /// element to reach the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_RetrieveById(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // Passes the id followed by its flag, matching the parameter order.
            object[] results = this.Invoke("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // A nil reply element yields null.
            return ((RemoteTestSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_RetrieveByIdAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate reused by every async call of this operation on this
        /// instance.
        /// </summary>
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_RetrieveByIdOperationCompleted == null)) {
                this.TestSet_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveByIdOperationCompleted);
            }
            // Same id and flag pair as the blocking call.
            this.InvokeAsync("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Places the single test set from Results into typed args.
        /// </summary>
        private void OnTestSet_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveByIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveByIdCompletedEvent(this, new TestSet_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the request holds only the wrapper element. The reply is read as
        /// a nillable array of test sets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveForOw" +
            "ner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteTestSet[] TestSet_RetrieveForOwner() {
            // An empty array is still passed because Invoke expects one entry per declared
            // parameter, and there are none.
            object[] results = this.Invoke("TestSet_RetrieveForOwner", new object[0]);
            // A nil reply array yields null.
            return ((RemoteTestSet[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_RetrieveForOwnerAsync() {
            this.TestSet_RetrieveForOwnerAsync(null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use.
        /// </summary>
        public void TestSet_RetrieveForOwnerAsync(object userState) {
            if ((this.TestSet_RetrieveForOwnerOperationCompleted == null)) {
                this.TestSet_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveForOwnerOperationCompleted);
            }
            // The empty argument array matches the parameterless blocking method.
            this.InvokeAsync("TestSet_RetrieveForOwner", new object[0], this.TestSet_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned array in typed args for the subscriber.
        /// </summary>
        private void OnTestSet_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveForOwnerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveForOwnerCompletedEvent(this, new TestSet_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole test set and expects no return value. A null argument goes out as a nil
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet) {
            // Faults from the update surface as exceptions from Invoke, because nothing is
            // returned.
            this.Invoke("TestSet_Update", new object[] {
                        remoteTestSet});
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet) {
            this.TestSet_UpdateAsync(remoteTestSet, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use.
        /// </summary>
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet, object userState) {
            if ((this.TestSet_UpdateOperationCompleted == null)) {
                this.TestSet_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_UpdateOperationCompleted);
            }
            // Sends the single test set as the only argument.
            this.InvokeAsync("TestSet_Update", new object[] {
                        remoteTestSet}, this.TestSet_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only Error, Cancelled and UserState, because the update yields no result.
        /// </summary>
        private void OnTestSet_UpdateOperationCompleted(object arg) {
            if ((this.TestSet_UpdateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_UpdateCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by id with no return value. With testSetIdSpecified false, the id element is
        /// omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Delete(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // The id comes first and its flag second, matching the signature.
            this.Invoke("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified});
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_DeleteAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use.
        /// </summary>
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_DeleteOperationCompleted == null)) {
                this.TestSet_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_DeleteOperationCompleted);
            }
            // Same id and flag pair as the blocking delete.
            this.InvokeAsync("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes on only the outcome, because a delete returns nothing.
        /// </summary>
        private void OnTestSet_DeleteOperationCompleted(object arg) {
            if ((this.TestSet_DeleteCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_DeleteCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds the step to the test case whose id is given. The id reaches the service only when
        /// testCaseIdSpecified is true. The step returned in the reply is passed back to the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddStep", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestStep TestCase_AddStep([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestStep remoteTestStep, int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // The step, id and flag are passed in signature order.
            object[] results = this.Invoke("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified});
            // A nil reply element yields null.
            return ((RemoteTestStep)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified) {
            this.TestCase_AddStepAsync(remoteTestStep, testCaseId, testCaseIdSpecified, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use.
        /// </summary>
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified, object userState) {
            if ((this.TestCase_AddStepOperationCompleted == null)) {
                this.TestCase_AddStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddStepOperationCompleted);
            }
            // Same three arguments as the blocking TestCase_AddStep.
            this.InvokeAsync("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_AddStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned step in typed args.
        /// </summary>
        private void OnTestCase_AddStepOperationCompleted(object arg) {
            if ((this.TestCase_AddStepCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_AddStepCompletedEvent(this, new TestCase_AddStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links linkedTestCaseId into testCaseId at the given position, each value sent only when
        /// its flag is true. The parameter array is nillable and its items use the data-contract
        /// namespace. The reply's int comes back through out parameters, together with a flag
        /// saying whether that element was present.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddLink", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_AddLink(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, int position, [System.Xml.Serialization.XmlIgnoreAttribute()] bool positionSpecified, int linkedTestCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool linkedTestCaseIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")] RemoteTestStepParameter[] parameters, out int TestCase_AddLinkResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TestCase_AddLinkResultSpecified) {
            // Seven entries in declaration order. The out parameters get no entries, because they
            // are filled from the reply.
            object[] results = this.Invoke("TestCase_AddLink", new object[] {
                        testCaseId,
                        testCaseIdSpecified,
                        position,
                        positionSpecified,
                        linkedTestCaseId,
                        linkedTestCaseIdSpecified,
                        parameters});
            // For a void method with out parameters, Invoke returns the out values in declaration
            // order, so results[0] is the int.
            TestCase_AddLinkResult = ((int)(results[0]));
            // results[1] is the flag for the int. When it is false, the int holds no value from
            // the reply.
            TestCase_AddLinkResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void TestCase_AddLinkAsync(int testCaseId, bool testCaseIdSpecified, int position, bool positionSpecified, int linkedTestCaseId, bool linkedTestCaseIdSpecified, RemoteTestStepParameter[] parameters) {
            this.TestCase_AddLinkAsync(testCaseId, testCaseIdSpecified, position, positionSpecified, linkedTestCaseId, linkedTestCaseIdSpecified, parameters, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use.
        /// </summary>
        public void TestCase_AddLinkAsync(int testCaseId, bool testCaseIdSpecified, int position, bool positionSpecified, int linkedTestCaseId, bool linkedTestCaseIdSpecified, RemoteTestStepParameter[] parameters, object userState) {
            if ((this.TestCase_AddLinkOperationCompleted == null)) {
                this.TestCase_AddLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddLinkOperationCompleted);
            }
            // Same seven inputs as the blocking call. The out values reach the subscriber through
            // Results.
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
        /// Typed args expose the int and its flag from Results, in place of the out parameters of
        /// the blocking form.
        /// </summary>
        private void OnTestCase_AddLinkOperationCompleted(object arg) {
            if ((this.TestCase_AddLinkCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_AddLinkCompletedEvent(this, new TestCase_AddLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an automation script for a test case, with no return value. binaryData is written
        /// as base64 text, so 3,000 raw bytes become 4,000 characters in the request. Each nullable
        /// id is sent, possibly as nil, only when its flag is true. The string arguments are
        /// nillable, so null strings go out as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddUpdateAuto" +
            "mation" +
            "Script", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_AddUpdateAutomationScript(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> automationEngineId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool automationEngineIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string urlOrFilename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] binaryData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string version, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> projectAttachmentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool projectAttachmentTypeIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> projectAttachmentFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool projectAttachmentFolderIdSpecified) {
            // Twelve entries in signature order. Each nullable id sits directly before its flag,
            // and the four strings and bytes sit between the engine and attachment-type pairs.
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
        
        /// <summary>
        /// Starts the same upload without waiting, with a null user state.
        /// </summary>
        public void TestCase_AddUpdateAutomationScriptAsync(int testCaseId, bool testCaseIdSpecified, System.Nullable<int> automationEngineId, bool automationEngineIdSpecified, string urlOrFilename, string description, byte[] binaryData, string version, System.Nullable<int> projectAttachmentTypeId, bool projectAttachmentTypeIdSpecified, System.Nullable<int> projectAttachmentFolderId, bool projectAttachmentFolderIdSpecified) {
            // Forwards all twelve arguments unchanged and adds null as the user state.
            this.TestCase_AddUpdateAutomationScriptAsync(testCaseId, testCaseIdSpecified, automationEngineId, automationEngineIdSpecified, urlOrFilename, description, binaryData, version, projectAttachmentTypeId, projectAttachmentTypeIdSpecified, projectAttachmentFolderId, projectAttachmentFolderIdSpecified, null);
        }
    }
}
