using System;
using System.Drawing;
using System.Windows.Forms;

using AltaTra;

namespace GarneLin
{
	/// <summary>
	/// The application settings (Util.Settings, each change kept at once), with the commands
	/// to reset the window layout and to build the OCR font database.
	/// </summary>
	public class GarneLinSettings : Form
	{
		public event ResetLayoutEventHandler ResetLayout;
		public event BuildOcrFontDatabaseEventHandler BuildOcrFontDatabase;

		private PropertyGrid propertyGrid = new PropertyGrid();
		private Button buttonResetLayout = new Button();
		private Button buttonBuildOcr = new Button();
		private Button buttonOK = new Button();

		public GarneLinSettings()
		{
			Text = "Settings";
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(480, 420);
			propertyGrid.SetBounds(8, 8, 464, 368);
			propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			propertyGrid.ToolbarVisible = false;
			buttonResetLayout.Text = "Reset Layout";
			buttonResetLayout.SetBounds(8, 386, 110, 25);
			buttonResetLayout.DialogResult = DialogResult.Abort;
			buttonResetLayout.Click += delegate { if (ResetLayout != null) ResetLayout(); };
			buttonBuildOcr.Text = "Build OCR Font Database";
			buttonBuildOcr.SetBounds(124, 386, 170, 25);
			buttonBuildOcr.Click += delegate { if (BuildOcrFontDatabase != null) BuildOcrFontDatabase(); };
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.SetBounds(397, 386, 75, 25);
			foreach (Button b in new Button[] { buttonResetLayout, buttonBuildOcr, buttonOK })
				b.Anchor = AnchorStyles.Bottom | (b == buttonOK ? AnchorStyles.Right : AnchorStyles.Left);
			AcceptButton = CancelButton = buttonOK;
			Controls.AddRange(new Control[] { propertyGrid, buttonResetLayout, buttonBuildOcr, buttonOK });
		}

		public EngineSettings Settings
		{
			get { return (EngineSettings)propertyGrid.SelectedObject; }
			set { propertyGrid.SelectedObject = value; }
		}
	}
}
