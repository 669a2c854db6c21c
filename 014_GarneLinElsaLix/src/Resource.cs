using System.Text;
using System.Resources;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
namespace GarneLin.ElsaLix {
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode()]
    internal class Resource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("GarneLin.ElsaLix.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string SQMErrorConnectToProject
        {
            get {
                return ResourceManager.GetString("SQMErrorConnectToProject", resourceCulture);
            }
        }
    
        internal static string SQMErrorDefaultRepositoryRequired
        {
            get {
                return ResourceManager.GetString("SQMErrorDefaultRepositoryRequired", resourceCulture);
            }
        }
    
        internal static string SQMErrorDocumentDelete
        {
            get {
                return ResourceManager.GetString("SQMErrorDocumentDelete", resourceCulture);
            }
        }
    
        internal static string SQMErrorDocumentFolderAdd
        {
            get {
                return ResourceManager.GetString("SQMErrorDocumentFolderAdd", resourceCulture);
            }
        }
    
        internal static string SQMErrorDocumentRetrieve
        {
            get {
                return ResourceManager.GetString("SQMErrorDocumentRetrieve", resourceCulture);
            }
        }
    
        internal static string SQMErrorDocumentsRetrieve
        {
            get {
                return ResourceManager.GetString("SQMErrorDocumentsRetrieve", resourceCulture);
            }
        }
    
        internal static string SQMErrorFileAdd
        {
            get {
                return ResourceManager.GetString("SQMErrorFileAdd", resourceCulture);
            }
        }
    
        internal static string SQMErrorFileOpen
        {
            get {
                return ResourceManager.GetString("SQMErrorFileOpen", resourceCulture);
            }
        }
    
        internal static string SQMErrorFolderRetrieve
        {
            get {
                return ResourceManager.GetString("SQMErrorFolderRetrieve", resourceCulture);
            }
        }
    
        internal static string SQMErrorFoldersRetrieve
        {
            get {
                return ResourceManager.GetString("SQMErrorFoldersRetrieve", resourceCulture);
            }
        }
    
        internal static string SQMErrorPasswordRequired
        {
            get {
                return ResourceManager.GetString("SQMErrorPasswordRequired", resourceCulture);
            }
        }
    
        internal static string SQMErrorProjectRetrieve
        {
            get {
                return ResourceManager.GetString("SQMErrorProjectRetrieve", resourceCulture);
            }
        }
    
        internal static string SQMErrorTestCaseRetrieve
        {
            get {
                return ResourceManager.GetString("SQMErrorTestCaseRetrieve", resourceCulture);
            }
        }
    
        internal static string SQMErrorTestCaseUpdate
        {
            get {
                return ResourceManager.GetString("SQMErrorTestCaseUpdate", resourceCulture);
            }
        }
    
        internal static string SQMErrorTokenRetrieve
        {
            get {
                return ResourceManager.GetString("SQMErrorTokenRetrieve", resourceCulture);
            }
        }
    
        internal static string SQMErrorUrlIncorrect
        {
            get {
                return ResourceManager.GetString("SQMErrorUrlIncorrect", resourceCulture);
            }
        }
    
        internal static string SQMErrorUrlRequired
        {
            get {
                return ResourceManager.GetString("SQMErrorUrlRequired", resourceCulture);
            }
        }
    
        internal static string SQMErrorUserNameRequired
        {
            get {
                return ResourceManager.GetString("SQMErrorUserNameRequired", resourceCulture);
            }
        }
    }
}
