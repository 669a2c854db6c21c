/*
 * Client-side SOAP calls for test case reads, updates and deletes, and for creating and recording
 * test runs, built on SoapHttpClientProtocol. Each operation has a blocking method that packs its
 * arguments into an object array for Invoke and casts the first result back to the declared type.
 * It also has a pair of async overloads that start the same call through InvokeAsync with a
 * completion callback. That callback is created once per operation and kept in a field of the
 * class. When the call finishes, the callback turns the InvokeCompletedEventArgs into the
 * operation's own event arguments and raises the matching completed event, if anyone subscribed.
 * The callback fields and events are shared by all calls of one operation on the same instance.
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
        /// Runs on completion of an async TestCase_RetrieveByReleaseId call and passes the outcome
        /// on to subscribers. If no handler is attached, the result, any error and the cancel flag
        /// are dropped without a trace.
        /// </summary>
        private void OnTestCase_RetrieveByReleaseIdOperationCompleted(object arg) {
            // The event field is read here for the null test and read again for the call below, so
            // the two reads are separate.
            if ((this.TestCase_RetrieveByReleaseIdCompletedEvent != null)) {
                // The arg is the object InvokeAsync passes to the callback, so this cast holds for
                // every call started by the async overloads.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied over in that order. The typed
                // argument object gives handlers the returned array, and the same userState lets
                // them match the event to the call that started it.
                this.TestCase_RetrieveByReleaseIdCompletedEvent(this, new TestCase_RetrieveByReleaseIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped. The request body is one element named after the operation,
        /// holding one child element per serialized parameter. The element names come from the C#
        /// parameter names, so renaming a parameter changes the message sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveByTest" +
            "SetId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByTestSetId(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // The string must equal this method's own name, because Invoke finds the SOAP
            // attributes by method name. The array must list the parameters in signature order.
            // Under the XmlSerializer Specified convention, testSetIdSpecified is not sent as an
            // element. It only decides whether testSetId is written: false omits it, even if
            // testSetId is, say, 5.
            object[] results = this.Invoke("TestCase_RetrieveByTestSetId", new object[] {
                        testSetId,
                        testSetIdSpecified});
            // The return array is marked nullable, so a nil reply gives null here rather than an
            // empty array, and callers must check for it.
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState, so the completed event cannot tell
        /// such calls apart.
        /// </summary>
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified) {
            this.TestCase_RetrieveByTestSetIdAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. The outcome arrives later through
        /// TestCase_RetrieveByTestSetIdCompletedEvent, with userState handed back unchanged.
        /// </summary>
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified, object userState) {
            // The callback delegate is built on first use and then reused by every later async
            // call of this operation on this instance.
            if ((this.TestCase_RetrieveByTestSetIdOperationCompleted == null)) {
                this.TestCase_RetrieveByTestSetIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByTestSetIdOperationCompleted);
            }
            // The name and argument order match the blocking method. InvokeAsync posts the
            // callback through the async operation it creates, so the event is raised on the
            // context that was current when the call started.
            this.InvokeAsync("TestCase_RetrieveByTestSetId", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestCase_RetrieveByTestSetIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same pattern as the other completion handlers. It wraps the outcome in
        /// TestCase_RetrieveByTestSetIdCompletedEventArgs, which carries the Results array for the
        /// handler to read.
        /// </summary>
        private void OnTestCase_RetrieveByTestSetIdOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByTestSetIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveByTestSetIdCompletedEvent(this, new TestCase_RetrieveByTestSetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped document/literal binding. This operation has no parameters, so the wrapper
        /// element has no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveFor" +
            "Owner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveForOwner() {
            // An empty argument array, not null, matches the parameterless signature.
            object[] results = this.Invoke("TestCase_RetrieveForOwner", new object[0]);
            return ((RemoteTestCase[])(results[0]));
        }
        
        /// <summary>
        /// The userState overload with null as the state.
        /// </summary>
        public void TestCase_RetrieveForOwnerAsync() {
            this.TestCase_RetrieveForOwnerAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the shared completion callback, then starts the parameterless call.
        /// </summary>
        public void TestCase_RetrieveForOwnerAsync(object userState) {
            if ((this.TestCase_RetrieveForOwnerOperationCompleted == null)) {
                this.TestCase_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveForOwnerOperationCompleted);
            }
            // InvokeAsync returns right away; results reach
            // TestCase_RetrieveForOwnerCompletedEvent through the callback.
            this.InvokeAsync("TestCase_RetrieveForOwner", new object[0], this.TestCase_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call to TestCase_RetrieveForOwnerCompletedEvent subscribers.
        /// Without subscribers, the result is discarded.
        /// </summary>
        private void OnTestCase_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveForOwnerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveForOwnerCompletedEvent(this, new TestCase_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array that may come back as null on a nil reply. Each item is read in the
        /// data-contract namespace given by XmlArrayItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveBy" +
            "Folder", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_RetrieveByFolder(int testCaseFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseFolderIdSpecified) {
            // testCaseFolderIdSpecified rides along only to tell the serializer whether to write
            // testCaseFolderId. Passing (12, false) sends no folder id at all.
            object[] results = this.Invoke("TestCase_RetrieveByFolder", new object[] {
                        testCaseFolderId,
                        testCaseFolderIdSpecified});
            return ((RemoteTestCase[])(results[0]));
        }
        
        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified) {
            this.TestCase_RetrieveByFolderAsync(testCaseFolderId, testCaseFolderIdSpecified, null);
        }
        
        /// <summary>
        /// Same lazy callback set-up and start as the other async overloads. Here the folder id and
        /// its Specified flag are passed in signature order.
        /// </summary>
        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified, object userState) {
            if ((this.TestCase_RetrieveByFolderOperationCompleted == null)) {
                this.TestCase_RetrieveByFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByFolderOperationCompleted);
            }
            this.InvokeAsync("TestCase_RetrieveByFolder", new object[] {
                        testCaseFolderId,
                        testCaseFolderIdSpecified}, this.TestCase_RetrieveByFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestCase_RetrieveByFolderCompletedEvent with typed args built from the
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnTestCase_RetrieveByFolderOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByFolderCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveByFolderCompletedEvent(this, new TestCase_RetrieveByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has no return value. The nullable element lets a null remoteTestCase go
        /// out as a nil element instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestCase remoteTestCase) {
            // The results array is ignored because the operation returns nothing. A SOAP fault
            // still comes back as an exception thrown from Invoke.
            this.Invoke("TestCase_Update", new object[] {
                        remoteTestCase});
        }
        
        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase) {
            this.TestCase_UpdateAsync(remoteTestCase, null);
        }
        
        /// <summary>
        /// Starts the update without blocking. Success or failure shows up only in the Error and
        /// Cancelled of the completed event.
        /// </summary>
        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase, object userState) {
            if ((this.TestCase_UpdateOperationCompleted == null)) {
                this.TestCase_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_UpdateOperationCompleted);
            }
            this.InvokeAsync("TestCase_Update", new object[] {
                        remoteTestCase}, this.TestCase_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Operations with no return value use plain AsyncCompletedEventArgs, since there are no
        /// Results to expose.
        /// </summary>
        private void OnTestCase_UpdateOperationCompleted(object arg) {
            if ((this.TestCase_UpdateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not passed on. Handlers see only Error, Cancelled and
                // UserState.
                this.TestCase_UpdateCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletion by id. The id is sent only when testCaseIdSpecified is true, following the same
        /// Specified convention as the reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestCase_Delete(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            // No return value is read. A server fault surfaces as an exception from this call.
            this.Invoke("TestCase_Delete", new object[] {
                        testCaseId,
                        testCaseIdSpecified});
        }
        
        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified) {
            this.TestCase_DeleteAsync(testCaseId, testCaseIdSpecified, null);
        }
        
        /// <summary>
        /// Lazily creates the delete callback, then starts the call with the id and flag in
        /// signature order.
        /// </summary>
        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified, object userState) {
            if ((this.TestCase_DeleteOperationCompleted == null)) {
                this.TestCase_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_DeleteOperationCompleted);
            }
            this.InvokeAsync("TestCase_Delete", new object[] {
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for delete raises TestCase_DeleteCompletedEvent with only error, cancel and
        /// state, as there is no result.
        /// </summary>
        private void OnTestCase_DeleteOperationCompleted(object arg) {
            if ((this.TestCase_DeleteCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler must check Error to find out whether the delete failed, because
                // nothing else reports it.
                this.TestCase_DeleteCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ids go out as an array whose items are written in the serialization Arrays
        /// namespace. A null array is sent as nil. The reply is a nullable array of manual test
        /// runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateFromTest" +
            "Cases", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteManualTestRun[] TestRun_CreateFromTestCases([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] int[] testCaseIds, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool releaseIdSpecified) {
            // releaseId has two switches. With releaseIdSpecified false the element is left out.
            // With it true and releaseId null, the element is sent as nil. With it true and
            // releaseId 7, the value 7 is sent.
            object[] results = this.Invoke("TestRun_CreateFromTestCases", new object[] {
                        testCaseIds,
                        releaseId,
                        releaseIdSpecified});
            // The first result entry is the returned array, which can be null.
            return ((RemoteManualTestRun[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, System.Nullable<int> releaseId, bool releaseIdSpecified) {
            this.TestRun_CreateFromTestCasesAsync(testCaseIds, releaseId, releaseIdSpecified, null);
        }
        
        /// <summary>
        /// Builds the callback once, then starts the call with the ids, release id and flag in the
        /// same order as the blocking method.
        /// </summary>
        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, System.Nullable<int> releaseId, bool releaseIdSpecified, object userState) {
            if ((this.TestRun_CreateFromTestCasesOperationCompleted == null)) {
                this.TestRun_CreateFromTestCasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateFromTestCasesOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateFromTestCases", new object[] {
                        testCaseIds,
                        releaseId,
                        releaseIdSpecified}, this.TestRun_CreateFromTestCasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in TestRun_CreateFromTestCasesCompletedEventArgs for
        /// TestRun_CreateFromTestCasesCompletedEvent subscribers.
        /// </summary>
        private void OnTestRun_CreateFromTestCasesOperationCompleted(object arg) {
            if ((this.TestRun_CreateFromTestCasesCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateFromTestCasesCompletedEvent(this, new TestRun_CreateFromTestCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding. This operation takes a test set id and returns a nullable array of manual
        /// test runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateFromTest" +
            "Set", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteManualTestRun[] TestRun_CreateFromTestSet(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified) {
            // testSetIdSpecified false means the set id is not written into the request.
            object[] results = this.Invoke("TestRun_CreateFromTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified});
            return ((RemoteManualTestRun[])(results[0]));
        }
        
        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified) {
            this.TestRun_CreateFromTestSetAsync(testSetId, testSetIdSpecified, null);
        }
        
        /// <summary>
        /// Same lazy callback and async start pattern, keyed to
        /// TestRun_CreateFromTestSetOperationCompleted.
        /// </summary>
        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified, object userState) {
            if ((this.TestRun_CreateFromTestSetOperationCompleted == null)) {
                this.TestRun_CreateFromTestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateFromTestSetOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateFromTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified}, this.TestRun_CreateFromTestSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestRun_CreateFromTestSetCompletedEvent if a handler is attached, and otherwise
        /// drops the result.
        /// </summary>
        private void OnTestRun_CreateFromTestSetOperationCompleted(object arg) {
            if ((this.TestRun_CreateFromTestSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateFromTestSetCompletedEvent(this, new TestRun_CreateFromTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both inputs are nullable elements, so a null token or null dateRange is sent as nil
        /// rather than left out. The reply is an array of automated test runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateForAuto" +
            "mationHost", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomationHost([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string automationHostToken, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DateRange dateRange) {
            // These are reference-type parameters with no Specified flags, so nil versus value is
            // the only choice.
            object[] results = this.Invoke("TestRun_CreateForAutomationHost", new object[] {
                        automationHostToken,
                        dateRange});
            // A nil reply gives null, so callers should check before iterating.
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange) {
            this.TestRun_CreateForAutomationHostAsync(automationHostToken, dateRange, null);
        }
        
        /// <summary>
        /// Starts the call on the shared callback. The runs arrive in
        /// TestRun_CreateForAutomationHostCompletedEvent.
        /// </summary>
        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange, object userState) {
            if ((this.TestRun_CreateForAutomationHostOperationCompleted == null)) {
                this.TestRun_CreateForAutomationHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateForAutomationHostOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateForAutomationHost", new object[] {
                        automationHostToken,
                        dateRange}, this.TestRun_CreateForAutomationHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that forwards results, error, cancel flag and state in typed form.
        /// </summary>
        private void OnTestRun_CreateForAutomationHostOperationCompleted(object arg) {
            if ((this.TestRun_CreateForAutomationHostCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateForAutomationHostCompletedEvent(this, new TestRun_CreateForAutomationHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation mixes a value id with its Specified flag and a nullable string token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateForAuto" +
            "matedTestSet", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomatedTestSet(int testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string automationHostToken) {
            // Order is set id, its flag, then token, as in the signature. Placing the token
            // earlier would misalign the serializer's mapping.
            object[] results = this.Invoke("TestRun_CreateForAutomatedTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified,
                        automationHostToken});
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken) {
            this.TestRun_CreateForAutomatedTestSetAsync(testSetId, testSetIdSpecified, automationHostToken, null);
        }
        
        /// <summary>
        /// Same async pattern. The three arguments keep the blocking method's order.
        /// </summary>
        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken, object userState) {
            if ((this.TestRun_CreateForAutomatedTestSetOperationCompleted == null)) {
                this.TestRun_CreateForAutomatedTestSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_CreateForAutomatedTestSetOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateForAutomatedTestSet", new object[] {
                        testSetId,
                        testSetIdSpecified,
                        automationHostToken}, this.TestRun_CreateForAutomatedTestSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestRun_CreateForAutomatedTestSetCompletedEvent with the returned run array
        /// wrapped in its typed args.
        /// </summary>
        private void OnTestRun_CreateForAutomatedTestSetOperationCompleted(object arg) {
            if ((this.TestRun_CreateForAutomatedTestSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_CreateForAutomatedTestSetCompletedEvent(this, new TestRun_CreateForAutomatedTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one automated run object and gets one back rather than an array. Both are
        /// nullable, so a nil reply yields null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomat" +
            "ed1", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun TestRun_RecordAutomated1([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteAutomatedTestRun remoteTestRun) {
            // The whole run object is serialized as a single child element of the wrapper.
            object[] results = this.Invoke("TestRun_RecordAutomated1", new object[] {
                        remoteTestRun});
            // The cast is to a single RemoteAutomatedTestRun, not an array, unlike the other run
            // operations.
            return ((RemoteAutomatedTestRun)(results[0]));
        }
        
        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun) {
            this.TestRun_RecordAutomated1Async(remoteTestRun, null);
        }
        
        /// <summary>
        /// Lazily creates the callback for this operation, then posts the run object
        /// asynchronously.
        /// </summary>
        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun, object userState) {
            if ((this.TestRun_RecordAutomated1OperationCompleted == null)) {
                this.TestRun_RecordAutomated1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated1OperationCompleted);
            }
            this.InvokeAsync("TestRun_RecordAutomated1", new object[] {
                        remoteTestRun}, this.TestRun_RecordAutomated1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the returned run to TestRun_RecordAutomated1CompletedEvent subscribers through
        /// typed event args.
        /// </summary>
        private void OnTestRun_RecordAutomated1OperationCompleted(object arg) {
            if ((this.TestRun_RecordAutomated1CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RecordAutomated1CompletedEvent(this, new TestRun_RecordAutomated1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Records a run from flat values instead of an object. Each value-type field has a
        /// Specified flag, and the three nullable ids carry both a nullable value and a flag. The
        /// operation's int result and its Specified flag come back as out parameters, not as a
        /// return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomat" +
            "ed2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestRun_RecordAutomated2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, int projectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectIdSpecified, int testerUserId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testerUserIdSpecified, int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool releaseIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> testSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool testSetIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> testSetTestCaseId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool testSetTestCaseIdSpecified, System.DateTime startDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startDateSpecified, System.DateTime endDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified, int executionStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool executionStatusIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerTestName, int runnerAssertCount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool runnerAssertCountSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerMessage, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string runnerStackTrace, out int TestRun_RecordAutomated2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TestRun_RecordAutomated2ResultSpecified) {
            // All 26 inputs must stay in the exact order of the signature, since Invoke maps array
            // slots to parameters by position. Each flag governs the value just before it, so
            // startDateSpecified false leaves startDate out whatever its value.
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
            // With out parameters and no return value, the response values fill the results array
            // in out-parameter order, so slot 0 is the int result.
            TestRun_RecordAutomated2Result = ((int)(results[0]));
            // Slot 1 reports whether the server actually sent the result. When it is false, the
            // int in slot 0 holds no value from the reply, and callers should test this flag
            // first.
            TestRun_RecordAutomated2ResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Passes every argument through unchanged with a null userState.
        /// </summary>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, System.Nullable<int> releaseId, bool releaseIdSpecified, System.Nullable<int> testSetId, bool testSetIdSpecified, System.Nullable<int> testSetTestCaseId, bool testSetTestCaseIdSpecified, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace) {
            this.TestRun_RecordAutomated2Async(userName, password, projectId, projectIdSpecified, testerUserId, testerUserIdSpecified, testCaseId, testCaseIdSpecified, releaseId, releaseIdSpecified, testSetId, testSetIdSpecified, testSetTestCaseId, testSetTestCaseIdSpecified, startDate, startDateSpecified, endDate, endDateSpecified, executionStatusId, executionStatusIdSpecified, runnerName, runnerTestName, runnerAssertCount, runnerAssertCountSpecified, runnerMessage, runnerStackTrace, null);
        }
        
        /// <summary>
        /// Async form of the flat recording call. The out values can only reach a caller through
        /// the completion callback, not through this method.
        /// </summary>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, System.Nullable<int> releaseId, bool releaseIdSpecified, System.Nullable<int> testSetId, bool testSetIdSpecified, System.Nullable<int> testSetTestCaseId, bool testSetTestCaseIdSpecified, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace, object userState) {
            // The callback field for this operation is filled on first use, like every other async
            // operation here.
            if ((this.TestRun_RecordAutomated2OperationCompleted == null)) {
                this.TestRun_RecordAutomated2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated2OperationCompleted);
            }
            // Same 26 arguments in the same order as the blocking call. The callback delivers the
            // result once the server replies.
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
    }
}

#pragma warning restore 1591
