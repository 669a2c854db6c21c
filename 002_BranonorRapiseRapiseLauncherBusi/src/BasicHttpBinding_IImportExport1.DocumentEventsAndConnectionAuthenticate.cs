using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport
{
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event DataMapping_RetrieveCustomPropertyMappingCompletedEventHandler DataMapping_RetrieveCustomPropertyMappingCompleted {
            add { this.km += value; }
            remove { this.km -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventHandler DataMapping_RetrieveCustomPropertyValueMappingsCompleted {
            add { this.kn += value; }
            remove { this.kn -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveFieldValueMappingsCompletedEventHandler DataMapping_RetrieveFieldValueMappingsCompleted {
            add { this.ko += value; }
            remove { this.ko -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveProjectMappingsCompletedEventHandler DataMapping_RetrieveProjectMappingsCompleted {
            add { this.kp += value; }
            remove { this.kp -= value; }
        }

        /// <remarks/>
        public event DataMapping_RetrieveUserMappingsCompletedEventHandler DataMapping_RetrieveUserMappingsCompleted {
            add { this.kq += value; }
            remove { this.kq -= value; }
        }

        /// <remarks/>
        public event Document_OpenFileCompletedEventHandler Document_OpenFileCompleted {
            add { this.kr += value; }
            remove { this.kr -= value; }
        }

        /// <remarks/>
        public event Document_AddFileCompletedEventHandler Document_AddFileCompleted {
            add { this.ks += value; }
            remove { this.ks -= value; }
        }

        /// <remarks/>
        public event Document_AddUrlCompletedEventHandler Document_AddUrlCompleted {
            add { this.kt += value; }
            remove { this.kt -= value; }
        }

        /// <remarks/>
        public event Document_AddFileVersionCompletedEventHandler Document_AddFileVersionCompleted {
            add { this.ku += value; }
            remove { this.ku -= value; }
        }

        /// <remarks/>
        public event Document_AddUrlVersionCompletedEventHandler Document_AddUrlVersionCompleted {
            add { this.kv += value; }
            remove { this.kv -= value; }
        }

        /// <remarks/>
        public event Document_DeleteFromArtifactCompletedEventHandler Document_DeleteFromArtifactCompleted {
            add { this.kw += value; }
            remove { this.kw -= value; }
        }

        /// <remarks/>
        public event Document_DeleteCompletedEventHandler Document_DeleteCompleted {
            add { this.kx += value; }
            remove { this.kx -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveForFolderCompletedEventHandler Document_RetrieveForFolderCompleted {
            add { this.ky += value; }
            remove { this.ky -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveForArtifactCompletedEventHandler Document_RetrieveForArtifactCompleted {
            add { this.kz += value; }
            remove { this.kz -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveByIdCompletedEventHandler Document_RetrieveByIdCompleted {
            add { this.la += value; }
            remove { this.la -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveTypesCompletedEventHandler Document_RetrieveTypesCompleted {
            add { this.lb += value; }
            remove { this.lb -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveFoldersCompletedEventHandler Document_RetrieveFoldersCompleted {
            add { this.lc += value; }
            remove { this.lc -= value; }
        }

        /// <remarks/>
        public event Document_RetrieveFolderByIdCompletedEventHandler Document_RetrieveFolderByIdCompleted {
            add { this.ld += value; }
            remove { this.ld -= value; }
        }

        /// <remarks/>
        public event Document_AddFolderCompletedEventHandler Document_AddFolderCompleted {
            add { this.le += value; }
            remove { this.le -= value; }
        }

        /// <remarks/>
        public event Document_DeleteFolderCompletedEventHandler Document_DeleteFolderCompleted {
            add { this.lf += value; }
            remove { this.lf -= value; }
        }

        /// <remarks/>
        public event Document_UpdateFolderCompletedEventHandler Document_UpdateFolderCompleted {
            add { this.lg += value; }
            remove { this.lg -= value; }
        }

        /// <remarks/>
        public event Association_CreateCompletedEventHandler Association_CreateCompleted {
            add { this.lh += value; }
            remove { this.lh -= value; }
        }

        /// <remarks/>
        public event Association_UpdateCompletedEventHandler Association_UpdateCompleted {
            add { this.li += value; }
            remove { this.li -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_Authenticate", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_Authenticate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, out bool Connection_AuthenticateResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Connection_AuthenticateResultSpecified) {
            object[] results = this.Invoke("Connection_Authenticate", new object[] {
                        userName,
                        password});
            Connection_AuthenticateResult = ((bool)(results[0]));
            Connection_AuthenticateResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void Connection_AuthenticateAsync(string userName, string password) {
            this.Connection_AuthenticateAsync(userName, password, null);
        }
        
        /// <remarks/>
        public void Connection_AuthenticateAsync(string userName, string password, object userState) {
            if ((this.Connection_AuthenticateOperationCompleted == null)) {
                this.Connection_AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConnection_AuthenticateOperationCompleted);
            }
            this.InvokeAsync("Connection_Authenticate", new object[] {
                        userName,
                        password}, this.Connection_AuthenticateOperationCompleted, userState);
        }
        
        private void OnConnection_AuthenticateOperationCompleted(object arg) {
            if ((this.fh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fh(this, new Connection_AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_Authenticate2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_Authenticate2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string plugInName, out bool Connection_Authenticate2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Connection_Authenticate2ResultSpecified) {
            object[] results = this.Invoke("Connection_Authenticate2", new object[] {
                        userName,
                        password,
                        plugInName});
            Connection_Authenticate2Result = ((bool)(results[0]));
            Connection_Authenticate2ResultSpecified = ((bool)(results[1]));
        }
    }
}
