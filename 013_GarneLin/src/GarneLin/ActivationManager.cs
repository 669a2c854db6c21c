/*
 * Shows the licence state held by the shared LicenseManager instance and lets the user start
 * activation or deactivation from it. The constructor builds the controls, fills the labels and
 * button states through UpdateStatus, then applies branding that may change the window title and
 * the application name shown in prompts. Each button handler confirms with a message box, calls
 * LicenseManager and then calls UpdateStatus again so the labels and buttons follow the new
 * licence state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GarneLin.DNA.Frontend;

namespace GarneLin
{
    /// <summary>
    /// The activation dialog shows the current activation status and provides
    /// the ability to activate, deactivate or view your current activation
    /// status.
    /// </summary>
    public partial class ActivationManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Name used in the text and caption of every message box, replaced by a non-empty
        /// ApplicationKey brand setting.
        /// </summary>
        private string applicationName = "GarneLin";

        public ActivationManager()
        {
            InitializeComponent();
            UpdateStatus();

            // Runs after UpdateStatus, which reads neither the title nor applicationName, so this
            // order does not change the displayed status.
            LoadBrandedResources();
        }

        /// <summary>
        /// The vendor setting replaces the designer title only when it is non-empty. Otherwise the
        /// designer's "LanviVio Activation Manager" title stays.
        /// </summary>
        private void LoadBrandedResources()
        {
            if (!string.IsNullOrEmpty(GarneLin.Branding.Brand.S("Vendor")))
            {
                this.Text = string.Format("{0} {1}", GarneLin.Branding.Brand.S("Vendor"), "Activation Manager");
            }

            if (!string.IsNullOrEmpty(GarneLin.Branding.Brand.S("ApplicationKey")))
            {
                applicationName = GarneLin.Branding.Brand.S("ApplicationKey");
            }
        }

        private void UpdateStatus()
        {
            // Activation is offered unless a valid licence's status turns it off; deactivation
            // only by the valid-licence branches below.
            deactivateButton.Enabled = false;
            activateButton.Enabled = true;
            if (LicenseManager.GetInstance().LicenseValid)
            {
                // A non-null ACTIVATIONSTATUS property makes the licence drive the status text and
                // both buttons; a null one falls through to the text built from the licence type
                // below.
                object uiStatusValue = LicenseManager.GetInstance().GetPropertyValue("ACTIVATIONSTATUS", null);
                if (uiStatusValue != null)
                {
                    // A non-string value leaves the label's earlier text, which is the designer's
                    // sample text on the first call.
                    if (uiStatusValue is string)
                        activationStatus.Text = uiStatusValue as string;

                    // The false default disables a button whose property is missing; the cast
                    // expects the stored value to be a bool.
                    uiStatusValue = LicenseManager.GetInstance().GetPropertyValue("ACTIVATEBUTTON", false);
                    activateButton.Enabled = (bool)uiStatusValue;

                    uiStatusValue = LicenseManager.GetInstance().GetPropertyValue("DEACTIVATEBUTTON", false);
                    deactivateButton.Enabled = (bool)uiStatusValue;
                }
                else
                {
                    // For example, a multi-user evaluation licence shows "Activated, Multi User,
                    // Evaluation" with Deactivate enabled, while a single-user full licence shows
                    // "Activated, Single User" with it disabled.
                    activationStatus.Text = "Activated";
                    activateButton.Enabled = true;
                    if (LicenseManager.GetInstance().IsMultiUser(LicenseManager.GetInstance().GetActivationCode()))
                    {
                        activationStatus.Text += ", Multi User";
                        deactivateButton.Enabled = true;
                    }
                    else
                    {
                        activationStatus.Text += ", Single User";
                        deactivateButton.Enabled = false;
                    }

                    if (LicenseManager.GetInstance().IsEvaluation())
                    {
                        activationStatus.Text += ", Evaluation";
                    }
                    else
                    {
                        activationStatus.Text += "";
                    }
                }

                expirationDate.Text = LicenseManager.GetInstance().GetExpiryDate();
            }
            else
            {
                // Buttons keep the defaults set at the top, so only Activate is enabled.
                activationStatus.Text = "Not Activated";
                expirationDate.Text = "Not Set";
            }
        }

        private void activateButton_Click(object sender, EventArgs e)
        {
            bool doActivation = true;
            // Confirmation is asked only over a valid licence; answering No skips activation
            // entirely.
            if (LicenseManager.GetInstance().LicenseValid)
            {
                DialogResult result = MessageBox.Show(string.Format("Your copy of {0} is already activated, do you want to enter another activation code?", applicationName), applicationName, MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    doActivation = false;
            }

            if (doActivation)
            {
                LicenseManager.GetInstance().Owner = this;
                LicenseManager.GetInstance().Activate();
                // The status is refreshed whatever Activate did, since it returns no result here.
                UpdateStatus();
            }
        }

        private void deactivateButton_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(string.Format("Do you want to deactivate this copy of {0}?", applicationName), applicationName, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // When Deactivate returns false, no message appears and the labels and buttons
                // stay as they were.
                if (LicenseManager.GetInstance().Deactivate())
                {
                    MessageBox.Show("Deactivation completed successfully.", applicationName, MessageBoxButtons.OK);
                    UpdateStatus();
                }
            }
        }
    }
}
