/*
 * Builds the editor's fixed layout: an icon picture, a label that Open fills with the file path,
 * and a Play button wired to launch the external tool. The form's FormClosed event is wired to the
 * handler that raises the editor's close event.
 */
using System;
using System.Windows.Forms;
using GarneLin.Test;
using AltaTra;

namespace GarneLin.Editor
{
    public partial class AnalogEditor : Form, DocumentEditor
    {
        private TestFile testFile;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ultraButtonPlay;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPath;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox;

        public AnalogEditor()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogEditor));
            this.ultraButtonPlay = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // ultraButtonPlay
            // 
            this.ultraButtonPlay.Location = new System.Drawing.Point(100, 52);
            this.ultraButtonPlay.Name = "ultraButtonPlay";
            this.ultraButtonPlay.Size = new System.Drawing.Size(136, 23);
            this.ultraButtonPlay.TabIndex = 0;
            this.ultraButtonPlay.Text = "Play";
            this.ultraButtonPlay.Click += new System.EventHandler(this.ultraButtonPlay_Click);
            // 
            // ultraLabelPath
            // 
            this.ultraLabelPath.Location = new System.Drawing.Point(100, 12);
            this.ultraLabelPath.Name = "ultraLabelPath";
            this.ultraLabelPath.Size = new System.Drawing.Size(557, 23);
            this.ultraLabelPath.TabIndex = 1;
            // 
            // ultraPictureBox
            // 
            this.ultraPictureBox.AutoSize = true;
            this.ultraPictureBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox.Image = resources.GetObject("ultraPictureBox.Image");
            this.ultraPictureBox.Location = new System.Drawing.Point(12, 11);
            this.ultraPictureBox.Name = "ultraPictureBox";
            this.ultraPictureBox.Size = new System.Drawing.Size(64, 64);
            this.ultraPictureBox.TabIndex = 2;
            // 
            // AnalogEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 260);
            this.Controls.Add(this.ultraPictureBox);
            this.Controls.Add(this.ultraLabelPath);
            this.Controls.Add(this.ultraButtonPlay);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AnalogEditor";
            this.Text = "AnalogEditor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnalogEditor_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
