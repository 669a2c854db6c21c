namespace GarneLin.ElsaLix.branonor.demo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationEngine_" +
            "Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAutomationEngine[] AutomationEngine_Retrieve(bool activeOnly, [System.Xml.Serialization.XmlIgnoreAttribute()] bool activeOnlySpecified) {
            object[] results = this.Invoke("AutomationEngine_Retrieve", new object[] {
                        activeOnly,
                        activeOnlySpecified});
            return ((RemoteAutomationEngine[])(results[0]));
        }
        
        /// <remarks/>
        public void AutomationEngine_RetrieveAsync(bool activeOnly, bool activeOnlySpecified) {
            this.AutomationEngine_RetrieveAsync(activeOnly, activeOnlySpecified, null);
        }
        
        /// <remarks/>
        public void AutomationEngine_RetrieveAsync(bool activeOnly, bool activeOnlySpecified, object userState) {
            if ((this.AutomationEngine_RetrieveOperationCompleted == null)) {
                this.AutomationEngine_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationEngine_RetrieveOperationCompleted);
            }
            this.InvokeAsync("AutomationEngine_Retrieve", new object[] {
                        activeOnly,
                        activeOnlySpecified}, this.AutomationEngine_RetrieveOperationCompleted, userState);
        }
        
        private void OnAutomationEngine_RetrieveOperationCompleted(object arg) {
            if ((this.AutomationEngine_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationEngine_RetrieveCompleted(this, new AutomationEngine_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationEngine_" +
            "RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomationEngine AutomationEngine_RetrieveById(int automationEngineId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool automationEngineIdSpecified) {
            object[] results = this.Invoke("AutomationEngine_RetrieveById", new object[] {
                        automationEngineId,
                        automationEngineIdSpecified});
            return ((RemoteAutomationEngine)(results[0]));
        }
        
        /// <remarks/>
        public void AutomationEngine_RetrieveByIdAsync(int automationEngineId, bool automationEngineIdSpecified) {
            this.AutomationEngine_RetrieveByIdAsync(automationEngineId, automationEngineIdSpecified, null);
        }
        
        /// <remarks/>
        public void AutomationEngine_RetrieveByIdAsync(int automationEngineId, bool automationEngineIdSpecified, object userState) {
            if ((this.AutomationEngine_RetrieveByIdOperationCompleted == null)) {
                this.AutomationEngine_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationEngine_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("AutomationEngine_RetrieveById", new object[] {
                        automationEngineId,
                        automationEngineIdSpecified}, this.AutomationEngine_RetrieveByIdOperationCompleted, userState);
        }
        
        private void OnAutomationEngine_RetrieveByIdOperationCompleted(object arg) {
            if ((this.AutomationEngine_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationEngine_RetrieveByIdCompleted(this, new AutomationEngine_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationEngine_" +
            "RetrieveByToken", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomationEngine AutomationEngine_RetrieveByToken([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("AutomationEngine_RetrieveByToken", new object[] {
                        token});
            return ((RemoteAutomationEngine)(results[0]));
        }
        
        /// <remarks/>
        public void AutomationEngine_RetrieveByTokenAsync(string token) {
            this.AutomationEngine_RetrieveByTokenAsync(token, null);
        }
        
        /// <remarks/>
        public void AutomationEngine_RetrieveByTokenAsync(string token, object userState) {
            if ((this.AutomationEngine_RetrieveByTokenOperationCompleted == null)) {
                this.AutomationEngine_RetrieveByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationEngine_RetrieveByTokenOperationCompleted);
            }
            this.InvokeAsync("AutomationEngine_RetrieveByToken", new object[] {
                        token}, this.AutomationEngine_RetrieveByTokenOperationCompleted, userState);
        }
        
        private void OnAutomationEngine_RetrieveByTokenOperationCompleted(object arg) {
            if ((this.AutomationEngine_RetrieveByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationEngine_RetrieveByTokenCompleted(this, new AutomationEngine_RetrieveByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_C" +
            "reate", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomationHost AutomationHost_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteAutomationHost remoteAutomationHost) {
            object[] results = this.Invoke("AutomationHost_Create", new object[] {
                        remoteAutomationHost});
            return ((RemoteAutomationHost)(results[0]));
        }
        
        /// <remarks/>
        public void AutomationHost_CreateAsync(RemoteAutomationHost remoteAutomationHost) {
            this.AutomationHost_CreateAsync(remoteAutomationHost, null);
        }
        
        /// <remarks/>
        public void AutomationHost_CreateAsync(RemoteAutomationHost remoteAutomationHost, object userState) {
            if ((this.AutomationHost_CreateOperationCompleted == null)) {
                this.AutomationHost_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_CreateOperationCompleted);
            }
            this.InvokeAsync("AutomationHost_Create", new object[] {
                        remoteAutomationHost}, this.AutomationHost_CreateOperationCompleted, userState);
        }
        
        private void OnAutomationHost_CreateOperationCompleted(object arg) {
            if ((this.AutomationHost_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationHost_CreateCompleted(this, new AutomationHost_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_D" +
            "elete", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutomationHost_Delete(int automationHostId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool automationHostIdSpecified) {
            this.Invoke("AutomationHost_Delete", new object[] {
                        automationHostId,
                        automationHostIdSpecified});
        }
        
        /// <remarks/>
        public void AutomationHost_DeleteAsync(int automationHostId, bool automationHostIdSpecified) {
            this.AutomationHost_DeleteAsync(automationHostId, automationHostIdSpecified, null);
        }
        
        /// <remarks/>
        public void AutomationHost_DeleteAsync(int automationHostId, bool automationHostIdSpecified, object userState) {
            if ((this.AutomationHost_DeleteOperationCompleted == null)) {
                this.AutomationHost_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_DeleteOperationCompleted);
            }
            this.InvokeAsync("AutomationHost_Delete", new object[] {
                        automationHostId,
                        automationHostIdSpecified}, this.AutomationHost_DeleteOperationCompleted, userState);
        }
        
        private void OnAutomationHost_DeleteOperationCompleted(object arg) {
            if ((this.AutomationHost_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationHost_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_Re" +
            "trieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomationHost AutomationHost_RetrieveById(int automationHostId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool automationHostIdSpecified) {
            object[] results = this.Invoke("AutomationHost_RetrieveById", new object[] {
                        automationHostId,
                        automationHostIdSpecified});
            return ((RemoteAutomationHost)(results[0]));
        }
        
        /// <remarks/>
        public void AutomationHost_RetrieveByIdAsync(int automationHostId, bool automationHostIdSpecified) {
            this.AutomationHost_RetrieveByIdAsync(automationHostId, automationHostIdSpecified, null);
        }
        
        /// <remarks/>
        public void AutomationHost_RetrieveByIdAsync(int automationHostId, bool automationHostIdSpecified, object userState) {
            if ((this.AutomationHost_RetrieveByIdOperationCompleted == null)) {
                this.AutomationHost_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("AutomationHost_RetrieveById", new object[] {
                        automationHostId,
                        automationHostIdSpecified}, this.AutomationHost_RetrieveByIdOperationCompleted, userState);
        }
        
        private void OnAutomationHost_RetrieveByIdOperationCompleted(object arg) {
            if ((this.AutomationHost_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationHost_RetrieveByIdCompleted(this, new AutomationHost_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_Re" +
            "trieveByToken", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomationHost AutomationHost_RetrieveByToken([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string token) {
            object[] results = this.Invoke("AutomationHost_RetrieveByToken", new object[] {
                        token});
            return ((RemoteAutomationHost)(results[0]));
        }
        
        /// <remarks/>
        public void AutomationHost_RetrieveByTokenAsync(string token) {
            this.AutomationHost_RetrieveByTokenAsync(token, null);
        }
        
        /// <remarks/>
        public void AutomationHost_RetrieveByTokenAsync(string token, object userState) {
            if ((this.AutomationHost_RetrieveByTokenOperationCompleted == null)) {
                this.AutomationHost_RetrieveByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_RetrieveByTokenOperationCompleted);
            }
            this.InvokeAsync("AutomationHost_RetrieveByToken", new object[] {
                        token}, this.AutomationHost_RetrieveByTokenOperationCompleted, userState);
        }
        
        private void OnAutomationHost_RetrieveByTokenOperationCompleted(object arg) {
            if ((this.AutomationHost_RetrieveByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationHost_RetrieveByTokenCompleted(this, new AutomationHost_RetrieveByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/AutomationHost_U" +
            "pdate", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutomationHost_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteAutomationHost remoteAutomationHost) {
            this.Invoke("AutomationHost_Update", new object[] {
                        remoteAutomationHost});
        }
        
        /// <remarks/>
        public void AutomationHost_UpdateAsync(RemoteAutomationHost remoteAutomationHost) {
            this.AutomationHost_UpdateAsync(remoteAutomationHost, null);
        }
        
        /// <remarks/>
        public void AutomationHost_UpdateAsync(RemoteAutomationHost remoteAutomationHost, object userState) {
            if ((this.AutomationHost_UpdateOperationCompleted == null)) {
                this.AutomationHost_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAutomationHost_UpdateOperationCompleted);
            }
            this.InvokeAsync("AutomationHost_Update", new object[] {
                        remoteAutomationHost}, this.AutomationHost_UpdateOperationCompleted, userState);
        }
        
        private void OnAutomationHost_UpdateOperationCompleted(object arg) {
            if ((this.AutomationHost_UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AutomationHost_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.Connection_AuthenticateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Connection_AuthenticateCompleted(this, new Connection_AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            if ((this.Connection_Authenticate2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Connection_Authenticate2Completed(this, new Connection_Authenticate2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_ConnectToProjec" +
            "t", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_ConnectToProject(int projectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectIdSpecified, out bool Connection_ConnectToProjectResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool Connection_ConnectToProjectResultSpecified) {
            object[] results = this.Invoke("Connection_ConnectToProject", new object[] {
                        projectId,
                        projectIdSpecified});
            Connection_ConnectToProjectResult = ((bool)(results[0]));
            Connection_ConnectToProjectResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void Connection_ConnectToProjectAsync(int projectId, bool projectIdSpecified) {
            this.Connection_ConnectToProjectAsync(projectId, projectIdSpecified, null);
        }
        
        /// <remarks/>
        public void Connection_ConnectToProjectAsync(int projectId, bool projectIdSpecified, object userState) {
            if ((this.Connection_ConnectToProjectOperationCompleted == null)) {
                this.Connection_ConnectToProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConnection_ConnectToProjectOperationCompleted);
            }
            this.InvokeAsync("Connection_ConnectToProject", new object[] {
                        projectId,
                        projectIdSpecified}, this.Connection_ConnectToProjectOperationCompleted, userState);
        }
        
        private void OnConnection_ConnectToProjectOperationCompleted(object arg) {
            if ((this.Connection_ConnectToProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Connection_ConnectToProjectCompleted(this, new Connection_ConnectToProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/Connection_Disconne" +
            "ct", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Connection_Disconnect() {
            this.Invoke("Connection_Disconnect", new object[0]);
        }
        
        /// <remarks/>
        public void Connection_DisconnectAsync() {
            this.Connection_DisconnectAsync(null);
        }
        
        /// <remarks/>
        public void Connection_DisconnectAsync(object userState) {
            if ((this.Connection_DisconnectOperationCompleted == null)) {
                this.Connection_DisconnectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConnection_DisconnectOperationCompleted);
            }
            this.InvokeAsync("Connection_Disconnect", new object[0], this.Connection_DisconnectOperationCompleted, userState);
        }
        
        private void OnConnection_DisconnectOperationCompleted(object arg) {
            if ((this.Connection_DisconnectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Connection_DisconnectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Document_Delet" +
            "e", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Document_Delete(int attachmentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool attachmentIdSpecified) {
            this.Invoke("Document_Delete", new object[] {
                        attachmentId,
                        attachmentIdSpecified});
        }
        
        /// <remarks/>
        public void Document_DeleteAsync(int attachmentId, bool attachmentIdSpecified) {
            this.Document_DeleteAsync(attachmentId, attachmentIdSpecified, null);
        }
        
        /// <remarks/>
        public void Document_DeleteAsync(int attachmentId, bool attachmentIdSpecified, object userState) {
            if ((this.Document_DeleteOperationCompleted == null)) {
                this.Document_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocument_DeleteOperationCompleted);
            }
            this.InvokeAsync("Document_Delete", new object[] {
                        attachmentId,
                        attachmentIdSpecified}, this.Document_DeleteOperationCompleted, userState);
        }
        
        private void OnDocument_DeleteOperationCompleted(object arg) {
            if ((this.Document_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Document_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/System_GetProductName", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string System_GetProductName() {
            object[] results = this.Invoke("System_GetProductName", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void System_GetProductNameAsync() {
            this.System_GetProductNameAsync(null);
        }
        
        /// <remarks/>
        public void System_GetProductNameAsync(object userState) {
            if ((this.System_GetProductNameOperationCompleted == null)) {
                this.System_GetProductNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetProductNameOperationCompleted);
            }
            this.InvokeAsync("System_GetProductName", new object[0], this.System_GetProductNameOperationCompleted, userState);
        }
        
        private void OnSystem_GetProductNameOperationCompleted(object arg) {
            if ((this.System_GetProductNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.System_GetProductNameCompleted(this, new System_GetProductNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/System_GetServerDateTi" +
            "me", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void System_GetServerDateTime(out System.DateTime System_GetServerDateTimeResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool System_GetServerDateTimeResultSpecified) {
            object[] results = this.Invoke("System_GetServerDateTime", new object[0]);
            System_GetServerDateTimeResult = ((System.DateTime)(results[0]));
            System_GetServerDateTimeResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void System_GetServerDateTimeAsync() {
            this.System_GetServerDateTimeAsync(null);
        }
        
        /// <remarks/>
        public void System_GetServerDateTimeAsync(object userState) {
            if ((this.System_GetServerDateTimeOperationCompleted == null)) {
                this.System_GetServerDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetServerDateTimeOperationCompleted);
            }
            this.InvokeAsync("System_GetServerDateTime", new object[0], this.System_GetServerDateTimeOperationCompleted, userState);
        }
        
        private void OnSystem_GetServerDateTimeOperationCompleted(object arg) {
            if ((this.System_GetServerDateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.System_GetServerDateTimeCompleted(this, new System_GetServerDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IService/System_GetWebServerUr" +
            "l", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string System_GetWebServerUrl() {
            object[] results = this.Invoke("System_GetWebServerUrl", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void System_GetWebServerUrlAsync() {
            this.System_GetWebServerUrlAsync(null);
        }
        
        /// <remarks/>
        public void System_GetWebServerUrlAsync(object userState) {
            if ((this.System_GetWebServerUrlOperationCompleted == null)) {
                this.System_GetWebServerUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetWebServerUrlOperationCompleted);
            }
            this.InvokeAsync("System_GetWebServerUrl", new object[0], this.System_GetWebServerUrlOperationCompleted, userState);
        }
        
        private void OnSystem_GetWebServerUrlOperationCompleted(object arg) {
            if ((this.System_GetWebServerUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.System_GetWebServerUrlCompleted(this, new System_GetWebServerUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestCase[] TestCase_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            object[] results = this.Invoke("TestCase_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            return ((RemoteTestCase[])(results[0]));
        }
        
        public void TestCase_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestCase_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        public void TestCase_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.TestCase_RetrieveOperationCompleted == null)) {
                this.TestCase_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveOperationCompleted);
            }
            this.InvokeAsync("TestCase_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestCase_RetrieveOperationCompleted, userState);
        }
        
        private void OnTestCase_RetrieveOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveCompleted(this, new TestCase_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestCase_Retrieve" +
            "ById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestCase TestCase_RetrieveById(int testCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testCaseIdSpecified) {
            object[] results = this.Invoke("TestCase_RetrieveById", new object[] {
                        testCaseId,
                        testCaseIdSpecified});
            return ((RemoteTestCase)(results[0]));
        }
        
        public void TestCase_RetrieveByIdAsync(int testCaseId, bool testCaseIdSpecified) {
            this.TestCase_RetrieveByIdAsync(testCaseId, testCaseIdSpecified, null);
        }
        
        public void TestCase_RetrieveByIdAsync(int testCaseId, bool testCaseIdSpecified, object userState) {
            if ((this.TestCase_RetrieveByIdOperationCompleted == null)) {
                this.TestCase_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCase_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("TestCase_RetrieveById", new object[] {
                        testCaseId,
                        testCaseIdSpecified}, this.TestCase_RetrieveByIdOperationCompleted, userState);
        }
        
        private void OnTestCase_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestCase_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCase_RetrieveByIdCompleted(this, new TestCase_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
