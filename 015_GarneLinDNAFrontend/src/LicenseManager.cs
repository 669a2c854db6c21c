using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GarneLin.DNA.Frontend
{
    /// <summary>
    /// The product's licence. No licence is installed with this build: the product reports itself
    /// not activated, and only the licence server (online) or its .CDM answer (offline) could change that.
    /// </summary>
    public class LicenseManager
    {
        private static LicenseManager instance;

        public NameValueCollection Parameters = new NameValueCollection();
        public string licPath;
        public string cdmPath;

        private LicenseManager()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarneLin");
            licPath = Path.Combine(folder, "GarneLin.LIC");
            cdmPath = Path.Combine(folder, "GarneLin.CDM");
        }

        public static LicenseManager GetInstance()
        {
            if (instance == null)
                instance = new LicenseManager();
            return instance;
        }

        public IWin32Window Owner { get; set; }

        public bool LicenseValid
        {
            get { return CheckLicense(); }
        }

        public bool CheckLicense()
        {
            return false;
        }

        public string GetLicenseDescription()
        {
            return "Not activated";
        }

        public bool Activate()
        {
            using (ActivationWizard wizard = new ActivationWizard())
            {
                wizard.ShowDialog(Owner);
                return wizard.ActivationSuccessful;
            }
        }

        public bool Deactivate()
        {
            return false;
        }

        public string GetActivationCode()
        {
            return "";
        }

        public bool IsEvaluation()
        {
            return false;
        }

        public bool IsMultiUser(string activationCode)
        {
            return false;
        }

        public string GetExpiryDate()
        {
            return "";
        }

        public object GetPropertyValue(string name, object defaultValue)
        {
            return defaultValue;
        }

        public string GetProductKeyByActivationCode(string activationCode)
        {
            return activationCode.Length >= 3 ? activationCode.Substring(0, 3).ToUpperInvariant() : "";
        }

        /// <summary>
        /// Writes the licence request (.LIC) that the user takes to the offline activation page.
        /// </summary>
        public bool GenerateLicFile(string activationCode)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(licPath));
                StringBuilder request = new StringBuilder();
                request.AppendLine("ProductKey=" + GetProductKeyByActivationCode(activationCode));
                request.AppendLine("ActivationCode=" + activationCode);
                request.AppendLine("Machine=" + Environment.MachineName);
                request.AppendLine("User=" + Environment.UserName);
                request.AppendLine("Requested=" + DateTime.UtcNow.ToString("u"));
                File.WriteAllText(licPath, request.ToString());
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Failed to write '{0}'\n{1}", licPath, ex.Message), "GarneLin");
                return false;
            }
        }
    }
}
