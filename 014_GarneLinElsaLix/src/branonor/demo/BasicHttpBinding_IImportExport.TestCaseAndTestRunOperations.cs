/*
 * Client-side SOAP operations for reading, changing and deleting test cases, and for creating and
 * recording test runs, all sent to the import/export service over document/literal wrapped SOAP.
 * Every operation except TestRun_RecordAutomated2 comes in three forms. A blocking method hands
 * the operation name and its arguments, in order, to Invoke and casts the first result. A short
 * Async overload passes a null userState to a full Async overload, which creates its callback once
 * and calls InvokeAsync. A private On…OperationCompleted handler then turns the base class's
 * InvokeCompletedEventArgs into the public Completed event. The only state shared here is the
 * per-operation callback fields and events on this proxy instance, so one proxy can run different
 * operations in parallel without them touching each other.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    using System.Web.Services;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    public partial class BasicHttpBinding_IImportExport : SoapHttpClientProtocol {
        
        /// <summary>
        /// The operation name passed to Invoke below is looked up by method name on this proxy type
        /// to find this attribute's SOAPAction and namespaces. Renaming the method without changing
        /// that string, or the other way round, makes the call fail before anything is sent.
        /// Wrapped style places the seven arguments inside one element named after the operation,
        /// in the request namespace.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveByReleaseId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByReleaseId(int releaseId, [XmlIgnoreAttribute()] bool releaseIdSpecified, [XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")] [XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, int startingRow, [XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Argument order must match the parameter list exactly, because the serializer maps
            // the array by position. Each bool that ends in Specified is paired with the parameter
            // of the same stem and controls whether that value is written at all. For example,
            // releaseIdSpecified = false leaves releaseId out of the request even if it holds 5.
            // Failures come back as exceptions from Invoke, not as a result value.
            object[] results = this.Invoke("TestCase_RetrieveByReleaseId", new object[] {
                        releaseId,
                        releaseIdSpecified,
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // Only the return value occupies results here, so index 0 is the test case array. The
            // return is nullable, so a nil response arrives as null, and a null cast passes
            // through unchanged; callers must check for null as well as for an empty array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion cannot be told apart from other calls by
        /// state, and it cannot be cancelled by a specific token.
        /// </summary>
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestCase_RetrieveByReleaseIdAsync(releaseId, releaseIdSpecified, remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <summary>
        /// The call returns at once. The result arrives later through
        /// TestCase_RetrieveByReleaseIdCompleted, posted on the synchronization context that was
        /// current when this method ran. On a UI thread, that means the handler also runs on the UI
        /// thread.
        /// </summary>
        public void TestCase_RetrieveByReleaseIdAsync(int releaseId, bool releaseIdSpecified, RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // The delegate is built on first use and then reused for every later call on this
            // instance. It wraps only the instance's own handler, so it never needs rebuilding.
            if ((this.TestCase_RetrieveByReleaseIdOperationCompleted == null)) {
                this.TestCase_RetrieveByReleaseIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByReleaseIdOperationCompleted);
            }
            // userState travels with the request and comes back in the completion. The base class
            // can cancel a pending call by that same object through CancelAsync. A non-null
            // userState that matches a call still pending is rejected by the base class.
            this.InvokeAsync("TestCase_RetrieveByReleaseId", new object[] {
                        releaseId,
                        releaseIdSpecified,
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestCase_RetrieveByReleaseIdOperationCompleted, userState);
        }
        
        private void OnTestCase_RetrieveByReleaseIdOperationCompleted(object arg) {
            // When TestCase_RetrieveByReleaseIdCompleted is null the completion is dropped, Error included, so a failed call ends
            // with no notice.
            if ((this.TestCase_RetrieveByReleaseIdCompleted != null)) {
                // The cast is valid because this handler is only registered as the callback of the
                // InvokeAsync call above, which passes InvokeCompletedEventArgs.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args as
                // received, so a failed or cancelled call still raises the event. Handlers should
                // check Error and Cancelled before reading any result.
                this.TestCase_RetrieveByReleaseIdCompleted(this, new TestCase_RetrieveByReleaseIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal shape as the other operations. Only the SOAPAction and the
        /// operation name differ, and both must stay in step with the method name passed to Invoke.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveByTestSetId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByTestSetId(int testSetId, [XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // testSetIdSpecified = false drops testSetId from the request, so the service gets no
            // set identifier rather than 0.
            object[] results = this.Invoke("TestCase_RetrieveByTestSetId", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // A nil array in the response becomes null here, not an empty array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState; use the three-argument overload when the caller needs to match or
        /// cancel this call.
        /// </summary>
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified) {
            this.TestCase_RetrieveByTestSetIdAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// The call returns immediately, and the outcome is delivered only through
        /// TestCase_RetrieveByTestSetIdCompleted.
        /// </summary>
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // The callback delegate is created once per proxy instance and reused by every later
            // asynchronous call to this operation.
            if ((this.TestCase_RetrieveByTestSetIdOperationCompleted == null)) {
                this.TestCase_RetrieveByTestSetIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByTestSetIdOperationCompleted);
            }
            // The arguments are captured in a new array, so changing the caller's variables after
            // this call does not alter the request.
            this.InvokeAsync("TestCase_RetrieveByTestSetId", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestCase_RetrieveByTestSetIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestCase_RetrieveByTestSetIdCompleted is null the completion is dropped, Error included.
        /// </summary>
        private void OnTestCase_RetrieveByTestSetIdOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByTestSetIdCompleted != null)) {
                // This cast matches the argument type InvokeAsync hands to its callback.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The event fires even when Error is set, so subscribers must check it before
                // touching the result.
                this.TestCase_RetrieveByTestSetIdCompleted(this, new TestCase_RetrieveByTestSetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no parameters, so the wrapped request element is empty; the service
        /// decides whose test cases to return.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveForOwner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveForOwner() {
            // An empty argument array is required here, because Invoke serializes the request from
            // this array by position.
            object[] results = this.Invoke("TestCase_RetrieveForOwner", new object[0]);
            // The cast result may be null when the service answers with a nil array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// Both asynchronous overloads end in the same InvokeAsync path; this one only fixes
        /// userState to null.
        /// </summary>
        public void TestCase_RetrieveForOwnerAsync() {
            this.TestCase_RetrieveForOwnerAsync(null);
        }
        
        /// <summary>
        /// The result arrives later through TestCase_RetrieveForOwnerCompleted; this method itself
        /// returns nothing.
        /// </summary>
        public void TestCase_RetrieveForOwnerAsync(object userState) {
            // The delegate is built lazily and then reused for every later call on this instance.
            if ((this.TestCase_RetrieveForOwnerOperationCompleted == null)) {
                this.TestCase_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveForOwnerOperationCompleted);
            }
            // new object[0] keeps the argument shape identical to the synchronous call.
            this.InvokeAsync("TestCase_RetrieveForOwner", new object[0], this.TestCase_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestCase_RetrieveForOwnerCompleted is null the completion is dropped, Error included.
        /// </summary>
        private void OnTestCase_RetrieveForOwnerOperationCompleted(object arg) {
            // Without a subscriber, nothing here reads the results or the error.
            if ((this.TestCase_RetrieveForOwnerCompleted != null)) {
                // Safe to cast: this handler is only wired as the InvokeAsync callback.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveForOwnerCompleted(this, new TestCase_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The folder identifier is sent as an optional element, controlled by its Specified
        /// partner.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveByFolder", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByFolder(int testCaseFolderId, [XmlIgnoreAttribute()] bool testCaseFolderIdSpecified) {
            // With testCaseFolderIdSpecified = false the element is omitted, so testCaseFolderId =
            // 0 and an absent folder id look different to the service.
            object[] results = this.Invoke("TestCase_RetrieveByFolder", new object[] {
                        testCaseFolderId,
                        testCaseFolderIdSpecified});
            // As with the other retrieval calls, a nil response yields null rather than an empty
            // array.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// A null userState means this call cannot be singled out for cancellation.
        /// </summary>
        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified) {
            this.TestCase_RetrieveByFolderAsync(testCaseFolderId, testCaseFolderIdSpecified, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome reaches callers only through
        /// TestCase_RetrieveByFolderCompleted.
        /// </summary>
        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified, object userState) {
            // Lazy, one-time creation of the callback shared by every later asynchronous call on
            // this instance.
            if ((this.TestCase_RetrieveByFolderOperationCompleted == null)) {
                this.TestCase_RetrieveByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByFolderOperationCompleted);
            }
            // Argument order follows the synchronous method, because the serializer maps the array
            // by position.
            this.InvokeAsync("TestCase_RetrieveByFolder", new object[] {
                        testCaseFolderId,
                        testCaseFolderIdSpecified}, this.TestCase_RetrieveByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestCase_RetrieveByFolderCompleted is null the completion is dropped, Error included.
        /// </summary>
        private void OnTestCase_RetrieveByFolderOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByFolderCompleted != null)) {
                // The cast depends on this method being registered only as the InvokeAsync
                // callback.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on unchanged for the typed args to expose.
                this.TestCase_RetrieveByFolderCompleted(this, new TestCase_RetrieveByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return attributes because the operation returns nothing. Success is known only by
        /// Invoke returning without an exception.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void TestCase_Update([XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase) {
            // The results array is ignored because there is no return value. A SOAP fault or
            // transport error surfaces as an exception thrown from this call.
            this.Invoke("TestCase_Update", new object[] {
                        remoteTestCase});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase) {
            this.TestCase_UpdateAsync(remoteTestCase, null);
        }
        
        /// <summary>
        /// The update is sent without blocking; only TestCase_UpdateCompleted reports whether it
        /// failed.
        /// </summary>
        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase, object userState) {
            // The callback delegate is created on the first asynchronous update and reused after
            // that.
            if ((this.TestCase_UpdateOperationCompleted == null)) {
                this.TestCase_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_UpdateOperationCompleted);
            }
            // The RemoteTestCase object is serialized when the request is sent, not at this line.
            this.InvokeAsync("TestCase_Update", new object[] {
                        remoteTestCase}, this.TestCase_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// The update returns no data, so AsyncCompletedEventArgs carries only the error, the
        /// cancel flag and the state. Check Error to learn whether the update failed. When TestCase_UpdateCompleted is
        /// null, even that is dropped.
        /// </summary>
        private void OnTestCase_UpdateOperationCompleted(object arg) {
            if ((this.TestCase_UpdateCompleted != null)) {
                // The cast matches the type InvokeAsync passes to its callback.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs type is used because there is no result to
                // carry.
                this.TestCase_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: a delete that the service rejects is reported only as an exception from
        /// Invoke.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void TestCase_Delete(int testCaseId, [XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // Nothing is read back from Invoke; returning normally is the only sign of success.
            this.Invoke("TestCase_Delete", new object[] {
                        testCaseId,
                        testCaseIdSpecified});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified) {
            this.TestCase_DeleteAsync(testCaseId, testCaseIdSpecified, null);
        }
        
        /// <summary>
        /// Returns before the delete happens; the outcome comes through TestCase_DeleteCompleted.
        /// </summary>
        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified, object userState) {
            // The delegate is built once and then shared by every later asynchronous delete on
            // this instance.
            if ((this.TestCase_DeleteOperationCompleted == null)) {
                this.TestCase_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_DeleteOperationCompleted);
            }
            // The two values keep the same order as in the synchronous delete.
            this.InvokeAsync("TestCase_Delete", new object[] {
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The delete returns no data, so only Error shows whether it worked. When TestCase_DeleteCompleted is null, the
        /// outcome is dropped.
        /// </summary>
        private void OnTestCase_DeleteOperationCompleted(object arg) {
            if ((this.TestCase_DeleteCompleted != null)) {
                // The cast is valid for the same reason as in the other completion handlers.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, because the delete returns no
                // data.
                this.TestCase_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates runs from a list of test case ids and returns them. The int items use the
        /// serialization Arrays namespace rather than the data-objects namespace used by the other
        /// arrays here.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateFromTestCases", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteManualTestRun[] TestRun_CreateFromTestCases([XmlArrayAttribute(IsNullable=true)] [XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)] int[] testCaseIds, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> releaseId, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool releaseIdSpecified) {
            // Array order is testCaseIds, releaseId, releaseIdSpecified, matching the parameters;
            // the serializer reads them by position.
            object[] results = this.Invoke("TestRun_CreateFromTestCases", new object[] {
                        testCaseIds,
                        releaseId,
                        releaseIdSpecified});
            // The returned manual runs may be null if the response element is nil.
            return ((RemoteManualTestRun[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, System.Nullable<int> releaseId, bool releaseIdSpecified) {
            this.TestRun_CreateFromTestCasesAsync(testCaseIds, releaseId, releaseIdSpecified, null);
        }
        
        /// <summary>
        /// The created runs come back only through TestRun_CreateFromTestCasesCompleted.
        /// </summary>
        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, System.Nullable<int> releaseId, bool releaseIdSpecified, object userState) {
            // The callback delegate is created on first use and reused after that.
            if ((this.TestRun_CreateFromTestCasesOperationCompleted == null)) {
                this.TestRun_CreateFromTestCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateFromTestCasesOperationCompleted);
            }
            // Same three values, in the same order, as the synchronous form.
            this.InvokeAsync("TestRun_CreateFromTestCases", new object[] {
                        testCaseIds,
                        releaseId,
                        releaseIdSpecified}, this.TestRun_CreateFromTestCasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestRun_CreateFromTestCasesCompleted is null, the created runs in the response are dropped unseen.
        /// </summary>
        private void OnTestRun_CreateFromTestCasesOperationCompleted(object arg) {
            if ((this.TestRun_CreateFromTestCasesCompleted != null)) {
                // The cast is valid because this handler is only ever the InvokeAsync callback.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The typed args receive Results unchanged; an errored call still raises the
                // event.
                this.TestRun_CreateFromTestCasesCompleted(this, new TestRun_CreateFromTestCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same return shape as TestRun_CreateFromTestCases, but the runs are built from a single
        /// test set id.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateFromTestSet", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteManualTestRun[] TestRun_CreateFromTestSet(int testSetId, [XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // testSetIdSpecified = false sends no test set id at all.
            object[] results = this.Invoke("TestRun_CreateFromTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // A nil array in the response gives null here.
            return ((RemoteManualTestRun[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified) {
            this.TestRun_CreateFromTestSetAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// The result is delivered only through TestRun_CreateFromTestSetCompleted.
        /// </summary>
        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // Lazy one-time delegate creation, reused for every later call on this instance.
            if ((this.TestRun_CreateFromTestSetOperationCompleted == null)) {
                this.TestRun_CreateFromTestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateFromTestSetOperationCompleted);
            }
            // The arguments are captured now; the request goes out without blocking the caller.
            this.InvokeAsync("TestRun_CreateFromTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestRun_CreateFromTestSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestRun_CreateFromTestSetCompleted is null, the created runs in the response are dropped unseen.
        /// </summary>
        private void OnTestRun_CreateFromTestSetOperationCompleted(object arg) {
            if ((this.TestRun_CreateFromTestSetCompleted != null)) {
                // The cast matches the argument type passed by the InvokeAsync callback path.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded along with any results.
                this.TestRun_CreateFromTestSetCompleted(this, new TestRun_CreateFromTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both parameters are nullable elements, so null sends an explicit nil rather than
        /// dropping the element. The returned type is the automated run type, not the manual one.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateForAutomationHost", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomationHost([XmlElementAttribute(IsNullable=true)] string automationHostToken, [XmlElementAttribute(IsNullable=true)] DateRange dateRange) {
            // There are no Specified partners here, so both values are always written, as nil when
            // null.
            object[] results = this.Invoke("TestRun_CreateForAutomationHost", new object[] {
                        automationHostToken,
                        dateRange});
            // The result may be null on a nil response.
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange) {
            this.TestRun_CreateForAutomationHostAsync(automationHostToken, dateRange, null);
        }
        
        /// <summary>
        /// The response arrives only through TestRun_CreateForAutomationHostCompleted.
        /// </summary>
        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange, object userState) {
            // The delegate is built once per instance on the first asynchronous call.
            if ((this.TestRun_CreateForAutomationHostOperationCompleted == null)) {
                this.TestRun_CreateForAutomationHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateForAutomationHostOperationCompleted);
            }
            // Argument order matches the synchronous method.
            this.InvokeAsync("TestRun_CreateForAutomationHost", new object[] {
                        automationHostToken,
                        dateRange}, this.TestRun_CreateForAutomationHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestRun_CreateForAutomationHostCompleted is null, the created runs in the response are dropped unseen.
        /// </summary>
        private void OnTestRun_CreateForAutomationHostOperationCompleted(object arg) {
            if ((this.TestRun_CreateForAutomationHostCompleted != null)) {
                // The cast relies on this handler being registered only with InvokeAsync.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The raw results are passed through for the typed args.
                this.TestRun_CreateForAutomationHostCompleted(this, new TestRun_CreateForAutomationHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction string is split across two literals that the compiler joins. Keep the
        /// joined text equal to the operation name used below when editing either part.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateForAutomatedTestS" +
            "et", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataOb" +
            "jects")]
        [return: XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomatedTestSet(int testSetId, [XmlIgnoreAttribute()] bool testSetIdSpecified, [XmlElementAttribute(IsNullable=true)] string automationHostToken) {
            // testSetId can be omitted through testSetIdSpecified, but automationHostToken is
            // always written, as nil when null.
            object[] results = this.Invoke("TestRun_CreateForAutomatedTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified,
                        automationHostToken});
            // The returned automated runs may be null.
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken) {
            this.TestRun_CreateForAutomatedTestSetAsync(testSetId, testSetIdSpecified, automationHostToken, null);
        }
        
        /// <summary>
        /// The created runs come back through TestRun_CreateForAutomatedTestSetCompleted.
        /// </summary>
        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken, object userState) {
            // The callback is created once and reused after that.
            if ((this.TestRun_CreateForAutomatedTestSetOperationCompleted == null)) {
                this.TestRun_CreateForAutomatedTestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateForAutomatedTestSetOperationCompleted);
            }
            // The three values follow the synchronous parameter order.
            this.InvokeAsync("TestRun_CreateForAutomatedTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified,
                        automationHostToken}, this.TestRun_CreateForAutomatedTestSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestRun_CreateForAutomatedTestSetCompleted is null, the created runs in the response are dropped unseen.
        /// </summary>
        private void OnTestRun_CreateForAutomatedTestSetOperationCompleted(object arg) {
            if ((this.TestRun_CreateForAutomatedTestSetCompleted != null)) {
                // The cast is valid only because this is the InvokeAsync callback.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // A failed call still raises the event, with Error set.
                this.TestRun_CreateForAutomatedTestSetCompleted(this, new TestRun_CreateForAutomatedTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single object goes in, and a single object, not an array, comes back; the response
        /// element is nullable.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomated1", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun TestRun_RecordAutomated1([XmlElementAttribute(IsNullable=true)] RemoteAutomatedTestRun remoteTestRun) {
            // The whole run is sent as one nullable element; passing null sends nil.
            object[] results = this.Invoke("TestRun_RecordAutomated1", new object[] {
                        remoteTestRun});
            // Index 0 holds the returned run, which may be null if the response is nil.
            return ((RemoteAutomatedTestRun)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun) {
            this.TestRun_RecordAutomated1Async(remoteTestRun, null);
        }
        
        /// <summary>
        /// The recorded run is delivered through TestRun_RecordAutomated1Completed.
        /// </summary>
        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun, object userState) {
            // One-time creation of the callback delegate for this instance.
            if ((this.TestRun_RecordAutomated1OperationCompleted == null)) {
                this.TestRun_RecordAutomated1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated1OperationCompleted);
            }
            // The run object is serialized when the request is sent.
            this.InvokeAsync("TestRun_RecordAutomated1", new object[] {
                        remoteTestRun}, this.TestRun_RecordAutomated1OperationCompleted, userState);
        }
        
        /// <summary>
        /// When TestRun_RecordAutomated1Completed is null, the recorded run in the response is dropped unseen.
        /// </summary>
        private void OnTestRun_RecordAutomated1OperationCompleted(object arg) {
            if ((this.TestRun_RecordAutomated1Completed != null)) {
                // The cast matches what InvokeAsync supplies.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results are passed unchanged, so the recorded run is available through the typed
                // args.
                this.TestRun_RecordAutomated1Completed(this, new TestRun_RecordAutomated1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has only a synchronous form here. It takes credentials and run details as
        /// separate flat parameters and returns its outcome through out parameters instead of a
        /// return value.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomated2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void TestRun_RecordAutomated2([XmlElementAttribute(IsNullable=true)] string userName, [XmlElementAttribute(IsNullable=true)] string password, int projectId, [XmlIgnoreAttribute()] bool projectIdSpecified, int testerUserId, [XmlIgnoreAttribute()] bool testerUserIdSpecified, int testCaseId, [XmlIgnoreAttribute()] bool testCaseIdSpecified, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> releaseId, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool releaseIdSpecified, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> testSetId, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool testSetIdSpecified, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> testSetTestCaseId, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool testSetTestCaseIdSpecified, System.DateTime startDate, [XmlIgnoreAttribute()] bool startDateSpecified, System.DateTime endDate, [XmlIgnoreAttribute()] bool endDateSpecified, int executionStatusId, [XmlIgnoreAttribute()] bool executionStatusIdSpecified, [XmlElementAttribute(IsNullable=true)] string runnerName, [XmlElementAttribute(IsNullable=true)] string runnerTestName, int runnerAssertCount, [XmlIgnoreAttribute()] bool runnerAssertCountSpecified, [XmlElementAttribute(IsNullable=true)] string runnerMessage, [XmlElementAttribute(IsNullable=true)] string runnerStackTrace, out int TestRun_RecordAutomated2Result, [XmlIgnoreAttribute()] out bool TestRun_RecordAutomated2ResultSpecified) {
            // Twenty-six values in exact parameter order. Moving any one of them shifts every
            // later value onto the wrong element, because the serializer maps them by position.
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
            // Output parameters are read from results in declaration order, so index 0 is the int
            // result. The unboxing cast requires a boxed int at that index.
            TestRun_RecordAutomated2Result = ((int)(results[0]));
            // Index 1 holds the Specified flag for the result. A false value means the service
            // sent no result element, and the int above then carries no reported value.
            TestRun_RecordAutomated2ResultSpecified = ((bool)(results[1]));
        }
    }
}
