using System;
using System.Net;
using log4net;
using GarneLin.ElsaLix.branonor.demo;

namespace GarneLin.ElsaLix
{
    /// <summary>
    /// The one client of the test-management server, authenticated with the saved or given connection settings.
    /// </summary>
    public static class SpiraHelper
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static BasicHttpBinding_IImportExport spiraService;
        private static bool connected;

        public static BasicHttpBinding_IImportExport SpiraService
        {
            get
            {
                if (spiraService == null)
                {
                    spiraService = new BasicHttpBinding_IImportExport();
                    spiraService.CookieContainer = new CookieContainer();
                }
                return spiraService;
            }
        }

        public static bool Connect()
        {
            if (connected)
                return true;
            SpiraConfig config = SpiraConfig.Load();
            if (config == null)
                return false;
            try
            {
                return Connect(config.SpiraServer, config.SpiraUser, config.SpiraPassword);
            }
            catch (Exception ex)
            {
                log.Debug("Error connecting to " + config.SpiraServer, ex);
                return false;
            }
        }

        public static bool Connect(string url, string user, string password)
        {
            bool authenticated, authenticatedSpecified;
            SpiraService.Url = url;
            SpiraService.Connection_Authenticate(user, password, out authenticated, out authenticatedSpecified);
            connected = authenticated;
            return connected;
        }

        public static bool IsConnected()
        {
            return connected;
        }

        public static void Disconnect()
        {
            if (connected)
            {
                try
                {
                    SpiraService.Connection_Disconnect();
                }
                catch (Exception ex)
                {
                    log.Debug("Error disconnecting", ex);
                }
            }
            connected = false;
        }
    }
}
