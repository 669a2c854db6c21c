/*
 * Client-side calls to a remote SOAP import/export service for incidents, custom lists and
 * properties, projects and data mappings, built on SoapHttpClientProtocol. Most operations come as
 * a set: a blocking method that passes its own name and an argument array to Invoke and casts
 * results[0], a short Async overload that supplies a null userState, and a userState overload that
 * calls InvokeAsync with a lazily created SendOrPostCallback. When the response arrives, the base
 * class calls back into the matching On...OperationCompleted handler. That handler wraps the
 * InvokeCompletedEventArgs and raises the operation's Completed event if anything is subscribed.
 * The methods share only the per-operation callback fields and events, and a subscriber must be
 * attached before a call finishes for its result or error to be seen.
 */
namespace GarneLin.ElsaLix.branonor.demo {
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the Completed event reports UserState as null and cannot
        /// tell this call apart from other calls also started without a state.
        /// </summary>
        public void Incident_UpdateAsync(RemoteIncident remoteIncident) {
            this.Incident_UpdateAsync(remoteIncident, null);
        }
        
        /// <summary>
        /// userState reaches the Completed event unchanged as AsyncCompletedEventArgs.UserState,
        /// and it is also the object HttpWebClientProtocol.CancelAsync matches when cancelling this
        /// call.
        /// </summary>
        public void Incident_UpdateAsync(RemoteIncident remoteIncident, object userState) {
            // The delegate is created on the first async call and reused after that. It only
            // points at the handler, which checks for subscribers at completion time, not here.
            if ((this.Incident_UpdateOperationCompleted == null)) {
                this.Incident_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_UpdateOperationCompleted);
            }
            // InvokeAsync returns without waiting. It finds the SOAP action and namespaces by
            // looking up the method named "Incident_Update" on this class, so that string must
            // match a method carrying SoapDocumentMethodAttribute. The one-element array fills
            // that method's parameters in order.
            this.InvokeAsync("Incident_Update", new object[] {
                        remoteIncident}, this.Incident_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this through the SynchronizationContext captured when InvokeAsync
        /// started, so subscribers run on that context (a UI thread, for example) rather than on
        /// the thread that received the response.
        /// </summary>
        private void OnIncident_UpdateOperationCompleted(object arg) {
            // When Incident_UpdateCompleted is null the completion is dropped. The error, cancellation flag and
            // userState of the call go nowhere, and nothing is thrown to the caller.
            if ((this.Incident_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns no value, so plain AsyncCompletedEventArgs is enough and
                // invokeArgs.Results is not passed on. A server fault arrives here as Error
                // instead of being thrown.
                this.Incident_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoke sends the request and blocks until the response arrives. A SOAP fault from the
        /// service comes back as an exception thrown from this call, not as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Incident_Delete(int incidentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool incidentIdSpecified) {
            // The bool is marked XmlIgnore, so it is never sent as its own element. Under the
            // serializer's Specified convention it decides whether incidentId is written at all:
            // (42, true) sends 42, while (42, false) sends no id.
            this.Invoke("Incident_Delete", new object[] {
                        incidentId,
                      incidentIdSpecified});
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void Incident_DeleteAsync(int incidentId, bool incidentIdSpecified) {
            this.Incident_DeleteAsync(incidentId, incidentIdSpecified, null);
        }
        
        /// <summary>
        /// The id and its Specified flag travel in parameter order. InvokeAsync matches the array
        /// by position, so swapping them would misassign both values.
        /// </summary>
        public void Incident_DeleteAsync(int incidentId, bool incidentIdSpecified, object userState) {
            if ((this.Incident_DeleteOperationCompleted == null)) {
                this.Incident_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_DeleteOperationCompleted);
            }
            this.InvokeAsync("Incident_Delete", new object[] {
                        incidentId,
                        incidentIdSpecified}, this.Incident_DeleteOperationCompleted, userState);
        }
        
        private void OnIncident_DeleteOperationCompleted(object arg) {
            if ((this.Incident_DeleteCompleted != null)) {
                // This cast holds because this callback is only handed to InvokeAsync, which
                // supplies InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any exception from the delete is carried in invokeArgs.Error and passed along;
                // nothing is rethrown on this thread.
                this.Incident_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable on the parameter means a null remoteCustomList is sent as a nil element
        /// rather than left out. The same attribute on the return lets the service answer with nil,
        /// which comes back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_AddC" +
            "ustomList", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteCustomList CustomProperty_AddCustomList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteCustomList remoteCustomList) {
            // The single element of the array binds to the only parameter of
            // CustomProperty_AddCustomList.
            object[] results = this.Invoke("CustomProperty_AddCustomList", new object[] {
                        remoteCustomList});
            // Invoke returns the return value first, followed by any out values. With no out
            // parameters, index 0 is the whole answer, and it is null when the response element
            // was nil.
            return ((RemoteCustomList)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; see the overload below.
        /// </summary>
        public void CustomProperty_AddCustomListAsync(RemoteCustomList remoteCustomList) {
            this.CustomProperty_AddCustomListAsync(remoteCustomList, null);
        }
        
        public void CustomProperty_AddCustomListAsync(RemoteCustomList remoteCustomList, object userState) {
            // Built once per client instance and then shared by every CustomProperty_AddCustomList
            // async call.
            if ((this.CustomProperty_AddCustomListOperationCompleted == null)) {
                this.CustomProperty_AddCustomListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_AddCustomListOperationCompleted);
            }
            // The request leaves at once. The added list only becomes available through
            // CustomProperty_AddCustomListCompleted.
            this.InvokeAsync("CustomProperty_AddCustomList", new object[] {
                        remoteCustomList}, this.CustomProperty_AddCustomListOperationCompleted, userState);
        }
        
        private void OnCustomProperty_AddCustomListOperationCompleted(object arg) {
            if ((this.CustomProperty_AddCustomListCompleted != null)) {
                // Safe cast for the same reason as the other handlers: only InvokeAsync calls this
                // delegate.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the event args rather than results[0], so
                // reading the returned list out of it is left to
                // CustomProperty_AddCustomListCompletedEventArgs.
                this.CustomProperty_AddCustomListCompleted(this, new CustomProperty_AddCustomListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method mirrors CustomProperty_AddCustomList for one list value. A null argument
        /// becomes a nil element, and a nil answer becomes a null return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_AddC" +
            "ustomListValue", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteCustomListValue CustomProperty_AddCustomListValue([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteCustomListValue remoteCustomListValue) {
            object[] results = this.Invoke("CustomProperty_AddCustomListValue", new object[] {
                        remoteCustomListValue});
            // results[0] holds the value the service sent back after the add.
            return ((RemoteCustomListValue)(results[0]));
        }
        
        public void CustomProperty_AddCustomListValueAsync(RemoteCustomListValue remoteCustomListValue) {
            // Starts the call with no userState.
            this.CustomProperty_AddCustomListValueAsync(remoteCustomListValue, null);
        }
        
        public void CustomProperty_AddCustomListValueAsync(RemoteCustomListValue remoteCustomListValue, object userState) {
            // Lazily created callback that routes completion to
            // OnCustomProperty_AddCustomListValueOperationCompleted.
            if ((this.CustomProperty_AddCustomListValueOperationCompleted == null)) {
                this.CustomProperty_AddCustomListValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_AddCustomListValueOperationCompleted);
            }
            // The array order must match the parameters of CustomProperty_AddCustomListValue,
            // which here is just the one value.
            this.InvokeAsync("CustomProperty_AddCustomListValue", new object[] {
                        remoteCustomListValue}, this.CustomProperty_AddCustomListValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for CustomProperty_AddCustomListValueAsync. When CustomProperty_AddCustomListValueCompleted is null, the
        /// returned value is discarded.
        /// </summary>
        private void OnCustomProperty_AddCustomListValueOperationCompleted(object arg) {
            if ((this.CustomProperty_AddCustomListValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied from the base-class args, with Results
                // passed through unread.
                this.CustomProperty_AddCustomListValueCompleted(this, new CustomProperty_AddCustomListValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// existingProjectId can mark absence in two ways. A null value is written as a nil element
        /// because of IsNullable, while the bool is kept out of the message by XmlIgnore and
        /// decides through the Specified convention whether the element appears at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Project_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteProject Project_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteProject remoteProject, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> existingProjectId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool existingProjectIdSpecified) {
            // Three arguments in parameter order: the project, the optional existing id and its
            // Specified flag.
            object[] results = this.Invoke("Project_Create", new object[] {
                        remoteProject,
                        existingProjectId,
                        existingProjectIdSpecified});
            // Returns the RemoteProject deserialized from the response. This is null if the
            // service answered nil.
            return ((RemoteProject)(results[0]));
        }
        
        public void Project_CreateAsync(RemoteProject remoteProject, System.Nullable<int> existingProjectId, bool existingProjectIdSpecified) {
            // Forwards to the four-argument overload with a null userState.
            this.Project_CreateAsync(remoteProject, existingProjectId, existingProjectIdSpecified, null);
        }
        
        public void Project_CreateAsync(RemoteProject remoteProject, System.Nullable<int> existingProjectId, bool existingProjectIdSpecified, object userState) {
            // The callback field is shared by every Project_Create async call made on this
            // instance.
            if ((this.Project_CreateOperationCompleted == null)) {
                this.Project_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProject_CreateOperationCompleted);
            }
            // Returns immediately. The created project comes back only through
            // Project_CreateCompleted, which must be subscribed before the response arrives.
            this.InvokeAsync("Project_Create", new object[] {
                        remoteProject,
                        existingProjectId,
                        existingProjectIdSpecified}, this.Project_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for Project_CreateAsync. When Project_CreateCompleted is null, the created project in
        /// Results is never seen.
        /// </summary>
        private void OnProject_CreateOperationCompleted(object arg) {
            if ((this.Project_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed as a whole, and Project_CreateCompletedEventArgs is left to
                // pick the project out of it.
                this.Project_CreateCompleted(this, new Project_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a blocking delete that returns nothing. A fault from the service surfaces as an
        /// exception thrown here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Project_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Project_Delete(int projectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectIdSpecified) {
            // The array Invoke returns is ignored because the operation has no result.
            // projectIdSpecified set to false keeps projectId out of the request.
            this.Invoke("Project_Delete", new object[] {
                        projectId,
                        projectIdSpecified});
        }
        
        public void Project_DeleteAsync(int projectId, bool projectIdSpecified) {
            // Null userState overload.
            this.Project_DeleteAsync(projectId, projectIdSpecified, null);
        }
        
        public void Project_DeleteAsync(int projectId, bool projectIdSpecified, object userState) {
            // Created on first use and reused by every later Project_Delete async call.
            if ((this.Project_DeleteOperationCompleted == null)) {
                this.Project_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProject_DeleteOperationCompleted);
            }
            // Id and flag go by position, the same as in the synchronous Project_Delete.
            this.InvokeAsync("Project_Delete", new object[] {
                        projectId,
                        projectIdSpecified}, this.Project_DeleteOperationCompleted, userState);
        }
        
        private void OnProject_DeleteOperationCompleted(object arg) {
            if ((this.Project_DeleteCompleted != null)) {
                // This cast holds because only InvokeAsync calls this handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so only Error, Cancelled and UserState reach subscribers.
                this.Project_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each RemoteProject item is read in the data-contract namespace given by XmlArrayItem,
        /// not in the service namespace. XmlArray IsNullable allows a nil array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Project_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects")]
        public RemoteProject[] Project_Retrieve() {
            // The method has no parameters, so an empty array, not null, is passed for Invoke to
            // match against them.
            object[] results = this.Invoke("Project_Retrieve", new object[0]);
            // A nil response gives null, which differs from an empty array when the service simply
            // has no projects to list.
            return ((RemoteProject[])(results[0]));
        }
        
        public void Project_RetrieveAsync() {
            // Delegates with a null userState.
            this.Project_RetrieveAsync(null);
        }
        
        public void Project_RetrieveAsync(object userState) {
            // Lazily created callback for Project_Retrieve completions.
            if ((this.Project_RetrieveOperationCompleted == null)) {
                this.Project_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProject_RetrieveOperationCompleted);
            }
            // The same empty argument array as the synchronous call. The projects arrive later
            // through Project_RetrieveCompleted.
            this.InvokeAsync("Project_Retrieve", new object[0], this.Project_RetrieveOperationCompleted, userState);
        }
        
        private void OnProject_RetrieveOperationCompleted(object arg) {
            if ((this.Project_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to Project_RetrieveCompletedEventArgs, so any cast
                // to RemoteProject[] happens there.
                this.Project_RetrieveCompleted(this, new Project_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single project. The return is marked IsNullable, so the service can answer
        /// nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Project_RetrieveById" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteProject Project_RetrieveById(int projectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectIdSpecified) {
            // projectIdSpecified must be true for projectId to be written into the request.
            object[] results = this.Invoke("Project_RetrieveById", new object[] {
                        projectId,
                        projectIdSpecified});
            // Null when the response element was nil; otherwise the deserialized project.
            return ((RemoteProject)(results[0]));
        }
        
        public void Project_RetrieveByIdAsync(int projectId, bool projectIdSpecified) {
            // Null userState overload.
            this.Project_RetrieveByIdAsync(projectId, projectIdSpecified, null);
        }
        
        public void Project_RetrieveByIdAsync(int projectId, bool projectIdSpecified, object userState) {
            // Shared callback, created once.
            if ((this.Project_RetrieveByIdOperationCompleted == null)) {
                this.Project_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProject_RetrieveByIdOperationCompleted);
            }
            // Positional arguments, in the same order as Project_RetrieveById.
            this.InvokeAsync("Project_RetrieveById", new object[] {
                        projectId,
                        projectIdSpecified}, this.Project_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for Project_RetrieveByIdAsync. When Project_RetrieveByIdCompleted is null, the result is
        /// discarded.
        /// </summary>
        private void OnProject_RetrieveByIdOperationCompleted(object arg) {
            if ((this.Project_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded unread to Project_RetrieveByIdCompletedEventArgs.
                this.Project_RetrieveByIdCompleted(this, new Project_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns an array of RemoteProjectUser, with the items in the
        /// data-contract namespace and a nil array allowed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Project_RetrieveUse" +
            "rMembership", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
            "ects")]
        public RemoteProjectUser[] Project_RetrieveUserMembership() {
            // An empty argument array, because the method has no parameters.
            object[] results = this.Invoke("Project_RetrieveUserMembership", new object[0]);
            // Null if the service sent nil; an empty array if it sent an empty list.
            return ((RemoteProjectUser[])(results[0]));
        }
        
        public void Project_RetrieveUserMembershipAsync() {
            // Starts the call with no userState.
            this.Project_RetrieveUserMembershipAsync(null);
        }
        
        public void Project_RetrieveUserMembershipAsync(object userState) {
            // Lazily created callback for the membership call.
            if ((this.Project_RetrieveUserMembershipOperationCompleted == null)) {
                this.Project_RetrieveUserMembershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProject_RetrieveUserMembershipOperationCompleted);
            }
            // Returns at once. The memberships arrive through
            // Project_RetrieveUserMembershipCompleted.
            this.InvokeAsync("Project_RetrieveUserMembership", new object[0], this.Project_RetrieveUserMembershipOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for Project_RetrieveUserMembershipAsync. When Project_RetrieveUserMembershipCompleted is null, the
        /// memberships are discarded.
        /// </summary>
        private void OnProject_RetrieveUserMembershipOperationCompleted(object arg) {
            if ((this.Project_RetrieveUserMembershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw Results array; reading the RemoteProjectUser[]
                // out of it happens in that class.
                this.Project_RetrieveUserMembershipCompleted(this, new Project_RetrieveUserMembershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches the custom properties defined for one artifact type as an array. The items are
        /// read in the data-contract namespace, and a nil array is allowed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_Retr" +
            "ieveForArtifactType", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
            "ects")]
        public RemoteCustomProperty[] CustomProperty_RetrieveForArtifactType(int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified) {
            // artifactTypeIdSpecified set to false leaves the type id out of the request entirely.
            object[] results = this.Invoke("CustomProperty_RetrieveForArtifactType", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified});
            // Null for a nil response; otherwise the deserialized array.
            return ((RemoteCustomProperty[])(results[0]));
        }
        
        public void CustomProperty_RetrieveForArtifactTypeAsync(int artifactTypeId, bool artifactTypeIdSpecified) {
            // Null userState overload.
            this.CustomProperty_RetrieveForArtifactTypeAsync(artifactTypeId, artifactTypeIdSpecified, null);
        }
        
        public void CustomProperty_RetrieveForArtifactTypeAsync(int artifactTypeId, bool artifactTypeIdSpecified, object userState) {
            if ((this.CustomProperty_RetrieveForArtifactTypeOperationCompleted == null)) {
                // Created once and reused by each later call.
                this.CustomProperty_RetrieveForArtifactTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_RetrieveForArtifactTypeOperationCompleted);
            }
            // The id and its flag in parameter order.
            this.InvokeAsync("CustomProperty_RetrieveForArtifactType", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified}, this.CustomProperty_RetrieveForArtifactTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for CustomProperty_RetrieveForArtifactTypeAsync. When CustomProperty_RetrieveForArtifactTypeCompleted is null,
        /// the result is discarded.
        /// </summary>
        private void OnCustomProperty_RetrieveForArtifactTypeOperationCompleted(object arg) {
            if ((this.CustomProperty_RetrieveForArtifactTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled, UserState and the unread Results array go into the event args.
                this.CustomProperty_RetrieveForArtifactTypeCompleted(this, new CustomProperty_RetrieveForArtifactTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This is a blocking call with no return value. It takes two id/flag pairs and a mappings
        /// array whose items use the data-contract namespace. A null array is sent as a nil
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_AddArt" +
            "ifactMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DataMapping_AddArtifactMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
            "ects")] [System.Xml.Serialization.XmlArray(IsNullable=true)] RemoteDataMapping[] remoteDataMappings) {
            // Invoke binds these five values to the parameters of DataMapping_AddArtifactMappings
            // by position, so their order must match the signature exactly.
            this.Invoke("DataMapping_AddArtifactMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteDataMappings});
        }
        
        public void DataMapping_AddArtifactMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, RemoteDataMapping[] remoteDataMappings) {
            // Forwards all five arguments with a null userState.
            this.DataMapping_AddArtifactMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactTypeId, artifactTypeIdSpecified, remoteDataMappings, null);
        }
        
        public void DataMapping_AddArtifactMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, RemoteDataMapping[] remoteDataMappings, object userState) {
            // The callback field is shared by every DataMapping_AddArtifactMappings async call.
            if ((this.DataMapping_AddArtifactMappingsOperationCompleted == null)) {
                this.DataMapping_AddArtifactMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_AddArtifactMappingsOperationCompleted);
            }
            // The same five values in the same order as the synchronous call.
            this.InvokeAsync("DataMapping_AddArtifactMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteDataMappings}, this.DataMapping_AddArtifactMappingsOperationCompleted, userState);
        }
        
        private void OnDataMapping_AddArtifactMappingsOperationCompleted(object arg) {
            if ((this.DataMapping_AddArtifactMappingsCompleted != null)) {
                // This cast holds because this delegate is only given to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Nothing is returned, so only the error, cancellation flag and userState are
                // reported.
                this.DataMapping_AddArtifactMappingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like the artifact variant, but with no artifact type. The arguments are the system id
        /// pair and the mappings array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_AddUse" +
            "rMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DataMapping_AddUserMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
            "ects")] [System.Xml.Serialization.XmlArray(IsNullable=true)] RemoteDataMapping[] remoteDataMappings) {
            // Three values in signature order. A null remoteDataMappings goes out as nil rather
            // than being dropped.
            this.Invoke("DataMapping_AddUserMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        remoteDataMappings});
        }
        
        public void DataMapping_AddUserMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, RemoteDataMapping[] remoteDataMappings) {
            // Null userState overload.
            this.DataMapping_AddUserMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, remoteDataMappings, null);
        }
        
        public void DataMapping_AddUserMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, RemoteDataMapping[] remoteDataMappings, object userState) {
            // Created on the first call and kept for later ones.
            if ((this.DataMapping_AddUserMappingsOperationCompleted == null)) {
                this.DataMapping_AddUserMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_AddUserMappingsOperationCompleted);
            }
            // Returns at once. Success or failure is reported only through
            // DataMapping_AddUserMappingsCompleted.
            this.InvokeAsync("DataMapping_AddUserMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        remoteDataMappings}, this.DataMapping_AddUserMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for DataMapping_AddUserMappingsAsync. When DataMapping_AddUserMappingsCompleted is null, an error
        /// from the call is lost.
        /// </summary>
        private void OnDataMapping_AddUserMappingsOperationCompleted(object arg) {
            if ((this.DataMapping_AddUserMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so Results is not passed on.
                this.DataMapping_AddUserMappingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The removal counterpart of DataMapping_AddArtifactMappings, with an identical parameter
        /// list and serialization attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_Remo" +
            "veArtifactMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DataMapping_RemoveArtifactMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
            "ects")] [System.Xml.Serialization.XmlArray(IsNullable=true)] RemoteDataMapping[] remoteDataMappings) {
            // The positional order must stay the same as the signature: system id, its flag, type
            // id, its flag, then the mappings.
            this.Invoke("DataMapping_RemoveArtifactMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteDataMappings});
        }
        
        public void DataMapping_RemoveArtifactMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, RemoteDataMapping[] remoteDataMappings) {
            // Forwards all arguments with a null userState.
            this.DataMapping_RemoveArtifactMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactTypeId, artifactTypeIdSpecified, remoteDataMappings, null);
        }
        
        public void DataMapping_RemoveArtifactMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, RemoteDataMapping[] remoteDataMappings, object userState) {
            if ((this.DataMapping_RemoveArtifactMappingsOperationCompleted == null)) {
                // Lazily created callback for the removal call.
                this.DataMapping_RemoveArtifactMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RemoveArtifactMappingsOperationCompleted);
            }
            // The same five-value array as the synchronous removal.
            this.InvokeAsync("DataMapping_RemoveArtifactMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteDataMappings}, this.DataMapping_RemoveArtifactMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for DataMapping_RemoveArtifactMappingsAsync. When DataMapping_RemoveArtifactMappingsCompleted is null, a
        /// failure goes unreported.
        /// </summary>
        private void OnDataMapping_RemoveArtifactMappingsOperationCompleted(object arg) {
            if ((this.DataMapping_RemoveArtifactMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach subscribers.
                this.DataMapping_RemoveArtifactMappingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the mappings for one system and artifact type. The items are read in the
        /// data-contract namespace, and a nil array is allowed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_Retr" +
            "ieveArtifactMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObj" +
            "ects")]
        public RemoteDataMapping[] DataMapping_RetrieveArtifactMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified) {
            // Each id needs its Specified flag set to true to be written into the request.
            object[] results = this.Invoke("DataMapping_RetrieveArtifactMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified});
            // Null for a nil response; an empty array when no mappings exist.
            return ((RemoteDataMapping[])(results[0]));
        }
        
        public void DataMapping_RetrieveArtifactMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified) {
            // Passes a null userState to the five-argument overload.
            this.DataMapping_RetrieveArtifactMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactTypeId, artifactTypeIdSpecified, null);
        }
    }
}
