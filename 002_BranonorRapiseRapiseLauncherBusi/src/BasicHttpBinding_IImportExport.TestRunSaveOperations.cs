/*
 * SOAP client operations for saving test runs and for adding a test set to test case mapping. Each
 * synchronous method packs its arguments, in signature order, into an object array and calls
 * Invoke with the operation name. Each async overload first ensures a completion callback delegate
 * exists, then passes it with the arguments to InvokeAsync. For TestRun_Save, the callback turns
 * the raw completion data into TestRun_SaveCompletedEventArgs and raises TestRun_SaveCompleted.
 */
#pragma warning disable 1591

namespace Branonor.Rapise.RapiseLauncher.Business.SpiraImportExport
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class BasicHttpBinding_IImportExport : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestRun_Save", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RemoteManualTestRun[] TestRun_Save([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")] RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified) {
            // The array order must match the parameter order, because Invoke serializes the values
            // against the method's parameters by position.
            object[] results = this.Invoke("TestRun_Save", new object[] {
                        remoteTestRuns,
                        endDate,
                        endDateSpecified});
            // Invoke puts the return value first in the results array. Because the return array is
            // marked IsNullable, a nil response arrives here as null rather than as an empty
            // array.
            return ((RemoteManualTestRun[])(results[0]));
        }

        /// <remarks/>
        public void TestRun_SaveAsync(RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, bool endDateSpecified) {
            // Passes a null userState, so completion handlers cannot tell calls made through this
            // overload apart by state.
            this.TestRun_SaveAsync(remoteTestRuns, endDate, endDateSpecified, null);
        }

        /// <remarks/>
        public void TestRun_SaveAsync(RemoteManualTestRun[] remoteTestRuns, System.DateTime endDate, bool endDateSpecified, object userState) {
            // The delegate is created lazily and then reused for every later TestRun_SaveAsync
            // call on this instance, so each call does not allocate a new callback.
            if ((this.TestRun_SaveOperationCompleted == null)) {
                this.TestRun_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestRun_SaveOperationCompleted);
            }
            // InvokeAsync returns at once. The result reaches the cached callback later, together
            // with the userState, so a caller can match the completion to its request.
            this.InvokeAsync("TestRun_Save", new object[] {
                        remoteTestRuns,
                        endDate,
                        endDateSpecified}, this.TestRun_SaveOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync produces. If no handler is
        /// subscribed to TestRun_SaveCompleted, the result, error and cancellation state are
        /// dropped silently.
        /// </summary>
        private void OnTestRun_SaveOperationCompleted(object arg) {
            if ((this.TestRun_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged. The typed event
                // args read the returned array from Results, which carries the return value first,
                // as in the synchronous call.
                this.TestRun_SaveCompleted(this, new TestRun_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.branonor.com/ElsaLix/Services/v3.0/IImportExport/TestSet_AddTestMa" +
            "pping", RequestNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", ResponseNamespace="http://www.branonor.com/ElsaLix/Services/v3.0/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestSet_AddTestMapping([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> existingTestSetTestCaseId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool existingTestSetTestCaseIdSpecified, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Branonor.ElsaLix.Web.Services.v3_0" +
            ".DataObjects")] RemoteTestSetTestCaseParameter[] parameters) {
            // The operation returns nothing, so the results array from Invoke is ignored. A
            // failure still surfaces as an exception thrown by Invoke.
            this.Invoke("TestSet_AddTestMapping", new object[] {
                        remoteTestSetTestCaseMapping,
                        existingTestSetTestCaseId,
                        existingTestSetTestCaseIdSpecified,
                        parameters});
        }

        /// <remarks/>
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters) {
            // Delegates with a null userState, as the TestRun_SaveAsync overload does.
            this.TestSet_AddTestMappingAsync(remoteTestSetTestCaseMapping, existingTestSetTestCaseId, existingTestSetTestCaseIdSpecified, parameters, null);
        }

        /// <remarks/>
        public void TestSet_AddTestMappingAsync(RemoteTestSetTestCaseMapping remoteTestSetTestCaseMapping, System.Nullable<int> existingTestSetTestCaseId, bool existingTestSetTestCaseIdSpecified, RemoteTestSetTestCaseParameter[] parameters, object userState) {
            // Uses the same lazy, cached callback pattern as TestRun_Save, with a separate
            // delegate so completions of the two operations stay apart.
            if ((this.TestSet_AddTestMappingOperationCompleted == null)) {
                this.TestSet_AddTestMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSet_AddTestMappingOperationCompleted);
            }
            // The argument order here must match the synchronous call and the method signature, so
            // the values serialize into the same elements.
            this.InvokeAsync("TestSet_AddTestMapping", new object[] {
                        remoteTestSetTestCaseMapping,
                        existingTestSetTestCaseId,
                        existingTestSetTestCaseIdSpecified,
                        parameters}, this.TestSet_AddTestMappingOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
