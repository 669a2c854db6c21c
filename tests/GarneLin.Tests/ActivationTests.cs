using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GarneLin.DNA.Frontend;
using Xunit;

namespace GarneLin.Tests
{
    public class ActivationTests
    {
        // Drives the wizard opened by LicenseManager.Activate(): enters each code, presses Next
        // (posted, so the timer keeps ticking in the message box's loop), records the message
        // box text and closes it; at the end closes the wizard.
        [Fact]
        public void WizardRefusesMalformedCodeAndLicenceServerRefusesWellFormedOne()
        {
            string[] codes = { "AB12", "ABC1234567890123456" };
            List<string> messages = new List<string>();
            bool wizardSeen = false;
            int step = 0;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form wizard = null, box = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is ActivationWizard) wizard = f;
                    else if (f.Visible && f.GetType().DeclaringType == typeof(MessageBox)) box = f;
                }
                if (box != null)
                {
                    messages.Add(MessageText(box));
                    box.Close();
                }
                else if (wizard != null && wizard.Visible && step < codes.Length)
                {
                    wizardSeen = true;
                    wizard.Controls.Find("activationCodeTextBox", true)[0].Text = codes[step++];
                    Button next = (Button)wizard.Controls.Find("nextButton", true)[0];
                    wizard.BeginInvoke((MethodInvoker)delegate { next.PerformClick(); });
                }
                else if (wizard != null && step == codes.Length)
                {
                    timer.Stop();
                    wizard.Close();
                }
            };
            timer.Start();

            bool activated = LicenseManager.GetInstance().Activate();

            Assert.True(wizardSeen);
            Assert.False(activated);
            Assert.False(LicenseManager.GetInstance().LicenseValid);
            Assert.Equal(2, messages.Count);
            Assert.Equal("Activation Code is not well-formed.", messages[0]);
            Assert.StartsWith("Activation failed.", messages[1]);
            Assert.Contains("licence server", messages[1]);
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo fi in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (fi.FieldType == typeof(string) && (string)fi.GetValue(box) != box.Text)
                    return (string)fi.GetValue(box);
            return box.Text;
        }
    }
}
