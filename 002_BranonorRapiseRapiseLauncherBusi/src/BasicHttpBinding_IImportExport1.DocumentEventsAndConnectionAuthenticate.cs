/*
 * Part of a SOAP web-service client proxy. It exposes completion events for data-mapping,
 * document, folder and association operations by forwarding subscriptions to the matching ...Event
 * delegate fields, and it implements the authentication calls. Connection_Authenticate sends a
 * user name and password through the base class's Invoke and unpacks the reply into a result flag
 * plus a flag saying whether that result was present. Its asynchronous overloads go through
 * InvokeAsync with a callback created once and kept in a field; when the reply arrives, that
 * callback raises the authentication completion event with the results, error, cancellation flag
 * and caller state. Connection_Authenticate2 makes the same synchronous call with an extra plug-in
 * name.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport
{
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event DataMapping_RetrieveCustomPropertyMappingCompletedEventHandler DataMapping_RetrieveCustomPropertyMappingCompleted {
            // Each add/remove pair in this class only combines or removes the handler on its
            // backing ...Event delegate. Removing a handler that was never added leaves the
            // delegate unchanged rather than failing.
            add { this.DataMapping_RetrieveCustomPropertyMappingCompletedEvent += value; }
            remove { this.DataMapping_RetrieveCustomPropertyMappingCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventHandler DataMapping_RetrieveCustomPropertyValueMappingsCompleted {
            add { this.DataMapping_RetrieveCustomPropertyValueMappingsCompletedEvent += value; }
            remove { this.DataMapping_RetrieveCustomPropertyValueMappingsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveFieldValueMappingsCompletedEventHandler DataMapping_RetrieveFieldValueMappingsCompleted {
            add { this.DataMapping_RetrieveFieldValueMappingsCompletedEvent += value; }
            remove { this.DataMapping_RetrieveFieldValueMappingsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveProjectMappingsCompletedEventHandler DataMapping_RetrieveProjectMappingsCompleted {
            add { this.DataMapping_RetrieveProjectMappingsCompletedEvent += value; }
            remove { this.DataMapping_RetrieveProjectMappingsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveUserMappingsCompletedEventHandler DataMapping_RetrieveUserMappingsCompleted {
            add { this.DataMapping_RetrieveUserMappingsCompletedEvent += value; }
            remove { this.DataMapping_RetrieveUserMappingsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_OpenFileCompletedEventHandler Document_OpenFileCompleted {
            add { this.Document_OpenFileCompletedEvent += value; }
            remove { this.Document_OpenFileCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_AddFileCompletedEventHandler Document_AddFileCompleted {
            add { this.Document_AddFileCompletedEvent += value; }
            remove { this.Document_AddFileCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_AddUrlCompletedEventHandler Document_AddUrlCompleted {
            add { this.Document_AddUrlCompletedEvent += value; }
            remove { this.Document_AddUrlCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_AddFileVersionCompletedEventHandler Document_AddFileVersionCompleted {
            add { this.Document_AddFileVersionCompletedEvent += value; }
            remove { this.Document_AddFileVersionCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_AddUrlVersionCompletedEventHandler Document_AddUrlVersionCompleted {
            add { this.Document_AddUrlVersionCompletedEvent += value; }
            remove { this.Document_AddUrlVersionCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_DeleteFromArtifactCompletedEventHandler Document_DeleteFromArtifactCompleted {
            add { this.Document_DeleteFromArtifactCompletedEvent += value; }
            remove { this.Document_DeleteFromArtifactCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_DeleteCompletedEventHandler Document_DeleteCompleted {
            add { this.Document_DeleteCompletedEvent += value; }
            remove { this.Document_DeleteCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveForFolderCompletedEventHandler Document_RetrieveForFolderCompleted {
            add { this.Document_RetrieveForFolderCompletedEvent += value; }
            remove { this.Document_RetrieveForFolderCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveForArtifactCompletedEventHandler Document_RetrieveForArtifactCompleted {
            add { this.Document_RetrieveForArtifactCompletedEvent += value; }
            remove { this.Document_RetrieveForArtifactCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveByIdCompletedEventHandler Document_RetrieveByIdCompleted {
            add { this.Document_RetrieveByIdCompletedEvent += value; }
            remove { this.Document_RetrieveByIdCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveTypesCompletedEventHandler Document_RetrieveTypesCompleted {
            add { this.Document_RetrieveTypesCompletedEvent += value; }
            remove { this.Document_RetrieveTypesCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveFoldersCompletedEventHandler Document_RetrieveFoldersCompleted {
            add { this.Document_RetrieveFoldersCompletedEvent += value; }
            remove { this.Document_RetrieveFoldersCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveFolderByIdCompletedEventHandler Document_RetrieveFolderByIdCompleted {
            add { this.Document_RetrieveFolderByIdCompletedEvent += value; }
            remove { this.Document_RetrieveFolderByIdCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_AddFolderCompletedEventHandler Document_AddFolderCompleted {
            add { this.Document_AddFolderCompletedEvent += value; }
            remove { this.Document_AddFolderCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_DeleteFolderCompletedEventHandler Document_DeleteFolderCompleted {
            add { this.Document_DeleteFolderCompletedEvent += value; }
            remove { this.Document_DeleteFolderCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Document_UpdateFolderCompletedEventHandler Document_UpdateFolderCompleted {
            add { this.Document_UpdateFolderCompletedEvent += value; }
            remove { this.Document_UpdateFolderCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Association_CreateCompletedEventHandler Association_CreateCompleted {
            // Association events follow the same pattern. Subscribing the same handler twice adds
            // it twice, so it runs twice per completion, and one remove takes off only one copy.
            add { this.Association_CreateCompletedEvent += value; }
            remove { this.Association_CreateCompletedEvent -= value; }
        }

        /// <remarks/>
        public event Association_UpdateCompletedEventHandler Association_UpdateCompleted {
            add { this.Association_UpdateCompletedEvent += value; }
            remove { this.Association_UpdateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_Authenticate", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_Authenticate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, out bool Connection_AuthenticateResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Connection_AuthenticateResultSpecified) {
            // Invoke serializes the arguments as wrapped literal elements in the order given, so
            // the array must list userName before password. It blocks until the response arrives
            // and throws on a SOAP fault or transport error, in which case neither out parameter
            // is assigned.
            object[] results = this.Invoke("Connection_Authenticate", new object[] {
                        userName,
                        password});
            // results holds the response's out values in declaration order: index 0 is the
            // authentication result and index 1 its Specified flag. For example, a reply carrying
            // the result element with value true yields true, true. A reply without that element
            // leaves the result false with Specified false, so Specified should be checked before
            // reading false as a rejected login.
            Connection_AuthenticateResult = ((bool)(results[0]));
            Connection_AuthenticateResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void Connection_AuthenticateAsync(string userName, string password) {
            // Passes a null user state, so completion handlers see null in UserState and cannot
            // tell overlapping calls apart by it.
            this.Connection_AuthenticateAsync(userName, password, null);
        }
        
        /// <remarks/>
        public void Connection_AuthenticateAsync(string userName, string password, object userState) {
            // The callback delegate is created on first use and then reused, so every asynchronous
            // call on this proxy shares one delegate instance bound to it.
            if ((this.Connection_AuthenticateOperationCompleted == null)) {
                this.Connection_AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConnection_AuthenticateOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later calls the stored callback with the
            // outcome, posting it through the synchronization context current when the call
            // started, which is how a UI-thread caller receives completion on its own thread.
            this.InvokeAsync("Connection_Authenticate", new object[] {
                        userName,
                        password}, this.Connection_AuthenticateOperationCompleted, userState);
        }
        
        private void OnConnection_AuthenticateOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any Error, is dropped without notice.
            if ((this.Connection_AuthenticateCompletedEvent != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, which is
                // why this cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, in the same order as in the synchronous call, goes to the
                // event args together with Error, Cancelled and the caller's UserState. Handlers
                // run on whatever thread the callback was posted to.
                this.Connection_AuthenticateCompletedEvent(this, new Connection_AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_Authenticate2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_Authenticate2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string plugInName, out bool Connection_Authenticate2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Connection_Authenticate2ResultSpecified) {
            // The request array adds plugInName as the third element, matching the wrapped
            // request's parameter order. IsNullable on each string parameter makes a null argument
            // go out as an explicit nil element rather than being left out of the message.
            object[] results = this.Invoke("Connection_Authenticate2", new object[] {
                        userName,
                        password,
                        plugInName});
            // Unpacked exactly as in Connection_Authenticate: index 0 is the result and index 1
            // tells whether the result element was present, so a false result with a false flag
            // means no value came back.
            Connection_Authenticate2Result = ((bool)(results[0]));
            Connection_Authenticate2ResultSpecified = ((bool)(results[1]));
        }
    }
}
