namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event DataMapping_RetrieveCustomPropertyValueMappingsCompletedEventHandler DataMapping_RetrieveCustomPropertyValueMappingsCompleted {
            add {
                this.ek += value;
            }
            remove {
                this.ek -= value;
            }
        }
        
        public event DataMapping_RetrieveFieldValueMappingsCompletedEventHandler DataMapping_RetrieveFieldValueMappingsCompleted {
            add {
                this.el += value;
            }
            remove {
                this.el -= value;
            }
        }
        
        public event DataMapping_RetrieveProjectMappingsCompletedEventHandler DataMapping_RetrieveProjectMappingsCompleted {
            add {
                this.em += value;
            }
            remove {
                this.em -= value;
            }
        }
        
        public event DataMapping_RetrieveUserMappingsCompletedEventHandler DataMapping_RetrieveUserMappingsCompleted {
            add {
                this.en += value;
            }
            remove {
                this.en -= value;
            }
        }
        
        public event Document_OpenFileCompletedEventHandler Document_OpenFileCompleted {
            add {
                this.eo += value;
            }
            remove {
                this.eo -= value;
            }
        }
        
        public event Document_AddFileCompletedEventHandler Document_AddFileCompleted {
            add {
                this.ep += value;
            }
            remove {
                this.ep -= value;
            }
        }
        
        public event Document_AddUrlCompletedEventHandler Document_AddUrlCompleted {
            add {
                this.eq += value;
            }
            remove {
                this.eq -= value;
            }
        }
        
        public event Document_AddFileVersionCompletedEventHandler Document_AddFileVersionCompleted {
            add {
                this.er += value;
            }
            remove {
                this.er -= value;
            }
        }
        
        public event Document_AddUrlVersionCompletedEventHandler Document_AddUrlVersionCompleted {
            add {
                this.es += value;
            }
            remove {
                this.es -= value;
            }
        }
        
        public event Document_DeleteFromArtifactCompletedEventHandler Document_DeleteFromArtifactCompleted {
            add {
                this.et += value;
            }
            remove {
                this.et -= value;
            }
        }
        
        public event Document_DeleteCompletedEventHandler Document_DeleteCompleted {
            add {
                this.eu += value;
            }
            remove {
                this.eu -= value;
            }
        }
        
        public event Document_RetrieveForFolderCompletedEventHandler Document_RetrieveForFolderCompleted {
            add {
                this.ev += value;
            }
            remove {
                this.ev -= value;
            }
        }
        
        public event Document_RetrieveForArtifactCompletedEventHandler Document_RetrieveForArtifactCompleted {
            add {
                this.ew += value;
            }
            remove {
                this.ew -= value;
            }
        }
        
        public event Document_RetrieveByIdCompletedEventHandler Document_RetrieveByIdCompleted {
            add {
                this.ey += value;
            }
            remove {
                this.ey -= value;
            }
        }
        
        public event Document_RetrieveTypesCompletedEventHandler Document_RetrieveTypesCompleted {
            add {
                this.ez += value;
            }
            remove {
                this.ez -= value;
            }
        }
        
        public event Document_RetrieveFoldersCompletedEventHandler Document_RetrieveFoldersCompleted {
            add {
                this.fa += value;
            }
            remove {
                this.fa -= value;
            }
        }
        
        public event Document_RetrieveFolderByIdCompletedEventHandler Document_RetrieveFolderByIdCompleted {
            add {
                this.fb += value;
            }
            remove {
                this.fb -= value;
            }
        }
        
        public event Document_AddFolderCompletedEventHandler Document_AddFolderCompleted {
            add {
                this.fc += value;
            }
            remove {
                this.fc -= value;
            }
        }
        
        public event Document_DeleteFolderCompletedEventHandler Document_DeleteFolderCompleted {
            add {
                this.fd += value;
            }
            remove {
                this.fd -= value;
            }
        }
        
        public event Document_UpdateFolderCompletedEventHandler Document_UpdateFolderCompleted {
            add {
                this.fe += value;
            }
            remove {
                this.fe -= value;
            }
        }
        
        public event Association_CreateCompletedEventHandler Association_CreateCompleted {
            add {
                this.ff += value;
            }
            remove {
                this.ff -= value;
            }
        }
        
        public event Association_UpdateCompletedEventHandler Association_UpdateCompleted {
            add {
                this.fg += value;
            }
            remove {
                this.fg -= value;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_Authenticate", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_Authenticate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, out bool Connection_AuthenticateResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Connection_AuthenticateResultSpecified) {
            object[] results = this.Invoke("Connection_Authenticate", new object[] {
                        userName,
                        password});
            Connection_AuthenticateResult = ((bool)(results[0]));
            Connection_AuthenticateResultSpecified = ((bool)(results[1]));
        }
        
        public void Connection_AuthenticateAsync(string userName, string password) {
            this.Connection_AuthenticateAsync(userName, password, null);
        }
        
        public void Connection_AuthenticateAsync(string userName, string password, object userState) {
            if ((this.Connection_AuthenticateOperationCompleted == null)) {
                this.Connection_AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConnection_AuthenticateOperationCompleted);
            }
            this.InvokeAsync("Connection_Authenticate", new object[] {
                        userName,
                        password}, this.Connection_AuthenticateOperationCompleted, userState);
        }
        
        private void OnConnection_AuthenticateOperationCompleted(object arg) {
            if ((this.d != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.d(this, new Connection_AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_Authenticate2", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_Authenticate2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string userName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string plugInName, out bool Connection_Authenticate2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Connection_Authenticate2ResultSpecified) {
            object[] results = this.Invoke("Connection_Authenticate2", new object[] {
                        userName,
                        password,
                        plugInName});
            Connection_Authenticate2Result = ((bool)(results[0]));
            Connection_Authenticate2ResultSpecified = ((bool)(results[1]));
        }
        
        public void Connection_Authenticate2Async(string userName, string password, string plugInName) {
            this.Connection_Authenticate2Async(userName, password, plugInName, null);
        }
        
        public void Connection_Authenticate2Async(string userName, string password, string plugInName, object userState) {
            if ((this.Connection_Authenticate2OperationCompleted == null)) {
                this.Connection_Authenticate2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConnection_Authenticate2OperationCompleted);
            }
            this.InvokeAsync("Connection_Authenticate2", new object[] {
                        userName,
                        password,
                        plugInName}, this.Connection_Authenticate2OperationCompleted, userState);
        }
        
        private void OnConnection_Authenticate2OperationCompleted(object arg) {
            if ((this.f != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.f(this, new Connection_Authenticate2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
