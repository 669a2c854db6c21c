using System;
using System.IO;
using GarneLin.Branding;

namespace GarneLin.ElsaLix
{
    /// <summary>
    /// Names and folders of the test-management server as the product shows them.
    /// </summary>
    public static class SpiraBranding
    {
        public static string GetSpiraServerName()
        {
            return "ElsaLix";
        }

        public static string GetConnectionSettingsTitle()
        {
            return GetSpiraServerName() + " Connection Settings";
        }

        public static string GetDefaultRepositoryFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Brand.S("ApplicationKey") + " Repository");
        }
    }
}
