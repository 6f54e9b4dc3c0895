namespace MultiRobo
{
	partial class AboutBox
	{
		private System.Windows.Forms.Label labelVersionInfo;
		private System.Windows.Forms.Button buttonOK;

		private void InitializeComponent()
		{
			this.labelVersionInfo = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelVersionInfo
			// 
			this.labelVersionInfo.AutoSize = true;
			this.labelVersionInfo.Location = new System.Drawing.Point(12, 15);
			this.labelVersionInfo.Name = "labelVersionInfo";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(147, 45);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// AboutBox
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(234, 80);
			this.Controls.Add(this.labelVersionInfo);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
