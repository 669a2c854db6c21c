/*
 * Lets the user pick an installed COM library or a managed DLL, gathers its type signatures into
 * an IntelliSenseLibrary, and saves that library as XML. Load fills COMList with one item per
 * COMTypeBrowser.Libraries entry. Import reads the selected tab, where index 0 is COM and 1 is
 * Managed, in Tabs order. On success it writes the file, sets ImportedFileName and
 * ImportedLibraryId, and closes with OK, so callers should read those properties only after an OK
 * result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SeS.Wrappers;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using System.IO;

namespace AltaTra.JavaScript.IntelliSense
{
  /// <summary>
  /// Provides user interface to import types defined in COM or Managed Binaries.
  /// 
  /// Parameters exposed as proeprties: 
  /// 
  /// OUT: ImportedFileName - xml file that contains imports for importedLibraryId
  /// OUT: ImportedLibraryId - filename that specifies library id in definition files
  /// OPT: ImportFolder - if folder is specified then generated xml file will be placed there
  /// </summary>
  public partial class TypeImporter : Form
  {
    private string importedFileName;
    public string ImportedFileName
    {
      get { return importedFileName; }
      set { importedFileName = value; }
    }

    private string importFolder;
    public string ImportFolder
    {
      get { return importFolder; }
      set { importFolder = value; }
    }

    private string importedLibraryId;
    public string ImportedLibraryId
    {
      get { return importedLibraryId; }
      set { importedLibraryId = value; }
    }

    public TypeImporter()
    {
      InitializeComponent();

      COMList.ViewSettingsDetails.ImageSize = Size.Empty;
    }

    private void TypeImporter_Load(object sender, EventArgs e)
    {
      // ParentForm is null when the dialog is shown top-level, so the designer icon stays.
      if (this.ParentForm != null)
      {
        this.Icon = this.ParentForm.Icon;
      }

      Cursor.Current = Cursors.WaitCursor;
      foreach (COMTypeBrowser browser in COMTypeBrowser.Libraries)
      {
        UltraListViewItem item = new UltraListViewItem(
          browser.Name,
          new object[] { 
            browser.Description, 
            browser.Version, 
            browser.Path, 
            browser.Guid
          });
        // The Tag holds the browser so the Import handler can recover it from the selected row.
        item.Tag = browser;
        COMList.Items.Add(item);
      }
    }

    private void ultraButtonCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    private void ultraButtonChoose_Click(object sender, EventArgs e)
    {
      openFileDialogManaged.FileName = ultraTextEditorPath.Text;
      if (openFileDialogManaged.ShowDialog(this) == DialogResult.OK)
      {
        ultraTextEditorPath.Text = openFileDialogManaged.FileName;
      }
    }

    private void ultraButtonImport_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      IntelliSenseLibrary importedLibrary = new IntelliSenseLibrary();

      // This needs exactly one selected row; with none, LibraryId stays empty and the click does
      // nothing visible.
      if (ultraTabControlLibType.SelectedTab.Index == 0 && COMList.SelectedItems.Count == 1)
      {
        COMTypeBrowser browser = COMList.SelectedItems[0].Tag as COMTypeBrowser;
        if (browser != null)
        {
          importedLibrary.LibraryId = browser.Name;
          COMTypeBrowser.GetSignatures(browser, importedLibrary);
        }
      }

      if (ultraTabControlLibType.SelectedTab.Index == 1)
      {
        FileInfo info = new FileInfo(ultraTextEditorPath.Text);
        if (info.Exists)
        {
          ManagerTypeBrowser.GetSignatures(info.FullName, importedLibrary);
          // LibraryId is set only when types were found, so a DLL with no types fails the check
          // below silently and shows no message.
          if (importedLibrary.KnownTypes.Count > 0)
            importedLibrary.LibraryId = info.Name;
        }
        else
        {
          MessageBox.Show("File not found: " + info.FullName);
          // Returning here leaves the dialog open so the user can correct the path.
          return;
        }
      }

      if (!String.IsNullOrEmpty(importedLibrary.LibraryId))
      {
        if (importedLibrary.KnownTypes.Count > 0)
        {
          // The XML name appends to the full LibraryId: a managed "Foo.dll" gives "Foo.dll.xml",
          // and with ImportFolder "defs" it gives "defs\Foo.dll.xml".
          string fileName = importedLibrary.LibraryId + ".xml";
          string xmlFileName = fileName;
          if (!String.IsNullOrEmpty(importFolder))
          {
            xmlFileName = Path.Combine(importFolder, fileName);
          }

          importedLibrary.Save(xmlFileName);
          this.importedFileName = xmlFileName;
          // ImportedLibraryId receives the bare file name including ".xml", not the LibraryId
          // itself.
          this.importedLibraryId = fileName;

          this.DialogResult = DialogResult.OK;
          this.Close();
        }
        else
        {
          // Only a COM import can reach this branch, because a managed import with no types never
          // sets LibraryId.
          MessageBox.Show("Imported library is empty (has no types defined): "
            + importedLibrary.LibraryId);
        }
      }
    }
  }
}
