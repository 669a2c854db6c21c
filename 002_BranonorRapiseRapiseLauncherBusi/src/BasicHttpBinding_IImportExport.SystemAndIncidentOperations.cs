namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IImportExport", Namespace="http://www.branonor.com/ElsaLix/Services/v3.0/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteArtifact))]
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
                
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Delete" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Requirement_Delete(int requirementId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool requirementIdSpecified) {
            this.Invoke("Requirement_Delete", new object[] {
                        requirementId,
                        requirementIdSpecified});
        }
        
        /// <remarks/>
        public void Requirement_DeleteAsync(int requirementId, bool requirementIdSpecified) {
            this.Requirement_DeleteAsync(requirementId, requirementIdSpecified, null);
        }
        
        /// <remarks/>
        public void Requirement_DeleteAsync(int requirementId, bool requirementIdSpecified, object userState) {
            if ((this.Requirement_DeleteOperationCompleted == null)) {
                this.Requirement_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_DeleteOperationCompleted);
            }
            this.InvokeAsync("Requirement_Delete", new object[] {
                        requirementId,
                        requirementIdSpecified}, this.Requirement_DeleteOperationCompleted, userState);
        }
        
        private void OnRequirement_DeleteOperationCompleted(object arg) {
            if ((this.Requirement_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/System_GetProductVers" +
            "ion", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteVersion System_GetProductVersion() {
            object[] results = this.Invoke("System_GetProductVersion", new object[0]);
            return ((RemoteVersion)(results[0]));
        }
        
        /// <remarks/>
        public void System_GetProductVersionAsync() {
            this.System_GetProductVersionAsync(null);
        }
        
        /// <remarks/>
        public void System_GetProductVersionAsync(object userState) {
            if ((this.System_GetProductVersionOperationCompleted == null)) {
                this.System_GetProductVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetProductVersionOperationCompleted);
            }
            this.InvokeAsync("System_GetProductVersion", new object[0], this.System_GetProductVersionOperationCompleted, userState);
        }
        
        private void OnSystem_GetProductVersionOperationCompleted(object arg) {
            if ((this.System_GetProductVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.System_GetProductVersionCompleted(this, new System_GetProductVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/System_GetSettings" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteSetting[] System_GetSettings() {
            object[] results = this.Invoke("System_GetSettings", new object[0]);
            return ((RemoteSetting[])(results[0]));
        }
        
        /// <remarks/>
        public void System_GetSettingsAsync() {
            this.System_GetSettingsAsync(null);
        }
        
        /// <remarks/>
        public void System_GetSettingsAsync(object userState) {
            if ((this.System_GetSettingsOperationCompleted == null)) {
                this.System_GetSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetSettingsOperationCompleted);
            }
            this.InvokeAsync("System_GetSettings", new object[0], this.System_GetSettingsOperationCompleted, userState);
        }
        
        private void OnSystem_GetSettingsOperationCompleted(object arg) {
            if ((this.System_GetSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.System_GetSettingsCompleted(this, new System_GetSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/System_GetArtifactUr" +
            "l", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string System_GetArtifactUrl(int navigationLinkId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool navigationLinkIdSpecified, int projectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool projectIdSpecified, int artifactId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tabName) {
            object[] results = this.Invoke("System_GetArtifactUrl", new object[] {
                        navigationLinkId,
                        navigationLinkIdSpecified,
                        projectId,
                        projectIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        tabName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void System_GetArtifactUrlAsync(int navigationLinkId, bool navigationLinkIdSpecified, int projectId, bool projectIdSpecified, int artifactId, bool artifactIdSpecified, string tabName) {
            this.System_GetArtifactUrlAsync(navigationLinkId, navigationLinkIdSpecified, projectId, projectIdSpecified, artifactId, artifactIdSpecified, tabName, null);
        }
        
        /// <remarks/>
        public void System_GetArtifactUrlAsync(int navigationLinkId, bool navigationLinkIdSpecified, int projectId, bool projectIdSpecified, int artifactId, bool artifactIdSpecified, string tabName, object userState) {
            if ((this.System_GetArtifactUrlOperationCompleted == null)) {
                this.System_GetArtifactUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystem_GetArtifactUrlOperationCompleted);
            }
            this.InvokeAsync("System_GetArtifactUrl", new object[] {
                        navigationLinkId,
                        navigationLinkIdSpecified,
                        projectId,
                        projectIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        tabName}, this.System_GetArtifactUrlOperationCompleted, userState);
        }
        
        private void OnSystem_GetArtifactUrlOperationCompleted(object arg) {
            if ((this.System_GetArtifactUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.System_GetArtifactUrlCompleted(this, new System_GetArtifactUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTask Task_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTask remoteTask) {
            object[] results = this.Invoke("Task_Create", new object[] {
                        remoteTask});
            return ((RemoteTask)(results[0]));
        }
        
        /// <remarks/>
        public void Task_CreateAsync(RemoteTask remoteTask) {
            this.Task_CreateAsync(remoteTask, null);
        }
        
        /// <remarks/>
        public void Task_CreateAsync(RemoteTask remoteTask, object userState) {
            if ((this.Task_CreateOperationCompleted == null)) {
                this.Task_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_CreateOperationCompleted);
            }
            this.InvokeAsync("Task_Create", new object[] {
                        remoteTask}, this.Task_CreateOperationCompleted, userState);
        }
        
        private void OnTask_CreateOperationCompleted(object arg) {
            if ((this.Task_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Task_CreateCompleted(this, new Task_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Task_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTask[] Task_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            object[] results = this.Invoke("Task_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            return ((RemoteTask[])(results[0]));
        }
        
        /// <remarks/>
        public void Task_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.Task_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <remarks/>
        public void Task_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.Task_RetrieveOperationCompleted == null)) {
                this.Task_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTask_RetrieveOperationCompleted);
            }
            this.InvokeAsync("Task_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.Task_RetrieveOperationCompleted, userState);
        }
        
        private void OnTask_RetrieveOperationCompleted(object arg) {
            if ((this.Task_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Task_RetrieveCompleted(this, new Task_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Association_RetrieveF" +
            "orArtifact", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteAssociation[] Association_RetrieveForArtifact(int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, int artifactId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort) {
            object[] results = this.Invoke("Association_RetrieveForArtifact", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        remoteFilters,
                        remoteSort});
            return ((RemoteAssociation[])(results[0]));
        }
        
        /// <remarks/>
        public void Association_RetrieveForArtifactAsync(int artifactTypeId, bool artifactTypeIdSpecified, int artifactId, bool artifactIdSpecified, RemoteFilter[] remoteFilters, RemoteSort remoteSort) {
            this.Association_RetrieveForArtifactAsync(artifactTypeId, artifactTypeIdSpecified, artifactId, artifactIdSpecified, remoteFilters, remoteSort, null);
        }
        
        /// <remarks/>
        public void Association_RetrieveForArtifactAsync(int artifactTypeId, bool artifactTypeIdSpecified, int artifactId, bool artifactIdSpecified, RemoteFilter[] remoteFilters, RemoteSort remoteSort, object userState) {
            if ((this.Association_RetrieveForArtifactOperationCompleted == null)) {
                this.Association_RetrieveForArtifactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssociation_RetrieveForArtifactOperationCompleted);
            }
            this.InvokeAsync("Association_RetrieveForArtifact", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        artifactId,
                        artifactIdSpecified,
                        remoteFilters,
                        remoteSort}, this.Association_RetrieveForArtifactOperationCompleted, userState);
        }
        
        private void OnAssociation_RetrieveForArtifactOperationCompleted(object arg) {
            if ((this.Association_RetrieveForArtifactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Association_RetrieveForArtifactCompleted(this, new Association_RetrieveForArtifactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddPriority", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentPriority Incident_AddPriority([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentPriority remoteIncidentPriority) {
            object[] results = this.Invoke("Incident_AddPriority", new object[] {
                        remoteIncidentPriority});
            return ((RemoteIncidentPriority)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddPriorityAsync(RemoteIncidentPriority remoteIncidentPriority) {
            this.Incident_AddPriorityAsync(remoteIncidentPriority, null);
        }
        
        /// <remarks/>
        public void Incident_AddPriorityAsync(RemoteIncidentPriority remoteIncidentPriority, object userState) {
            if ((this.Incident_AddPriorityOperationCompleted == null)) {
                this.Incident_AddPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddPriorityOperationCompleted);
            }
            this.InvokeAsync("Incident_AddPriority", new object[] {
                        remoteIncidentPriority}, this.Incident_AddPriorityOperationCompleted, userState);
        }
        
        private void OnIncident_AddPriorityOperationCompleted(object arg) {
            if ((this.Incident_AddPriorityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_AddPriorityCompleted(this, new Incident_AddPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddResolution" +
            "s", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteIncidentResolution[] Incident_AddResolutions([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteIncidentResolution[] remoteIncidentResolutions) {
            object[] results = this.Invoke("Incident_AddResolutions", new object[] {
                        remoteIncidentResolutions});
            return ((RemoteIncidentResolution[])(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddResolutionsAsync(RemoteIncidentResolution[] remoteIncidentResolutions) {
            this.Incident_AddResolutionsAsync(remoteIncidentResolutions, null);
        }
        
        /// <remarks/>
        public void Incident_AddResolutionsAsync(RemoteIncidentResolution[] remoteIncidentResolutions, object userState) {
            if ((this.Incident_AddResolutionsOperationCompleted == null)) {
                this.Incident_AddResolutionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddResolutionsOperationCompleted);
            }
            this.InvokeAsync("Incident_AddResolutions", new object[] {
                        remoteIncidentResolutions}, this.Incident_AddResolutionsOperationCompleted, userState);
        }
        
        private void OnIncident_AddResolutionsOperationCompleted(object arg) {
            if ((this.Incident_AddResolutionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_AddResolutionsCompleted(this, new Incident_AddResolutionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddSeverity", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentSeverity Incident_AddSeverity([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentSeverity remoteIncidentSeverity) {
            object[] results = this.Invoke("Incident_AddSeverity", new object[] {
                        remoteIncidentSeverity});
            return ((RemoteIncidentSeverity)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddSeverityAsync(RemoteIncidentSeverity remoteIncidentSeverity) {
            this.Incident_AddSeverityAsync(remoteIncidentSeverity, null);
        }
        
        /// <remarks/>
        public void Incident_AddSeverityAsync(RemoteIncidentSeverity remoteIncidentSeverity, object userState) {
            if ((this.Incident_AddSeverityOperationCompleted == null)) {
                this.Incident_AddSeverityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddSeverityOperationCompleted);
            }
            this.InvokeAsync("Incident_AddSeverity", new object[] {
                        remoteIncidentSeverity}, this.Incident_AddSeverityOperationCompleted, userState);
        }
        
        private void OnIncident_AddSeverityOperationCompleted(object arg) {
            if ((this.Incident_AddSeverityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_AddSeverityCompleted(this, new Incident_AddSeverityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddStatus", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentStatus Incident_AddStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentStatus remoteIncidentStatus) {
            object[] results = this.Invoke("Incident_AddStatus", new object[] {
                        remoteIncidentStatus});
            return ((RemoteIncidentStatus)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddStatusAsync(RemoteIncidentStatus remoteIncidentStatus) {
            this.Incident_AddStatusAsync(remoteIncidentStatus, null);
        }
        
        /// <remarks/>
        public void Incident_AddStatusAsync(RemoteIncidentStatus remoteIncidentStatus, object userState) {
            if ((this.Incident_AddStatusOperationCompleted == null)) {
                this.Incident_AddStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddStatusOperationCompleted);
            }
            this.InvokeAsync("Incident_AddStatus", new object[] {
                        remoteIncidentStatus}, this.Incident_AddStatusOperationCompleted, userState);
        }
        
        private void OnIncident_AddStatusOperationCompleted(object arg) {
            if ((this.Incident_AddStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_AddStatusCompleted(this, new Incident_AddStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_AddType", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncidentType Incident_AddType([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncidentType remoteIncidentType) {
            object[] results = this.Invoke("Incident_AddType", new object[] {
                        remoteIncidentType});
            return ((RemoteIncidentType)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_AddTypeAsync(RemoteIncidentType remoteIncidentType) {
            this.Incident_AddTypeAsync(remoteIncidentType, null);
        }
        
        /// <remarks/>
        public void Incident_AddTypeAsync(RemoteIncidentType remoteIncidentType, object userState) {
            if ((this.Incident_AddTypeOperationCompleted == null)) {
                this.Incident_AddTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_AddTypeOperationCompleted);
            }
            this.InvokeAsync("Incident_AddType", new object[] {
                        remoteIncidentType}, this.Incident_AddTypeOperationCompleted, userState);
        }
        
        private void OnIncident_AddTypeOperationCompleted(object arg) {
            if ((this.Incident_AddTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_AddTypeCompleted(this, new Incident_AddTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Create", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteIncident Incident_Create([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncident remoteIncident) {
            object[] results = this.Invoke("Incident_Create", new object[] {
                        remoteIncident});
            return ((RemoteIncident)(results[0]));
        }
        
        /// <remarks/>
        public void Incident_CreateAsync(RemoteIncident remoteIncident) {
            this.Incident_CreateAsync(remoteIncident, null);
        }
        
        /// <remarks/>
        public void Incident_CreateAsync(RemoteIncident remoteIncident, object userState) {
            if ((this.Incident_CreateOperationCompleted == null)) {
                this.Incident_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_CreateOperationCompleted);
            }
            this.InvokeAsync("Incident_Create", new object[] {
                        remoteIncident}, this.Incident_CreateOperationCompleted, userState);
        }
        
        private void OnIncident_CreateOperationCompleted(object arg) {
            if ((this.Incident_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_CreateCompleted(this, new Incident_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteIncident[] Incident_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3" +
            "_0.DataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            object[] results = this.Invoke("Incident_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            return ((RemoteIncident[])(results[0]));
        }
    }
}
