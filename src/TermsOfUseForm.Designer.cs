namespace rfcInstaller
{
    partial class TermsOfUseForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxTerms = new System.Windows.Forms.TextBox();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.buttonDecline = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxTerms
            // 
            this.textBoxTerms.BackColor = System.Drawing.Color.White;
            this.textBoxTerms.Font = new System.Drawing.Font("Arial", 11F);
            this.textBoxTerms.Location = new System.Drawing.Point(12, 12);
            this.textBoxTerms.Multiline = true;
            this.textBoxTerms.Name = "textBoxTerms";
            this.textBoxTerms.ReadOnly = true;
            this.textBoxTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTerms.Size = new System.Drawing.Size(560, 300);
            this.textBoxTerms.TabIndex = 2;
            this.textBoxTerms.Text = "Terms of use\r\n\r\nThis installer sets up remote access to the farm's office computer for support " +
    "and registers the farm's details given in the installer with the service.\r\n\r\nSoftware " +
    "installed by it is used under the terms of its maker. By accepting, you agree that " +
    "the farm's computer may be reached remotely for support.";
            // 
            // buttonAccept
            // 
            this.buttonAccept.Font = new System.Drawing.Font("Arial", 11.25F);
            this.buttonAccept.Location = new System.Drawing.Point(336, 324);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(115, 28);
            this.buttonAccept.TabIndex = 0;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonDecline
            // 
            this.buttonDecline.Font = new System.Drawing.Font("Arial", 11.25F);
            this.buttonDecline.Location = new System.Drawing.Point(457, 324);
            this.buttonDecline.Name = "buttonDecline";
            this.buttonDecline.Size = new System.Drawing.Size(115, 28);
            this.buttonDecline.TabIndex = 1;
            this.buttonDecline.Text = "Decline";
            this.buttonDecline.Click += new System.EventHandler(this.buttonDecline_Click);
            // 
            // TermsOfUseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.Controls.Add(this.textBoxTerms);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.buttonDecline);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TermsOfUseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Terms of use";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxTerms;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Button buttonDecline;
    }
}
