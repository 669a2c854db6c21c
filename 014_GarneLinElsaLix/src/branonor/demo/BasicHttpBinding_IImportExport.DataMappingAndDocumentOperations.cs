/*
 * Exposes the operations of a remote import/export SOAP service as client calls. The calls cover
 * data mapping lookups keyed by a sync system id and artifact, field or custom property ids, and
 * document download, upload, URL links, new versions and detachment from an artifact. Each
 * operation has a blocking method that hands an ordered argument array to Invoke and casts the
 * first result. It also has an Async pair whose short overload passes a null user state to the
 * long one. The long overload caches a SendOrPostCallback in a per-operation field and starts
 * InvokeAsync, and the matching On...Completed method repackages the outcome into that operation's
 * own completed event.
 */
namespace GarneLin.ElsaLix.branonor.demo {

    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void DataMapping_RetrieveArtifactMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, object userState) {
            // The callback delegate is created only on the first asynchronous call and stored in
            // the field, so every later call of this operation reuses that one instance instead of
            // allocating a new delegate each time.
            if ((this.DataMapping_RetrieveArtifactMappingsOperationCompleted == null)) {
                // The delegate targets OnDataMapping_RetrieveArtifactMappingsOperationCompleted,
                // which InvokeAsync posts to the synchronization context captured when the call
                // was started, so a UI caller gets its completion on its own thread.
                this.DataMapping_RetrieveArtifactMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveArtifactMappingsOperationCompleted);
            }
            // InvokeAsync maps the array positionally onto the parameters of the web method
            // registered under this name, so the order, including each Specified flag right after
            // its id, must not change. userState is returned untouched in the completion so a
            // handler can tell overlapping calls apart.
            this.InvokeAsync("DataMapping_RetrieveArtifactMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified}, this.DataMapping_RetrieveArtifactMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous call; arg is the completion object that InvokeAsync
        /// posted through the cached callback.
        /// </summary>
        private void OnDataMapping_RetrieveArtifactMappingsOperationCompleted(object arg) {
            // When DataMapping_RetrieveArtifactMappingsCompleted is null the result and any error of the call are dropped without notice.
            if ((this.DataMapping_RetrieveArtifactMappingsCompleted != null)) {
                // The cast depends on InvokeAsync passing an InvokeCompletedEventArgs; an argument
                // of any other type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so a failed or
                // cancelled call still raises the event, with Error or Cancelled set for the
                // handler to inspect.
                this.DataMapping_RetrieveArtifactMappingsCompleted(this, new DataMapping_RetrieveArtifactMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_RetrieveC" +
            "ustomPropertyMapping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GarneLin.ElsaLix.branonor.demo.RemoteDataMapping DataMapping_RetrieveCustomPropertyMapping(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, int customPropertyId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool customPropertyIdSpecified) {
            // Invoke blocks until the response arrives. Each bool marked XmlIgnore is not sent as
            // its own element; under the XmlSerializer Specified convention it decides whether its
            // paired int is written at all. For example, customPropertyId 12 with
            // customPropertyIdSpecified false produces a request with no customPropertyId element.
            // A SOAP fault comes back as a SoapException and a transport failure as a
            // WebException.
            object[] results = this.Invoke("DataMapping_RetrieveCustomPropertyMapping", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        customPropertyId,
                        customPropertyIdSpecified});
            // results[0] is the deserialized return element; because the return is marked
            // IsNullable, a nil response becomes null rather than an empty mapping object, so
            // callers need a null check.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDataMapping)(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyMappingAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified) {
            // Delegates with a null user state, so completions started through this overload
            // cannot be told apart by UserState.
            this.DataMapping_RetrieveCustomPropertyMappingAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactTypeId, artifactTypeIdSpecified, customPropertyId, customPropertyIdSpecified, null);
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyMappingAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified, object userState) {
            // Builds the completion delegate lazily on first use and keeps it in the field for
            // later calls of this operation.
            if ((this.DataMapping_RetrieveCustomPropertyMappingOperationCompleted == null)) {
                this.DataMapping_RetrieveCustomPropertyMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveCustomPropertyMappingOperationCompleted);
            }
            // Six values go out in the same order as the blocking call; any id whose flag is false
            // is omitted from the request body.
            this.InvokeAsync("DataMapping_RetrieveCustomPropertyMapping", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        customPropertyId,
                        customPropertyIdSpecified}, this.DataMapping_RetrieveCustomPropertyMappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached on the captured context when the custom property mapping request finishes,
        /// successfully or not.
        /// </summary>
        private void OnDataMapping_RetrieveCustomPropertyMappingOperationCompleted(object arg) {
            // When DataMapping_RetrieveCustomPropertyMappingCompleted is null the mapping result is discarded.
            if ((this.DataMapping_RetrieveCustomPropertyMappingCompleted != null)) {
                // Relies on InvokeAsync handing over InvokeCompletedEventArgs; a different
                // argument type would fail this cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single mapping, or null, stays inside Results; any exception from the call
                // travels in Error instead of being thrown here.
                this.DataMapping_RetrieveCustomPropertyMappingCompleted(this, new DataMapping_RetrieveCustomPropertyMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_RetrieveC" +
            "ustomPropertyValueMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[] DataMapping_RetrieveCustomPropertyValueMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, int customPropertyId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool customPropertyIdSpecified) {
            // Sends the same six values as the single custom property mapping call, but the
            // response is read as an array of mappings instead of one mapping.
            object[] results = this.Invoke("DataMapping_RetrieveCustomPropertyValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        customPropertyId,
                        customPropertyIdSpecified});
            // A nil array element becomes null, while an empty wrapper element becomes a
            // zero-length array, so code iterating the result has to handle both cases.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified) {
            // Forwards to the full overload with a null user state.
            this.DataMapping_RetrieveCustomPropertyValueMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactTypeId, artifactTypeIdSpecified, customPropertyId, customPropertyIdSpecified, null);
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified, object userState) {
            // The delegate is cached after the first call, so repeated value mapping requests
            // share one callback.
            if ((this.DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted);
            }
            // The array order decides which value lands on which parameter; inserting or removing
            // an entry would shift every later value onto the wrong parameter.
            this.InvokeAsync("DataMapping_RetrieveCustomPropertyValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        customPropertyId,
                        customPropertyIdSpecified}, this.DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of the value mappings request on the context that started it.
        /// </summary>
        private void OnDataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted(object arg) {
            // When DataMapping_RetrieveCustomPropertyValueMappingsCompleted is null the completion is ignored.
            if ((this.DataMapping_RetrieveCustomPropertyValueMappingsCompleted != null)) {
                // The argument is expected to be the InvokeCompletedEventArgs produced by
                // InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled request still reaches subscribers, with Cancelled set and the
                // original user state attached.
                this.DataMapping_RetrieveCustomPropertyValueMappingsCompleted(this, new DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_RetrieveF" +
            "ieldValueMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[] DataMapping_RetrieveFieldValueMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactFieldId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactFieldIdSpecified) {
            // This call takes a field id where the custom property calls take an artifact type id,
            // so only four values are sent. Dropping either flag from the array would move
            // artifactFieldId into the slot of dataSyncSystemIdSpecified.
            object[] results = this.Invoke("DataMapping_RetrieveFieldValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactFieldId,
                        artifactFieldIdSpecified});
            // Null and zero-length results are distinct outcomes: null for a nil response, an
            // empty array for an empty list.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveFieldValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactFieldId, bool artifactFieldIdSpecified) {
            // Starts the call without a user state; the handler receives null as UserState.
            this.DataMapping_RetrieveFieldValueMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactFieldId, artifactFieldIdSpecified, null);
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveFieldValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactFieldId, bool artifactFieldIdSpecified, object userState) {
            // First use creates the callback and later calls reuse it.
            if ((this.DataMapping_RetrieveFieldValueMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveFieldValueMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveFieldValueMappingsOperationCompleted);
            }
            // The four values and the callback go to InvokeAsync, which returns at once and
            // finishes the request in the background.
            this.InvokeAsync("DataMapping_RetrieveFieldValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactFieldId,
                        artifactFieldIdSpecified}, this.DataMapping_RetrieveFieldValueMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once the field value mappings request completes or fails.
        /// </summary>
        private void OnDataMapping_RetrieveFieldValueMappingsOperationCompleted(object arg) {
            // When DataMapping_RetrieveFieldValueMappingsCompleted is null the completion is ignored.
            if ((this.DataMapping_RetrieveFieldValueMappingsCompleted != null)) {
                // The cast assumes the InvokeCompletedEventArgs that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors are not rethrown here; they reach the handler through the Error property
                // of the new event arguments.
                this.DataMapping_RetrieveFieldValueMappingsCompleted(this, new DataMapping_RetrieveFieldValueMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_RetrieveP" +
            "rojectMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[] DataMapping_RetrieveProjectMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified) {
            // Only the sync system id and its flag are sent. With dataSyncSystemIdSpecified false
            // the request carries no id at all, whatever number dataSyncSystemId holds.
            object[] results = this.Invoke("DataMapping_RetrieveProjectMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified});
            // A nil response yields null; an empty list yields a zero-length array.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveProjectMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified) {
            // Short form that supplies a null user state.
            this.DataMapping_RetrieveProjectMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, null);
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveProjectMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, object userState) {
            // Callback creation happens once per client instance for this operation.
            if ((this.DataMapping_RetrieveProjectMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveProjectMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveProjectMappingsOperationCompleted);
            }
            // Two values are sent, in the same order as the blocking call.
            this.InvokeAsync("DataMapping_RetrieveProjectMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified}, this.DataMapping_RetrieveProjectMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the finished project mappings request on the captured context.
        /// </summary>
        private void OnDataMapping_RetrieveProjectMappingsOperationCompleted(object arg) {
            // When DataMapping_RetrieveProjectMappingsCompleted is null the completion is ignored.
            if ((this.DataMapping_RetrieveProjectMappingsCompleted != null)) {
                // Expects the completion object that InvokeAsync passes to the callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataMapping_RetrieveProjectMappingsCompleted(this, new DataMapping_RetrieveProjectMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_RetrieveU" +
            "serMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        public GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[] DataMapping_RetrieveUserMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified) {
            // Same two-value request shape as the project mappings call. The id is omitted from
            // the request unless dataSyncSystemIdSpecified is true.
            object[] results = this.Invoke("DataMapping_RetrieveUserMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified});
            // The array cast succeeds for null as well, so a nil response reaches the caller as
            // null instead of throwing.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveUserMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified) {
            // Passes null as the user state to the full overload.
            this.DataMapping_RetrieveUserMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, null);
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveUserMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, object userState) {
            // Caches the callback so that later user mapping requests reuse it.
            if ((this.DataMapping_RetrieveUserMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveUserMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveUserMappingsOperationCompleted);
            }
            // The result arrives later through DataMapping_RetrieveUserMappingsCompleted, not as a
            // return value.
            this.InvokeAsync("DataMapping_RetrieveUserMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified}, this.DataMapping_RetrieveUserMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the user mappings request ends, on the context captured at its start.
        /// </summary>
        private void OnDataMapping_RetrieveUserMappingsOperationCompleted(object arg) {
            // When DataMapping_RetrieveUserMappingsCompleted is null the completion is ignored.
            if ((this.DataMapping_RetrieveUserMappingsCompleted != null)) {
                // Depends on InvokeAsync supplying InvokeCompletedEventArgs as the argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataMapping_RetrieveUserMappingsCompleted(this, new DataMapping_RetrieveUserMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_OpenFile", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Document_OpenFile(int attachmentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool attachmentIdSpecified) {
            // The whole file comes back in one response as base64 text, which the serializer
            // decodes into a byte array held entirely in memory. For example, a 3000-byte file
            // arrives as 4000 characters before decoding.
            object[] results = this.Invoke("Document_OpenFile", new object[] {
                        attachmentId,
                        attachmentIdSpecified});
            // A nil response gives null, which differs from a zero-length array returned for an
            // empty file.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Document_OpenFileAsync(int attachmentId, bool attachmentIdSpecified) {
            // Leaves the user state null, so concurrent downloads through this overload are not
            // distinguishable by UserState.
            this.Document_OpenFileAsync(attachmentId, attachmentIdSpecified, null);
        }
        
        /// <remarks/>
        public void Document_OpenFileAsync(int attachmentId, bool attachmentIdSpecified, object userState) {
            // The download callback is built once and kept for reuse.
            if ((this.Document_OpenFileOperationCompleted == null)) {
                this.Document_OpenFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_OpenFileOperationCompleted);
            }
            // Sends the attachment id and its flag; with the flag false no id element is written.
            this.InvokeAsync("Document_OpenFile", new object[] {
                        attachmentId,
                        attachmentIdSpecified}, this.Document_OpenFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished download; the decoded bytes sit in the Results array of arg.
        /// </summary>
        private void OnDocument_OpenFileOperationCompleted(object arg) {
            // When Document_OpenFileCompleted is null the downloaded bytes are discarded.
            if ((this.Document_OpenFileCompleted != null)) {
                // The cast requires the InvokeCompletedEventArgs produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Document_OpenFileCompleted(this, new Document_OpenFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddFile", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GarneLin.ElsaLix.branonor.demo.RemoteDocument Document_AddFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GarneLin.ElsaLix.branonor.demo.RemoteDocument remoteDocument, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] binaryData) {
            // The document description and the file bytes go in one request, and binaryData is
            // base64-encoded into the body, so a 3000-byte file adds 4000 characters to the
            // payload. Both parameters are nullable elements, so a null argument is written as a
            // nil element rather than left out.
            object[] results = this.Invoke("Document_AddFile", new object[] {
                        remoteDocument,
                        binaryData});
            // The returned RemoteDocument is a new object deserialized from the response, so
            // anything the service fills in appears only on it and never on the remoteDocument
            // argument.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDocument)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddFileAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocument remoteDocument, byte[] binaryData) {
            // Starts the upload with a null user state.
            this.Document_AddFileAsync(remoteDocument, binaryData, null);
        }
        
        /// <remarks/>
        public void Document_AddFileAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocument remoteDocument, byte[] binaryData, object userState) {
            // Creates the upload callback on first use only.
            if ((this.Document_AddFileOperationCompleted == null)) {
                this.Document_AddFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddFileOperationCompleted);
            }
            // The byte array is serialized when the request is sent, so changing its contents
            // before the call finishes can alter what is uploaded.
            this.InvokeAsync("Document_AddFile", new object[] {
                        remoteDocument,
                        binaryData}, this.Document_AddFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the upload completes, with the resulting document or the error inside arg.
        /// </summary>
        private void OnDocument_AddFileOperationCompleted(object arg) {
            // When Document_AddFileCompleted is null the added document is discarded.
            if ((this.Document_AddFileCompleted != null)) {
                // Relies on InvokeAsync passing InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Document_AddFileCompleted(this, new Document_AddFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddUrl", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GarneLin.ElsaLix.branonor.demo.RemoteDocument Document_AddUrl([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GarneLin.ElsaLix.branonor.demo.RemoteDocument remoteDocument) {
            // Only the document description is sent, with no byte array, unlike Document_AddFile;
            // a null remoteDocument is sent as a nil element.
            object[] results = this.Invoke("Document_AddUrl", new object[] {
                        remoteDocument});
            // As with the file upload, the returned document is a separate deserialized object, or
            // null for a nil response.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDocument)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddUrlAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocument remoteDocument) {
            // Forwards with a null user state.
            this.Document_AddUrlAsync(remoteDocument, null);
        }
        
        /// <remarks/>
        public void Document_AddUrlAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocument remoteDocument, object userState) {
            // The callback is cached after the first URL document request.
            if ((this.Document_AddUrlOperationCompleted == null)) {
                this.Document_AddUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddUrlOperationCompleted);
            }
            // A single value plus the callback and user state is all InvokeAsync needs for this
            // operation.
            this.InvokeAsync("Document_AddUrl", new object[] {
                        remoteDocument}, this.Document_AddUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion of the URL document request.
        /// </summary>
        private void OnDocument_AddUrlOperationCompleted(object arg) {
            // When Document_AddUrlCompleted is null the completion is ignored.
            if ((this.Document_AddUrlCompleted != null)) {
                // The cast assumes the completion object supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Document_AddUrlCompleted(this, new Document_AddUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddFileVersion", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion Document_AddFileVersion([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion remoteDocumentVersion, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] binaryData, bool makeCurrent, [System.Xml.Serialization.XmlIgnoreAttribute()] bool makeCurrentSpecified) {
            // makeCurrent is sent only when makeCurrentSpecified is true. Calling with makeCurrent
            // true but the flag false writes no makeCurrent element, so the true value never
            // reaches the service. The version description and the base64-encoded bytes share the
            // same request.
            object[] results = this.Invoke("Document_AddFileVersion", new object[] {
                        remoteDocumentVersion,
                        binaryData,
                        makeCurrent,
                        makeCurrentSpecified});
            // The version object in the response is returned, or null when the service answers
            // with a nil element.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddFileVersionAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion remoteDocumentVersion, byte[] binaryData, bool makeCurrent, bool makeCurrentSpecified) {
            // Passes null as the user state to the overload that carries it.
            this.Document_AddFileVersionAsync(remoteDocumentVersion, binaryData, makeCurrent, makeCurrentSpecified, null);
        }
        
        /// <remarks/>
        public void Document_AddFileVersionAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion remoteDocumentVersion, byte[] binaryData, bool makeCurrent, bool makeCurrentSpecified, object userState) {
            // Builds the version upload callback once and reuses it afterwards.
            if ((this.Document_AddFileVersionOperationCompleted == null)) {
                this.Document_AddFileVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddFileVersionOperationCompleted);
            }
            // Order matters: the version, the bytes, then makeCurrent followed by its flag.
            this.InvokeAsync("Document_AddFileVersion", new object[] {
                        remoteDocumentVersion,
                        binaryData,
                        makeCurrent,
                        makeCurrentSpecified}, this.Document_AddFileVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached when the file version upload finishes or fails.
        /// </summary>
        private void OnDocument_AddFileVersionOperationCompleted(object arg) {
            // When Document_AddFileVersionCompleted is null the completion is ignored.
            if ((this.Document_AddFileVersionCompleted != null)) {
                // Expects InvokeCompletedEventArgs from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Document_AddFileVersionCompleted(this, new Document_AddFileVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddUrlVersion" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion Document_AddUrlVersion([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion remoteDocumentVersion, bool makeCurrent, [System.Xml.Serialization.XmlIgnoreAttribute()] bool makeCurrentSpecified) {
            // Same as the file version call without the byte array. The three values must stay
            // aligned with remoteDocumentVersion, makeCurrent and makeCurrentSpecified, and
            // makeCurrent is dropped when its flag is false.
            object[] results = this.Invoke("Document_AddUrlVersion", new object[] {
                        remoteDocumentVersion,
                        makeCurrent,
                        makeCurrentSpecified});
            // A nil response becomes null, so the caller cannot assume a version object was
            // returned.
            return ((GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddUrlVersionAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion remoteDocumentVersion, bool makeCurrent, bool makeCurrentSpecified) {
            // Supplies a null user state.
            this.Document_AddUrlVersionAsync(remoteDocumentVersion, makeCurrent, makeCurrentSpecified, null);
        }
        
        /// <remarks/>
        public void Document_AddUrlVersionAsync(GarneLin.ElsaLix.branonor.demo.RemoteDocumentVersion remoteDocumentVersion, bool makeCurrent, bool makeCurrentSpecified, object userState) {
            // Creates the callback on the first URL version request only.
            if ((this.Document_AddUrlVersionOperationCompleted == null)) {
                this.Document_AddUrlVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddUrlVersionOperationCompleted);
            }
            // The version result is delivered later through Document_AddUrlVersionCompleted.
            this.InvokeAsync("Document_AddUrlVersion", new object[] {
                        remoteDocumentVersion,
                        makeCurrent,
                        makeCurrentSpecified}, this.Document_AddUrlVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completed URL version request on the captured context.
        /// </summary>
        private void OnDocument_AddUrlVersionOperationCompleted(object arg) {
            // When Document_AddUrlVersionCompleted is null the completion is ignored.
            if ((this.Document_AddUrlVersionCompleted != null)) {
                // The cast depends on the argument type InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Document_AddUrlVersionCompleted(this, new Document_AddUrlVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_DeleteFromA" +
            "rtifact", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Document_DeleteFromArtifact(int attachmentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool attachmentIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, int artifactId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactIdSpecified) {
            // The operation has no return value, so the array Invoke returns is ignored and
            // success means only that Invoke returned without throwing. Three id and flag pairs
            // are sent, and any id whose flag is false is left out of the request.
            this.Invoke("Document_DeleteFromArtifact", new object[] {
                        attachmentId,
                        attachmentIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        artifactId,
                        artifactIdSpecified});
        }
        
        /// <remarks/>
        public void Document_DeleteFromArtifactAsync(int attachmentId, bool attachmentIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int artifactId, bool artifactIdSpecified) {
            // Starts the removal with a null user state.
            this.Document_DeleteFromArtifactAsync(attachmentId, attachmentIdSpecified, artifactTypeId, artifactTypeIdSpecified, artifactId, artifactIdSpecified, null);
        }
        
        /// <remarks/>
        public void Document_DeleteFromArtifactAsync(int attachmentId, bool attachmentIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int artifactId, bool artifactIdSpecified, object userState) {
            // The removal callback is created once and reused for later calls.
            if ((this.Document_DeleteFromArtifactOperationCompleted == null)) {
                this.Document_DeleteFromArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_DeleteFromArtifactOperationCompleted);
            }
            // Six values are sent in the same order as the blocking removal; nothing is returned,
            // so the completion carries only status.
            this.InvokeAsync("Document_DeleteFromArtifact", new object[] {
                        attachmentId,
                        attachmentIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        artifactId,
                        artifactIdSpecified}, this.Document_DeleteFromArtifactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the removal request ends, successfully or not.
        /// </summary>
        private void OnDocument_DeleteFromArtifactOperationCompleted(object arg) {
            // When Document_DeleteFromArtifactCompleted is null any error from the call goes unnoticed.
            if ((this.Document_DeleteFromArtifactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because the operation returns nothing,
                // so invokeArgs.Results is not forwarded; only Error, Cancelled and UserState
                // reach the handler.
                this.Document_DeleteFromArtifactCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
