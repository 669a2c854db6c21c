using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;


namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "BasicHttpBinding_IImportExport1", Namespace = "http://www.branonor.com/ElsaLix/Services/v3.0/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemoteArtifact))]
    public partial class BasicHttpBinding_IImportExport1 : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_RemoveTestMapping", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_RemoveTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping)
        {
            this.Invoke("Release_RemoveTestMapping", new object[] {
                        remoteReleaseTestCaseMapping});
        }

        public void Release_RemoveTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping)
        {
            this.Release_RemoveTestMappingAsync(remoteReleaseTestCaseMapping, null);
        }

        public void Release_RemoveTestMappingAsync(RemoteReleaseTestCaseMapping remoteReleaseTestCaseMapping, object userState)
        {
            if ((this.Release_RemoveTestMappingOperationCompleted == null))
            {
                this.Release_RemoveTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_RemoveTestMappingOperationCompleted);
            }
            this.InvokeAsync("Release_RemoveTestMapping", new object[] {
                        remoteReleaseTestCaseMapping}, this.Release_RemoveTestMappingOperationCompleted, userState);
        }

        private void OnRelease_RemoveTestMappingOperationCompleted(object arg)
        {
            if ((this.Release_RemoveTestMappingCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_RemoveTestMappingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_Retrieve", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable = true)]
        public RemoteRelease[] Release_Retrieve(bool activeOnly, [System.Xml.Serialization.XmlIgnoreAttribute()] bool activeOnlySpecified)
        {
            object[] results = this.Invoke("Release_Retrieve", new object[] {
                        activeOnly,
                        activeOnlySpecified});
            return ((RemoteRelease[])(results[0]));
        }

        public void Release_RetrieveAsync(bool activeOnly, bool activeOnlySpecified)
        {
            this.Release_RetrieveAsync(activeOnly, activeOnlySpecified, null);
        }

        public void Release_RetrieveAsync(bool activeOnly, bool activeOnlySpecified, object userState)
        {
            if ((this.Release_RetrieveOperationCompleted == null))
            {
                this.Release_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_RetrieveOperationCompleted);
            }
            this.InvokeAsync("Release_Retrieve", new object[] {
                        activeOnly,
                        activeOnlySpecified}, this.Release_RetrieveOperationCompleted, userState);
        }

        private void OnRelease_RetrieveOperationCompleted(object arg)
        {
            if ((this.Release_RetrieveCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_RetrieveCompleted(this, new Release_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_Retrieve2", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable = true)]
        public RemoteRelease[] Release_Retrieve2([System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified)
        {
            object[] results = this.Invoke("Release_Retrieve2", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            return ((RemoteRelease[])(results[0]));
        }

        public void Release_Retrieve2Async(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified)
        {
            this.Release_Retrieve2Async(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }

        public void Release_Retrieve2Async(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState)
        {
            if ((this.Release_Retrieve2OperationCompleted == null))
            {
                this.Release_Retrieve2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_Retrieve2OperationCompleted);
            }
            this.InvokeAsync("Release_Retrieve2", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.Release_Retrieve2OperationCompleted, userState);
        }

        private void OnRelease_Retrieve2OperationCompleted(object arg)
        {
            if ((this.Release_Retrieve2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_Retrieve2Completed(this, new Release_Retrieve2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_RetrieveById", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RemoteRelease Release_RetrieveById(int releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool releaseIdSpecified)
        {
            object[] results = this.Invoke("Release_RetrieveById", new object[] {
                        releaseId,
                        releaseIdSpecified});
            return ((RemoteRelease)(results[0]));
        }

        public void Release_RetrieveByIdAsync(int releaseId, bool releaseIdSpecified)
        {
            this.Release_RetrieveByIdAsync(releaseId, releaseIdSpecified, null);
        }

        public void Release_RetrieveByIdAsync(int releaseId, bool releaseIdSpecified, object userState)
        {
            if ((this.Release_RetrieveByIdOperationCompleted == null))
            {
                this.Release_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("Release_RetrieveById", new object[] {
                        releaseId,
                        releaseIdSpecified}, this.Release_RetrieveByIdOperationCompleted, userState);
        }

        private void OnRelease_RetrieveByIdOperationCompleted(object arg)
        {
            if ((this.Release_RetrieveByIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_RetrieveByIdCompleted(this, new Release_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_Update", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] RemoteRelease remoteRelease)
        {
            this.Invoke("Release_Update", new object[] {
                        remoteRelease});
        }

        public void Release_UpdateAsync(RemoteRelease remoteRelease)
        {
            this.Release_UpdateAsync(remoteRelease, null);
        }

        public void Release_UpdateAsync(RemoteRelease remoteRelease, object userState)
        {
            if ((this.Release_UpdateOperationCompleted == null))
            {
                this.Release_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_UpdateOperationCompleted);
            }
            this.InvokeAsync("Release_Update", new object[] {
                        remoteRelease}, this.Release_UpdateOperationCompleted, userState);
        }

        private void OnRelease_UpdateOperationCompleted(object arg)
        {
            if ((this.Release_UpdateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Release_Delete", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Release_Delete(int releaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool releaseIdSpecified)
        {
            this.Invoke("Release_Delete", new object[] {
                        releaseId,
                        releaseIdSpecified});
        }

        public void Release_DeleteAsync(int releaseId, bool releaseIdSpecified)
        {
            this.Release_DeleteAsync(releaseId, releaseIdSpecified, null);
        }

        public void Release_DeleteAsync(int releaseId, bool releaseIdSpecified, object userState)
        {
            if ((this.Release_DeleteOperationCompleted == null))
            {
                this.Release_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelease_DeleteOperationCompleted);
            }
            this.InvokeAsync("Release_Delete", new object[] {
                        releaseId,
                        releaseIdSpecified}, this.Release_DeleteOperationCompleted, userState);
        }

        private void OnRelease_DeleteOperationCompleted(object arg)
        {
            if ((this.Release_DeleteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Release_DeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_AddTestCove" +
            "rage", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Requirement_AddTestCoverage([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] RemoteRequirementTestCaseMapping remoteReqTestCaseMapping)
        {
            this.Invoke("Requirement_AddTestCoverage", new object[] {
                        remoteReqTestCaseMapping});
        }

        public void Requirement_AddTestCoverageAsync(RemoteRequirementTestCaseMapping remoteReqTestCaseMapping)
        {
            this.Requirement_AddTestCoverageAsync(remoteReqTestCaseMapping, null);
        }

        public void Requirement_AddTestCoverageAsync(RemoteRequirementTestCaseMapping remoteReqTestCaseMapping, object userState)
        {
            if ((this.Requirement_AddTestCoverageOperationCompleted == null))
            {
                this.Requirement_AddTestCoverageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_AddTestCoverageOperationCompleted);
            }
            this.InvokeAsync("Requirement_AddTestCoverage", new object[] {
                        remoteReqTestCaseMapping}, this.Requirement_AddTestCoverageOperationCompleted, userState);
        }

        private void OnRequirement_AddTestCoverageOperationCompleted(object arg)
        {
            if ((this.Requirement_AddTestCoverageCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_AddTestCoverageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Create1", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RemoteRequirement Requirement_Create1([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] RemoteRequirement remoteRequirement, int indentPosition, [System.Xml.Serialization.XmlIgnoreAttribute()] bool indentPositionSpecified)
        {
            object[] results = this.Invoke("Requirement_Create1", new object[] {
                        remoteRequirement,
                        indentPosition,
                        indentPositionSpecified});
            return ((RemoteRequirement)(results[0]));
        }

        public void Requirement_Create1Async(RemoteRequirement remoteRequirement, int indentPosition, bool indentPositionSpecified)
        {
            this.Requirement_Create1Async(remoteRequirement, indentPosition, indentPositionSpecified, null);
        }

        public void Requirement_Create1Async(RemoteRequirement remoteRequirement, int indentPosition, bool indentPositionSpecified, object userState)
        {
            if ((this.Requirement_Create1OperationCompleted == null))
            {
                this.Requirement_Create1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_Create1OperationCompleted);
            }
            this.InvokeAsync("Requirement_Create1", new object[] {
                        remoteRequirement,
                        indentPosition,
                        indentPositionSpecified}, this.Requirement_Create1OperationCompleted, userState);
        }

        private void OnRequirement_Create1OperationCompleted(object arg)
        {
            if ((this.Requirement_Create1Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_Create1Completed(this, new Requirement_Create1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Create2", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RemoteRequirement Requirement_Create2([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] RemoteRequirement remoteRequirement, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> parentRequirementId, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parentRequirementIdSpecified)
        {
            object[] results = this.Invoke("Requirement_Create2", new object[] {
                        remoteRequirement,
                        parentRequirementId,
                        parentRequirementIdSpecified});
            return ((RemoteRequirement)(results[0]));
        }

        public void Requirement_Create2Async(RemoteRequirement remoteRequirement, System.Nullable<int> parentRequirementId, bool parentRequirementIdSpecified)
        {
            this.Requirement_Create2Async(remoteRequirement, parentRequirementId, parentRequirementIdSpecified, null);
        }

        public void Requirement_Create2Async(RemoteRequirement remoteRequirement, System.Nullable<int> parentRequirementId, bool parentRequirementIdSpecified, object userState)
        {
            if ((this.Requirement_Create2OperationCompleted == null))
            {
                this.Requirement_Create2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_Create2OperationCompleted);
            }
            this.InvokeAsync("Requirement_Create2", new object[] {
                        remoteRequirement,
                        parentRequirementId,
                        parentRequirementIdSpecified}, this.Requirement_Create2OperationCompleted, userState);
        }

        private void OnRequirement_Create2OperationCompleted(object arg)
        {
            if ((this.Requirement_Create2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_Create2Completed(this, new Requirement_Create2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_RemoveTestC" +
            "overage", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Requirement_RemoveTestCoverage([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] RemoteRequirementTestCaseMapping remoteReqTestCaseMapping)
        {
            this.Invoke("Requirement_RemoveTestCoverage", new object[] {
                        remoteReqTestCaseMapping});
        }

        public void Requirement_RemoveTestCoverageAsync(RemoteRequirementTestCaseMapping remoteReqTestCaseMapping)
        {
            this.Requirement_RemoveTestCoverageAsync(remoteReqTestCaseMapping, null);
        }

        public void Requirement_RemoveTestCoverageAsync(RemoteRequirementTestCaseMapping remoteReqTestCaseMapping, object userState)
        {
            if ((this.Requirement_RemoveTestCoverageOperationCompleted == null))
            {
                this.Requirement_RemoveTestCoverageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_RemoveTestCoverageOperationCompleted);
            }
            this.InvokeAsync("Requirement_RemoveTestCoverage", new object[] {
                        remoteReqTestCaseMapping}, this.Requirement_RemoveTestCoverageOperationCompleted, userState);
        }

        private void OnRequirement_RemoveTestCoverageOperationCompleted(object arg)
        {
            if ((this.Requirement_RemoveTestCoverageCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_RemoveTestCoverageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Retrieve", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable = true)]
        public RemoteRequirement[] Requirement_Retrieve([System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)] RemoteFilter[] remoteFilters, int startingRow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingRowSpecified, int numberOfRows, [System.Xml.Serialization.XmlIgnoreAttribute()] bool numberOfRowsSpecified)
        {
            object[] results = this.Invoke("Requirement_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified});
            return ((RemoteRequirement[])(results[0]));
        }

        public void Requirement_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified)
        {
            this.Requirement_RetrieveAsync(remoteFilters, startingRow, startingRowSpecified, numberOfRows, numberOfRowsSpecified, null);
        }

        public void Requirement_RetrieveAsync(RemoteFilter[] remoteFilters, int startingRow, bool startingRowSpecified, int numberOfRows, bool numberOfRowsSpecified, object userState)
        {
            if ((this.Requirement_RetrieveOperationCompleted == null))
            {
                this.Requirement_RetrieveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_RetrieveOperationCompleted);
            }
            this.InvokeAsync("Requirement_Retrieve", new object[] {
                        remoteFilters,
                        startingRow,
                        startingRowSpecified,
                        numberOfRows,
                        numberOfRowsSpecified}, this.Requirement_RetrieveOperationCompleted, userState);
        }

        private void OnRequirement_RetrieveOperationCompleted(object arg)
        {
            if ((this.Requirement_RetrieveCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_RetrieveCompleted(this, new Requirement_RetrieveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_RetrieveBy" +
            "Id", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public RemoteRequirement Requirement_RetrieveById(int requirementId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool requirementIdSpecified)
        {
            object[] results = this.Invoke("Requirement_RetrieveById", new object[] {
                        requirementId,
                        requirementIdSpecified});
            return ((RemoteRequirement)(results[0]));
        }

        public void Requirement_RetrieveByIdAsync(int requirementId, bool requirementIdSpecified)
        {
            this.Requirement_RetrieveByIdAsync(requirementId, requirementIdSpecified, null);
        }

        public void Requirement_RetrieveByIdAsync(int requirementId, bool requirementIdSpecified, object userState)
        {
            if ((this.Requirement_RetrieveByIdOperationCompleted == null))
            {
                this.Requirement_RetrieveByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_RetrieveByIdOperationCompleted);
            }
            this.InvokeAsync("Requirement_RetrieveById", new object[] {
                        requirementId,
                        requirementIdSpecified}, this.Requirement_RetrieveByIdOperationCompleted, userState);
        }

        private void OnRequirement_RetrieveByIdOperationCompleted(object arg)
        {
            if ((this.Requirement_RetrieveByIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_RetrieveByIdCompleted(this, new Requirement_RetrieveByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_RetrieveFor" +
            "Owner", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0.D" +
            "ataObjects")]
        [return: System.Xml.Serialization.XmlArray(IsNullable = true)]
        public RemoteRequirement[] Requirement_RetrieveForOwner()
        {
            object[] results = this.Invoke("Requirement_RetrieveForOwner", new object[0]);
            return ((RemoteRequirement[])(results[0]));
        }

        public void Requirement_RetrieveForOwnerAsync()
        {
            this.Requirement_RetrieveForOwnerAsync(null);
        }

        public void Requirement_RetrieveForOwnerAsync(object userState)
        {
            if ((this.Requirement_RetrieveForOwnerOperationCompleted == null))
            {
                this.Requirement_RetrieveForOwnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_RetrieveForOwnerOperationCompleted);
            }
            this.InvokeAsync("Requirement_RetrieveForOwner", new object[0], this.Requirement_RetrieveForOwnerOperationCompleted, userState);
        }

        private void OnRequirement_RetrieveForOwnerOperationCompleted(object arg)
        {
            if ((this.Requirement_RetrieveForOwnerCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_RetrieveForOwnerCompleted(this, new Requirement_RetrieveForOwnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/Requirement_Update", RequestNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace = "http://www.branonor.com/ElsaLix/Services/v3.0/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Requirement_Update([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] RemoteRequirement remoteRequirement)
        {
            this.Invoke("Requirement_Update", new object[] {
                        remoteRequirement});
        }

        public void Requirement_UpdateAsync(RemoteRequirement remoteRequirement)
        {
            this.Requirement_UpdateAsync(remoteRequirement, null);
        }

        public void Requirement_UpdateAsync(RemoteRequirement remoteRequirement, object userState)
        {
            if ((this.Requirement_UpdateOperationCompleted == null))
            {
                this.Requirement_UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequirement_UpdateOperationCompleted);
            }
            this.InvokeAsync("Requirement_Update", new object[] {
                        remoteRequirement}, this.Requirement_UpdateOperationCompleted, userState);
        }

        private void OnRequirement_UpdateOperationCompleted(object arg)
        {
            if ((this.Requirement_UpdateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Requirement_UpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }


}
