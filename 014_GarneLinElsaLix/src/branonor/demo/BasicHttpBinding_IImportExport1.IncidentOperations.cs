namespace GarneLin.ElsaLix.branonor.demo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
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
    }
    
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncident[] Incident_Retrieve([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            object[] results = this.Invoke("Incident_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            return ((RemoteIncident[])(results[0]));
        }
        
        public void Incident_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.Incident_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        public void Incident_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.Incident_RetrieveOperationCompleted == null)) {
                this.Incident_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveOperationCompleted);
            }
            this.InvokeAsync("Incident_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.Incident_RetrieveOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveOperationCompleted(object arg) {
            if ((this.Incident_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveCompleted(this, new Incident_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveById" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement(IsNullable=true)]
        public RemoteIncident Incident_RetrieveById(int incidentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool incidentIdSpecified) {
            object[] results = this.Invoke("Incident_RetrieveById", new object[] {
                        incidentId,
                        incidentIdSpecified});
            return ((RemoteIncident)(results[0]));
        }
        
        public void Incident_RetrieveByIdAsync(int incidentId, bool incidentIdSpecified) {
            this.Incident_RetrieveByIdAsync(incidentId, incidentIdSpecified, null);
        }
        
        public void Incident_RetrieveByIdAsync(int incidentId, bool incidentIdSpecified, object userState) {
            if ((this.Incident_RetrieveByIdOperationCompleted == null)) {
                this.Incident_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveById", new object[] {
                        incidentId,
                        incidentIdSpecified}, this.Incident_RetrieveByIdOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveByIdOperationCompleted(object arg) {
            if ((this.Incident_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveByIdCompleted(this, new Incident_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveForO" +
            "wner", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncident[] Incident_RetrieveForOwner() {
            object[] results = this.Invoke("Incident_RetrieveForOwner", new object[0]);
            return ((RemoteIncident[])(results[0]));
        }
        
        public void Incident_RetrieveForOwnerAsync() {
            this.Incident_RetrieveForOwnerAsync(null);
        }
        
        public void Incident_RetrieveForOwnerAsync(object userState) {
            if ((this.Incident_RetrieveForOwnerOperationCompleted == null)) {
                this.Incident_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveForOwnerOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveForOwner", new object[0], this.Incident_RetrieveForOwnerOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveForOwnerOperationCompleted(object arg) {
            if ((this.Incident_RetrieveForOwnerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveForOwnerCompleted(this, new Incident_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveNew" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncident[] Incident_RetrieveNew(System.DateTime creationDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationDateSpecified) {
            object[] results = this.Invoke("Incident_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified});
            return ((RemoteIncident[])(results[0]));
        }
        
        public void Incident_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified) {
            this.Incident_RetrieveNewAsync(creationDate, creationDateSpecified, null);
        }
        
        public void Incident_RetrieveNewAsync(System.DateTime creationDate, bool creationDateSpecified, object userState) {
            if ((this.Incident_RetrieveNewOperationCompleted == null)) {
                this.Incident_RetrieveNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveNewOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveNew", new object[] {
                        creationDate,
                        creationDateSpecified}, this.Incident_RetrieveNewOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveNewOperationCompleted(object arg) {
            if ((this.Incident_RetrieveNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveNewCompleted(this, new Incident_RetrieveNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrievePrior" +
            "ities", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncidentPriority[] Incident_RetrievePriorities() {
            object[] results = this.Invoke("Incident_RetrievePriorities", new object[0]);
            return ((RemoteIncidentPriority[])(results[0]));
        }
        
        public void Incident_RetrievePrioritiesAsync() {
            this.Incident_RetrievePrioritiesAsync(null);
        }
        
        public void Incident_RetrievePrioritiesAsync(object userState) {
            if ((this.Incident_RetrievePrioritiesOperationCompleted == null)) {
                this.Incident_RetrievePrioritiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrievePrioritiesOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrievePriorities", new object[0], this.Incident_RetrievePrioritiesOperationCompleted, userState);
        }
        
        private void OnIncident_RetrievePrioritiesOperationCompleted(object arg) {
            if ((this.Incident_RetrievePrioritiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrievePrioritiesCompleted(this, new Incident_RetrievePrioritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveReso" +
            "lutions", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncidentResolution[] Incident_RetrieveResolutions(int incidentId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool incidentIdSpecified) {
            object[] results = this.Invoke("Incident_RetrieveResolutions", new object[] {
                        incidentId,
                        incidentIdSpecified});
            return ((RemoteIncidentResolution[])(results[0]));
        }
        
        public void Incident_RetrieveResolutionsAsync(int incidentId, bool incidentIdSpecified) {
            this.Incident_RetrieveResolutionsAsync(incidentId, incidentIdSpecified, null);
        }
        
        public void Incident_RetrieveResolutionsAsync(int incidentId, bool incidentIdSpecified, object userState) {
            if ((this.Incident_RetrieveResolutionsOperationCompleted == null)) {
                this.Incident_RetrieveResolutionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveResolutionsOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveResolutions", new object[] {
                        incidentId,
                        incidentIdSpecified}, this.Incident_RetrieveResolutionsOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveResolutionsOperationCompleted(object arg) {
            if ((this.Incident_RetrieveResolutionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveResolutionsCompleted(this, new Incident_RetrieveResolutionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveSever" +
            "ities", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncidentSeverity[] Incident_RetrieveSeverities() {
            object[] results = this.Invoke("Incident_RetrieveSeverities", new object[0]);
            return ((RemoteIncidentSeverity[])(results[0]));
        }
        
        public void Incident_RetrieveSeveritiesAsync() {
            this.Incident_RetrieveSeveritiesAsync(null);
        }
        
        public void Incident_RetrieveSeveritiesAsync(object userState) {
            if ((this.Incident_RetrieveSeveritiesOperationCompleted == null)) {
                this.Incident_RetrieveSeveritiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveSeveritiesOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveSeverities", new object[0], this.Incident_RetrieveSeveritiesOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveSeveritiesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveSeveritiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveSeveritiesCompleted(this, new Incident_RetrieveSeveritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveStatu" +
            "ses", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncidentStatus[] Incident_RetrieveStatuses() {
            object[] results = this.Invoke("Incident_RetrieveStatuses", new object[0]);
            return ((RemoteIncidentStatus[])(results[0]));
        }
        
        public void Incident_RetrieveStatusesAsync() {
            this.Incident_RetrieveStatusesAsync(null);
        }
        
        public void Incident_RetrieveStatusesAsync(object userState) {
            if ((this.Incident_RetrieveStatusesOperationCompleted == null)) {
                this.Incident_RetrieveStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveStatusesOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveStatuses", new object[0], this.Incident_RetrieveStatusesOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveStatusesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveStatusesCompleted(this, new Incident_RetrieveStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveTypes" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteIncidentType[] Incident_RetrieveTypes() {
            object[] results = this.Invoke("Incident_RetrieveTypes", new object[0]);
            return ((RemoteIncidentType[])(results[0]));
        }
        
        public void Incident_RetrieveTypesAsync() {
            this.Incident_RetrieveTypesAsync(null);
        }
        
        public void Incident_RetrieveTypesAsync(object userState) {
            if ((this.Incident_RetrieveTypesOperationCompleted == null)) {
                this.Incident_RetrieveTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveTypesOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveTypes", new object[0], this.Incident_RetrieveTypesOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveTypesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveTypesCompleted(this, new Incident_RetrieveTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveWorkf" +
            "lowFields", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteWorkflowIncidentFields[] Incident_RetrieveWorkflowFields(int currentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentTypeIdSpecified, int currentStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentStatusIdSpecified) {
            object[] results = this.Invoke("Incident_RetrieveWorkflowFields", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified});
            return ((RemoteWorkflowIncidentFields[])(results[0]));
        }
        
        public void Incident_RetrieveWorkflowFieldsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified) {
            this.Incident_RetrieveWorkflowFieldsAsync(currentTypeId, currentTypeIdSpecified, currentStatusId, currentStatusIdSpecified, null);
        }
        
        public void Incident_RetrieveWorkflowFieldsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, object userState) {
            if ((this.Incident_RetrieveWorkflowFieldsOperationCompleted == null)) {
                this.Incident_RetrieveWorkflowFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveWorkflowFieldsOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveWorkflowFields", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified}, this.Incident_RetrieveWorkflowFieldsOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveWorkflowFieldsOperationCompleted(object arg) {
            if ((this.Incident_RetrieveWorkflowFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveWorkflowFieldsCompleted(this, new Incident_RetrieveWorkflowFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveWorkf" +
            "lowTransitions", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteWorkflowIncidentTransition[] Incident_RetrieveWorkflowTransitions(int currentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentTypeIdSpecified, int currentStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentStatusIdSpecified, bool isDetector, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDetectorSpecified, bool isOwner, [System.Xml.Serialization.XmlIgnoreAttribute()] bool isOwnerSpecified) {
            object[] results = this.Invoke("Incident_RetrieveWorkflowTransitions", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified,
                        isDetector,
                        isDetectorSpecified,
                        isOwner,
                        isOwnerSpecified});
            return ((RemoteWorkflowIncidentTransition[])(results[0]));
        }
        
        public void Incident_RetrieveWorkflowTransitionsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, bool isDetector, bool isDetectorSpecified, bool isOwner, bool isOwnerSpecified) {
            this.Incident_RetrieveWorkflowTransitionsAsync(currentTypeId, currentTypeIdSpecified, currentStatusId, currentStatusIdSpecified, isDetector, isDetectorSpecified, isOwner, isOwnerSpecified, null);
        }
        
        public void Incident_RetrieveWorkflowTransitionsAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, bool isDetector, bool isDetectorSpecified, bool isOwner, bool isOwnerSpecified, object userState) {
            if ((this.Incident_RetrieveWorkflowTransitionsOperationCompleted == null)) {
                this.Incident_RetrieveWorkflowTransitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveWorkflowTransitionsOperationCompleted);
            }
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
        
        private void OnIncident_RetrieveWorkflowTransitionsOperationCompleted(object arg) {
            if ((this.Incident_RetrieveWorkflowTransitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveWorkflowTransitionsCompleted(this, new Incident_RetrieveWorkflowTransitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_RetrieveWorkf" +
            "lowCustomProperties", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItem(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.DataObjects" +
            "")]
        public RemoteWorkflowIncidentCustomProperties[] Incident_RetrieveWorkflowCustomProperties(int currentTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentTypeIdSpecified, int currentStatusId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool currentStatusIdSpecified) {
            object[] results = this.Invoke("Incident_RetrieveWorkflowCustomProperties", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified});
            return ((RemoteWorkflowIncidentCustomProperties[])(results[0]));
        }
        
        public void Incident_RetrieveWorkflowCustomPropertiesAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified) {
            this.Incident_RetrieveWorkflowCustomPropertiesAsync(currentTypeId, currentTypeIdSpecified, currentStatusId, currentStatusIdSpecified, null);
        }
        
        public void Incident_RetrieveWorkflowCustomPropertiesAsync(int currentTypeId, bool currentTypeIdSpecified, int currentStatusId, bool currentStatusIdSpecified, object userState) {
            if ((this.Incident_RetrieveWorkflowCustomPropertiesOperationCompleted == null)) {
                this.Incident_RetrieveWorkflowCustomPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncident_RetrieveWorkflowCustomPropertiesOperationCompleted);
            }
            this.InvokeAsync("Incident_RetrieveWorkflowCustomProperties", new object[] {
                        currentTypeId,
                        currentTypeIdSpecified,
                        currentStatusId,
                        currentStatusIdSpecified}, this.Incident_RetrieveWorkflowCustomPropertiesOperationCompleted, userState);
        }
        
        private void OnIncident_RetrieveWorkflowCustomPropertiesOperationCompleted(object arg) {
            if ((this.Incident_RetrieveWorkflowCustomPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Incident_RetrieveWorkflowCustomPropertiesCompleted(this, new Incident_RetrieveWorkflowCustomPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Incident_Update", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Incident_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteIncident remoteIncident) {
            this.Invoke("Incident_Update", new object[] {
                        remoteIncident});
        }
    }
}
