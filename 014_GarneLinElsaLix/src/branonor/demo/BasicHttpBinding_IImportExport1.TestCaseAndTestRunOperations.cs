/*
 * Client-side SOAP calls for a test case and test run service, built on SoapHttpClientProtocol.
 * Each operation has a synchronous method that passes its arguments to Invoke and casts the first
 * result slot. Most operations also have a pair of Async methods that go through InvokeAsync, each
 * with a SendOrPostCallback field created on first use. When an asynchronous call finishes, the
 * matching private On...OperationCompleted handler unpacks InvokeCompletedEventArgs and raises
 * that operation's Completed event, if anything subscribed. The attributes on each synchronous
 * method define the SOAP action, namespaces, wrapped literal body and nullability for both paths,
 * because Invoke and InvokeAsync look the method up by the name string they receive.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sets the SOAP action and the request and response namespaces. Wrapped means the
        /// arguments travel as child elements of one element named after the operation. Literal
        /// means XmlSerializer writes them with no SOAP encoding. The return attributes allow a nil
        /// array in the response, and the cast below turns that into null rather than an empty
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve" +
            "ByReleaseId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByReleaseId(int releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool releaseIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // C# method name exactly. The array must list every parameter in declaration order,
            // Specified flags included. An XmlIgnore'd ...Specified flag is never sent itself; it
            // decides whether its value element is written. For example, releaseId 12 with
            // releaseIdSpecified false sends no releaseId element. Paging values such as
            // startingRow 1 and numberOfRows 50 are passed as given, with no checks on this side.
            // A SOAP fault comes back as an exception thrown from here.
            object[] results = this.Invoke("TestCase_RetrieveByReleaseId", new object[] {
                        releaseId,
                        releaseIdSpecified,
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // Invoke puts the response's return value in slot 0. A nil array element casts to
            // null, so callers must handle null as well as an empty array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The result never comes back as a return value; it
        /// arrives only through TestCase_RetrieveByReleaseIdCompleted.
        /// </summary>
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestCase_RetrieveByReleaseIdAsync(releaseId, releaseIdSpecified, remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in the
            // field, so every later call of this operation reuses the same instance.
            if ((this.TestCase_RetrieveByReleaseIdOperationCompleted == null)) {
                this.TestCase_RetrieveByReleaseIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByReleaseIdOperationCompleted);
            }
            // InvokeAsync returns at once. The argument array must mirror the synchronous method's
            // parameter order, because it is serialized against that method's attributes.
            // userState comes back unchanged in the completion arguments, which lets a handler
            // tell overlapping calls apart, and it is the value that CancelAsync takes.
            this.InvokeAsync("TestCase_RetrieveByReleaseId", new object[] {
                        releaseId,
                        releaseIdSpecified,
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestCase_RetrieveByReleaseIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes, on the context captured when InvokeAsync was called, such
        /// as a UI thread. If no handler is subscribed, the result is dropped, and so is any error.
        /// </summary>
        private void OnTestCase_RetrieveByReleaseIdOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByReleaseIdCompleted != null)) {
                // InvokeAsync completes through this callback with InvokeCompletedEventArgs, so
                // the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args. A fault is delivered in Error instead of being thrown, so handlers
                // must check it before using the results.
                this.TestCase_RetrieveByReleaseIdCompleted(this, new TestCase_RetrieveByReleaseIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal layout as the release query. The only arguments are one
        /// identifier and its Specified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve" +
            "ByTestSetId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByTestSetId(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // If testSetIdSpecified is false, the testSetId element is left out. For example,
            // testSetId 7 with false sends a wrapper element with no children.
            object[] results = this.Invoke("TestCase_RetrieveByTestSetId", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // A nil array in the response becomes null here, not an empty array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The result arrives only through
        /// TestCase_RetrieveByTestSetIdCompleted.
        /// </summary>
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified) {
            this.TestCase_RetrieveByTestSetIdAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // Creates the callback on first use and reuses it for every later asynchronous call of
            // this operation.
            if ((this.TestCase_RetrieveByTestSetIdOperationCompleted == null)) {
                this.TestCase_RetrieveByTestSetIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByTestSetIdOperationCompleted);
            }
            // Sends the same two arguments in the same order as the synchronous call, and returns
            // before the response arrives.
            this.InvokeAsync("TestCase_RetrieveByTestSetId", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestCase_RetrieveByTestSetIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the test set query. It does nothing if nothing has subscribed.
        /// </summary>
        private void OnTestCase_RetrieveByTestSetIdOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByTestSetIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the test case array. Error is set instead when the call failed.
                this.TestCase_RetrieveByTestSetIdCompleted(this, new TestCase_RetrieveByTestSetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no arguments. The attributes still fix the action, the namespaces and the
        /// nullable array return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve" +
            "ForOwner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveForOwner() {
            // There are no parameters, so an empty array is passed and the request body holds only
            // the wrapper element.
            object[] results = this.Invoke("TestCase_RetrieveForOwner", new object[0]);
            // The cast yields null when the response holds a nil array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        public void TestCase_RetrieveForOwnerAsync() {
            // Passes a null userState, so handlers receive null in UserState.
            this.TestCase_RetrieveForOwnerAsync(null);
        }
        
        public void TestCase_RetrieveForOwnerAsync(object userState) {
            // Creates the callback on first use.
            if ((this.TestCase_RetrieveForOwnerOperationCompleted == null)) {
                this.TestCase_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveForOwnerOperationCompleted);
            }
            // Passes an empty argument array, as the synchronous call does.
            this.InvokeAsync("TestCase_RetrieveForOwner", new object[0], this.TestCase_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestCase_RetrieveForOwnerCompleted with the array, or with the error, when the
        /// call ends.
        /// </summary>
        private void OnTestCase_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveForOwnerCompleted(this, new TestCase_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Folder query with the same attribute layout as the other array-returning reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve" +
            "ByFolder", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByFolder(int testCaseFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseFolderIdSpecified) {
            // testCaseFolderIdSpecified controls whether the folder id element is written at all.
            // If it is false, the id value has no effect on the request.
            object[] results = this.Invoke("TestCase_RetrieveByFolder", new object[] {
                        testCaseFolderId,
                        testCaseFolderIdSpecified});
            // The result is null when the response array is nil.
            return ((RemoteTestCase[])(results[0]));
        }
        
        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified) {
            // Starts the call with a null userState.
            this.TestCase_RetrieveByFolderAsync(testCaseFolderId, testCaseFolderIdSpecified, null);
        }
        
        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified, object userState) {
            // Creates the callback once and reuses it.
            if ((this.TestCase_RetrieveByFolderOperationCompleted == null)) {
                this.TestCase_RetrieveByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByFolderOperationCompleted);
            }
            // The argument order matches the synchronous method's parameters.
            this.InvokeAsync("TestCase_RetrieveByFolder", new object[] {
                        testCaseFolderId,
                        testCaseFolderIdSpecified}, this.TestCase_RetrieveByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the folder query's outcome to any subscribed handler.
        /// </summary>
        private void OnTestCase_RetrieveByFolderOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveByFolderCompleted(this, new TestCase_RetrieveByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return attributes because the operation returns nothing. The single argument may
        /// be null, and IsNullable writes null as a nil element instead of leaving the element out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Up" +
            "date", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase) {
            // The result array is ignored because there is nothing to read. Success shows only as
            // the absence of an exception.
            this.Invoke("TestCase_Update", new object[] {
                        remoteTestCase});
        }
        
        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase) {
            // Starts the update with a null userState. TestCase_UpdateCompleted reports when it
            // has finished.
            this.TestCase_UpdateAsync(remoteTestCase, null);
        }
        
        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase, object userState) {
            // Creates the callback on first use.
            if ((this.TestCase_UpdateOperationCompleted == null)) {
                this.TestCase_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_UpdateOperationCompleted);
            }
            // The object is serialized when the request is written, so changes made to it after
            // this call may or may not be sent.
            this.InvokeAsync("TestCase_Update", new object[] {
                        remoteTestCase}, this.TestCase_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the update. It does nothing if nothing has subscribed.
        /// </summary>
        private void OnTestCase_UpdateOperationCompleted(object arg) {
            if ((this.TestCase_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no Results to pass on, so the handler raises plain
                // AsyncCompletedEventArgs carrying only Error, Cancelled and UserState.
                this.TestCase_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete operation. It returns nothing, so it has no return attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Del" +
            "ete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_Delete(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // If testCaseIdSpecified is false, the request carries no identifier at all. Any error
            // raised from that comes back as a fault exception.
            this.Invoke("TestCase_Delete", new object[] {
                        testCaseId,
                        testCaseIdSpecified});
        }
        
        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified) {
            // Starts the delete with a null userState.
            this.TestCase_DeleteAsync(testCaseId, testCaseIdSpecified, null);
        }
        
        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified, object userState) {
            // Creates the callback once per client instance.
            if ((this.TestCase_DeleteOperationCompleted == null)) {
                this.TestCase_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_DeleteOperationCompleted);
            }
            // Sends the identifier and its flag in the same order as the synchronous call.
            this.InvokeAsync("TestCase_Delete", new object[] {
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the delete's outcome through TestCase_DeleteCompleted.
        /// </summary>
        private void OnTestCase_DeleteOperationCompleted(object arg) {
            if ((this.TestCase_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because a delete returns no data. Check Error to
                // learn whether it succeeded.
                this.TestCase_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each item of testCaseIds is written in the serialization arrays namespace and may not be
        /// nil, but the array itself may be nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Create" +
            "FromTestCases", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteManualTestRun[] TestRun_CreateFromTestCases([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)] int[] testCaseIds, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool releaseIdSpecified) {
            // releaseId is nullable and also has a Specified flag, which gives three outcomes.
            // releaseIdSpecified false leaves the element out. True with null writes a nil
            // element. True with 5 writes 5.
            object[] results = this.Invoke("TestRun_CreateFromTestCases", new object[] {
                        testCaseIds,
                        releaseId,
                        releaseIdSpecified});
            // Slot 0 holds the created manual runs, or null for a nil response array.
            return ((RemoteManualTestRun[])(results[0]));
        }
        
        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, System.Nullable<int> releaseId, bool releaseIdSpecified) {
            // Starts the call with a null userState.
            this.TestRun_CreateFromTestCasesAsync(testCaseIds, releaseId, releaseIdSpecified, null);
        }
        
        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, System.Nullable<int> releaseId, bool releaseIdSpecified, object userState) {
            // Creates the callback on first use.
            if ((this.TestRun_CreateFromTestCasesOperationCompleted == null)) {
                this.TestRun_CreateFromTestCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateFromTestCasesOperationCompleted);
            }
            // Passes the array, the nullable release and its flag in that order. The three-way
            // rule applies here as well.
            this.InvokeAsync("TestRun_CreateFromTestCases", new object[] {
                        testCaseIds,
                        releaseId,
                        releaseIdSpecified}, this.TestRun_CreateFromTestCasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the created runs, or the error, to TestRun_CreateFromTestCasesCompleted.
        /// </summary>
        private void OnTestRun_CreateFromTestCasesOperationCompleted(object arg) {
            if ((this.TestRun_CreateFromTestCasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateFromTestCasesCompleted(this, new TestRun_CreateFromTestCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates manual runs from one test set, identified by an int with a Specified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Create" +
            "FromTestSet", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteManualTestRun[] TestRun_CreateFromTestSet(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // If testSetIdSpecified is false, testSetId is left out of the request.
            object[] results = this.Invoke("TestRun_CreateFromTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // Casts slot 0 to the manual run array. A nil response gives null.
            return ((RemoteManualTestRun[])(results[0]));
        }
        
        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified) {
            // Starts the call with a null userState.
            this.TestRun_CreateFromTestSetAsync(testSetId, testSetIdSpecified, null);
        }
        
        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // Creates the callback once and reuses it.
            if ((this.TestRun_CreateFromTestSetOperationCompleted == null)) {
                this.TestRun_CreateFromTestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateFromTestSetOperationCompleted);
            }
            // Argument order must match the synchronous signature.
            this.InvokeAsync("TestRun_CreateFromTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestRun_CreateFromTestSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to any subscriber of TestRun_CreateFromTestSetCompleted.
        /// </summary>
        private void OnTestRun_CreateFromTestSetOperationCompleted(object arg) {
            if ((this.TestRun_CreateFromTestSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateFromTestSetCompleted(this, new TestRun_CreateFromTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// automationHostToken and dateRange are both nullable elements with no Specified flags, so
        /// null is sent as a nil element rather than left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Create" +
            "ForAutomationHost", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomationHost([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string automationHostToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DateRange dateRange) {
            // Both arguments are always written, and the server decides what a nil token or range
            // means.
            object[] results = this.Invoke("TestRun_CreateForAutomationHost", new object[] {
                        automationHostToken,
                        dateRange});
            // Slot 0 holds automated runs, not manual ones. A nil response gives null.
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange) {
            // Starts the call with a null userState.
            this.TestRun_CreateForAutomationHostAsync(automationHostToken, dateRange, null);
        }
        
        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange, object userState) {
            // Creates the callback on first use.
            if ((this.TestRun_CreateForAutomationHostOperationCompleted == null)) {
                this.TestRun_CreateForAutomationHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateForAutomationHostOperationCompleted);
            }
            // Sends the token and the range in declaration order.
            this.InvokeAsync("TestRun_CreateForAutomationHost", new object[] {
                        automationHostToken,
                        dateRange}, this.TestRun_CreateForAutomationHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestRun_CreateForAutomationHostCompleted with the automated runs or the error.
        /// </summary>
        private void OnTestRun_CreateForAutomationHostOperationCompleted(object arg) {
            if ((this.TestRun_CreateForAutomationHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateForAutomationHostCompleted(this, new TestRun_CreateForAutomationHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes a flagged int with a nullable string. The token is always written, as nil when it
        /// is null, while testSetId follows its flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Create" +
            "ForAutomatedTestSet", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomatedTestSet(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string automationHostToken) {
            // Three slots in order: the set id, its flag, then the token.
            object[] results = this.Invoke("TestRun_CreateForAutomatedTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified,
                        automationHostToken});
            // A nil response array gives null.
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken) {
            // Starts the call with a null userState.
            this.TestRun_CreateForAutomatedTestSetAsync(testSetId, testSetIdSpecified, automationHostToken, null);
        }
        
        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken, object userState) {
            // Creates the callback once.
            if ((this.TestRun_CreateForAutomatedTestSetOperationCompleted == null)) {
                this.TestRun_CreateForAutomatedTestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateForAutomatedTestSetOperationCompleted);
            }
            // Must match the synchronous argument order exactly.
            this.InvokeAsync("TestRun_CreateForAutomatedTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified,
                        automationHostToken}, this.TestRun_CreateForAutomatedTestSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the automated runs, or the error, to subscribers.
        /// </summary>
        private void OnTestRun_CreateForAutomatedTestSetOperationCompleted(object arg) {
            if ((this.TestRun_CreateForAutomatedTestSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateForAutomatedTestSetCompleted(this, new TestRun_CreateForAutomatedTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single object rather than an array. The return attribute allows a nil element,
        /// which casts to null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Record" +
            "Automated1", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun TestRun_RecordAutomated1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteAutomatedTestRun remoteTestRun) {
            // Sends one run object. A null run is written as a nil element.
            object[] results = this.Invoke("TestRun_RecordAutomated1", new object[] {
                        remoteTestRun});
            // Slot 0 holds the run returned by the service, which may differ from the object that
            // was sent.
            return ((RemoteAutomatedTestRun)(results[0]));
        }
        
        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun) {
            // Starts the call with a null userState.
            this.TestRun_RecordAutomated1Async(remoteTestRun, null);
        }
        
        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun, object userState) {
            // Creates the callback on first use.
            if ((this.TestRun_RecordAutomated1OperationCompleted == null)) {
                this.TestRun_RecordAutomated1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated1OperationCompleted);
            }
            // Sends the same single argument.
            this.InvokeAsync("TestRun_RecordAutomated1", new object[] {
                        remoteTestRun}, this.TestRun_RecordAutomated1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the returned run, or the error, to TestRun_RecordAutomated1Completed.
        /// </summary>
        private void OnTestRun_RecordAutomated1OperationCompleted(object arg) {
            if ((this.TestRun_RecordAutomated1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RecordAutomated1Completed(this, new TestRun_RecordAutomated1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one run's outcome as 26 separate arguments instead of one object: credentials,
        /// identifiers, dates, status and runner details. The C# method is void, but the service's
        /// integer result comes back through the two out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Record" +
            "Automated2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestRun_RecordAutomated2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, int projectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectIdSpecified, int testerUserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testerUserIdSpecified, int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool releaseIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool testSetIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> testSetTestCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool testSetTestCaseIdSpecified, System.DateTime startDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startDateSpecified, System.DateTime endDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified, int executionStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool executionStatusIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerTestName, int runnerAssertCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool runnerAssertCountSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerMessage, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerStackTrace, out int TestRun_RecordAutomated2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TestRun_RecordAutomated2ResultSpecified) {
            // The order must match the declared parameters exactly, with the out parameters left
            // out. Swapping two ints such as projectId and testCaseId would still compile but
            // would send each value under the other's element name. Strings are sent as nil when
            // null. startDate and endDate are written only when their flags are true. releaseId,
            // testSetId and testSetTestCaseId follow the three-way nullable-plus-flag rule.
            object[] results = this.Invoke("TestRun_RecordAutomated2", new object[] {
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
                        runnerStackTrace});
            // For a void method, Invoke returns the out values in slot order, so slot 0 is the
            // integer result. If the response has no result element, the integer holds its default
            // value.
            TestRun_RecordAutomated2Result = ((int)(results[0]));
            // True only when the response contained the result element, under the serializer's
            // Specified convention. Check this flag before trusting the integer above.
            TestRun_RecordAutomated2ResultSpecified = ((bool)(results[1]));
        }
    }
}
