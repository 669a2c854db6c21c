#pragma warning disable 1591

namespace GarneLin.ElsaLix.branonor.demo {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped: the request body is one element named after the operation in
        /// the v3.0 namespace, and the first string is the SOAPAction header, which must match what
        /// the service expects for TestRun_Save. The return attributes let a nil array come back as
        /// null and read each array item from the data-contract namespace rather than the request
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Save", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteManualTestRun[] TestRun_Save([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified) {
            // Values go in the same order as this method's parameters, because the framework pairs
            // them by position with the parameter list of the method named by the string, so that
            // name must stay equal to this method's name. endDateSpecified is marked XmlIgnore, so
            // it is never written as an element itself. Under the XmlSerializer Specified
            // convention it decides whether endDate is sent at all: false leaves endDate out even
            // when it holds a date. A SOAP fault surfaces here as a thrown exception.
            object[] results = this.Invoke("TestRun_Save", new object[] {
                        remoteTestRuns,
                        endDate,
                        endDateSpecified});
            // results holds the deserialized response parts in order; element 0 is the returned
            // array, which is null when the service replies with a nil element rather than an
            // empty array.
            return ((RemoteManualTestRun[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event cannot tell
        /// this call apart from other calls started without a state object.
        /// </summary>
        public void TestRun_SaveAsync(RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, bool endDateSpecified) {
            this.TestRun_SaveAsync(remoteTestRuns, endDate, endDateSpecified, null);
        }
        
        /// <summary>
        /// userState travels untouched to the Completed event, which lets one handler match replies
        /// to concurrent calls.
        /// </summary>
        public void TestRun_SaveAsync(RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, bool endDateSpecified, object userState) {
            // The delegate is built once per client instance and stored, so later calls reuse it
            // instead of allocating a new callback each time.
            if ((this.TestRun_SaveOperationCompleted == null)) {
                this.TestRun_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_SaveOperationCompleted);
            }
            // Returns at once. The reply, a fault or a cancellation is handed to the stored
            // callback, which the framework posts through the synchronization context captured
            // when the call started, so a UI caller gets its event on its own thread.
            this.InvokeAsync("TestRun_Save", new object[] {
                        remoteTestRuns,
                        endDate,
                        endDateSpecified}, this.TestRun_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished TestRun_Save async call and turns the framework's generic
        /// completion data into the operation's typed event arguments.
        /// </summary>
        private void OnTestRun_SaveOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice, so
            // handlers attached after the call finishes never see it.
            if ((this.TestRun_SaveCompleted != null)) {
                // The framework hands this callback an InvokeCompletedEventArgs, so the cast holds
                // for callbacks created by this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on with Error, Cancelled and UserState; when
                // Error is set the array does not hold a service response.
                this.TestRun_SaveCompleted(this, new TestRun_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a mapping and its parameters and returns nothing. existingTestSetTestCaseId is a
        /// nullable int, so a null value is written as a nil element, while its XmlIgnore Specified
        /// flag decides whether that element is written at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_AddTestMapping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_AddTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> existingTestSetTestCaseId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnore()] bool existingTestSetTestCaseIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteTestSetTestCaseParameter[] parameters) {
            // Invoke still returns an array for this void operation, but it is not read; failure
            // shows up only as a thrown exception.
            this.Invoke("TestSet_AddTestMapping", new object[] {
                        remoteTestSetTestCaseMapping,
                        existingTestSetTestCaseId,
                        existingTestSetTestCaseIdSpecified,
                        parameters});
        }
        
        /// <summary>
        /// Forwards with a null userState, like the other short Async overloads.
        /// </summary>
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters) {
            this.TestSet_AddTestMappingAsync(remoteTestSetTestCaseMapping, existingTestSetTestCaseId, existingTestSetTestCaseIdSpecified, parameters, null);
        }
        
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters, object userState) {
            if ((this.TestSet_AddTestMappingOperationCompleted == null)) {
                this.TestSet_AddTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_AddTestMappingOperationCompleted);
            }
            // Same argument order as the synchronous call, so the framework maps each value to the
            // same parameter in both paths.
            this.InvokeAsync("TestSet_AddTestMapping", new object[] {
                        remoteTestSetTestCaseMapping,
                        existingTestSetTestCaseId,
                        existingTestSetTestCaseIdSpecified,
                        parameters}, this.TestSet_AddTestMappingOperationCompleted, userState);
        }
        
        private void OnTestSet_AddTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_AddTestMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so plain AsyncCompletedEventArgs is used and
                // subscribers can only check Error, Cancelled and UserState.
                this.TestSet_AddTestMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The created test set comes back as a single element that may be nil.
        /// parentTestSetFolderId is nullable and is paired with an XmlIgnore Specified flag, as the
        /// mapping id is in TestSet_AddTestMapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool parentTestSetFolderIdSpecified) {
            object[] results = this.Invoke("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // A plain reference cast of element 0, so a nil reply gives null rather than an
            // exception.
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            this.TestSet_CreateAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        public void TestSet_CreateAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            if ((this.TestSet_CreateOperationCompleted == null)) {
                this.TestSet_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateOperationCompleted);
            }
            // The folder id and its flag travel together, so setting one without the other changes
            // what the request carries.
            this.InvokeAsync("TestSet_Create", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateOperationCompleted, userState);
        }
        
        private void OnTestSet_CreateOperationCompleted(object arg) {
            if ((this.TestSet_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array; the created test set sits in its
                // first element when Error is null.
                this.TestSet_CreateCompleted(this, new TestSet_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and reply shape as TestSet_Create, sent under its own SOAPAction; only the
        /// operation the service runs differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_CreateFolder", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_CreateFolder([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> parentTestSetFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool parentTestSetFolderIdSpecified) {
            // The string names the operation both for the framework's method lookup and for the
            // wrapper element, so it must equal this method's name.
            object[] results = this.Invoke("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified});
            // The reply is read as a RemoteTestSet, the same type TestSet_Create returns.
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified) {
            this.TestSet_CreateFolderAsync(remoteTestSet, parentTestSetFolderId, parentTestSetFolderIdSpecified, null);
        }
        
        public void TestSet_CreateFolderAsync(RemoteTestSet remoteTestSet, System.Nullable<int> parentTestSetFolderId, bool parentTestSetFolderIdSpecified, object userState) {
            if ((this.TestSet_CreateFolderOperationCompleted == null)) {
                this.TestSet_CreateFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_CreateFolderOperationCompleted);
            }
            // Runs the folder-creation call in the background; its result is delivered only to
            // TestSet_CreateFolderCompleted subscribers.
            this.InvokeAsync("TestSet_CreateFolder", new object[] {
                        remoteTestSet,
                        parentTestSetFolderId,
                        parentTestSetFolderIdSpecified}, this.TestSet_CreateFolderOperationCompleted, userState);
        }
        
        private void OnTestSet_CreateFolderOperationCompleted(object arg) {
            if ((this.TestSet_CreateFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the folder-specific args type, so handlers for
                // TestSet_Create and TestSet_CreateFolder stay separate.
                this.TestSet_CreateFolderCompleted(this, new TestSet_CreateFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the mapping object. It is marked IsNullable, so passing null sends a nil
        /// element instead of leaving the element out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RemoveTestMapping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_RemoveTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            // No reply value is read; a fault thrown by Invoke is the only sign that the removal
            // failed.
            this.Invoke("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping});
        }
        
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping) {
            this.TestSet_RemoveTestMappingAsync(remoteTestSetTestCaseMapping, null);
        }
        
        public void TestSet_RemoveTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, object userState) {
            if ((this.TestSet_RemoveTestMappingOperationCompleted == null)) {
                this.TestSet_RemoveTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RemoveTestMappingOperationCompleted);
            }
            // One-element argument array matching the single parameter of the synchronous method.
            this.InvokeAsync("TestSet_RemoveTestMapping", new object[] {
                        remoteTestSetTestCaseMapping}, this.TestSet_RemoveTestMappingOperationCompleted, userState);
        }
        
        private void OnTestSet_RemoveTestMappingOperationCompleted(object arg) {
            if ((this.TestSet_RemoveTestMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the event carries only error, cancellation and user state.
                this.TestSet_RemoveTestMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        
        
        /// <summary>
        /// The SOAPAction is split into two literals that are joined at compile time, so the header
        /// still reads as one string ending in TestSet_RetrieveTestCaseMapping; edit both pieces
        /// together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveTestCa" +
            "seMapping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        public RemoteTestSetTestCaseMapping[] TestSet_RetrieveTestCaseMapping(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // testSetId is a plain int, so unless testSetIdSpecified is true the id is left out of
            // the request. For example, (42, false) sends no id element, while (42, true) sends
            // 42.
            object[] results = this.Invoke("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // Element 0 is the mapping array; a nil reply yields null, so callers check it before
            // iterating.
            return ((RemoteTestSetTestCaseMapping[])(results[0]));
        }
        
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_RetrieveTestCaseMappingAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestSet_RetrieveTestCaseMappingAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_RetrieveTestCaseMappingOperationCompleted == null)) {
                this.TestSet_RetrieveTestCaseMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveTestCaseMappingOperationCompleted);
            }
            // Both the id and its flag are forwarded, keeping the async request identical to the
            // synchronous one.
            this.InvokeAsync("TestSet_RetrieveTestCaseMapping", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveTestCaseMappingOperationCompleted, userState);
        }
        
        private void OnTestSet_RetrieveTestCaseMappingOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveTestCaseMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args let subscribers reach the mapping array without casting Results
                // themselves.
                this.TestSet_RetrieveTestCaseMappingCompleted(this, new TestSet_RetrieveTestCaseMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        
        /// <summary>
        /// The return attributes are listed in the opposite order from TestRun_Save, which does not
        /// matter to the serializer; the reply is again a nullable array of data-contract items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestSet[] TestSet_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Filters plus a row window. Each of startingRow and numberOfRows is sent only when
            // its flag is true: (filters, 1, true, 15, true) sends both values, while (filters, 1,
            // true, 15, false) sends only startingRow.
            object[] results = this.Invoke("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // The cast expects an array of RemoteTestSet; a nil reply becomes null.
            return ((RemoteTestSet[])(results[0]));
        }
        
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestSet_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        public void TestSet_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.TestSet_RetrieveOperationCompleted == null)) {
                this.TestSet_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveOperationCompleted);
            }
            // All five values are passed in parameter order, flags directly after the values they
            // control.
            this.InvokeAsync("TestSet_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestSet_RetrieveOperationCompleted, userState);
        }
        
        private void OnTestSet_RetrieveOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands on the raw results so the typed args can expose the test set array.
                this.TestSet_RetrieveCompleted(this, new TestSet_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-item read; the reply element is nullable, so the returned test set may be null
        /// and callers check it before use.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestSet TestSet_RetrieveById(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // As with the other id-based calls, testSetIdSpecified must be true for the id to
            // reach the service.
            object[] results = this.Invoke("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // Element 0 holds the test set from the reply, or null for a nil element.
            return ((RemoteTestSet)(results[0]));
        }
        
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_RetrieveByIdAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestSet_RetrieveByIdAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_RetrieveByIdOperationCompleted == null)) {
                this.TestSet_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveByIdOperationCompleted);
            }
            // Non-blocking form of the lookup by id; the result arrives through
            // TestSet_RetrieveByIdCompleted.
            this.InvokeAsync("TestSet_RetrieveById", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_RetrieveByIdOperationCompleted, userState);
        }
        
        private void OnTestSet_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_RetrieveByIdCompleted(this, new TestSet_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the request is just the empty wrapper element for
        /// TestSet_RetrieveForOwner; the reply is a nullable array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveForO" +
            "wner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestSet[] TestSet_RetrieveForOwner() {
            // An empty object array stands for the empty parameter list; passing a non-empty array
            // would not match this method's signature.
            object[] results = this.Invoke("TestSet_RetrieveForOwner", new object[0]);
            return ((RemoteTestSet[])(results[0]));
        }
        
        /// <summary>
        /// Only supplies the null userState, since there are no other arguments to forward.
        /// </summary>
        public void TestSet_RetrieveForOwnerAsync() {
            this.TestSet_RetrieveForOwnerAsync(null);
        }
        
        public void TestSet_RetrieveForOwnerAsync(object userState) {
            if ((this.TestSet_RetrieveForOwnerOperationCompleted == null)) {
                this.TestSet_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveForOwnerOperationCompleted);
            }
            // Also sends an empty argument array, through the lazily created callback for this
            // operation.
            this.InvokeAsync("TestSet_RetrieveForOwner", new object[0], this.TestSet_RetrieveForOwnerOperationCompleted, userState);
        }
        
        private void OnTestSet_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.TestSet_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results on so subscribers get the owner's test sets through the typed
                // args.
                this.TestSet_RetrieveForOwnerCompleted(this, new TestSet_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole test set object and gets nothing back, so success is the absence of an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSet remoteTestSet) {
            // The single argument is the test set written as the nullable remoteTestSet element.
            this.Invoke("TestSet_Update", new object[] {
                        remoteTestSet});
        }
        
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet) {
            this.TestSet_UpdateAsync(remoteTestSet, null);
        }
        
        public void TestSet_UpdateAsync(RemoteTestSet remoteTestSet, object userState) {
            if ((this.TestSet_UpdateOperationCompleted == null)) {
                this.TestSet_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_UpdateOperationCompleted);
            }
            // The completion event for an update carries no data beyond error, cancellation and
            // user state.
            this.InvokeAsync("TestSet_Update", new object[] {
                        remoteTestSet}, this.TestSet_UpdateOperationCompleted, userState);
        }
        
        private void OnTestSet_UpdateOperationCompleted(object arg) {
            if ((this.TestSet_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With testSetIdSpecified false no id is written, so the delete request reaches the
        /// service without an id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_Delete(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // Nothing is read from the reply; a fault is reported by the exception Invoke throws.
            this.Invoke("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified});
        }
        
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified) {
            this.TestSet_DeleteAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestSet_DeleteAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestSet_DeleteOperationCompleted == null)) {
                this.TestSet_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_DeleteOperationCompleted);
            }
            // Starts the delete in the background; failures appear only in the Error property of
            // TestSet_DeleteCompleted.
            this.InvokeAsync("TestSet_Delete", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestSet_DeleteOperationCompleted, userState);
        }
        
        private void OnTestSet_DeleteOperationCompleted(object arg) {
            if ((this.TestSet_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSet_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the step object read from the reply. testCaseId follows the same Specified rule
        /// as the other value-type ids, so it is sent only when testCaseIdSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddStep", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestStep TestCase_AddStep([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestStep remoteTestStep, int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // The step, the test case id and its flag go in parameter order.
            object[] results = this.Invoke("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified});
            // Element 0 is the step from the reply, cast by reference, so a nil reply yields null.
            return ((RemoteTestStep)(results[0]));
        }
        
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified) {
            this.TestCase_AddStepAsync(remoteTestStep, testCaseId, testCaseIdSpecified, null);
        }
        
        public void TestCase_AddStepAsync(RemoteTestStep remoteTestStep, int testCaseId, bool testCaseIdSpecified, object userState) {
            if ((this.TestCase_AddStepOperationCompleted == null)) {
                this.TestCase_AddStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddStepOperationCompleted);
            }
            // The async form sends the same three values and returns the step through
            // TestCase_AddStepCompleted.
            this.InvokeAsync("TestCase_AddStep", new object[] {
                        remoteTestStep,
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_AddStepOperationCompleted, userState);
        }
        
        private void OnTestCase_AddStepOperationCompleted(object arg) {
            if ((this.TestCase_AddStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results; the step is their first element when the
                // call succeeded.
                this.TestCase_AddStepCompleted(this, new TestCase_AddStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations, this one returns its reply through out parameters: the
        /// wrapped response carries an int result and its Specified flag, and the framework places
        /// them in the results array in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddLink", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_AddLink(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, int position, [System.Xml.Serialization.XmlIgnoreAttribute()] bool positionSpecified, int linkedTestCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool linkedTestCaseIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataO" +
            "bjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteTestStepParameter[] parameters, out int TestCase_AddLinkResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TestCase_AddLinkResultSpecified) {
            // Only the seven input values are passed. The two out parameters are not part of the
            // request and are filled from the reply afterwards.
            object[] results = this.Invoke("TestCase_AddLink", new object[] {
                        testCaseId,
                        testCaseIdSpecified,
                        position,
                        positionSpecified,
                        linkedTestCaseId,
                        linkedTestCaseIdSpecified,
                        parameters});
            // Unboxes element 0 directly to int, giving the integer the service returned for this
            // call.
            TestCase_AddLinkResult = ((int)(results[0]));
            // Element 1 is the flag the serializer sets to say whether the int result element was
            // present in the reply; when it is false, the value in TestCase_AddLinkResult did not
            // come from the service.
            TestCase_AddLinkResultSpecified = ((bool)(results[1]));
        }
        
    }
}

#pragma warning restore 1591
