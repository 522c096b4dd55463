namespace program {
    partial class emailczySMS {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btEmail = new System.Windows.Forms.Button();
            this.btSMS = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btEmail
            // 
            this.btEmail.Location = new System.Drawing.Point(12, 12);
            this.btEmail.Name = "btEmail";
            this.btEmail.Size = new System.Drawing.Size(110, 40);
            this.btEmail.TabIndex = 0;
            this.btEmail.Text = "E-mail";
            this.btEmail.UseVisualStyleBackColor = true;
            this.btEmail.Click += new System.EventHandler(this.btEmail_Click);
            // 
            // btSMS
            // 
            this.btSMS.Location = new System.Drawing.Point(128, 12);
            this.btSMS.Name = "btSMS";
            this.btSMS.Size = new System.Drawing.Size(110, 40);
            this.btSMS.TabIndex = 1;
            this.btSMS.Text = "SMS";
            this.btSMS.UseVisualStyleBackColor = true;
            this.btSMS.Click += new System.EventHandler(this.btSMS_Click);
            // 
            // emailczySMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 64);
            this.Controls.Add(this.btSMS);
            this.Controls.Add(this.btEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "emailczySMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-mail czy SMS?";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btEmail;
        private System.Windows.Forms.Button btSMS;
    }
}
