namespace GarneLin.ElsaLix.branonor.demo {
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, System.Nullable<int> releaseId, bool releaseIdSpecified, System.Nullable<int> testSetId, bool testSetIdSpecified, System.Nullable<int> testSetTestCaseId, bool testSetTestCaseIdSpecified, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace) {
            this.TestRun_RecordAutomated2Async(userName, password, projectId, projectIdSpecified, testerUserId, testerUserIdSpecified, testCaseId, testCaseIdSpecified, releaseId, releaseIdSpecified, testSetId, testSetIdSpecified, testSetTestCaseId, testSetTestCaseIdSpecified, startDate, startDateSpecified, endDate, endDateSpecified, executionStatusId, executionStatusIdSpecified, runnerName, runnerTestName, runnerAssertCount, runnerAssertCountSpecified, runnerMessage, runnerStackTrace, null);
        }
        
        /// <remarks/>
        public void TestRun_RecordAutomated2Async(string userName, string password, int projectId, bool projectIdSpecified, int testerUserId, bool testerUserIdSpecified, int testCaseId, bool testCaseIdSpecified, System.Nullable<int> releaseId, bool releaseIdSpecified, System.Nullable<int> testSetId, bool testSetIdSpecified, System.Nullable<int> testSetTestCaseId, bool testSetTestCaseIdSpecified, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified, int executionStatusId, bool executionStatusIdSpecified, string runnerName, string runnerTestName, int runnerAssertCount, bool runnerAssertCountSpecified, string runnerMessage, string runnerStackTrace, object userState) {
            if ((this.TestRun_RecordAutomated2OperationCompleted == null)) {
                this.TestRun_RecordAutomated2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated2OperationCompleted);
            }
            this.InvokeAsync("TestRun_RecordAutomated2", new object[] {
                        userName,
                        password,
                        projectId,
                        projectIdSpecified,
                        testerUserId,
                        testerUserIdSpecified,
                        testCaseId,
                        testCaseIdSpecified,
                        releaseId,
                        releaseIdSpecified,
                        testSetId,
                        testSetIdSpecified,
                        testSetTestCaseId,
                        testSetTestCaseIdSpecified,
                        startDate,
                        startDateSpecified,
                        endDate,
                        endDateSpecified,
                        executionStatusId,
                        executionStatusIdSpecified,
                        runnerName,
                        runnerTestName,
                        runnerAssertCount,
                        runnerAssertCountSpecified,
                        runnerMessage,
                        runnerStackTrace}, this.TestRun_RecordAutomated2OperationCompleted, userState);
        }
        
        private void OnTestRun_RecordAutomated2OperationCompleted(object arg) {
            if ((this.TestRun_RecordAutomated2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RecordAutomated2Completed(this, new TestRun_RecordAutomated2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RecordAutomated3" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteAutomatedTestRun[] TestRun_RecordAutomated3([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")] RemoteAutomatedTestRun[] remoteTestRuns) {
            object[] results = this.Invoke("TestRun_RecordAutomated3", new object[] {
                        remoteTestRuns});
            return ((RemoteAutomatedTestRun[])(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RecordAutomated3Async(RemoteAutomatedTestRun[] remoteTestRuns) {
            this.TestRun_RecordAutomated3Async(remoteTestRuns, null);
        }
        
        /// <remarks/>
        public void TestRun_RecordAutomated3Async(RemoteAutomatedTestRun[] remoteTestRuns, object userState) {
            if ((this.TestRun_RecordAutomated3OperationCompleted == null)) {
                this.TestRun_RecordAutomated3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RecordAutomated3OperationCompleted);
            }
            this.InvokeAsync("TestRun_RecordAutomated3", new object[] {
                        remoteTestRuns}, this.TestRun_RecordAutomated3OperationCompleted, userState);
        }
        
        private void OnTestRun_RecordAutomated3OperationCompleted(object arg) {
            if ((this.TestRun_RecordAutomated3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RecordAutomated3Completed(this, new TestRun_RecordAutomated3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteTestRun[] TestRun_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RemoteFilter[] remoteFilters, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteSort remoteSort, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified) {
            object[] results = this.Invoke("TestRun_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            return ((RemoteTestRun[])(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified) {
            this.TestRun_RetrieveAsync(remoteFilters, remoteSort, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAsync(RemoteFilter[] remoteFilters, RemoteSort remoteSort, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState) {
            if ((this.TestRun_RetrieveOperationCompleted == null)) {
                this.TestRun_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveOperationCompleted);
            }
            this.InvokeAsync("TestRun_Retrieve", new object[] {
                        remoteFilters,
                        remoteSort,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.TestRun_RetrieveOperationCompleted, userState);
        }
        
        private void OnTestRun_RetrieveOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveCompleted(this, new TestRun_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteTestRun TestRun_RetrieveById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            object[] results = this.Invoke("TestRun_RetrieveById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            return ((RemoteTestRun)(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveByIdAsync(int testRunId, bool testRunIdSpecified) {
            this.TestRun_RetrieveByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            if ((this.TestRun_RetrieveByIdOperationCompleted == null)) {
                this.TestRun_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("TestRun_RetrieveById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveByIdOperationCompleted, userState);
        }
        
        private void OnTestRun_RetrieveByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveByIdCompleted(this, new TestRun_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveAutomatedB" +
            "yId", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteAutomatedTestRun TestRun_RetrieveAutomatedById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            object[] results = this.Invoke("TestRun_RetrieveAutomatedById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            return ((RemoteAutomatedTestRun)(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAutomatedByIdAsync(int testRunId, bool testRunIdSpecified) {
            this.TestRun_RetrieveAutomatedByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveAutomatedByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            if ((this.TestRun_RetrieveAutomatedByIdOperationCompleted == null)) {
                this.TestRun_RetrieveAutomatedByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveAutomatedByIdOperationCompleted);
            }
            this.InvokeAsync("TestRun_RetrieveAutomatedById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveAutomatedByIdOperationCompleted, userState);
        }
        
        private void OnTestRun_RetrieveAutomatedByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveAutomatedByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveAutomatedByIdCompleted(this, new TestRun_RetrieveAutomatedByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_RetrieveManualByI" +
            "d", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteManualTestRun TestRun_RetrieveManualById(int testRunId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool testRunIdSpecified) {
            object[] results = this.Invoke("TestRun_RetrieveManualById", new object[] {
                        testRunId,
                        testRunIdSpecified});
            return ((RemoteManualTestRun)(results[0]));
        }
        
        /// <remarks/>
        public void TestRun_RetrieveManualByIdAsync(int testRunId, bool testRunIdSpecified) {
            this.TestRun_RetrieveManualByIdAsync(testRunId, testRunIdSpecified, null);
        }
        
        /// <remarks/>
        public void TestRun_RetrieveManualByIdAsync(int testRunId, bool testRunIdSpecified, object userState) {
            if ((this.TestRun_RetrieveManualByIdOperationCompleted == null)) {
                this.TestRun_RetrieveManualByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_RetrieveManualByIdOperationCompleted);
            }
            this.InvokeAsync("TestRun_RetrieveManualById", new object[] {
                        testRunId,
                        testRunIdSpecified}, this.TestRun_RetrieveManualByIdOperationCompleted, userState);
        }
        
        private void OnTestRun_RetrieveManualByIdOperationCompleted(object arg) {
            if ((this.TestRun_RetrieveManualByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestRun_RetrieveManualByIdCompleted(this, new TestRun_RetrieveManualByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_UpdateCu" +
            "stomProperties", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomProperty_UpdateCustomProperties(int artifactTypeId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool artifactTypeIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")] RemoteCustomProperty[] remoteCustomProperties) {
            this.Invoke("CustomProperty_UpdateCustomProperties", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteCustomProperties});
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomPropertiesAsync(int artifactTypeId, bool artifactTypeIdSpecified, RemoteCustomProperty[] remoteCustomProperties) {
            this.CustomProperty_UpdateCustomPropertiesAsync(artifactTypeId, artifactTypeIdSpecified, remoteCustomProperties, null);
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomPropertiesAsync(int artifactTypeId, bool artifactTypeIdSpecified, RemoteCustomProperty[] remoteCustomProperties, object userState) {
            if ((this.CustomProperty_UpdateCustomPropertiesOperationCompleted == null)) {
                this.CustomProperty_UpdateCustomPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_UpdateCustomPropertiesOperationCompleted);
            }
            this.InvokeAsync("CustomProperty_UpdateCustomProperties", new object[] {
                        artifactTypeId,
                        artifactTypeIdSpecified,
                        remoteCustomProperties}, this.CustomProperty_UpdateCustomPropertiesOperationCompleted, userState);
        }
        
        private void OnCustomProperty_UpdateCustomPropertiesOperationCompleted(object arg) {
            if ((this.CustomProperty_UpdateCustomPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_UpdateCustomPropertiesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_RetrieveCu" +
            "stomListById", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemoteCustomList CustomProperty_RetrieveCustomListById(int customListId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool customListIdSpecified) {
            object[] results = this.Invoke("CustomProperty_RetrieveCustomListById", new object[] {
                        customListId,
                        customListIdSpecified});
            return ((RemoteCustomList)(results[0]));
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListByIdAsync(int customListId, bool customListIdSpecified) {
            this.CustomProperty_RetrieveCustomListByIdAsync(customListId, customListIdSpecified, null);
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListByIdAsync(int customListId, bool customListIdSpecified, object userState) {
            if ((this.CustomProperty_RetrieveCustomListByIdOperationCompleted == null)) {
                this.CustomProperty_RetrieveCustomListByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_RetrieveCustomListByIdOperationCompleted);
            }
            this.InvokeAsync("CustomProperty_RetrieveCustomListById", new object[] {
                        customListId,
                        customListIdSpecified}, this.CustomProperty_RetrieveCustomListByIdOperationCompleted, userState);
        }
        
        private void OnCustomProperty_RetrieveCustomListByIdOperationCompleted(object arg) {
            if ((this.CustomProperty_RetrieveCustomListByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_RetrieveCustomListByIdCompleted(this, new CustomProperty_RetrieveCustomListByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_RetrieveCu" +
            "stomLists", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        public RemoteCustomList[] CustomProperty_RetrieveCustomLists() {
            object[] results = this.Invoke("CustomProperty_RetrieveCustomLists", new object[0]);
            return ((RemoteCustomList[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListsAsync() {
            this.CustomProperty_RetrieveCustomListsAsync(null);
        }
        
        /// <remarks/>
        public void CustomProperty_RetrieveCustomListsAsync(object userState) {
            if ((this.CustomProperty_RetrieveCustomListsOperationCompleted == null)) {
                this.CustomProperty_RetrieveCustomListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_RetrieveCustomListsOperationCompleted);
            }
            this.InvokeAsync("CustomProperty_RetrieveCustomLists", new object[0], this.CustomProperty_RetrieveCustomListsOperationCompleted, userState);
        }
        
        private void OnCustomProperty_RetrieveCustomListsOperationCompleted(object arg) {
            if ((this.CustomProperty_RetrieveCustomListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_RetrieveCustomListsCompleted(this, new CustomProperty_RetrieveCustomListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/CustomProperty_UpdateCu" +
            "stomList", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomProperty_UpdateCustomList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteCustomList remoteCustomList) {
            this.Invoke("CustomProperty_UpdateCustomList", new object[] {
                        remoteCustomList});
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomListAsync(RemoteCustomList remoteCustomList) {
            this.CustomProperty_UpdateCustomListAsync(remoteCustomList, null);
        }
        
        /// <remarks/>
        public void CustomProperty_UpdateCustomListAsync(RemoteCustomList remoteCustomList, object userState) {
            if ((this.CustomProperty_UpdateCustomListOperationCompleted == null)) {
                this.CustomProperty_UpdateCustomListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomProperty_UpdateCustomListOperationCompleted);
            }
            this.InvokeAsync("CustomProperty_UpdateCustomList", new object[] {
                        remoteCustomList}, this.CustomProperty_UpdateCustomListOperationCompleted, userState);
        }
        
        private void OnCustomProperty_UpdateCustomListOperationCompleted(object arg) {
            if ((this.CustomProperty_UpdateCustomListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomProperty_UpdateCustomListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/ProjectRole_Retrieve", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteProjectRole[] ProjectRole_Retrieve() {
            object[] results = this.Invoke("ProjectRole_Retrieve", new object[0]);
            return ((RemoteProjectRole[])(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRole_RetrieveAsync() {
            this.ProjectRole_RetrieveAsync(null);
        }
        
        /// <remarks/>
        public void ProjectRole_RetrieveAsync(object userState) {
            if ((this.ProjectRole_RetrieveOperationCompleted == null)) {
                this.ProjectRole_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRole_RetrieveOperationCompleted);
            }
            this.InvokeAsync("ProjectRole_Retrieve", new object[0], this.ProjectRole_RetrieveOperationCompleted, userState);
        }
        
        private void OnProjectRole_RetrieveOperationCompleted(object arg) {
            if ((this.ProjectRole_RetrieveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectRole_RetrieveCompleted(this, new ProjectRole_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_AddTestMapping" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_AddTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping) {
            this.Invoke("Release_AddTestMapping", new object[] {
                        remoteReleaseTestCaseMapping});
        }
        
        /// <remarks/>
        public void Release_AddTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping) {
            this.Release_AddTestMappingAsync(remoteReleaseTestCaseMapping, null);
        }
        
        /// <remarks/>
        public void Release_AddTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping, object userState) {
            if ((this.Release_AddTestMappingOperationCompleted == null)) {
                this.Release_AddTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_AddTestMappingOperationCompleted);
            }
            this.InvokeAsync("Release_AddTestMapping", new object[] {
                        remoteReleaseTestCaseMapping}, this.Release_AddTestMappingOperationCompleted, userState);
        }
        
        private void OnRelease_AddTestMappingOperationCompleted(object arg) {
            if ((this.Release_AddTestMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_AddTestMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_AddTestMapping2" +
            "", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_AddTestMapping2([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.Data" +
            "Objects")] RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings) {
            this.Invoke("Release_AddTestMapping2", new object[] {
                        remoteReleaseTestCaseMappings});
        }
        
        /// <remarks/>
        public void Release_AddTestMapping2Async(RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings) {
            this.Release_AddTestMapping2Async(remoteReleaseTestCaseMappings, null);
        }
        
        /// <remarks/>
        public void Release_AddTestMapping2Async(RemoteReleaseTestCaseMapping[] remoteReleaseTestCaseMappings, object userState) {
            if ((this.Release_AddTestMapping2OperationCompleted == null)) {
                this.Release_AddTestMapping2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_AddTestMapping2OperationCompleted);
            }
            this.InvokeAsync("Release_AddTestMapping2", new object[] {
                        remoteReleaseTestCaseMappings}, this.Release_AddTestMapping2OperationCompleted, userState);
        }
    }
}
#pragma warning restore 1591
