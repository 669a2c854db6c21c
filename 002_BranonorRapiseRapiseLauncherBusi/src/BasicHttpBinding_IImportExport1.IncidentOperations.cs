/*
 * Wraps the incident operations of a SOAP import/export service as methods on a proxy class
 * derived from SoapHttpClientProtocol. Each operation has a blocking method, which calls Invoke
 * with the operation name and an argument array and casts the first result. It also has a pair of
 * async overloads, which call InvokeAsync and report back through a completion event. The async
 * path runs through a per-operation SendOrPostCallback field, created on first use. That callback
 * unpacks the InvokeCompletedEventArgs and raises the matching Completed event with typed
 * arguments.
 */
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {


        /// <summary>
        /// Passes a null user state, so completion handlers cannot tell this call apart from other
        /// calls started the same way. Use the longer overload when several retrievals may be
        /// outstanding at once. When startingRowSpecified or numberOfRowsSpecified is false, the
        /// paired number is not sent, so its value is then ignored whatever it holds.
        /// </summary>
        public void Incident_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.Incident_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in the completion arguments, so a caller can
        /// match each result to its request. It is also the value the base class's CancelAsync
        /// takes to cancel this call.
        /// </summary>
        public void Incident_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            // The callback delegate is created only once per proxy instance and reused by every
            // later Incident_Retrieve call. The null check avoids allocating a new delegate for
            // each request. Every async entry point in this class follows the same lazy pattern
            // with its own field.
            if ((this.Incident_RetrieveOperationCompleted == null)) {
                this.Incident_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted later through the
            // synchronization context captured when the call began, so in a UI application the
            // completion event fires on the UI thread. The array order must match the parameter
            // order of the service method named by the string, because the request body is built
            // from that method's signature and attributes.
            this.InvokeAsync("Incident_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.Incident_RetrieveOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that the base class hands to the callback. Any other
        /// type would make the cast throw. If nobody has subscribed to the completion event, the
        /// response, including any error, is dropped without notice.
        /// </summary>
        private void OnIncident_RetrieveOperationCompleted(object arg) {
            if ((this.Incident_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass straight through, and the raw Results array
                // is wrapped in the operation-specific argument type. A subscriber should check
                // Error and Cancelled before using the result.
                this.Incident_RetrieveCompleted(this, new Incident_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and both namespaces must match the service contract exactly, or the
        /// server will not route the request. Literal use with wrapped parameter style sends each
        /// parameter as a child element of one wrapper element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveB" +
            "yId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncident Incident_RetrieveById(int incidentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool incidentIdSpecified) {
            // Invoke blocks until the response arrives. A SOAP fault surfaces as a SoapException
            // and a transport failure as a WebException. incidentIdSpecified is marked XmlIgnore,
            // so it is never written itself. Under the XmlSerializer Specified convention it
            // decides whether incidentId goes out: Incident_RetrieveById(42, false) sends no id at
            // all, not 42.
            object[] results = this.Invoke("Incident_RetrieveById", new object[] {
                        incidentId,
                        incidentIdSpecified});
            // results[0] holds the operation's return value. The return element is nullable, so a
            // nil response gives null here, and the cast lets null through instead of throwing.
            // Callers must be ready for a null incident.
            return ((RemoteIncident)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state. Concurrent lookups started this way cannot be told
        /// apart in the completion handler, so pass a distinct state when running several at once.
        /// </summary>
        public void Incident_RetrieveByIdAsync(int incidentId, bool incidentIdSpecified) {
            this.Incident_RetrieveByIdAsync(incidentId, incidentIdSpecified, null);
        }
        
        /// <summary>
        /// Same flow as the blocking call, but the outcome arrives through the completion event
        /// instead of a return value or a thrown exception. Errors are reported in the event's
        /// Error property.
        /// </summary>
        public void Incident_RetrieveByIdAsync(int incidentId, bool incidentIdSpecified, object userState) {
            // Lazily creates the shared callback on first use; later calls reuse it.
            if ((this.Incident_RetrieveByIdOperationCompleted == null)) {
                this.Incident_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveByIdOperationCompleted);
            }
            // The id and its flag must stay in this order so they line up with the service
            // method's parameters.
            this.InvokeAsync("Incident_RetrieveById", new object[] {
                        incidentId,
                        incidentIdSpecified}, this.Incident_RetrieveByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the retrieved incident is discarded.
        /// </summary>
        private void OnIncident_RetrieveByIdOperationCompleted(object arg) {
            if ((this.Incident_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is wrapped as-is, so a nil incident from the server reaches the
                // subscriber as a null result, not as an error.
                this.Incident_RetrieveByIdCompleted(this, new Incident_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no arguments. The returned incidents are chosen entirely on the
        /// server, in the context of whatever session the proxy carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveF" +
            "orOwner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteIncident[] Incident_RetrieveForOwner() {
            // The empty array matches the operation's empty parameter list. Passing arguments here
            // would not line up with the method signature.
            object[] results = this.Invoke("Incident_RetrieveForOwner", new object[0]);
            // A nil or missing array element deserializes to null, while an empty element gives a
            // zero-length array. Callers should handle both before iterating.
            return ((RemoteIncident[])(results[0]));
        }
        
        /// <summary>
        /// Null user state; see the note on the paging overload about telling calls apart.
        /// </summary>
        public void Incident_RetrieveForOwnerAsync() {
            this.Incident_RetrieveForOwnerAsync(null);
        }
        
        /// <summary>
        /// Builds no argument array beyond an empty one, because the operation has no parameters.
        /// </summary>
        public void Incident_RetrieveForOwnerAsync(object userState) {
            if ((this.Incident_RetrieveForOwnerOperationCompleted == null)) {
                this.Incident_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveForOwnerOperationCompleted);
            }
            // The callback field is set before this line, so InvokeAsync always receives a
            // non-null delegate.
            this.InvokeAsync("Incident_RetrieveForOwner", new object[0], this.Incident_RetrieveForOwnerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises the event when a handler is attached; otherwise the owner list is dropped.
        /// </summary>
        private void OnIncident_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.Incident_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is wrapped without inspection; a null array from the
                // server passes through unchanged.
                this.Incident_RetrieveForOwnerCompleted(this, new Incident_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split over two lines, and the two parts join into one continuous
        /// operation URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveN" +
            "ew", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        public RemoteIncident[] Incident_RetrieveNew(System.DateTime creationDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationDateSpecified) {
            // creationDate is serialized as an xs:dateTime. Its DateTimeKind decides how the zone
            // is written: Utc adds a trailing Z, Local adds an offset, Unspecified adds neither.
            // The same instant can therefore reach the server in different forms. If
            // creationDateSpecified is false, no date is sent.
            object[] results = this.Invoke("Incident_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified});
            // May be null when the server returns a nil array, and empty when no incidents match.
            return ((RemoteIncident[])(results[0]));
        }
        
        /// <summary>
        /// Null user state; otherwise identical to the three-argument overload.
        /// </summary>
        public void Incident_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified) {
            this.Incident_RetrieveNewAsync(creationDate, creationDateSpecified, null);
        }
        
        /// <summary>
        /// The date and its flag are forwarded exactly as given. Nothing converts the DateTime to
        /// another zone before sending.
        /// </summary>
        public void Incident_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified, object userState) {
            // First call creates the callback; later calls reuse it.
            if ((this.Incident_RetrieveNewOperationCompleted == null)) {
                this.Incident_RetrieveNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveNewOperationCompleted);
            }
            // The date goes first and its flag second, matching the blocking method's signature,
            // from which the request is built.
            this.InvokeAsync("Incident_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified}, this.Incident_RetrieveNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no handler is attached.
        /// </summary>
        private void OnIncident_RetrieveNewOperationCompleted(object arg) {
            if ((this.Incident_RetrieveNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any fault or transport failure from the asynchronous call; the
                // typed args wrap Results for the subscriber.
                this.Incident_RetrieveNewCompleted(this, new Incident_RetrieveNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless lookup of priority records, shaped like the other list lookups in this
        /// class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveP" +
            "riorities", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        public RemoteIncidentPriority[] Incident_RetrievePriorities() {
            // No inputs are sent; the wrapper element is empty.
            object[] results = this.Invoke("Incident_RetrievePriorities", new object[0]);
            // Null for a nil array, otherwise the priorities in the order the server returned
            // them.
            return ((RemoteIncidentPriority[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrievePrioritiesAsync() {
            this.Incident_RetrievePrioritiesAsync(null);
        }
        
        /// <summary>
        /// Reuses the lazily created callback for this operation.
        /// </summary>
        public void Incident_RetrievePrioritiesAsync(object userState) {
            if ((this.Incident_RetrievePrioritiesOperationCompleted == null)) {
                this.Incident_RetrievePrioritiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrievePrioritiesOperationCompleted);
            }
            // Empty argument array because the operation has no parameters.
            this.InvokeAsync("Incident_RetrievePriorities", new object[0], this.Incident_RetrievePrioritiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing happens when no handler is attached.
        /// </summary>
        private void OnIncident_RetrievePrioritiesOperationCompleted(object arg) {
            if ((this.Incident_RetrievePrioritiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for the typed handler.
                this.Incident_RetrievePrioritiesCompleted(this, new Incident_RetrievePrioritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other lookups, this one is scoped to a single incident id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveR" +
            "esolutions", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        public RemoteIncidentResolution[] Incident_RetrieveResolutions(int incidentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool incidentIdSpecified) {
            // When incidentIdSpecified is false, no id element is sent; what the server returns
            // then is up to the service.
            object[] results = this.Invoke("Incident_RetrieveResolutions", new object[] {
                        incidentId,
                        incidentIdSpecified});
            // A nil response becomes null; an incident with no resolutions may come back as an
            // empty array instead.
            return ((RemoteIncidentResolution[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrieveResolutionsAsync(int incidentId, bool incidentIdSpecified) {
            this.Incident_RetrieveResolutionsAsync(incidentId, incidentIdSpecified, null);
        }
        
        /// <summary>
        /// Same value-then-flag order as the blocking method.
        /// </summary>
        public void Incident_RetrieveResolutionsAsync(int incidentId, bool incidentIdSpecified, object userState) {
            // Lazy, one-time creation of the callback.
            if ((this.Incident_RetrieveResolutionsOperationCompleted == null)) {
                this.Incident_RetrieveResolutionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveResolutionsOperationCompleted);
            }
            // The user state is handed back through the completion event.
            this.InvokeAsync("Incident_RetrieveResolutions", new object[] {
                        incidentId,
                        incidentIdSpecified}, this.Incident_RetrieveResolutionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler exists.
        /// </summary>
        private void OnIncident_RetrieveResolutionsOperationCompleted(object arg) {
            if ((this.Incident_RetrieveResolutionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw Results are wrapped for the typed handler.
                this.Incident_RetrieveResolutionsCompleted(this, new Incident_RetrieveResolutionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless lookup of severity records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveS" +
            "everities", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        public RemoteIncidentSeverity[] Incident_RetrieveSeverities() {
            // Empty argument array, matching the empty parameter list.
            object[] results = this.Invoke("Incident_RetrieveSeverities", new object[0]);
            // Null for a nil array.
            return ((RemoteIncidentSeverity[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrieveSeveritiesAsync() {
            this.Incident_RetrieveSeveritiesAsync(null);
        }
        
        /// <summary>
        /// Creates the callback on first use.
        /// </summary>
        public void Incident_RetrieveSeveritiesAsync(object userState) {
            if ((this.Incident_RetrieveSeveritiesOperationCompleted == null)) {
                this.Incident_RetrieveSeveritiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveSeveritiesOperationCompleted);
            }
            // Sends an empty request for this operation.
            this.InvokeAsync("Incident_RetrieveSeverities", new object[0], this.Incident_RetrieveSeveritiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler exists.
        /// </summary>
        private void OnIncident_RetrieveSeveritiesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveSeveritiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw Results are wrapped for the typed handler.
                this.Incident_RetrieveSeveritiesCompleted(this, new Incident_RetrieveSeveritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless lookup of status records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveS" +
            "tatuses", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        public RemoteIncidentStatus[] Incident_RetrieveStatuses() {
            // Empty argument array.
            object[] results = this.Invoke("Incident_RetrieveStatuses", new object[0]);
            // Null for a nil array.
            return ((RemoteIncidentStatus[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrieveStatusesAsync() {
            this.Incident_RetrieveStatusesAsync(null);
        }
        
        /// <summary>
        /// Creates the callback on first use.
        /// </summary>
        public void Incident_RetrieveStatusesAsync(object userState) {
            if ((this.Incident_RetrieveStatusesOperationCompleted == null)) {
                this.Incident_RetrieveStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveStatusesOperationCompleted);
            }
            // Sends an empty request.
            this.InvokeAsync("Incident_RetrieveStatuses", new object[0], this.Incident_RetrieveStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler exists.
        /// </summary>
        private void OnIncident_RetrieveStatusesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results.
                this.Incident_RetrieveStatusesCompleted(this, new Incident_RetrieveStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless lookup of type records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveT" +
            "ypes", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteIncidentType[] Incident_RetrieveTypes() {
            // Empty argument array.
            object[] results = this.Invoke("Incident_RetrieveTypes", new object[0]);
            // Null for a nil array.
            return ((RemoteIncidentType[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrieveTypesAsync() {
            this.Incident_RetrieveTypesAsync(null);
        }
        
        /// <summary>
        /// Creates the callback on first use.
        /// </summary>
        public void Incident_RetrieveTypesAsync(object userState) {
            if ((this.Incident_RetrieveTypesOperationCompleted == null)) {
                this.Incident_RetrieveTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveTypesOperationCompleted);
            }
            // Sends an empty request.
            this.InvokeAsync("Incident_RetrieveTypes", new object[0], this.Incident_RetrieveTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler exists.
        /// </summary>
        private void OnIncident_RetrieveTypesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results.
                this.Incident_RetrieveTypesCompleted(this, new Incident_RetrieveTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two optional ids, each paired with its own Specified flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Retrieve" +
            "WorkflowFields", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteWorkflowIncidentFields[] Incident_RetrieveWorkflowFields(int currentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentTypeIdSpecified, int currentStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentStatusIdSpecified) {
            // Each id is sent or omitted independently of the other. For example, (3, true, 0,
            // false) sends type id 3 and no status id, so the 0 never reaches the server. The
            // array must keep the value-then-flag pairs in signature order.
            object[] results = this.Invoke("Incident_RetrieveWorkflowFields", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified});
            // The result is null for a nil array.
            return ((RemoteWorkflowIncidentFields[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrieveWorkflowFieldsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified) {
            this.Incident_RetrieveWorkflowFieldsAsync(currentTypeId, currentTypeIdSpecified, currentStatusId, currentStatusIdSpecified, null);
        }
        
        /// <summary>
        /// Forwards all four values unchanged; no validation happens on the client.
        /// </summary>
        public void Incident_RetrieveWorkflowFieldsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, object userState) {
            // Creates the callback on first use.
            if ((this.Incident_RetrieveWorkflowFieldsOperationCompleted == null)) {
                this.Incident_RetrieveWorkflowFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveWorkflowFieldsOperationCompleted);
            }
            // Keeps the same value-then-flag order as the blocking call.
            this.InvokeAsync("Incident_RetrieveWorkflowFields", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified}, this.Incident_RetrieveWorkflowFieldsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler exists.
        /// </summary>
        private void OnIncident_RetrieveWorkflowFieldsOperationCompleted(object arg) {
            if ((this.Incident_RetrieveWorkflowFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results.
                this.Incident_RetrieveWorkflowFieldsCompleted(this, new Incident_RetrieveWorkflowFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes four optional values, two ids and two booleans, each gated by its own Specified
        /// flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Retrieve" +
            "WorkflowTransitions", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        public RemoteWorkflowIncidentTransition[] Incident_RetrieveWorkflowTransitions(int currentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentTypeIdSpecified, int currentStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentStatusIdSpecified, bool isDetector, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDetectorSpecified, bool isOwner, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isOwnerSpecified) {
            // The eight values form four value-then-flag pairs in signature order. Swapping any
            // two would silently change the request. A boolean is only sent when its flag is true:
            // isDetector=false with isDetectorSpecified=true sends an explicit false, while
            // isDetectorSpecified=false sends nothing at all.
            object[] results = this.Invoke("Incident_RetrieveWorkflowTransitions", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified,
                        isDetector,
                        isDetectorSpecified,
                        isOwner,
                        isOwnerSpecified});
            // The result is null for a nil array.
            return ((RemoteWorkflowIncidentTransition[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrieveWorkflowTransitionsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, bool isDetector, bool isDetectorSpecified, bool isOwner, bool isOwnerSpecified) {
            this.Incident_RetrieveWorkflowTransitionsAsync(currentTypeId, currentTypeIdSpecified, currentStatusId, currentStatusIdSpecified, isDetector, isDetectorSpecified, isOwner, isOwnerSpecified, null);
        }
        
        /// <summary>
        /// All eight values plus the state go to InvokeAsync without checks.
        /// </summary>
        public void Incident_RetrieveWorkflowTransitionsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, bool isDetector, bool isDetectorSpecified, bool isOwner, bool isOwnerSpecified, object userState) {
            // Creates the callback on first use.
            if ((this.Incident_RetrieveWorkflowTransitionsOperationCompleted == null)) {
                this.Incident_RetrieveWorkflowTransitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveWorkflowTransitionsOperationCompleted);
            }
            // Keeps the same pairwise order as the blocking overload.
            this.InvokeAsync("Incident_RetrieveWorkflowTransitions", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified,
                        isDetector,
                        isDetectorSpecified,
                        isOwner,
                        isOwnerSpecified}, this.Incident_RetrieveWorkflowTransitionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler exists.
        /// </summary>
        private void OnIncident_RetrieveWorkflowTransitionsOperationCompleted(object arg) {
            if ((this.Incident_RetrieveWorkflowTransitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results.
                this.Incident_RetrieveWorkflowTransitionsCompleted(this, new Incident_RetrieveWorkflowTransitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two optional ids as the workflow-fields lookup, but returns custom-property
        /// records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Retrieve" +
            "WorkflowCustomProperties", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteWorkflowIncidentCustomProperties[] Incident_RetrieveWorkflowCustomProperties(int currentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentTypeIdSpecified, int currentStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentStatusIdSpecified) {
            // The four values stay in value-then-flag order; an unset flag omits its id from the
            // request.
            object[] results = this.Invoke("Incident_RetrieveWorkflowCustomProperties", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified});
            // The result is null for a nil array.
            return ((RemoteWorkflowIncidentCustomProperties[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_RetrieveWorkflowCustomPropertiesAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified) {
            this.Incident_RetrieveWorkflowCustomPropertiesAsync(currentTypeId, currentTypeIdSpecified, currentStatusId, currentStatusIdSpecified, null);
        }
        
        /// <summary>
        /// Forwards everything unchanged.
        /// </summary>
        public void Incident_RetrieveWorkflowCustomPropertiesAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, object userState) {
            // Creates the callback on first use.
            if ((this.Incident_RetrieveWorkflowCustomPropertiesOperationCompleted == null)) {
                this.Incident_RetrieveWorkflowCustomPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveWorkflowCustomPropertiesOperationCompleted);
            }
            // Keeps the same order as the blocking call.
            this.InvokeAsync("Incident_RetrieveWorkflowCustomProperties", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified}, this.Incident_RetrieveWorkflowCustomPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when no handler exists.
        /// </summary>
        private void OnIncident_RetrieveWorkflowCustomPropertiesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveWorkflowCustomPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results.
                this.Incident_RetrieveWorkflowCustomPropertiesCompleted(this, new Incident_RetrieveWorkflowCustomPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A one-way update with no return value. The incident element is marked nullable, so
        /// passing null sends an explicit nil element instead of leaving it out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Incident_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncident remoteIncident) {
            // The result array from Invoke is ignored because the operation returns nothing.
            // Success is shown only by the absence of an exception.
            this.Invoke("Incident_Update", new object[] {
                        remoteIncident});
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_UpdateAsync(RemoteIncident remoteIncident) {
            this.Incident_UpdateAsync(remoteIncident, null);
        }
        
        /// <summary>
        /// The incident object is handed over by reference. Changing it before the request is
        /// serialized could alter what gets sent.
        /// </summary>
        public void Incident_UpdateAsync(RemoteIncident remoteIncident, object userState) {
            // Creates the callback on first use.
            if ((this.Incident_UpdateOperationCompleted == null)) {
                this.Incident_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_UpdateOperationCompleted);
            }
            // The only argument is the incident itself.
            this.InvokeAsync("Incident_Update", new object[] {
                        remoteIncident}, this.Incident_UpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a handler, even a failed update goes unreported.
        /// </summary>
        private void OnIncident_UpdateOperationCompleted(object arg) {
            if ((this.Incident_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because there is no result to carry.
                // Subscribers get only Error, Cancelled and UserState.
                this.Incident_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by id and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Delete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Incident_Delete(int incidentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool incidentIdSpecified) {
            // With incidentIdSpecified false, no id is sent. Failures surface only as exceptions
            // from Invoke.
            this.Invoke("Incident_Delete", new object[] {
                        incidentId,
                        incidentIdSpecified});
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void Incident_DeleteAsync(int incidentId, bool incidentIdSpecified) {
            this.Incident_DeleteAsync(incidentId, incidentIdSpecified, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other async entry points.
        /// </summary>
        public void Incident_DeleteAsync(int incidentId, bool incidentIdSpecified, object userState) {
            // Creates the callback on first use.
            if ((this.Incident_DeleteOperationCompleted == null)) {
                this.Incident_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_DeleteOperationCompleted);
            }
            // The user state comes back with the completion notice for this delete.
            this.InvokeAsync("Incident_Delete", new object[] {
                        incidentId,
                        incidentIdSpecified}, this.Incident_DeleteOperationCompleted, userState);
        }
    }
}
