namespace GarneLin
{
    partial class ActivationManager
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
            this.activateButton = new System.Windows.Forms.Button();
            this.deactivateButton = new System.Windows.Forms.Button();
            this.activationStatusLabel = new System.Windows.Forms.Label();
            this.expirationDateLabel = new System.Windows.Forms.Label();
            this.activationStatus = new System.Windows.Forms.Label();
            this.expirationDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // activateButton
            // 
            this.activateButton.Location = new System.Drawing.Point(23, 74);
            this.activateButton.Name = "activateButton";
            this.activateButton.Size = new System.Drawing.Size(134, 31);
            this.activateButton.TabIndex = 0;
            this.activateButton.Text = "Enter Activation Code...";
            this.activateButton.UseVisualStyleBackColor = true;
            this.activateButton.Click += new System.EventHandler(this.activateButton_Click);
            // 
            // deactivateButton
            // 
            this.deactivateButton.Location = new System.Drawing.Point(166, 74);
            this.deactivateButton.Name = "deactivateButton";
            this.deactivateButton.Size = new System.Drawing.Size(134, 31);
            this.deactivateButton.TabIndex = 1;
            this.deactivateButton.Text = "Deactivate";
            this.deactivateButton.UseVisualStyleBackColor = true;
            this.deactivateButton.Click += new System.EventHandler(this.deactivateButton_Click);
            // 
            // activationStatusLabel
            // 
            this.activationStatusLabel.AutoSize = true;
            this.activationStatusLabel.Location = new System.Drawing.Point(23, 19);
            this.activationStatusLabel.Name = "activationStatusLabel";
            this.activationStatusLabel.Size = new System.Drawing.Size(90, 13);
            this.activationStatusLabel.TabIndex = 2;
            this.activationStatusLabel.Text = "Activation Status:";
            // 
            // expirationDateLabel
            // 
            this.expirationDateLabel.AutoSize = true;
            this.expirationDateLabel.Location = new System.Drawing.Point(23, 45);
            this.expirationDateLabel.Name = "expirationDateLabel";
            this.expirationDateLabel.Size = new System.Drawing.Size(82, 13);
            this.expirationDateLabel.TabIndex = 3;
            this.expirationDateLabel.Text = "Expiration Date:";
            // 
            // activationStatus
            // 
            this.activationStatus.AutoSize = true;
            this.activationStatus.Location = new System.Drawing.Point(131, 19);
            this.activationStatus.Name = "activationStatus";
            this.activationStatus.Size = new System.Drawing.Size(168, 13);
            this.activationStatus.TabIndex = 4;
            this.activationStatus.Text = "Activated, Single User, Evaluation";
            // 
            // expirationDate
            // 
            this.expirationDate.AutoSize = true;
            this.expirationDate.Location = new System.Drawing.Point(131, 45);
            this.expirationDate.Name = "expirationDate";
            this.expirationDate.Size = new System.Drawing.Size(61, 13);
            this.expirationDate.TabIndex = 5;
            this.expirationDate.Text = "1970-01-01";
            // 
            // ActivationManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 133);
            this.Controls.Add(this.expirationDate);
            this.Controls.Add(this.activationStatus);
            this.Controls.Add(this.expirationDateLabel);
            this.Controls.Add(this.activationStatusLabel);
            this.Controls.Add(this.deactivateButton);
            this.Controls.Add(this.activateButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ActivationManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LanviVio Activation Manager";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button activateButton;
        private System.Windows.Forms.Button deactivateButton;
        private System.Windows.Forms.Label activationStatusLabel;
        private System.Windows.Forms.Label expirationDateLabel;
        private System.Windows.Forms.Label activationStatus;
        private System.Windows.Forms.Label expirationDate;
    }
}
