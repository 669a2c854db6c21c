/*
 * Wraps the remote import/export service's test case and test run operations as SOAP calls on a
 * client class. Each operation has a blocking method that passes its arguments to Invoke and casts
 * the returned elements. Each also has a pair of Async overloads that pass the same arguments to
 * InvokeAsync together with a cached SendOrPostCallback. That callback, a private
 * On...OperationCompleted method per operation, unpacks the InvokeCompletedEventArgs and raises
 * the matching completed event when it has subscribers. The callback fields and the events are
 * instance members, and each field is filled on the first async call of its operation and reused
 * after that.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport
{
    public partial class BasicHttpBinding_IImportExport : SoapHttpClientProtocol
    {
        /// <summary>
        /// Serves as the completion callback of the retrieve-by-release operation. It re-wraps
        /// Results, Error, Cancelled and UserState in that operation's own args type, so handlers
        /// get a typed wrapper instead of the bare InvokeCompletedEventArgs.
        /// </summary>
        private void OnTestCase_RetrieveByReleaseIdOperationCompleted(object arg)
        {
            // Invoking an event with no subscribers would throw a NullReferenceException, so the
            // call is skipped. When no handler is attached, the response and any Error it carries
            // are dropped.
            if (this.TestCase_RetrieveByReleaseIdCompletedEvent != null)
            {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why this
                // cast from object holds.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestCase_RetrieveByReleaseIdCompletedEvent(this, new TestCase_RetrieveByReleaseIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps the method onto the TestCase_RetrieveByTestSetId SOAP action as a document/literal
        /// wrapped call. The request body is one element named after the operation, with one child
        /// per serialized parameter in the given namespace.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveByTestSetId", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        public RemoteTestCase[] TestCase_RetrieveByTestSetId(int testSetId, [XmlIgnore] bool testSetIdSpecified)
        {
            // Invoke sends the request synchronously and blocks until the response arrives; a SOAP
            // fault or transport failure surfaces here as an exception. testSetIdSpecified follows
            // the XmlSerializer Specified convention. For example, (5, true) writes a testSetId
            // element of 5, while (5, false) leaves the element out, so the server receives no id.
            object[] results = this.Invoke("TestCase_RetrieveByTestSetId", new object[] { testSetId, testSetIdSpecified });
            // Element 0 of the result array is the operation's return value. Because the return
            // array is marked nullable, a nil response comes back as null rather than as an empty
            // array, so callers must handle both.
            return (RemoteTestCase[])results[0];
        }

        /// <summary>
        /// Overload without caller state; it forwards a null userState, and the result is delivered
        /// only through TestCase_RetrieveByTestSetIdCompletedEvent.
        /// </summary>
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified)
        {
            this.TestCase_RetrieveByTestSetIdAsync(testSetId, testSetIdSpecified, null);
        }

        /// <summary>
        /// Starts the call without blocking. userState comes back unchanged as UserState on the
        /// completed event args, which lets one handler tell apart several calls started on this
        /// instance.
        /// </summary>
        public void TestCase_RetrieveByTestSetIdAsync(int testSetId, bool testSetIdSpecified, object userState)
        {
            // The delegate is built on the first async call of this operation and kept in the
            // field, so later calls reuse it instead of allocating a new one each time.
            if (this.TestCase_RetrieveByTestSetIdOperationCompleted == null)
            {
                this.TestCase_RetrieveByTestSetIdOperationCompleted = new SendOrPostCallback(this.OnTestCase_RetrieveByTestSetIdOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, it calls the cached callback
            // with InvokeCompletedEventArgs through the synchronization context that was current
            // when the call started, so a UI caller's handlers run on its own thread.
            this.InvokeAsync("TestCase_RetrieveByTestSetId", new object[] { testSetId, testSetIdSpecified }, this.TestCase_RetrieveByTestSetIdOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the test-set retrieval. It builds
        /// TestCase_RetrieveByTestSetIdCompletedEventArgs from the raw results and raises the
        /// event, or does nothing when no handler is attached.
        /// </summary>
        private void OnTestCase_RetrieveByTestSetIdOperationCompleted(object arg)
        {
            if (this.TestCase_RetrieveByTestSetIdCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestCase_RetrieveByTestSetIdCompletedEvent(this, new TestCase_RetrieveByTestSetIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// TestCase_RetrieveForOwner has no parameters, so the request carries only the empty
        /// wrapper element and the selection of test cases rests with the server.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveForOwner", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        [return: XmlArray(IsNullable = true)]
        public RemoteTestCase[] TestCase_RetrieveForOwner()
        {
            // The empty object array matches the empty parameter list; Invoke expects exactly one
            // entry per serialized parameter, in declaration order.
            object[] results = this.Invoke("TestCase_RetrieveForOwner", new object[0]);
            // As with the other retrieve calls, a nil array in the response arrives as null.
            return (RemoteTestCase[])results[0];
        }

        public void TestCase_RetrieveForOwnerAsync()
        {
            this.TestCase_RetrieveForOwnerAsync(null);
        }

        /// <summary>
        /// Only userState is passed along, since the operation has no request values; the typed
        /// result reaches handlers through TestCase_RetrieveForOwnerCompletedEvent.
        /// </summary>
        public void TestCase_RetrieveForOwnerAsync(object userState)
        {
            // Same lazy creation as the other operations: the callback is created once per
            // instance and then reused.
            if (this.TestCase_RetrieveForOwnerOperationCompleted == null)
            {
                this.TestCase_RetrieveForOwnerOperationCompleted = new SendOrPostCallback(this.OnTestCase_RetrieveForOwnerOperationCompleted);
            }
            this.InvokeAsync("TestCase_RetrieveForOwner", new object[0], this.TestCase_RetrieveForOwnerOperationCompleted, userState);
        }

        private void OnTestCase_RetrieveForOwnerOperationCompleted(object arg)
        {
            // Without a subscriber, the response and any error are discarded.
            if (this.TestCase_RetrieveForOwnerCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestCase_RetrieveForOwnerCompletedEvent(this, new TestCase_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped document/literal mapping as the other retrieve calls, keyed by a test case
        /// folder id.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveByFolder", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        public RemoteTestCase[] TestCase_RetrieveByFolder(int testCaseFolderId, [XmlIgnore] bool testCaseFolderIdSpecified)
        {
            // testCaseFolderIdSpecified decides whether testCaseFolderId is written. (12, true)
            // sends 12, while (12, false) sends no folder element at all.
            object[] results = this.Invoke("TestCase_RetrieveByFolder", new object[] { testCaseFolderId, testCaseFolderIdSpecified });
            return (RemoteTestCase[])results[0];
        }

        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified)
        {
            this.TestCase_RetrieveByFolderAsync(testCaseFolderId, testCaseFolderIdSpecified, null);
        }

        /// <summary>
        /// The folder id and its flag go into the array in the same order as in the synchronous
        /// call, so both paths build the same request.
        /// </summary>
        public void TestCase_RetrieveByFolderAsync(int testCaseFolderId, bool testCaseFolderIdSpecified, object userState)
        {
            if (this.TestCase_RetrieveByFolderOperationCompleted == null)
            {
                this.TestCase_RetrieveByFolderOperationCompleted = new SendOrPostCallback(this.OnTestCase_RetrieveByFolderOperationCompleted);
            }
            this.InvokeAsync("TestCase_RetrieveByFolder", new object[] { testCaseFolderId, testCaseFolderIdSpecified }, this.TestCase_RetrieveByFolderOperationCompleted, userState);
        }

        private void OnTestCase_RetrieveByFolderOperationCompleted(object arg)
        {
            if (this.TestCase_RetrieveByFolderCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestCase_RetrieveByFolderCompletedEvent(this, new TestCase_RetrieveByFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// TestCase_Update has no return value. The synchronous wrapper ignores Invoke's result
        /// array, so only an exception signals failure.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestCase_Update", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void TestCase_Update([XmlElement(IsNullable = true)] RemoteTestCase remoteTestCase)
        {
            // The parameter is marked nullable, so a null remoteTestCase is written as an element
            // with xsi:nil instead of being left out.
            this.Invoke("TestCase_Update", new object[] { remoteTestCase });
        }

        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase)
        {
            this.TestCase_UpdateAsync(remoteTestCase, null);
        }

        /// <summary>
        /// Completion of this void call is reported through TestCase_UpdateCompletedEvent, and
        /// userState is returned in its UserState.
        /// </summary>
        public void TestCase_UpdateAsync(RemoteTestCase remoteTestCase, object userState)
        {
            if (this.TestCase_UpdateOperationCompleted == null)
            {
                this.TestCase_UpdateOperationCompleted = new SendOrPostCallback(this.OnTestCase_UpdateOperationCompleted);
            }
            this.InvokeAsync("TestCase_Update", new object[] { remoteTestCase }, this.TestCase_UpdateOperationCompleted, userState);
        }

        private void OnTestCase_UpdateOperationCompleted(object arg)
        {
            if (this.TestCase_UpdateCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Plain AsyncCompletedEventArgs is used because there is no result to carry.
                // Handlers must inspect Error and Cancelled to learn whether the update went
                // through.
                this.TestCase_UpdateCompletedEvent(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes by id. Like Update, it returns nothing, so success means only that Invoke
        /// returned without throwing.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestCase_Delete", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void TestCase_Delete(int testCaseId, [XmlIgnore] bool testCaseIdSpecified)
        {
            // With testCaseIdSpecified false, the id element is omitted and the request names no
            // test case.
            this.Invoke("TestCase_Delete", new object[] { testCaseId, testCaseIdSpecified });
        }

        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified)
        {
            this.TestCase_DeleteAsync(testCaseId, testCaseIdSpecified, null);
        }

        /// <summary>
        /// Follows the same pattern as the other async overloads: lazy callback, then InvokeAsync
        /// with the id, its flag and userState.
        /// </summary>
        public void TestCase_DeleteAsync(int testCaseId, bool testCaseIdSpecified, object userState)
        {
            if (this.TestCase_DeleteOperationCompleted == null)
            {
                this.TestCase_DeleteOperationCompleted = new SendOrPostCallback(this.OnTestCase_DeleteOperationCompleted);
            }
            this.InvokeAsync("TestCase_Delete", new object[] { testCaseId, testCaseIdSpecified }, this.TestCase_DeleteOperationCompleted, userState);
        }

        private void OnTestCase_DeleteOperationCompleted(object arg)
        {
            if (this.TestCase_DeleteCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // AsyncCompletedEventArgs again, since the delete yields no value; check Error
                // before assuming the test case is gone.
                this.TestCase_DeleteCompletedEvent(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the server to build manual test runs from a list of test case ids and an optional
        /// release, and returns the run array it sends back.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateFromTestCases", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        [return: XmlArray(IsNullable = true)]
        public RemoteManualTestRun[] TestRun_CreateFromTestCases([XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable = false)] int[] testCaseIds, [XmlElement(IsNullable = true)] int? releaseId, [XmlIgnore] [XmlElement(IsNullable = true)] bool releaseIdSpecified)
        {
            // testCaseIds items are written in the serialization arrays namespace and may not be
            // nil individually, though the array itself may be null. Because releaseId is
            // nullable, a true releaseIdSpecified with a null releaseId sends an explicit nil,
            // while false omits the element.
            object[] results = this.Invoke("TestRun_CreateFromTestCases", new object[] { testCaseIds, releaseId, releaseIdSpecified });
            // Element 0 is the array of manual runs, or null when the response holds nil.
            return (RemoteManualTestRun[])results[0];
        }

        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, int? releaseId, bool releaseIdSpecified)
        {
            this.TestRun_CreateFromTestCasesAsync(testCaseIds, releaseId, releaseIdSpecified, null);
        }

        /// <summary>
        /// The three request values are placed in signature order; the caller's userState travels
        /// separately and is not sent to the server.
        /// </summary>
        public void TestRun_CreateFromTestCasesAsync(int[] testCaseIds, int? releaseId, bool releaseIdSpecified, object userState)
        {
            if (this.TestRun_CreateFromTestCasesOperationCompleted == null)
            {
                this.TestRun_CreateFromTestCasesOperationCompleted = new SendOrPostCallback(this.OnTestRun_CreateFromTestCasesOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateFromTestCases", new object[] { testCaseIds, releaseId, releaseIdSpecified }, this.TestRun_CreateFromTestCasesOperationCompleted, userState);
        }

        private void OnTestRun_CreateFromTestCasesOperationCompleted(object arg)
        {
            if (this.TestRun_CreateFromTestCasesCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The typed args expose the manual run array to the handler alongside Error and
                // Cancelled.
                this.TestRun_CreateFromTestCasesCompletedEvent(this, new TestRun_CreateFromTestCasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Builds manual runs from a whole test set instead of from an explicit id list.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateFromTestSet", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        [return: XmlArray(IsNullable = true)]
        public RemoteManualTestRun[] TestRun_CreateFromTestSet(int testSetId, [XmlIgnore] bool testSetIdSpecified)
        {
            // Same Specified handling as the other id parameters: (7, false) sends no test set id.
            object[] results = this.Invoke("TestRun_CreateFromTestSet", new object[] { testSetId, testSetIdSpecified });
            return (RemoteManualTestRun[])results[0];
        }

        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified)
        {
            this.TestRun_CreateFromTestSetAsync(testSetId, testSetIdSpecified, null);
        }

        /// <summary>
        /// Lazily caches the completion callback, then starts the request with the id, its flag and
        /// userState.
        /// </summary>
        public void TestRun_CreateFromTestSetAsync(int testSetId, bool testSetIdSpecified, object userState)
        {
            if (this.TestRun_CreateFromTestSetOperationCompleted == null)
            {
                this.TestRun_CreateFromTestSetOperationCompleted = new SendOrPostCallback(this.OnTestRun_CreateFromTestSetOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateFromTestSet", new object[] { testSetId, testSetIdSpecified }, this.TestRun_CreateFromTestSetOperationCompleted, userState);
        }

        private void OnTestRun_CreateFromTestSetOperationCompleted(object arg)
        {
            if (this.TestRun_CreateFromTestSetCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestRun_CreateFromTestSetCompletedEvent(this, new TestRun_CreateFromTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates automated runs for the host named by a token string over an optional date range.
        /// Both arguments are marked nullable and are written as nil when null.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateForAutomationHost", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomationHost([XmlElement(IsNullable = true)] string automationHostToken, [XmlElement(IsNullable = true)] DateRange dateRange)
        {
            // Entries are in parameter order, which Invoke relies on to map each value onto its
            // request element.
            object[] results = this.Invoke("TestRun_CreateForAutomationHost", new object[] { automationHostToken, dateRange });
            return (RemoteAutomatedTestRun[])results[0];
        }

        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange)
        {
            this.TestRun_CreateForAutomationHostAsync(automationHostToken, dateRange, null);
        }

        /// <summary>
        /// Starts the host-based creation asynchronously; the run array arrives in
        /// TestRun_CreateForAutomationHostCompletedEventArgs.
        /// </summary>
        public void TestRun_CreateForAutomationHostAsync(string automationHostToken, DateRange dateRange, object userState)
        {
            if (this.TestRun_CreateForAutomationHostOperationCompleted == null)
            {
                this.TestRun_CreateForAutomationHostOperationCompleted = new SendOrPostCallback(this.OnTestRun_CreateForAutomationHostOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateForAutomationHost", new object[] { automationHostToken, dateRange }, this.TestRun_CreateForAutomationHostOperationCompleted, userState);
        }

        private void OnTestRun_CreateForAutomationHostOperationCompleted(object arg)
        {
            if (this.TestRun_CreateForAutomationHostCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState pass through unchanged into the typed
                // args.
                this.TestRun_CreateForAutomationHostCompletedEvent(this, new TestRun_CreateForAutomationHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Combines a test set id with an automation host token. The token is passed as given and
        /// may be null.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestRun_CreateForAutomatedTestSet", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        [return: XmlArray(IsNullable = true)]
        public RemoteAutomatedTestRun[] TestRun_CreateForAutomatedTestSet(int testSetId, [XmlIgnore] bool testSetIdSpecified, [XmlElement(IsNullable = true)] string automationHostToken)
        {
            // Three entries: the id, its Specified flag and then the token, in signature order.
            object[] results = this.Invoke("TestRun_CreateForAutomatedTestSet", new object[] { testSetId, testSetIdSpecified, automationHostToken });
            return (RemoteAutomatedTestRun[])results[0];
        }

        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken)
        {
            this.TestRun_CreateForAutomatedTestSetAsync(testSetId, testSetIdSpecified, automationHostToken, null);
        }

        /// <summary>
        /// Same lazy-callback pattern. userState can be used to match this call's completion to its
        /// start.
        /// </summary>
        public void TestRun_CreateForAutomatedTestSetAsync(int testSetId, bool testSetIdSpecified, string automationHostToken, object userState)
        {
            if (this.TestRun_CreateForAutomatedTestSetOperationCompleted == null)
            {
                this.TestRun_CreateForAutomatedTestSetOperationCompleted = new SendOrPostCallback(this.OnTestRun_CreateForAutomatedTestSetOperationCompleted);
            }
            this.InvokeAsync("TestRun_CreateForAutomatedTestSet", new object[] { testSetId, testSetIdSpecified, automationHostToken }, this.TestRun_CreateForAutomatedTestSetOperationCompleted, userState);
        }

        private void OnTestRun_CreateForAutomatedTestSetOperationCompleted(object arg)
        {
            if (this.TestRun_CreateForAutomatedTestSetCompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestRun_CreateForAutomatedTestSetCompletedEvent(this, new TestRun_CreateForAutomatedTestSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one automated run and returns a single run object rather than an array. The return
        /// is marked nullable, so a nil response yields null.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomated1", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public RemoteAutomatedTestRun TestRun_RecordAutomated1([XmlElement(IsNullable = true)] RemoteAutomatedTestRun remoteTestRun)
        {
            object[] results = this.Invoke("TestRun_RecordAutomated1", new object[] { remoteTestRun });
            // Element 0 is cast to a single RemoteAutomatedTestRun; a response holding any other
            // type would fail here with an InvalidCastException.
            return (RemoteAutomatedTestRun)results[0];
        }

        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun)
        {
            this.TestRun_RecordAutomated1Async(remoteTestRun, null);
        }

        /// <summary>
        /// The run object is the only request value; its result reaches handlers through
        /// TestRun_RecordAutomated1CompletedEvent.
        /// </summary>
        public void TestRun_RecordAutomated1Async(RemoteAutomatedTestRun remoteTestRun, object userState)
        {
            if (this.TestRun_RecordAutomated1OperationCompleted == null)
            {
                this.TestRun_RecordAutomated1OperationCompleted = new SendOrPostCallback(this.OnTestRun_RecordAutomated1OperationCompleted);
            }
            this.InvokeAsync("TestRun_RecordAutomated1", new object[] { remoteTestRun }, this.TestRun_RecordAutomated1OperationCompleted, userState);
        }

        private void OnTestRun_RecordAutomated1OperationCompleted(object arg)
        {
            if (this.TestRun_RecordAutomated1CompletedEvent != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestRun_RecordAutomated1CompletedEvent(this, new TestRun_RecordAutomated1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Records one automated result from flat parameters instead of a run object, with the user
        /// name and password sent as ordinary string elements. Each value-type parameter has a
        /// Specified flag that controls whether it is written, and the int? ids pair that flag with
        /// nullability.
        /// </summary>
        [SoapDocumentMethod("http://www.vendor.example/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomated2", RequestNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.vendor.example/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void TestRun_RecordAutomated2(
            [XmlElement(IsNullable = true)] string userName,
            [XmlElement(IsNullable = true)] string password,
            int projectId,
            [XmlIgnore] bool projectIdSpecified,
            int testerUserId,
            [XmlIgnore] bool testerUserIdSpecified,
            int testCaseId,
            [XmlIgnore] bool testCaseIdSpecified,
            [XmlElement(IsNullable = true)] int? releaseId,
            [XmlElement(IsNullable = true)] [XmlIgnore] bool releaseIdSpecified,
            [XmlElement(IsNullable = true)] int? testSetId,
            [XmlElement(IsNullable = true)] [XmlIgnore] bool testSetIdSpecified,
            [XmlElement(IsNullable = true)] int? testSetTestCaseId,
            [XmlElement(IsNullable = true)] [XmlIgnore] bool testSetTestCaseIdSpecified,
            DateTime startDate,
            [XmlIgnore] bool startDateSpecified,
            DateTime endDate,
            [XmlIgnore] bool endDateSpecified,
            int executionStatusId,
            [XmlIgnore] bool executionStatusIdSpecified,
            [XmlElement(IsNullable = true)] string runnerName,
            [XmlElement(IsNullable = true)] string runnerTestName,
            int runnerAssertCount,
            [XmlIgnore] bool runnerAssertCountSpecified,
            [XmlElement(IsNullable = true)] string runnerMessage,
            [XmlElement(IsNullable = true)] string runnerStackTrace,
            out int TestRun_RecordAutomated2Result,
            [XmlIgnore] out bool TestRun_RecordAutomated2ResultSpecified)
        {
            // The array holds exactly 26 values, one per in-parameter in declaration order; the
            // two out parameters are not part of the request. Dropping or reordering an entry is
            // not checked at compile time and would bind values to the wrong elements or fail at
            // run time.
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
                runnerStackTrace });
            // With out parameters, Invoke returns the return value first and then each out value
            // in order, so element 0 is the integer result.
            TestRun_RecordAutomated2Result = (int)results[0];
            // Element 1 tells whether the response actually contained the result element. When it
            // is false, element 0 holds no value from the server, only the int default of 0, so
            // check this flag before using the result.
            TestRun_RecordAutomated2ResultSpecified = (bool)results[1];
        }

        /// <summary>
        /// Convenience overload that forwards all 26 arguments plus a null userState.
        /// </summary>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, int? releaseId, bool releaseIdSpecified, int? testSetId, bool testSetIdSpecified, int? testSetTestCaseId, bool testSetTestCaseIdSpecified, DateTime startDate, bool startDateSpecified, DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace)
        {
            this.TestRun_RecordAutomated2Async(userName, password, projectId, projectIdSpecified, testerUserId, testerUserIdSpecified, testCaseId, testCaseIdSpecified, releaseId, releaseIdSpecified, testSetId, testSetIdSpecified, testSetTestCaseId, testSetTestCaseIdSpecified, startDate, startDateSpecified, endDate, endDateSpecified, executionStatusId, executionStatusIdSpecified, runnerName, runnerTestName, runnerAssertCount, runnerAssertCountSpecified, runnerMessage, runnerStackTrace, null);
        }

        /// <summary>
        /// Starts the same request without blocking. The integer result and its flag reach handlers
        /// through the completed event, because an async call cannot fill out variables.
        /// </summary>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, int? releaseId, bool releaseIdSpecified, int? testSetId, bool testSetIdSpecified, int? testSetTestCaseId, bool testSetTestCaseIdSpecified, DateTime startDate, bool startDateSpecified, DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace, object userState)
        {
            // Lazily creates and caches this operation's completion callback, as the other
            // operations do.
            if (this.TestRun_RecordAutomated2OperationCompleted == null)
            {
                this.TestRun_RecordAutomated2OperationCompleted = new SendOrPostCallback(this.OnTestRun_RecordAutomated2OperationCompleted);
            }
            // The argument array must keep the same 26-entry order as the synchronous Invoke call,
            // so both paths produce identical requests.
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
                runnerStackTrace }, this.TestRun_RecordAutomated2OperationCompleted, userState);
        }
    }
}
