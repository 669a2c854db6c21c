/*
 * Gives a SOAP client calls for linking test cases, storing automation scripts, creating and
 * looking up users, and reading or adding comments on test cases, releases, requirements, test
 * sets and tasks. Each operation has a blocking method, which hands its arguments to the base
 * class Invoke and casts the first result. It also has two Async overloads that start InvokeAsync,
 * and a private handler that turns the raw completion into a typed event. The only shared state is
 * one lazily built SendOrPostCallback field per operation, reused by every async call of that
 * operation. The attributes on the blocking methods set the request element names, order and
 * nullability, so those signatures define what goes on the wire.
 */
namespace GarneLin.ElsaLix.branonor.demo {

	public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Convenience overload that forwards a null userState, so the UserState seen in
		/// TestCase_AddLinkCompleted is null and cannot tell overlapping link calls apart.
		/// </summary>
		public void TestCase_AddLinkAsync(int testCaseId, bool testCaseIdSpecified, int position, bool positionSpecified, int linkedTestCaseId, bool linkedTestCaseIdSpecified, RemoteTestStepParameter[] parameters)
		{
            TestCase_AddLinkAsync(testCaseId, testCaseIdSpecified, position, positionSpecified, linkedTestCaseId, linkedTestCaseIdSpecified, parameters, null);
		}
		
