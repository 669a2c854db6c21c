/*
 * Client-side SOAP calls for the import/export service's data-mapping lookups and document
 * (attachment) operations. Each operation comes three ways: a blocking method, asynchronous
 * overloads with an optional caller token, and a private completion handler that raises a
 * per-operation event. A blocking method hands the operation name and an argument array to the
 * base class Invoke, which serializes the request, waits for the reply and returns the
 * deserialized response parts; element 0 is then cast to the return type. An asynchronous overload
 * creates a SendOrPostCallback on first use, keeps it in a field and passes it to InvokeAsync.
 * When the call ends, the base class calls the matching handler, which wraps the generic
 * InvokeCompletedEventArgs in a typed event-args object.
 */
using System;
namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyMappingAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified) {
            // Forwards with a null userState, so the completion event for this call reports
            // UserState as null and cannot be matched to a particular request by token.
            this.DataMapping_RetrieveCustomPropertyMappingAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactTypeId, artifactTypeIdSpecified, customPropertyId, customPropertyIdSpecified, null);
        }

        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyMappingAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified, object userState) {
            // The delegate is built on the first asynchronous call of this operation and reused
            // for every later one on the same client instance.
            if ((this.DataMapping_RetrieveCustomPropertyMappingOperationCompleted == null)) {
                // The delegate targets the private handler below, so completion goes through that
                // handler rather than straight to subscribers.
                this.DataMapping_RetrieveCustomPropertyMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveCustomPropertyMappingOperationCompleted);
            }
            // The string names the operation, and the values must keep the order of that
            // operation's blocking-method parameters. The base class serializes them from that
            // method's metadata, so a reordered array would put values into the wrong request
            // elements. The method returns at once, and the result arrives later through the
            // callback.
            this.InvokeAsync("DataMapping_RetrieveCustomPropertyMapping", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        customPropertyId,
                        customPropertyIdSpecified}, this.DataMapping_RetrieveCustomPropertyMappingOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the base class completes the call, posted through the SendOrPostCallback
        /// supplied to InvokeAsync. That lets subscribers run on the context the call was started
        /// from, such as a UI thread.
        /// </summary>
        private void OnDataMapping_RetrieveCustomPropertyMappingOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, and any error from the call is lost
            // silently as well.
            if ((this.DataMapping_RetrieveCustomPropertyMappingCompletedEvent != null)) {
                // The base class always passes its InvokeCompletedEventArgs here, so the cast
                // matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, the Error, the Cancelled flag and the caller's
                // UserState are handed over unchanged, and the typed event-args class decides how
                // the response is exposed.
                this.DataMapping_RetrieveCustomPropertyMappingCompletedEvent(this, new DataMapping_RetrieveCustomPropertyMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking lookup of value mappings for one custom property of one artifact type in one
        /// data-sync system. The response array may be nil, which arrives as null rather than an
        /// empty array. Its items are read in the data-contract namespace given on the item
        /// attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_Retr" +
            "ieveCustomPropertyValueMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        public RemoteDataMapping[] DataMapping_RetrieveCustomPropertyValueMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, int customPropertyId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool customPropertyIdSpecified) {
            // Each ...Specified flag carries XmlIgnore, so it is never sent as an element of its
            // own. Under the XmlSerializer Specified convention, a false flag leaves the matching
            // value out of the request. For example, customPropertyId 0 with
            // customPropertyIdSpecified true sends an element holding 0, while the same 0 with the
            // flag false sends no element at all.
            object[] results = this.Invoke("DataMapping_RetrieveCustomPropertyValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        customPropertyId,
                        customPropertyIdSpecified});
            // A SOAP fault makes Invoke throw before this line, so reaching it means a reply was
            // received; the cast can still yield null when the server returns a nil array.
            return ((RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified) {
            // Same call with no caller token.
            this.DataMapping_RetrieveCustomPropertyValueMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactTypeId, artifactTypeIdSpecified, customPropertyId, customPropertyIdSpecified, null);
        }

        /// <remarks/>
        public void DataMapping_RetrieveCustomPropertyValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int customPropertyId, bool customPropertyIdSpecified, object userState) {
            // Lazy, one-time creation of this operation's completion delegate, reused afterwards.
            if ((this.DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted);
            }
            // Argument order matches DataMapping_RetrieveCustomPropertyValueMappings exactly,
            // because that method's metadata drives serialization of this asynchronous request.
            this.InvokeAsync("DataMapping_RetrieveCustomPropertyValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        customPropertyId,
                        customPropertyIdSpecified}, this.DataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the value-mappings call, invoked through the posted callback.
        /// </summary>
        private void OnDataMapping_RetrieveCustomPropertyValueMappingsOperationCompleted(object arg) {
            // Nothing happens when no handler is attached, including when the call failed.
            if ((this.DataMapping_RetrieveCustomPropertyValueMappingsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The response array stays inside invokeArgs.Results, and the typed args receive
                // it together with the error and cancellation state.
                this.DataMapping_RetrieveCustomPropertyValueMappingsCompletedEvent(this, new DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_Retr" +
            "ieveFieldValueMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        public RemoteDataMapping[] DataMapping_RetrieveFieldValueMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified, int artifactFieldId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactFieldIdSpecified) {
            // Takes a single artifact field id instead of an artifact type and custom property, so
            // four values travel, each id followed by its Specified flag.
            object[] results = this.Invoke("DataMapping_RetrieveFieldValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactFieldId,
                        artifactFieldIdSpecified});
            // Null when the server sends a nil array; an empty array means the server answered
            // with no mappings.
            return ((RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveFieldValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactFieldId, bool artifactFieldIdSpecified) {
            // Convenience overload without a caller token.
            this.DataMapping_RetrieveFieldValueMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, artifactFieldId, artifactFieldIdSpecified, null);
        }

        /// <remarks/>
        public void DataMapping_RetrieveFieldValueMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, int artifactFieldId, bool artifactFieldIdSpecified, object userState) {
            // The callback field is filled once, then reused for every later value-mapping call on
            // this client.
            if ((this.DataMapping_RetrieveFieldValueMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveFieldValueMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveFieldValueMappingsOperationCompleted);
            }
            // Order mirrors DataMapping_RetrieveFieldValueMappings: system id, its flag, field id,
            // its flag.
            this.InvokeAsync("DataMapping_RetrieveFieldValueMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified,
                        artifactFieldId,
                        artifactFieldIdSpecified}, this.DataMapping_RetrieveFieldValueMappingsOperationCompleted, userState);
        }
        /// <summary>
        /// Converts the base-class completion data into the field-value-mapping event.
        /// </summary>
        private void OnDataMapping_RetrieveFieldValueMappingsOperationCompleted(object arg) {
            // Skipped entirely without subscribers.
            if ((this.DataMapping_RetrieveFieldValueMappingsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed. In that case the result must not be
                // trusted, which is the usual rule for InvokeCompletedEventArgs results.
                this.DataMapping_RetrieveFieldValueMappingsCompletedEvent(this, new DataMapping_RetrieveFieldValueMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_Retr" +
            "ieveProjectMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        public RemoteDataMapping[] DataMapping_RetrieveProjectMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified) {
            // Only the data-sync system id is sent. With dataSyncSystemIdSpecified false the
            // request carries no id element at all.
            object[] results = this.Invoke("DataMapping_RetrieveProjectMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified});
            // The cast result may be null when the server marks the array nil.
            return ((RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveProjectMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified) {
            // Forwards with a null token.
            this.DataMapping_RetrieveProjectMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, null);
        }

        /// <remarks/>
        public void DataMapping_RetrieveProjectMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, object userState) {
            // Builds the project-mapping completion delegate on first use only.
            if ((this.DataMapping_RetrieveProjectMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveProjectMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveProjectMappingsOperationCompleted);
            }
            // Two values, in the same order as the blocking method's parameters.
            this.InvokeAsync("DataMapping_RetrieveProjectMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified}, this.DataMapping_RetrieveProjectMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler run by the base class when an asynchronous project-mapping call ends.
        /// </summary>
        private void OnDataMapping_RetrieveProjectMappingsOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.DataMapping_RetrieveProjectMappingsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation and token into the project-mapping event
                // args.
                this.DataMapping_RetrieveProjectMappingsCompletedEvent(this, new DataMapping_RetrieveProjectMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/DataMapping_Retr" +
            "ieveUserMappings", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Da" +
            "taObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        public RemoteDataMapping[] DataMapping_RetrieveUserMappings(int dataSyncSystemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataSyncSystemIdSpecified) {
            // Same shape as the project-mapping call, but names the user-mapping operation, so it
            // differs only by the string and the SOAP action on the attribute.
            object[] results = this.Invoke("DataMapping_RetrieveUserMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified});
            // The response array may be null; check before iterating.
            return ((RemoteDataMapping[])(results[0]));
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveUserMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified) {
            // No caller token is attached.
            this.DataMapping_RetrieveUserMappingsAsync(dataSyncSystemId, dataSyncSystemIdSpecified, null);
        }
        
        /// <remarks/>
        public void DataMapping_RetrieveUserMappingsAsync(int dataSyncSystemId, bool dataSyncSystemIdSpecified, object userState) {
            // One delegate per client instance, created lazily.
            if ((this.DataMapping_RetrieveUserMappingsOperationCompleted == null)) {
                this.DataMapping_RetrieveUserMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataMapping_RetrieveUserMappingsOperationCompleted);
            }
            // Values follow DataMapping_RetrieveUserMappings' parameter order.
            this.InvokeAsync("DataMapping_RetrieveUserMappings", new object[] {
                        dataSyncSystemId,
                        dataSyncSystemIdSpecified}, this.DataMapping_RetrieveUserMappingsOperationCompleted, userState);
        }
        /// <summary>
        /// Turns the base-class completion object into the user-mapping event.
        /// </summary>
        private void OnDataMapping_RetrieveUserMappingsOperationCompleted(object arg) {
            // Silent when nobody is listening.
            if ((this.DataMapping_RetrieveUserMappingsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the full results array along with error state.
                this.DataMapping_RetrieveUserMappingsCompletedEvent(this, new DataMapping_RetrieveUserMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_OpenFil" +
            "e", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] Document_OpenFile(int attachmentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool attachmentIdSpecified) {
            // Fetches an attachment's content as raw bytes. The base64Binary data type makes the
            // serializer decode the base64 text in the reply into the array, so the whole file is
            // held in memory at once.
            object[] results = this.Invoke("Document_OpenFile", new object[] {
                        attachmentId,
                        attachmentIdSpecified});
            // Null is possible because the return element is nullable; a zero-length array is a
            // separate, non-null outcome.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void Document_OpenFileAsync(int attachmentId, bool attachmentIdSpecified) {
            // Forwards without a caller token.
            this.Document_OpenFileAsync(attachmentId, attachmentIdSpecified, null);
        }
        
        /// <remarks/>
        public void Document_OpenFileAsync(int attachmentId, bool attachmentIdSpecified, object userState) {
            // Lazy creation of the open-file completion delegate.
            if ((this.Document_OpenFileOperationCompleted == null)) {
                this.Document_OpenFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_OpenFileOperationCompleted);
            }
            // The attachment id and its Specified flag, in blocking-method order.
            this.InvokeAsync("Document_OpenFile", new object[] {
                        attachmentId,
                        attachmentIdSpecified}, this.Document_OpenFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when an asynchronous open-file call completes.
        /// </summary>
        private void OnDocument_OpenFileOperationCompleted(object arg) {
            // Without a subscriber the downloaded bytes are dropped.
            if ((this.Document_OpenFileCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bytes stay in invokeArgs.Results and are passed on with error, cancellation
                // and token.
                this.Document_OpenFileCompletedEvent(this, new Document_OpenFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddFil" +
            "e", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteDocument Document_AddFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteDocument remoteDocument, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] binaryData) {
            // Sends the document description and its content in one request. The bytes are
            // base64-encoded, so the payload grows by about a third: a 3,000,000-byte file becomes
            // 4,000,000 characters of text. Either argument may be sent as nil, since both
            // elements are nullable.
            object[] results = this.Invoke("Document_AddFile", new object[] {
                        remoteDocument,
                        binaryData});
            // The returned document is a new object deserialized from the reply, and the
            // remoteDocument passed in is not updated by this call.
            return ((RemoteDocument)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddFileAsync(RemoteDocument remoteDocument, byte[] binaryData) {
            // Overload without a caller token.
            this.Document_AddFileAsync(remoteDocument, binaryData, null);
        }
        
        /// <remarks/>
        public void Document_AddFileAsync(RemoteDocument remoteDocument, byte[] binaryData, object userState) {
            // The delegate is created only on the first asynchronous add-file call.
            if ((this.Document_AddFileOperationCompleted == null)) {
                this.Document_AddFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddFileOperationCompleted);
            }
            // Document first, then data, matching Document_AddFile's parameter order.
            this.InvokeAsync("Document_AddFile", new object[] {
                        remoteDocument,
                        binaryData}, this.Document_AddFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous add-file call.
        /// </summary>
        private void OnDocument_AddFileOperationCompleted(object arg) {
            // An unobserved failure here goes unnoticed, because errors reach callers only through
            // the event.
            if ((this.Document_AddFileCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the reply, error, cancellation and token in typed form.
                this.Document_AddFileCompletedEvent(this, new Document_AddFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddUrl"+
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteDocument Document_AddUrl([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteDocument remoteDocument) {
            // Sends only the document description, with no binary content; the element may be nil.
            object[] results = this.Invoke("Document_AddUrl", new object[] {
                        remoteDocument});
            // A fresh object deserialized from the reply, separate from the argument.
            return ((RemoteDocument)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddUrlAsync(RemoteDocument remoteDocument) {
            // No caller token.
            this.Document_AddUrlAsync(remoteDocument, null);
        }
        
        /// <remarks/>
        public void Document_AddUrlAsync(RemoteDocument remoteDocument, object userState) {
            // One-time creation of the add-URL completion delegate.
            if ((this.Document_AddUrlOperationCompleted == null)) {
                this.Document_AddUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddUrlOperationCompleted);
            }
            // A single value, matching Document_AddUrl.
            this.InvokeAsync("Document_AddUrl", new object[] {
                        remoteDocument}, this.Document_AddUrlOperationCompleted, userState);
        }
        /// <summary>
        /// Raised through the callback when an asynchronous add-URL call ends.
        /// </summary>
        private void OnDocument_AddUrlOperationCompleted(object arg) {
            // Does nothing if no handler is attached.
            if ((this.Document_AddUrlCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply for subscribers of the add-URL event.
                this.Document_AddUrlCompletedEvent(this, new Document_AddUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddFil" +
            "eVersion", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteDocumentVersion Document_AddFileVersion([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteDocumentVersion remoteDocumentVersion, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] binaryData, bool makeCurrent, [System.Xml.Serialization.XmlIgnoreAttribute()] bool makeCurrentSpecified) {
            // Uploads new content for a document version. When makeCurrentSpecified is false, the
            // request carries no makeCurrent element, so passing false with the flag false is not
            // the same request as false with the flag true.
            object[] results = this.Invoke("Document_AddFileVersion", new object[] {
                        remoteDocumentVersion,
                        binaryData,
                        makeCurrent,
                        makeCurrentSpecified});
            // The returned version is deserialized anew from the reply, and null is possible
            // because the element is nullable.
            return ((RemoteDocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddFileVersionAsync(RemoteDocumentVersion remoteDocumentVersion, byte[] binaryData, bool makeCurrent, bool makeCurrentSpecified) {
            // Forwards with a null caller token.
            this.Document_AddFileVersionAsync(remoteDocumentVersion, binaryData, makeCurrent, makeCurrentSpecified, null);
        }
        
        /// <remarks/>
        public void Document_AddFileVersionAsync(RemoteDocumentVersion remoteDocumentVersion, byte[] binaryData, bool makeCurrent, bool makeCurrentSpecified, object userState) {
            // The add-file-version delegate is built once and reused.
            if ((this.Document_AddFileVersionOperationCompleted == null)) {
                this.Document_AddFileVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddFileVersionOperationCompleted);
            }
            // Four values in Document_AddFileVersion order: version, bytes, makeCurrent, its flag.
            this.InvokeAsync("Document_AddFileVersion", new object[] {
                        remoteDocumentVersion,
                        binaryData,
                        makeCurrent,
                        makeCurrentSpecified}, this.Document_AddFileVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous version uploads.
        /// </summary>
        private void OnDocument_AddFileVersionOperationCompleted(object arg) {
            // Skips event raising when nobody subscribes.
            if ((this.Document_AddFileVersionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the reply and outcome to the typed add-file-version event args.
                this.Document_AddFileVersionCompletedEvent(this, new Document_AddFileVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_AddUrl" +
            "Version", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteDocumentVersion Document_AddUrlVersion([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteDocumentVersion remoteDocumentVersion, bool makeCurrent, [System.Xml.Serialization.XmlIgnoreAttribute()] bool makeCurrentSpecified) {
            // Like the file-version upload but without binary data, so only the version object and
            // the makeCurrent pair are sent.
            object[] results = this.Invoke("Document_AddUrlVersion", new object[] {
                        remoteDocumentVersion,
                        makeCurrent,
                        makeCurrentSpecified});
            // May be null since the return element is nullable.
            return ((RemoteDocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public void Document_AddUrlVersionAsync(RemoteDocumentVersion remoteDocumentVersion, bool makeCurrent, bool makeCurrentSpecified) {
            // Overload without a token.
            this.Document_AddUrlVersionAsync(remoteDocumentVersion, makeCurrent, makeCurrentSpecified, null);
        }
        /// <remarks/>
        public void Document_AddUrlVersionAsync(RemoteDocumentVersion remoteDocumentVersion, bool makeCurrent, bool makeCurrentSpecified, object userState) {
            // Delegate creation happens only on the first call.
            if ((this.Document_AddUrlVersionOperationCompleted == null)) {
                this.Document_AddUrlVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_AddUrlVersionOperationCompleted);
            }
            // Three values, in Document_AddUrlVersion parameter order.
            this.InvokeAsync("Document_AddUrlVersion", new object[] {
                        remoteDocumentVersion,
                        makeCurrent,
                        makeCurrentSpecified}, this.Document_AddUrlVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when an asynchronous add-URL-version call completes.
        /// </summary>
        private void OnDocument_AddUrlVersionOperationCompleted(object arg) {
            // No event fires without subscribers.
            if ((this.Document_AddUrlVersionCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply for the add-URL-version event.
                this.Document_AddUrlVersionCompletedEvent(this, new Document_AddUrlVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_Delet" +
            "eFromArtifact", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Document_DeleteFromArtifact(int attachmentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool attachmentIdSpecified, int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, int artifactId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactIdSpecified) {
            // Has no return value, so whatever Invoke returns is ignored. A failure surfaces only
            // as an exception thrown from Invoke. Each of the three ids is paired with a Specified
            // flag that controls whether it is sent.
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
            // No caller token is passed along.
            this.Document_DeleteFromArtifactAsync(attachmentId, attachmentIdSpecified, artifactTypeId, artifactTypeIdSpecified, artifactId, artifactIdSpecified, null);
        }
        
        /// <remarks/>
        public void Document_DeleteFromArtifactAsync(int attachmentId, bool attachmentIdSpecified, int artifactTypeId, bool artifactTypeIdSpecified, int artifactId, bool artifactIdSpecified, object userState) {
            // The delete completion delegate is built lazily once.
            if ((this.Document_DeleteFromArtifactOperationCompleted == null)) {
                this.Document_DeleteFromArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_DeleteFromArtifactOperationCompleted);
            }
            // Six values, in the same id-then-flag order as Document_DeleteFromArtifact.
            this.InvokeAsync("Document_DeleteFromArtifact", new object[] {
                        attachmentId,
                        attachmentIdSpecified,
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        artifactId,
                        artifactIdSpecified}, this.Document_DeleteFromArtifactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous delete ends.
        /// </summary>
        private void OnDocument_DeleteFromArtifactOperationCompleted(object arg) {
            // Nothing is raised without a subscriber, so a failed delete would then go unreported.
            if ((this.Document_DeleteFromArtifactCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs carry only the
                // error, cancellation flag and token, and the Results array is not passed on.
                this.Document_DeleteFromArtifactCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
