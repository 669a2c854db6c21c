using System;
using System.Windows.Forms;
using AltaTra;
using GarneLin.Branding;
using GarneLin.Test;
using log4net;

namespace GarneLin.ElsaLix
{
    /// <summary>
    /// The repository commands on the IDE's application menu and ribbon: connection settings, load a test, save the current test.
    /// </summary>
    public class RepositoryAddIn : IAddIn
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private const string SettingsKey = "Repository.Settings";
        private const string LoadKey = "Repository.Load";
        private const string SaveKey = "Repository.Save";

        public ExtendedItemsList OnMainMenuItems()
        {
            ExtendedItemsList items = new ExtendedItemsList();
            items.Add(NewItem(LoadKey, "Load From " + SpiraBranding.GetSpiraServerName()));
            items.Add(NewItem(SaveKey, "Save To " + SpiraBranding.GetSpiraServerName()));
            items.Add(NewItem(SettingsKey, SpiraBranding.GetConnectionSettingsTitle()));
            return items;
        }

        private static ExtendedItem NewItem(string key, string caption)
        {
            ExtendedItem item = new ExtendedItem();
            item.Key = key;
            item.Caption = caption;
            item.Image = Brand.I("RepositoryLoad.ico");
            item.Image32 = item.Image;
            return item;
        }

        public bool OnUserAction(string key, ExtendedItem item)
        {
            Form mainForm = DocumentManager.MainForm;
            switch (key)
            {
                case SettingsKey:
                    if (new SpiraSettings().ShowDialog(mainForm) == DialogResult.OK)
                        SpiraHelper.Disconnect();
                    return true;
                case LoadKey:
                {
                    SpiraConfig config = SpiraConfig.Load();
                    if (config == null)
                        return true;
                    LoadFromRepository dialog = new LoadFromRepository(config.SpiraUser, config.SpiraPassword, config.SpiraServer);
                    if (dialog.ShowDialog(mainForm) == DialogResult.OK && dialog.LoadedTestPath != null)
                    {
                        log.Debug("Opening " + dialog.LoadedTestPath);
                        mainForm.GetType().GetMethod("DoOpenTest", new Type[] { typeof(string) }).Invoke(mainForm, new object[] { dialog.LoadedTestPath });
                    }
                    return true;
                }
                case SaveKey:
                {
                    SpiraConfig config = SpiraConfig.Load();
                    if (config == null || DocumentManager.CurrentTest == null)
                        return true;
                    new SaveToRepository(config.SpiraUser, config.SpiraPassword, config.SpiraServer, DocumentManager.CurrentTest).ShowDialog(mainForm);
                    return true;
                }
            }
            return false;
        }
    }
}
