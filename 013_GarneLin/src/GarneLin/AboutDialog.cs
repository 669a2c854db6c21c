using System;
using System.Drawing;
using System.Windows.Forms;

using GarneLin.Branding;
using GarneLin.DNA.Frontend;

namespace GarneLin
{
	/// <summary>
	/// The product's name, version and licence status.
	/// </summary>
	public class AboutDialog : Form
	{
		private Label labelProduct = new Label();
		private Label labelVersion = new Label();
		private Label labelLicense = new Label();
		private Button buttonOK = new Button();

		public AboutDialog()
		{
			Text = "About " + Brand.S("ProductFull");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 150);
			labelProduct.Text = Brand.S("ProductFull");
			labelProduct.Font = new Font(Font.FontFamily, 14, FontStyle.Bold);
			labelProduct.SetBounds(12, 12, 336, 30);
			labelVersion.Text = MainForm.GetAppVersion();
			labelVersion.SetBounds(12, 48, 336, 20);
			labelLicense.Text = LicenseManager.GetInstance().GetLicenseDescription();
			labelLicense.SetBounds(12, 72, 336, 20);
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.SetBounds(273, 112, 75, 25);
			AcceptButton = CancelButton = buttonOK;
			Controls.AddRange(new Control[] { labelProduct, labelVersion, labelLicense, buttonOK });
		}
	}
}
