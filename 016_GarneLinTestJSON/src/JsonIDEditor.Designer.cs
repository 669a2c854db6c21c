namespace GarneLin.Test.JSON
{
    partial class JsonIDEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarneLin.Test.JSON.JsonIDEditor));
            this.ultraTextEditorID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorID)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTextEditorID
            // 
            this.ultraTextEditorID.Location = new System.Drawing.Point(12, 12);
            this.ultraTextEditorID.Name = "ultraTextEditorID";
            this.ultraTextEditorID.Size = new System.Drawing.Size(489, 21);
            this.ultraTextEditorID.TabIndex = 0;
            this.ultraTextEditorID.ValueChanged += new System.EventHandler(this.ultraTextEditorID_ValueChanged);
            // 
            // ultraButtonOK
            // 
            this.ultraButtonOK.Enabled = false;
            this.ultraButtonOK.Location = new System.Drawing.Point(263, 74);
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonOK.TabIndex = 1;
            this.ultraButtonOK.Text = "OK";
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(171, 74);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "Cancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraLabelMessage
            // 
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.ultraLabelMessage.Appearance = appearance1;
            this.ultraLabelMessage.Location = new System.Drawing.Point(12, 39);
            this.ultraLabelMessage.Name = "ultraLabelMessage";
            this.ultraLabelMessage.Size = new System.Drawing.Size(489, 23);
            this.ultraLabelMessage.TabIndex = 3;
            // 
            // JsonIDEditor
            // 
            this.AcceptButton = this.ultraButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(513, 109);
            this.Controls.Add(this.ultraLabelMessage);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOK);
            this.Controls.Add(this.ultraTextEditorID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JsonIDEditor";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "JsonIDEditor";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorID;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
    }
}
