/*
 * Client-side SOAP operations for an import/export web service, covering requirements, system
 * queries, tasks, associations and incidents, built on SoapHttpClientProtocol. Most operations
 * come as a blocking method that hands its arguments to Invoke and casts the first element of the
 * returned array, plus two Async overloads where the shorter one forwards a null userState. The
 * Async form creates one SendOrPostCallback per operation on first use, caches it in a field, and
 * passes it to InvokeAsync. When the call ends, the matching On...OperationCompleted method
 * unpacks the InvokeCompletedEventArgs and raises the public Completed event. The operation name
 * passed as a string must match the C# method carrying the SoapDocumentMethod attribute, because
 * that attribute supplies the SOAP action, namespaces, literal use and wrapped parameter style.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the parameterless retrieve-for-owner call without blocking. The userState object
        /// is handed back untouched in the completion event args, so a caller running several of
        /// these calls at once can tell the replies apart.
        /// </summary>
        public void Requirement_RetrieveForOwnerAsync(object userState) {
			
			// The callback delegate is built on the first call and kept in the field, so later
			// calls on this instance reuse one delegate instead of allocating a new one each time.
			if ((this.Requirement_RetrieveForOwnerOperationCompleted == null)) {
                this.Requirement_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_RetrieveForOwnerOperationCompleted);
            }
            // The string names the proxy method whose SoapDocumentMethod attribute supplies the
            // action and namespaces for this request, and new object[0] means the wrapped request
            // body carries no parameters. InvokeAsync returns at once, and the cached callback
            // runs when the response or a failure arrives.
            this.InvokeAsync("Requirement_RetrieveForOwner", new object[0], this.Requirement_RetrieveForOwnerOperationCompleted, userState);
        }

		/// <summary>
		/// Runs when the asynchronous call ends, through the SendOrPostCallback given to
		/// InvokeAsync. If no handler is attached to the completed event, the outcome, including
		/// any error, is dropped without notice.
		/// </summary>
		private void OnRequirement_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.Requirement_RetrieveForOwnerCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs built by the base class, so this
                // cast gives access to Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed on to the typed args class together with the
                // error, the cancel flag and the caller's userState, so a handler reads everything
                // from one object.
                this.Requirement_RetrieveForOwnerCompleted(this, new Requirement_RetrieveForOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Up" +
            "date", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Requirement_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteRequirement remoteRequirement) {
            // Blocks until the service replies. The update returns nothing, so the array Invoke
            // returns is not read. A SOAP fault or transport failure surfaces as an exception
            // thrown from Invoke. Because the parameter is marked IsNullable, a null requirement
            // is sent as an explicit nil element rather than left out.
            this.Invoke("Requirement_Update", new object[] {
                        remoteRequirement});
        }
        
        /// <remarks/>
        public void Requirement_UpdateAsync(RemoteRequirement remoteRequirement) {
            // Passes a null userState, so handlers of the completed event see null in UserState.
            // Use the other overload to tag calls that overlap.
            this.Requirement_UpdateAsync(remoteRequirement, null);
        }
        
        /// <remarks/>
        public void Requirement_UpdateAsync(RemoteRequirement remoteRequirement, object userState) {
            // Same lazy, once-per-instance creation of the callback as the other Async methods.
            // The field keeps that delegate for every later update call.
            if ((this.Requirement_UpdateOperationCompleted == null)) {
                this.Requirement_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_UpdateOperationCompleted);
            }
            // Reuses the blocking method's name so the same SOAP metadata applies. The one-element
            // array must match the blocking method's parameter list in order and count.
            this.InvokeAsync("Requirement_Update", new object[] {
                        remoteRequirement}, this.Requirement_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the update call. It only builds event args when a handler is
        /// attached.
        /// </summary>
        private void OnRequirement_UpdateOperationCompleted(object arg) {
            if ((this.Requirement_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so the plain AsyncCompletedEventArgs is
                // enough. It carries only the error, the cancel flag and the userState.
                this.Requirement_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_De" +
            "lete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Requirement_Delete(int requirementId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool requirementIdSpecified) {
            // The id and its Specified flag are passed in parameter order. The flag is marked
            // XmlIgnore, so it is not written as its own element. Under the XmlSerializer rule for
            // a member named requirementIdSpecified, it decides whether requirementId is written
            // at all. For example, Requirement_Delete(42, true) sends 42, while
            // Requirement_Delete(42, false) leaves the id out of the request.
            this.Invoke("Requirement_Delete", new object[] {
                        requirementId,
                        requirementIdSpecified});
        }
        
        /// <remarks/>
        public void Requirement_DeleteAsync(int requirementId, bool requirementIdSpecified) {
            // Forwards both id arguments unchanged and adds a null userState.
            this.Requirement_DeleteAsync(requirementId, requirementIdSpecified, null);
        }
        
        /// <remarks/>
        public void Requirement_DeleteAsync(int requirementId, bool requirementIdSpecified, object userState) {
            // Creates the delete callback once and caches it, as the other Async methods do.
            if ((this.Requirement_DeleteOperationCompleted == null)) {
                this.Requirement_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_DeleteOperationCompleted);
            }
            // Keeps the same two-value order as the blocking call, with the id first and then its
            // flag. Swapping them would mismatch the parameters described by the attribute
            // metadata.
            this.InvokeAsync("Requirement_Delete", new object[] {
                        requirementId,
                        requirementIdSpecified}, this.Requirement_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the delete completed event only if someone subscribed.
        /// </summary>
        private void OnRequirement_DeleteOperationCompleted(object arg) {
            if ((this.Requirement_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete returns nothing, so only the error, cancel state and userState are passed
                // on.
                this.Requirement_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/System_GetProdu" +
            "ctVersion", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteVersion System_GetProductVersion() {
            // An empty argument array sends an empty wrapped request, and results[0] holds the
            // return value. The return is marked IsNullable, so a nil element in the response
            // comes back as null, and callers should check for that before use.
            object[] results = this.Invoke("System_GetProductVersion", new object[0]);
            return ((RemoteVersion)(results[0]));
        }
        
        /// <remarks/>
        public void System_GetProductVersionAsync() {
            // Starts the version query with a null userState.
            this.System_GetProductVersionAsync(null);
        }
        
        /// <remarks/>
        public void System_GetProductVersionAsync(object userState) {
            // The version callback is created once and then reused from the field.
            if ((this.System_GetProductVersionOperationCompleted == null)) {
                this.System_GetProductVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetProductVersionOperationCompleted);
            }
            // No arguments are sent, the same as in the blocking version query.
            this.InvokeAsync("System_GetProductVersion", new object[0], this.System_GetProductVersionOperationCompleted, userState);
        }
        
        private void OnSystem_GetProductVersionOperationCompleted(object arg) {
            if ((this.System_GetProductVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, which holds the version in its first slot on success, is
                // handed to the typed args class with the error, cancel state and userState.
                this.System_GetProductVersionCompleted(this, new System_GetProductVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/System_GetSetti" +
            "ngs", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        public RemoteSetting[] System_GetSettings() {
            // The array return is marked XmlArray IsNullable, so a nil response yields null while
            // an empty wrapper element yields a zero-length array. Each item is read in the
            // data-contract namespace named in XmlArrayItem.
            object[] results = this.Invoke("System_GetSettings", new object[0]);
            return ((RemoteSetting[])(results[0]));
        }
        
        /// <remarks/>
        public void System_GetSettingsAsync() {
            // Starts the settings query with a null userState.
            this.System_GetSettingsAsync(null);
        }
        
        /// <remarks/>
        public void System_GetSettingsAsync(object userState) {
            // Lazy, cached creation of the settings callback.
            if ((this.System_GetSettingsOperationCompleted == null)) {
                this.System_GetSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetSettingsOperationCompleted);
            }
            // Sends the same empty request as the blocking settings call.
            this.InvokeAsync("System_GetSettings", new object[0], this.System_GetSettingsOperationCompleted, userState);
        }
        
        private void OnSystem_GetSettingsOperationCompleted(object arg) {
            if ((this.System_GetSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw settings results on to the typed args class, along with the
                // error, cancel state and userState.
                this.System_GetSettingsCompleted(this, new System_GetSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/System_GetArtif" +
            "actUrl", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string System_GetArtifactUrl(int navigationLinkId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool navigationLinkIdSpecified, int projectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectIdSpecified, int artifactId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabName) {
            // Seven values go in the same order as the parameters: each of the three ids is
            // followed by its Specified flag, then tabName comes last. A flag left false drops its
            // id from the request, and a null tabName is sent as nil because of IsNullable. For
            // example, (5, true, 3, true, 17, true, null) sends all three ids and a nil tab name.
            object[] results = this.Invoke("System_GetArtifactUrl", new object[] {
                        navigationLinkId,
                        navigationLinkIdSpecified,
                        projectId,
                        projectIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        tabName});
            // The first response element is the string result, which may be null when the service
            // returns nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void System_GetArtifactUrlAsync(int navigationLinkId, bool navigationLinkIdSpecified, int projectId, bool projectIdSpecified, int artifactId, bool artifactIdSpecified, string tabName) {
            // Forwards all seven arguments unchanged and adds a null userState.
            this.System_GetArtifactUrlAsync(navigationLinkId, navigationLinkIdSpecified, projectId, projectIdSpecified, artifactId, artifactIdSpecified, tabName, null);
        }
        
        /// <remarks/>
        public void System_GetArtifactUrlAsync(int navigationLinkId, bool navigationLinkIdSpecified, int projectId, bool projectIdSpecified, int artifactId, bool artifactIdSpecified, string tabName, object userState) {
            // The URL callback is created on first use and cached for later calls.
            if ((this.System_GetArtifactUrlOperationCompleted == null)) {
                this.System_GetArtifactUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetArtifactUrlOperationCompleted);
            }
            // The argument order must match the blocking overload exactly, since both name the
            // same operation and share its attribute metadata.
            this.InvokeAsync("System_GetArtifactUrl", new object[] {
                        navigationLinkId,
                        navigationLinkIdSpecified,
                        projectId,
                        projectIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        tabName}, this.System_GetArtifactUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the URL call. It does nothing when no handler is attached.
        /// </summary>
        private void OnSystem_GetArtifactUrlOperationCompleted(object arg) {
            if ((this.System_GetArtifactUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, holding the URL string on success, go to the typed args class
                // with the error, cancel flag and userState.
                this.System_GetArtifactUrlCompleted(this, new System_GetArtifactUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTask Task_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTask remoteTask) {
            // The task is sent as one wrapped element, and a null task is sent as nil. The task
            // returned from results[0] is a new object deserialized from the response, not the
            // instance passed in, so the caller should read any values the service filled in from
            // the return value.
            object[] results = this.Invoke("Task_Create", new object[] {
                        remoteTask});
            return ((RemoteTask)(results[0]));
        }
        
        /// <remarks/>
        public void Task_CreateAsync(RemoteTask remoteTask) {
            // Starts task creation with a null userState.
            this.Task_CreateAsync(remoteTask, null);
        }
        
        /// <remarks/>
        public void Task_CreateAsync(RemoteTask remoteTask, object userState) {
            // The create callback is made once per instance and kept in the field.
            if ((this.Task_CreateOperationCompleted == null)) {
                this.Task_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_CreateOperationCompleted);
            }
            // Sends the task as the single argument, exactly as the blocking create does.
            this.InvokeAsync("Task_Create", new object[] {
                        remoteTask}, this.Task_CreateOperationCompleted, userState);
        }
        
        private void OnTask_CreateOperationCompleted(object arg) {
            if ((this.Task_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, whose first slot holds the created task on success, is
                // wrapped in the typed args class with the error, cancel state and userState.
                this.Task_CreateCompleted(this, new Task_CreateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        public RemoteTask[] Task_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
                "_0.DataObjects")] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            // Filters, sort and the paging pair are sent in parameter order. startingRow and
            // numberOfRows each travel with a Specified flag. For example, Task_Retrieve(filters,
            // sort, 1, true, 50, true) sends both numbers, while passing false for
            // numberOfRowsSpecified leaves the row count out and leaves its handling to the
            // service. Null filters or a null sort go as nil elements.
            object[] results = this.Invoke("Task_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            // A nil array in the response comes back as null and an empty wrapper as a zero-length
            // array. Callers should handle both.
            return ((RemoteTask[])(results[0]));
        }
        
        /// <remarks/>
        public void Task_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            // Forwards all six query arguments unchanged and adds a null userState.
            this.Task_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <remarks/>
        public void Task_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // The retrieve callback is created lazily and reused on later calls.
            if ((this.Task_RetrieveOperationCompleted == null)) {
                this.Task_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveOperationCompleted);
            }
            // The order must stay filters, sort, startingRow with its flag, then numberOfRows with
            // its flag, matching the blocking overload.
            this.InvokeAsync("Task_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.Task_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the task query. It only acts when the completed event has
        /// subscribers.
        /// </summary>
        private void OnTask_RetrieveOperationCompleted(object arg) {
            if ((this.Task_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results, holding the task array on success, to the typed args
                // class along with the error, cancel flag and userState.
                this.Task_RetrieveCompleted(this, new Task_RetrieveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Association_Ret" +
            "rieveForArtifact", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        public RemoteAssociation[] Association_RetrieveForArtifact(int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, int artifactId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
                "_0.DataObjects")] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort) {
            // artifactTypeId and artifactId are each followed by their Specified flag, and then
            // come the filters and sort. Six values are sent in all. For example, (1, true, 99,
            // true, null, null) sends both ids with nil filters and a nil sort, while a false flag
            // drops its id from the request.
            object[] results = this.Invoke("Association_RetrieveForArtifact", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        remoteFilters,
                        remoteSort});
            // The association array may come back null for a nil response or empty for an empty
            // wrapper element.
            return ((RemoteAssociation[])(results[0]));
        }
        
        /// <remarks/>
        public void Association_RetrieveForArtifactAsync(int artifactTypeId, bool artifactTypeIdSpecified, int artifactId, bool artifactIdSpecified, RemoteFilter[] remoteFilters, RemoteSort remoteSort) {
            // Forwards the six arguments unchanged with a null userState.
            this.Association_RetrieveForArtifactAsync(artifactTypeId, artifactTypeIdSpecified, artifactId, artifactIdSpecified, remoteFilters, remoteSort, null);
        }
        
        /// <remarks/>
        public void Association_RetrieveForArtifactAsync(int artifactTypeId, bool artifactTypeIdSpecified, int artifactId, bool artifactIdSpecified, RemoteFilter[] remoteFilters, RemoteSort remoteSort, object userState) {
            // Creates the association callback once and stores it for reuse.
            if ((this.Association_RetrieveForArtifactOperationCompleted == null)) {
                this.Association_RetrieveForArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociation_RetrieveForArtifactOperationCompleted);
            }
            // Same six values in the same order as the blocking association query.
            this.InvokeAsync("Association_RetrieveForArtifact", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        remoteFilters,
                        remoteSort}, this.Association_RetrieveForArtifactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the association query ends. If no handler is attached, the outcome is ignored.
        /// </summary>
        private void OnAssociation_RetrieveForArtifactOperationCompleted(object arg) {
            if ((this.Association_RetrieveForArtifactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw association results on to the typed args class with the error,
                // cancel state and userState.
                this.Association_RetrieveForArtifactCompleted(this, new Association_RetrieveForArtifactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddPr" +
            "iority", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentPriority Incident_AddPriority([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentPriority remoteIncidentPriority) {
            // Sends the priority as one nullable element. The object read from results[0] is what
            // the service returned, deserialized as a new instance.
            object[] results = this.Invoke("Incident_AddPriority", new object[] {
                        remoteIncidentPriority});
            // May be null if the service answers with a nil element.
            return ((RemoteIncidentPriority)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddPriorityAsync(RemoteIncidentPriority remoteIncidentPriority) {
            // Starts adding a priority with a null userState.
            this.Incident_AddPriorityAsync(remoteIncidentPriority, null);
        }
        
        /// <remarks/>
        public void Incident_AddPriorityAsync(RemoteIncidentPriority remoteIncidentPriority, object userState) {
            // The priority callback is built on first use and cached.
            if ((this.Incident_AddPriorityOperationCompleted == null)) {
                this.Incident_AddPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddPriorityOperationCompleted);
            }
            // The single priority argument matches the blocking call's parameter list.
            this.InvokeAsync("Incident_AddPriority", new object[] {
                        remoteIncidentPriority}, this.Incident_AddPriorityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for adding a priority. It does nothing without subscribers.
        /// </summary>
        private void OnIncident_AddPriorityOperationCompleted(object arg) {
            if ((this.Incident_AddPriorityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw priority results with the error, cancel flag and userState.
                this.Incident_AddPriorityCompleted(this, new Incident_AddPriorityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddRe" +
            "solutions", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        public RemoteIncidentResolution[] Incident_AddResolutions([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
                "_0.DataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteIncidentResolution[] remoteIncidentResolutions) {
            // The whole batch goes in one call. A null array is sent as nil, an empty array as an
            // empty wrapper element, and each item is written in the data-contract namespace given
            // by XmlArrayItem.
            object[] results = this.Invoke("Incident_AddResolutions", new object[] {
                        remoteIncidentResolutions});
            // The returned array comes from the response and is not the array passed in. It may be
            // null or empty.
            return ((RemoteIncidentResolution[])(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddResolutionsAsync(RemoteIncidentResolution[] remoteIncidentResolutions) {
            // Starts adding resolutions with a null userState.
            this.Incident_AddResolutionsAsync(remoteIncidentResolutions, null);
        }
        
        /// <remarks/>
        public void Incident_AddResolutionsAsync(RemoteIncidentResolution[] remoteIncidentResolutions, object userState) {
            // The resolutions callback is created once per instance and reused.
            if ((this.Incident_AddResolutionsOperationCompleted == null)) {
                this.Incident_AddResolutionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddResolutionsOperationCompleted);
            }
            // The array goes in as the only element of the argument list, as in the blocking
            // overload.
            this.InvokeAsync("Incident_AddResolutions", new object[] {
                        remoteIncidentResolutions}, this.Incident_AddResolutionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for adding resolutions. It only raises the event when a handler is
        /// attached.
        /// </summary>
        private void OnIncident_AddResolutionsOperationCompleted(object arg) {
            if ((this.Incident_AddResolutionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw resolutions results to the typed args class together with the
                // error, cancel state and userState.
                this.Incident_AddResolutionsCompleted(this, new Incident_AddResolutionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddSe" +
            "verity", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentSeverity Incident_AddSeverity([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentSeverity remoteIncidentSeverity) {
            // Sends the severity as a single nullable element and reads the service's answer from
            // the first result slot.
            object[] results = this.Invoke("Incident_AddSeverity", new object[] {
                        remoteIncidentSeverity});
            // May be null when the service replies with nil.
            return ((RemoteIncidentSeverity)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddSeverityAsync(RemoteIncidentSeverity remoteIncidentSeverity) {
            // Starts adding a severity with a null userState.
            this.Incident_AddSeverityAsync(remoteIncidentSeverity, null);
        }
        
        /// <remarks/>
        public void Incident_AddSeverityAsync(RemoteIncidentSeverity remoteIncidentSeverity, object userState) {
            // The severity callback is made lazily and kept in its field.
            if ((this.Incident_AddSeverityOperationCompleted == null)) {
                this.Incident_AddSeverityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddSeverityOperationCompleted);
            }
            // One argument, in the same position as in the blocking severity call.
            this.InvokeAsync("Incident_AddSeverity", new object[] {
                        remoteIncidentSeverity}, this.Incident_AddSeverityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for adding a severity. No subscribers means no event.
        /// </summary>
        private void OnIncident_AddSeverityOperationCompleted(object arg) {
            if ((this.Incident_AddSeverityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw severity results with the error, cancel flag and userState.
                this.Incident_AddSeverityCompleted(this, new Incident_AddSeverityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddSt" +
            "atus", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentStatus Incident_AddStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentStatus remoteIncidentStatus) {
            // Sends the status as a single nullable element, and a null status goes as nil.
            object[] results = this.Invoke("Incident_AddStatus", new object[] {
                        remoteIncidentStatus});
            // The cast reads the status the service returned, which may be null.
            return ((RemoteIncidentStatus)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddStatusAsync(RemoteIncidentStatus remoteIncidentStatus) {
            // Starts adding a status with a null userState.
            this.Incident_AddStatusAsync(remoteIncidentStatus, null);
        }
        
        /// <remarks/>
        public void Incident_AddStatusAsync(RemoteIncidentStatus remoteIncidentStatus, object userState) {
            // The status callback is created once per instance, then reused.
            if ((this.Incident_AddStatusOperationCompleted == null)) {
                this.Incident_AddStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddStatusOperationCompleted);
            }
            // The status is the only argument, matching the blocking call.
            this.InvokeAsync("Incident_AddStatus", new object[] {
                        remoteIncidentStatus}, this.Incident_AddStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for adding a status. It is skipped when nothing is subscribed.
        /// </summary>
        private void OnIncident_AddStatusOperationCompleted(object arg) {
            if ((this.Incident_AddStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw status results on to the typed args class with the error, cancel
                // state and userState.
                this.Incident_AddStatusCompleted(this, new Incident_AddStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddTy" +
            "pe", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentType Incident_AddType([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentType remoteIncidentType) {
            // Sends the incident type as one nullable element through the blocking Invoke. Faults
            // surface as exceptions.
            object[] results = this.Invoke("Incident_AddType", new object[] {
            remoteIncidentType});
            // Returns the deserialized type from the first result slot. It is null on a nil reply.
            return ((RemoteIncidentType)(results[0]));
        }

        /// <remarks/>
        public void Incident_AddTypeAsync(RemoteIncidentType remoteIncidentType) {
            // Starts adding an incident type with a null userState.
            this.Incident_AddTypeAsync(remoteIncidentType, null);
        }

        /// <remarks/>
        public void Incident_AddTypeAsync(RemoteIncidentType remoteIncidentType, object userState) {
            // The type callback is built on first use and cached in its field.
            if ((this.Incident_AddTypeOperationCompleted == null)) {
                this.Incident_AddTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddTypeOperationCompleted);
            }
            // Same single argument as the blocking overload, so both share one set of SOAP
            // metadata.
            this.InvokeAsync("Incident_AddType", new object[] {
                    remoteIncidentType}, this.Incident_AddTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for adding a type. It does nothing when no handler is attached.
        /// </summary>
        private void OnIncident_AddTypeOperationCompleted(object arg) {
            if ((this.Incident_AddTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw type results with the error, cancel flag and userState for the
                // handler.
                this.Incident_AddTypeCompleted(this, new Incident_AddTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Creat" +
            "e", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncident Incident_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncident remoteIncident) {
            // Sends the incident as a single nullable element and blocks for the reply. The
            // returned incident is a new object deserialized from the response, separate from the
            // one passed in.
            object[] results = this.Invoke("Incident_Create", new object[] {
                        remoteIncident});
            // May be null if the service answers with nil.
            return ((RemoteIncident)(results[0]));
        }

        /// <remarks/>
        public void Incident_CreateAsync(RemoteIncident remoteIncident) {
            // Passes a null userState on to the overload that takes one, so handlers see null in
            // UserState.
            this.Incident_CreateAsync(remoteIncident, null);
        }
    
}
}