        /// <summary>
        /// Starts the link request without blocking and returns at once; the outcome arrives later
        /// through OnTestCase_AddLinkOperationCompleted and the TestCase_AddLinkCompleted event.
        /// The base class looks up the string operation name on this class to find the SOAP
        /// attributes, so it must match a method named TestCase_AddLink.
        /// </summary>
        public void TestCase_AddLinkAsync(int testCaseId, bool testCaseIdSpecified, int position, bool positionSpecified, int linkedTestCaseId, bool linkedTestCaseIdSpecified, RemoteTestStepParameter[] parameters, object userState)
		{
            // The callback delegate is created on first use and then reused for every later call
            // of this operation. The check has no lock, so two threads starting at once may each
            // build one, but both target the same handler.
            if ((this.TestCase_AddLinkOperationCompleted == null))
            {
                this.TestCase_AddLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddLinkOperationCompleted);
            }
            // The base class matches these values to the attributed method's parameters by
            // position. This array must keep exactly the declared order; swapping two entries
            // would put each value under the other parameter's element.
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
		/// InvokeAsync routes completion through the synchronization context captured when the call
		/// started, so this handler and the event it raises run there, for example on a UI thread,
		/// not on whatever thread received the response.
		/// </summary>
		private void OnTestCase_AddLinkOperationCompleted(object arg)
		{
			// With no subscriber the completion is dropped, including any Error, so a failed async
			// link is only seen by code that listens to this event.
			if ((this.TestCase_AddLinkCompleted != null))
            {
                // The cast holds for every callback queued by InvokeAsync, which always passes an
                // InvokeCompletedEventArgs as the argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args, so a subscriber should check Error and Cancelled before reading any
                // result.
                this.TestCase_AddLinkCompleted(this, new TestCase_AddLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Literal use with Wrapped style makes the base class put all parameters inside one
		/// element named after the method, in the request namespace, and expect a matching response
		/// wrapper. The two string pieces join into a single SOAP action value sent with the
		/// request.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_AddUpdateAutom" +
			"ationScript", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void TestCase_AddUpdateAutomationScript(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> automationEngineId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool automationEngineIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string urlOrFilename, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string description, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] binaryData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string version, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> projectAttachmentTypeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectAttachmentTypeIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> projectAttachmentFolderId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool projectAttachmentFolderIdSpecified) {
			// Each bool flag marked XmlIgnore is never written as an element of its own. Under the
			// serializer's Specified pattern it decides whether the paired value is sent: with
			// testCaseIdSpecified false, testCaseId is left out even if nonzero. The byte array
			// goes out as base64 text. Nothing is read from the response because the operation
			// returns nothing. A SOAP fault from the server surfaces here as an exception thrown
			// by Invoke, and the call blocks until the reply or a timeout.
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
        /// Forwards a null userState, so the completion event carries no caller state for this
        /// script upload.
        /// </summary>
        public void TestCase_AddUpdateAutomationScriptAsync(int testCaseId, bool testCaseIdSpecified, System.Nullable<int> automationEngineId, bool automationEngineIdSpecified, string urlOrFilename, string description, byte[] binaryData, string version, System.Nullable<int> projectAttachmentTypeId, bool projectAttachmentTypeIdSpecified, System.Nullable<int> projectAttachmentFolderId, bool projectAttachmentFolderIdSpecified)
		{
			this.TestCase_AddUpdateAutomationScriptAsync(testCaseId, testCaseIdSpecified, automationEngineId, automationEngineIdSpecified, urlOrFilename, description, binaryData, version, projectAttachmentTypeId, projectAttachmentTypeIdSpecified, projectAttachmentFolderId, projectAttachmentFolderIdSpecified, null);
		}
		
        /// <summary>
        /// Non-blocking form of TestCase_AddUpdateAutomationScript with the same twelve arguments
        /// in the same order. Only userState is added, and it is handed back unchanged in the
        /// completion args.
        /// </summary>
        public void TestCase_AddUpdateAutomationScriptAsync(int testCaseId, bool testCaseIdSpecified, System.Nullable<int> automationEngineId, bool automationEngineIdSpecified, string urlOrFilename, string description, byte[] binaryData, string version, System.Nullable<int> projectAttachmentTypeId, bool projectAttachmentTypeIdSpecified, System.Nullable<int> projectAttachmentFolderId, bool projectAttachmentFolderIdSpecified, object userState)
		{
            // Same lazy, reused callback as the other operations: built once per client instance,
            // so repeated uploads do not allocate a new delegate each time.
            if ((this.TestCase_AddUpdateAutomationScriptOperationCompleted == null))
            {
                this.TestCase_AddUpdateAutomationScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_AddUpdateAutomationScriptOperationCompleted);
            }
            // The argument order must equal the order in the attributed blocking method, because
            // that method's metadata drives serialization for this asynchronous call too.
            this.InvokeAsync("TestCase_AddUpdateAutomationScript", new object[] {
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
                        projectAttachmentFolderIdSpecified}, this.TestCase_AddUpdateAutomationScriptOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the script upload; it runs on the captured context like the other
		/// handlers in this class.
		/// </summary>
		private void OnTestCase_AddUpdateAutomationScriptOperationCompleted(object arg)
		{
			// No subscriber means the outcome, including an exception in Error, is discarded
			// silently.
			if ((this.TestCase_AddUpdateAutomationScriptCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation returns nothing;
                // invokeArgs.Results is not passed on, so subscribers can only see Error,
                // Cancelled and UserState.
                this.TestCase_AddUpdateAutomationScriptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// The nullable return attribute lets the reply carry an explicitly nil user element, which
		/// reaches the caller as null rather than as an empty RemoteUser.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/User_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RemoteUser User_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteUser remoteUser, int projectRoleId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectRoleIdSpecified) {
			// remoteUser may be null and is then written as a nil element; projectRoleId travels
			// only when projectRoleIdSpecified is true, so passing 5 with false sends no role at
			// all.
			object[] results = this.Invoke("User_Create", new object[] {
                        remoteUser,
                        projectRoleId,
                        projectRoleIdSpecified});
			// The wrapped response has one return element, and the base class puts its
			// deserialized value at index 0. That value is a new object built from the reply,
			// never the remoteUser passed in, so server-assigned fields are only found on the
			// returned instance.
			return ((RemoteUser)(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void User_CreateAsync(RemoteUser remoteUser, int projectRoleId, bool projectRoleIdSpecified)
		{
			this.User_CreateAsync(remoteUser, projectRoleId, projectRoleIdSpecified, null);
		}
		
        /// <summary>
        /// Starts user creation without blocking; the created user arrives later through
        /// User_CreateCompleted.
        /// </summary>
        public void User_CreateAsync(RemoteUser remoteUser, int projectRoleId, bool projectRoleIdSpecified, object userState)
		{
            // Lazily builds and keeps the callback for User_Create, shared by every later async
            // create on this instance.
            if ((this.User_CreateOperationCompleted == null))
            {
                this.User_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_CreateOperationCompleted);
            }
            // Same three values in the same order as the blocking User_Create, because the base
            // class maps them by position.
            this.InvokeAsync("User_Create", new object[] {
                        remoteUser,
                        projectRoleId,
                        projectRoleIdSpecified}, this.User_CreateOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs on the captured context once the create request finishes, fails or is cancelled.
		/// </summary>
		private void OnUser_CreateOperationCompleted(object arg)
		{
			// Without a subscriber the created user and any error are both lost.
			if ((this.User_CreateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed whole to the typed args, which hold the returned
                // user; on failure Error is set and the results should not be relied on.
                this.User_CreateCompleted(this, new User_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Lookup by numeric id; a nil reply element becomes null, so an unknown id may come back
		/// as null rather than as an exception, depending on the server.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/User_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RemoteUser User_RetrieveById(int userId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool userIdSpecified) {
			// userId is written only when userIdSpecified is true; with false the request carries
			// no id element even though userId still holds a value such as 0.
			object[] results = this.Invoke("User_RetrieveById", new object[] {
                        userId,
                        userIdSpecified});
			// Index 0 is the single return element of the wrapped response, cast to RemoteUser; a
			// null reply stays null through the cast.
			return ((RemoteUser)(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void User_RetrieveByIdAsync(int userId, bool userIdSpecified)
		{
			this.User_RetrieveByIdAsync(userId, userIdSpecified, null);
		}
		
        /// <summary>
        /// Asynchronous lookup by id; the user arrives through User_RetrieveByIdCompleted on the
        /// captured context.
        /// </summary>
        public void User_RetrieveByIdAsync(int userId, bool userIdSpecified, object userState)
		{
            // Lazily creates the callback once per instance and reuses it for every later lookup
            // by id.
            if ((this.User_RetrieveByIdOperationCompleted == null))
            {
                this.User_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("User_RetrieveById", new object[] {
                        userId,
                        userIdSpecified}, this.User_RetrieveByIdOperationCompleted, userState);
		}
		
		/// <summary>
		/// Converts the raw completion into typed args only when someone listens; otherwise the
		/// looked-up user is discarded.
		/// </summary>
		private void OnUser_RetrieveByIdOperationCompleted(object arg)
		{
			if ((this.User_RetrieveByIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged to
                // User_RetrieveByIdCompletedEventArgs.
                this.User_RetrieveByIdCompleted(this, new User_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Lookup by user name; the parameter is nullable, so a null name is sent as a nil element
		/// instead of being left out.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/User_RetrieveByUserName" +
			"", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RemoteUser User_RetrieveByUserName([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName) {
			// A single argument, so the order constraint is trivial here, but the array must still
			// match the one declared parameter.
			object[] results = this.Invoke("User_RetrieveByUserName", new object[] {
                        userName});
			// Casts the one return element to RemoteUser; null when the reply element is nil.
			return ((RemoteUser)(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void User_RetrieveByUserNameAsync(string userName)
		{
			this.User_RetrieveByUserNameAsync(userName, null);
		}
		
        /// <summary>
        /// Asynchronous form of the name lookup; completion goes to
        /// OnUser_RetrieveByUserNameOperationCompleted.
        /// </summary>
        public void User_RetrieveByUserNameAsync(string userName, object userState)
		{
            // Callback is built on first use and then shared by every later name lookup on this
            // instance.
            if ((this.User_RetrieveByUserNameOperationCompleted == null))
            {
                this.User_RetrieveByUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_RetrieveByUserNameOperationCompleted);
            }
            this.InvokeAsync("User_RetrieveByUserName", new object[] {
                        userName}, this.User_RetrieveByUserNameOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs on the captured context and raises User_RetrieveByUserNameCompleted only if it has
		/// subscribers.
		/// </summary>
		private void OnUser_RetrieveByUserNameOperationCompleted(object arg)
		{
			if ((this.User_RetrieveByUserNameCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array and the completion status
                // unchanged.
                this.User_RetrieveByUserNameCompleted(this, new User_RetrieveByUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// The array return is marked nullable, so a nil array in the reply gives null rather than
		/// an empty array; callers must tell the two apart. Each item element is read in the
		/// data-contract namespace named in XmlArrayItem, not in the request namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_RetrieveCom" +
			"ments", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Dat" +
			"aObjects")]
		public RemoteComment[] TestCase_RetrieveComments(int TestCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool TestCaseIdSpecified) {
			// Element names come from the parameter names, so the capitalised TestCaseId and
			// TestCaseIdSpecified are what the server receives; renaming these parameters changes
			// the request.
			object[] results = this.Invoke("TestCase_RetrieveComments", new object[] {
                        TestCaseId,
                        TestCaseIdSpecified});
			// Index 0 holds the deserialized comment array, which may be null or empty as
			// described on the method.
			return ((RemoteComment[])(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void TestCase_RetrieveCommentsAsync(int TestCaseId, bool TestCaseIdSpecified)
		{
			this.TestCase_RetrieveCommentsAsync(TestCaseId, TestCaseIdSpecified, null);
		}
		
        /// <summary>
        /// Starts the comment fetch for one test case; comments arrive through
        /// TestCase_RetrieveCommentsCompleted.
        /// </summary>
        public void TestCase_RetrieveCommentsAsync(int TestCaseId, bool TestCaseIdSpecified, object userState)
		{
            // Lazily creates and keeps the completion callback for this operation.
            if ((this.TestCase_RetrieveCommentsOperationCompleted == null))
            {
                this.TestCase_RetrieveCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveCommentsOperationCompleted);
            }
            this.InvokeAsync("TestCase_RetrieveComments", new object[] {
                        TestCaseId,
                        TestCaseIdSpecified}, this.TestCase_RetrieveCommentsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises the typed event on the captured context; with no subscriber the comments are
		/// discarded.
		/// </summary>
		private void OnTestCase_RetrieveCommentsOperationCompleted(object arg)
		{
			if ((this.TestCase_RetrieveCommentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are handed to the typed args whole; they may contain a null array when
                // the server sent nil.
                this.TestCase_RetrieveCommentsCompleted(this, new TestCase_RetrieveCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Same shape as the test case comment fetch, keyed by a release id; the array may come
		/// back as null, and items use the data-contract namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_RetrieveC" +
			"omments", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Dat" +
			"aObjects")]
		public RemoteComment[] Release_RetrieveComments(int ReleaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool ReleaseIdSpecified) {
			// ReleaseId is only sent when ReleaseIdSpecified is true; capitalised names become the
			// element names on the wire.
			object[] results = this.Invoke("Release_RetrieveComments", new object[] {
                        ReleaseId,
                        ReleaseIdSpecified});
			// Returns the deserialized array directly, without copying or filtering.
			return ((RemoteComment[])(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void Release_RetrieveCommentsAsync(int ReleaseId, bool ReleaseIdSpecified)
		{
			this.Release_RetrieveCommentsAsync(ReleaseId, ReleaseIdSpecified, null);
		}
		
        /// <summary>
        /// Asynchronous release comment fetch; the result comes back through
        /// Release_RetrieveCommentsCompleted.
        /// </summary>
        public void Release_RetrieveCommentsAsync(int ReleaseId, bool ReleaseIdSpecified, object userState)
		{
            // Callback field is filled once and reused by all later release comment fetches.
            if ((this.Release_RetrieveCommentsOperationCompleted == null))
            {
                this.Release_RetrieveCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_RetrieveCommentsOperationCompleted);
            }
            this.InvokeAsync("Release_RetrieveComments", new object[] {
                        ReleaseId,
                        ReleaseIdSpecified}, this.Release_RetrieveCommentsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the release comment fetch; silently drops the result when nothing
		/// is subscribed.
		/// </summary>
		private void OnRelease_RetrieveCommentsOperationCompleted(object arg)
		{
			if ((this.Release_RetrieveCommentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into
                // Release_RetrieveCommentsCompletedEventArgs unchanged.
                this.Release_RetrieveCommentsCompleted(this, new Release_RetrieveCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Comment fetch keyed by requirement id, with the same nullable array return and item
		/// namespace as the other comment readers.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Retriev" +
			"eComments", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Dat" +
			"aObjects")]
		public RemoteComment[] Requirement_RetrieveComments(int RequirementId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool RequirementIdSpecified) {
			// RequirementId travels only together with a true RequirementIdSpecified; the element
			// names follow the capitalised parameter names.
			object[] results = this.Invoke("Requirement_RetrieveComments", new object[] {
                        RequirementId,
                        RequirementIdSpecified});
			// Casts the single result to a comment array; null when the reply array is nil.
			return ((RemoteComment[])(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void Requirement_RetrieveCommentsAsync(int RequirementId, bool RequirementIdSpecified)
		{
			this.Requirement_RetrieveCommentsAsync(RequirementId, RequirementIdSpecified, null);
		}
		
        /// <summary>
        /// Asynchronous requirement comment fetch, completed through
        /// OnRequirement_RetrieveCommentsOperationCompleted.
        /// </summary>
        public void Requirement_RetrieveCommentsAsync(int RequirementId, bool RequirementIdSpecified, object userState)
		{
            // Lazily created once per instance and reused for later requirement comment calls.
            if ((this.Requirement_RetrieveCommentsOperationCompleted == null))
            {
                this.Requirement_RetrieveCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_RetrieveCommentsOperationCompleted);
            }
            this.InvokeAsync("Requirement_RetrieveComments", new object[] {
                        RequirementId,
                        RequirementIdSpecified}, this.Requirement_RetrieveCommentsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises Requirement_RetrieveCommentsCompleted on the captured context when there is at
		/// least one subscriber.
		/// </summary>
		private void OnRequirement_RetrieveCommentsOperationCompleted(object arg)
		{
			if ((this.Requirement_RetrieveCommentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged.
                this.Requirement_RetrieveCommentsCompleted(this, new Requirement_RetrieveCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Comment fetch keyed by test set id; a nil array becomes null, and items are read in the
		/// data-contract namespace.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_RetrieveCo" +
			"mments", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Dat" +
			"aObjects")]
		public RemoteComment[] TestSet_RetrieveComments(int TestSetId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool TestSetIdSpecified) {
			// TestSetId is sent only when TestSetIdSpecified is true.
			object[] results = this.Invoke("TestSet_RetrieveComments", new object[] {
                        TestSetId,
                        TestSetIdSpecified});
			// Returns the comment array taken from the first result slot.
			return ((RemoteComment[])(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void TestSet_RetrieveCommentsAsync(int TestSetId, bool TestSetIdSpecified)
		{
			this.TestSet_RetrieveCommentsAsync(TestSetId, TestSetIdSpecified, null);
		}
		
        /// <summary>
        /// Asynchronous test set comment fetch; completion reaches
        /// TestSet_RetrieveCommentsCompleted.
        /// </summary>
        public void TestSet_RetrieveCommentsAsync(int TestSetId, bool TestSetIdSpecified, object userState)
		{
            // Creates the callback once and then reuses it for every later call of this operation.
            if ((this.TestSet_RetrieveCommentsOperationCompleted == null))
            {
                this.TestSet_RetrieveCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_RetrieveCommentsOperationCompleted);
            }
            this.InvokeAsync("TestSet_RetrieveComments", new object[] {
                        TestSetId,
                        TestSetIdSpecified}, this.TestSet_RetrieveCommentsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Drops the completion when there are no subscribers, otherwise wraps it in typed args.
		/// </summary>
		private void OnTestSet_RetrieveCommentsOperationCompleted(object arg)
		{
			if ((this.TestSet_RetrieveCommentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed args together with the status fields.
                this.TestSet_RetrieveCommentsCompleted(this, new TestSet_RetrieveCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Comment fetch keyed by task id, following the same nullable array and item namespace
		/// rules as the other comment readers.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_RetrieveCommen" +
			"ts", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
		[return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Dat" +
			"aObjects")]
		public RemoteComment[] Task_RetrieveComments(int TaskId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool TaskIdSpecified) {
			// TaskId is only written when TaskIdSpecified is true; the capitalised names are the
			// element names.
			object[] results = this.Invoke("Task_RetrieveComments", new object[] {
                        TaskId,
                        TaskIdSpecified});
			// Returns the comment array from the single return slot, possibly null.
			return ((RemoteComment[])(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void Task_RetrieveCommentsAsync(int TaskId, bool TaskIdSpecified)
		{
			this.Task_RetrieveCommentsAsync(TaskId, TaskIdSpecified, null);
		}
		
        /// <summary>
        /// Asynchronous task comment fetch, completed through
        /// OnTask_RetrieveCommentsOperationCompleted.
        /// </summary>
        public void Task_RetrieveCommentsAsync(int TaskId, bool TaskIdSpecified, object userState)
		{
            // Lazily builds the callback on first use and keeps it for later calls.
            if ((this.Task_RetrieveCommentsOperationCompleted == null))
            {
                this.Task_RetrieveCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveCommentsOperationCompleted);
            }
            this.InvokeAsync("Task_RetrieveComments", new object[] {
                        TaskId,
                        TaskIdSpecified}, this.Task_RetrieveCommentsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises Task_RetrieveCommentsCompleted on the captured context only when it has
		/// subscribers.
		/// </summary>
		private void OnTask_RetrieveCommentsOperationCompleted(object arg)
		{
			if ((this.Task_RetrieveCommentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results and the completion status unchanged into the typed args.
                this.Task_RetrieveCommentsCompleted(this, new Task_RetrieveCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Adds one comment to a release; a null remoteComment is sent as a nil element rather than
		/// omitted.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_CreateComme" +
			"nt", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RemoteComment Release_CreateComment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteComment remoteComment) {
			// The whole comment object is serialized, so any fields set on it are sent as they
			// are; the target release is not a separate parameter.
			object[] results = this.Invoke("Release_CreateComment", new object[] {
                        remoteComment});
			// Returns a new object built from the reply, distinct from remoteComment, so values
			// the server fills in appear only on the returned comment.
			return ((RemoteComment)(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void Release_CreateCommentAsync(RemoteComment remoteComment)
		{
			this.Release_CreateCommentAsync(remoteComment, null);
		}
		
        /// <summary>
        /// Asynchronous release comment creation; the stored comment arrives through
        /// Release_CreateCommentCompleted.
        /// </summary>
        public void Release_CreateCommentAsync(RemoteComment remoteComment, object userState)
		{
            // Callback is created once per instance and reused by every later call.
            if ((this.Release_CreateCommentOperationCompleted == null))
            {
                this.Release_CreateCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_CreateCommentOperationCompleted);
            }
            this.InvokeAsync("Release_CreateComment", new object[] {
                        remoteComment}, this.Release_CreateCommentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler; without a subscriber the created comment and any error are
		/// discarded.
		/// </summary>
		private void OnRelease_CreateCommentOperationCompleted(object arg)
		{
			if ((this.Release_CreateCommentCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array and status to the typed args.
                this.Release_CreateCommentCompleted(this, new Release_CreateCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Adds a comment to a requirement; it takes the same RemoteComment shape as the release
		/// variant, and only the operation name and action differ.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Create" +
			"Comment", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RemoteComment Requirement_CreateComment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteComment remoteComment) {
			// Serializes the whole comment as a single nullable element.
			object[] results = this.Invoke("Requirement_CreateComment", new object[] {
                        remoteComment});
			// Returns the server's copy of the comment from index 0, separate from the object that
			// was sent.
			return ((RemoteComment)(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void Requirement_CreateCommentAsync(RemoteComment remoteComment)
		{
			this.Requirement_CreateCommentAsync(remoteComment, null);
		}
		
        /// <summary>
        /// Asynchronous requirement comment creation, completed through
        /// OnRequirement_CreateCommentOperationCompleted.
        /// </summary>
        public void Requirement_CreateCommentAsync(RemoteComment remoteComment, object userState)
		{
            // Lazily builds the callback once and keeps it for reuse.
            if ((this.Requirement_CreateCommentOperationCompleted == null))
            {
                this.Requirement_CreateCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_CreateCommentOperationCompleted);
            }
            this.InvokeAsync("Requirement_CreateComment", new object[] {
                        remoteComment}, this.Requirement_CreateCommentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises Requirement_CreateCommentCompleted on the captured context when subscribed.
		/// </summary>
		private void OnRequirement_CreateCommentOperationCompleted(object arg)
		{
			if ((this.Requirement_CreateCommentCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied through unchanged.
                this.Requirement_CreateCommentCompleted(this, new Requirement_CreateCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Adds a comment to a task, using the same request and reply shape as the other comment
		/// creators.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_CreateComment" +
			"", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RemoteComment Task_CreateComment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteComment remoteComment) {
			// A single nullable comment element forms the entire request body inside the wrapper.
			object[] results = this.Invoke("Task_CreateComment", new object[] {
                        remoteComment});
			// Casts the first result to RemoteComment; a nil reply gives null.
			return ((RemoteComment)(results[0]));
		}
		
        /// <summary>
        /// Forwards a null userState to the full overload.
        /// </summary>
        public void Task_CreateCommentAsync(RemoteComment remoteComment)
		{
			this.Task_CreateCommentAsync(remoteComment, null);
		}
		
        /// <summary>
        /// Asynchronous task comment creation; the result comes through
        /// Task_CreateCommentCompleted.
        /// </summary>
        public void Task_CreateCommentAsync(RemoteComment remoteComment, object userState)
		{
            // Callback field is set on first use and shared by every later task comment call.
            if ((this.Task_CreateCommentOperationCompleted == null))
            {
                this.Task_CreateCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_CreateCommentOperationCompleted);
            }
            this.InvokeAsync("Task_CreateComment", new object[] {
                        remoteComment}, this.Task_CreateCommentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler that drops the outcome when the event has no subscribers.
		/// </summary>
		private void OnTask_CreateCommentOperationCompleted(object arg)
		{
			if ((this.Task_CreateCommentCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion values in Task_CreateCommentCompletedEventArgs without
                // changing them.
                this.Task_CreateCommentCompleted(this, new Task_CreateCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
		
		/// <summary>
		/// Adds a comment to a test case; a nil reply element comes back as null.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_CreateComme" +
			"nt", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public RemoteComment TestCase_CreateComment([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteComment remoteComment) {
			// Blocks until the reply arrives; a server fault surfaces as an exception from Invoke
			// instead of as a null result.
			object[] results = this.Invoke("TestCase_CreateComment", new object[] {
                        remoteComment});
			// Returns the deserialized comment from the single return slot, a different instance
			// from the remoteComment argument.
			return ((RemoteComment)(results[0]));
		}
	}
}
