/*
 * Holds one robocopy path in a text box that a caller fills through SetRoboPath and reads back
 * through GetRoboPath; OK and Cancel close it through their DialogResult, with Enter and Escape
 * pressing them.
 */
using System;
using System.Windows.Forms;

namespace MultiRobo
{
    /// <summary>
    /// Asks for the path of the robocopy utility; OK hands the path back to MainForm to save.
    /// </summary>
    public class OptionsDialog : System.Windows.Forms.Form
    {
        public OptionsDialog()
        {
            InitializeComponent();
        }

        public void SetRoboPath(string path)
        {
            txtRoboPath.Text = path ?? "";
        }

        public string GetRoboPath()
        {
            // Returns the text as typed, possibly empty.
            return txtRoboPath.Text;
        }

        private System.Windows.Forms.Label labelRoboPath;
        private System.Windows.Forms.TextBox txtRoboPath;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        private void InitializeComponent()
        {
            this.labelRoboPath = new System.Windows.Forms.Label();
            this.txtRoboPath = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRoboPath
            // 
            this.labelRoboPath.AutoSize = true;
            this.labelRoboPath.Location = new System.Drawing.Point(9, 12);
            this.labelRoboPath.Name = "labelRoboPath";
            this.labelRoboPath.Text = "Path to robocopy.exe:";
            // 
            // txtRoboPath
            // 
            this.txtRoboPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRoboPath.Location = new System.Drawing.Point(12, 30);
            this.txtRoboPath.Name = "txtRoboPath";
            this.txtRoboPath.Size = new System.Drawing.Size(376, 20);
            this.txtRoboPath.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(232, 62);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(313, 62);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(400, 97);
            this.Controls.Add(this.labelRoboPath);
            this.Controls.Add(this.txtRoboPath);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
