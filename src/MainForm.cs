/*
 * Runs the robocopy tool from one source folder to several destination folders at once, one
 * process and one status tab per destination, and saves or loads the chosen settings as profile
 * files. buttonStart_Click first runs the Validating handlers of both text boxes, then builds a
 * command line from the check boxes and starts one process for each line of the destination box.
 * Output lines arrive on reader threads and collect in a buffer per destination under a lock; a
 * form timer flushes each buffer into its tab every 500 ms. Exit handlers count finished runs in
 * finishedProcs and unlock the inputs once every destination is done. LoadProfile and SaveProfile
 * copy between the controls and a Profile, and lastProfile keeps the file that Save writes back
 * to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Text;
using System.Xml.Serialization;
using System.Linq;

namespace MultiRobo
{
    public class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Has the same shape as DataReceivedEventHandler, so one anonymous method can be kept in a
        /// variable and attached to both the output and the error event.
        /// </summary>
        private delegate void DataReceiverDelegate(object source, DataReceivedEventArgs args);

        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            //
            // Detect if we can use multiththreading
            //
            checkBoxMultiThreading.Enabled = checkBoxMultiThreading.Checked = IsWin7OrHigher();

            //
            // check if we have the robocopy utlitiy
            //

            if (Program.GetRoboPath() == null)
            {
                // Opens the options dialog before the form is first shown when Program.GetRoboPath
                // returns null, so a path can be set before any run.
                settingsToolStripMenuItem_Click(settingsToolStripMenuItem, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Running copies are not checked here; the ApplicationExit handlers added in
        /// buttonStart_Click kill any process still running.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            //we do not cancel when process is still running, because this event is raised as soon as the click on X is recognized.
            //So asking to close here would make no sense.
            e.Cancel = false;
        }

        /// <summary>
        /// Gives one entry per non-blank line of the destination box, trimmed. For example "  D:\a
        /// \r\n\r\nE:\b" gives ["D:\a", "E:\b"].
        /// </summary>
        private List<string> GetDestiations()
        {
            List<string> dests = new List<string>();
            // Splitting on Environment.NewLine keeps empty entries, so blank lines in the middle
            // are dropped by the length check below.
            string[] s = txtDest.Text.Trim().Split(new String[]{Environment.NewLine} ,StringSplitOptions.None );
            foreach (string destination in s)
            {
                string t = destination.Trim();
                if (t.Length > 0) dests.Add(t);
            }

            return dests;
        }

        /// <summary>
        /// Called from the timer tick and the exit handler; Invoke runs the update on the UI thread
        /// and blocks the caller until it has run.
        /// </summary>
        private void UpdateStatus(TextBox status, StringBuilder buffer)
        {
            status.Invoke(new MethodInvoker(() =>
            {
                // The same lock is taken by the data receiver on the reader threads, so no line
                // can be appended between reading the text and clearing the buffer.
                lock (buffer)
                {
                    status.AppendText(buffer.ToString());
                    buffer.Clear();
                } //lock
            }));
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Runs txtSource_Validating and txtDest_Validating on the visible controls; a
            // cancelled one stops the run before any process starts.
            if (!ValidateChildren(ValidationConstraints.Visible))
            {
                MessageBox.Show("Please correct the errors first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            {
                // The form grows by the tab height plus 5 pixels only the first time the tabs are
                // shown, so later runs keep the size.
                if (!statusTabs.Visible)
                {
                    statusTabs.Show();
                    Height += statusTabs.Height + 5;
                }
                //Window Options:
                buttonStart.Enabled = txtDest.Enabled = txtSource.Enabled = buttonDirSource.Enabled = buttonDirDest.Enabled = menuStrip1.Enabled = false; 



                statusTabs.TabPages.Clear();
                // Reset for each run, because the exit handlers compare it with this run's
                // destination count.
                this.finishedProcs = 0;
                DirectoryInfo source = new DirectoryInfo(txtSource.Text);
                List<string> destinations = GetDestiations();


                foreach (string destination in destinations)
                {
                    string shortName;
                    shortName = destination;
                    // Long paths are shortened for the tab caption: a 50-character path becomes
                    // its first 15 characters, "...", and its last 15, 33 characters in all. A
                    // path of exactly 40 stays whole.
                    if (destination.Length > 40)
                    {
                        shortName = destination.Substring(0, 15) + "..." + destination.Substring(destination.Length - 15);
                    }


                    
                    TabPage tabPageNew = new TabPage(shortName);
                    tabPageNew.UseVisualStyleBackColor = true;

                    TextBox status = new TextBox();
                    statusTabs.TabPages.Add(tabPageNew);
                    // Six-pixel margins on each side; the extra height removed leaves room under
                    // the text for the Kill button (23 high plus a 6-pixel margin).
                    status.Size = new Size(tabPageNew.Size.Width - 12, tabPageNew.Size.Height - 45);
                    status.Location = new Point(6, 6);
                    status.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    status.Multiline = true;
                    status.ScrollBars = ScrollBars.Both;
                    status.WordWrap = false;
                    status.Font = new Font(FontFamily.GenericMonospace, 8);
                    tabPageNew.Controls.Add(status);

                    Button cancelButton = new Button();
                    
                    cancelButton.Size = new Size(75, 23);
                    // Bottom-right corner of the tab with a 6-pixel margin; the anchor keeps it
                    // there when the form is resized.
                    cancelButton.Location = new Point((tabPageNew.Size.Width - cancelButton.Size.Width) - 6, tabPageNew.Size.Height - cancelButton.Size.Height - 6);
                    cancelButton.Anchor= AnchorStyles.Bottom | AnchorStyles.Right; 
                    cancelButton.Text = "Kill";
                    tabPageNew.Controls.Add(cancelButton);

                    Process proc = new Process();

                    proc.StartInfo.FileName = Program.GetRoboPath();
                    // Dates and times are always copied; checking attributes and security gives
                    // e.g. " /COPY:DTAS".
                    string copyFlags = " /COPY:DT";
                    copyFlags += checkBoxAttr.Checked ? "A" : "";
                    copyFlags += checkBoxSecurity.Checked ? "S" : "";

                    // Each check box adds its switch only when checked. Retry gives either "
                    // /R:600 /W:3" or " /R:0". The last switches depend only on the OS version,
                    // not on any check box. Paths are wrapped in double quotes, which is why the
                    // validators reject a trailing \ or /, since it would come right before the
                    // closing quote.
                    proc.StartInfo.Arguments =
                        "\""+ source.FullName +"\""
                        + " \"" + destination + "\""
                        + " /NP"
                        + copyFlags
                        + ((checkBoxVerbose.Checked == true) ? " /V" : "")
                        + ((checkBoxRetry.Checked == true) ? " /R:600 /W:3" : " /R:0")
                        + ((checkBoxRestartable.Checked == true) ? " /Z" : "")
                        + ((checkBoxSubdirs.Checked == true) ? " /E" : "")
                        + ((checkBoxSimulate.Checked == true) ? " /L" : "")
                        + ((checkBoxDeleteUnknown.Checked == true) ? " /PURGE" : "")
                        + ((checkBoxMultiThreading.Checked == true) ? " /MT:10" : "")
                        + ((checkBoxFatTimes.Checked == true) ? " /FFT" : "")
                        + ((IsWin7OrHigher() == true) ? " /DCOPY:T /TBD" : "")
                        
                        ;


                    // The tab starts with the full command line, so each run shows what was
                    // executed.
                    status.Text = proc.StartInfo.FileName + " " + proc.StartInfo.Arguments + Environment.NewLine;
                    // Redirecting the output needs UseShellExecute false; EnableRaisingEvents is
                    // needed for the Exited event below.
                    proc.StartInfo.RedirectStandardOutput = true;
                    proc.StartInfo.RedirectStandardError = true;
                    proc.EnableRaisingEvents = true;
                    proc.StartInfo.CreateNoWindow = true;
                    proc.StartInfo.UseShellExecute = false;

                    // Per-destination buffer shared by the reader threads, the timer and the exit
                    // handler; every access goes through lock(buffer).
                    StringBuilder buffer = new StringBuilder();

                    DataReceiverDelegate dataReceiver = delegate(object dataSender, DataReceivedEventArgs args)
                    {
                        // Skips a null line, blank lines, and lines starting with "100%" or "
                        // 0%", so those never reach the tab.
                        if ((args.Data != null) && (args.Data.Trim().Length > 0) && (!args.Data.StartsWith("100%")) && (!args.Data.StartsWith("  0%")))
                            lock (buffer)
                                buffer.Append(args.Data + Environment.NewLine);
                    };
                    // dataReceiver.Invoke is used as a method group because the custom delegate
                    // type cannot be added to these events directly.
                    proc.ErrorDataReceived += dataReceiver.Invoke;
                    proc.OutputDataReceived += dataReceiver.Invoke;


                    // A form timer ticks on the UI thread, so output reaches the text box in
                    // batches every half second rather than once per line.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 500;
                    timer.Tick += delegate(object o, EventArgs args)
                    {
                        UpdateStatus(status, buffer);
                    };

                    // Also called by hand after a failed start, so that destination still counts
                    // as finished.
                    EventHandler<EventArgs> exitHandler = delegate(object p, EventArgs args)
                    {
                        timer.Stop();
                        // The window is gone when the application exit handler kills the run, so
                        // there is nothing left to update.
                        if (!this.IsHandleCreated) return;

                        // Control changes are sent through Invoke because this handler is not
                        // bound to run on the UI thread.
                        this.Invoke(new MethodInvoker(delegate()
                        {
                            cancelButton.Enabled = false;
                        }));
                        UpdateStatus(status, buffer);
                        // Interlocked makes the count correct when several processes end at once.
                        // With three destinations, only the handler that raises the count to 3
                        // re-enables the inputs.
                        if (Interlocked.Increment(ref this.finishedProcs) == destinations.Count)
                        {
                            this.Invoke(new MethodInvoker(delegate()
                            {
                                buttonStart.Enabled = txtDest.Enabled = txtSource.Enabled = buttonDirSource.Enabled = buttonDirDest.Enabled = menuStrip1.Enabled = true;
                            }));
                        }
                        // Exit codes of 8 and above (files that failed to copy, or a fatal error)
                        // mark the tab with "[!]" and red text; lower codes are left as normal.
                        if (proc.ExitCode >= 8)
                        {
                            this.Invoke(new MethodInvoker(delegate()
                            {
                                tabPageNew.Text = "[!] " + tabPageNew.Text;
                                status.ForeColor = Color.Red;
                            }));
                        }
                    };
                    proc.Exited += exitHandler.Invoke;

                    // Killing the process raises Exited, which then disables this button and
                    // counts the destination as finished.
                    cancelButton.Click += delegate(object o, EventArgs args)
                    {
                        if (!proc.HasExited)
                            proc.Kill();
                    };

                    // Kills a run that is still going when the application quits. Exceptions are
                    // ignored, for example when the process never started and HasExited throws.
                    Application.ApplicationExit += delegate(object o, EventArgs args)
                    {
                        try
                        {
                            if (!proc.HasExited)
                                proc.Kill();
                        }
                        catch (Exception)
                        {
                        }
                    };

                    try
                    {
                        // The timer starts first so output read from the start is flushed. The
                        // asynchronous reads can only begin after Start, with the streams
                        // redirected as set above.
                        timer.Start();
                        proc.Start();
                        proc.BeginErrorReadLine();
                        proc.BeginOutputReadLine();
                    }
                    catch (Exception ex)
                    {
                        // A failed start, for example a bad robocopy path, shows its message in
                        // that destination's tab instead of a dialog.
                        status.Text += ex.Message;
                        try
                        {
                            proc.Close();
                            // Counts this destination as finished so the inputs can be unlocked
                            // once the other runs end.
                            exitHandler.Invoke(this, null);
                        }
                        catch (Exception exinner)
                        {
                            HandleError(exinner);
                        }
                    }
                }
            }
        }


        private void txtSource_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the first failing check is reported; Validated clears the icon once the text
            // passes.
            if (txtSource.Text == null || txtSource.Text.Length == 0)
            {
                e.Cancel = true;
                sourceErrorProvider.SetError(txtSource, "Source is empty");
            }
            else if (!Directory.Exists(txtSource.Text))
            {
                e.Cancel = true;
                sourceErrorProvider.SetError(txtSource, "Source does not exists");
            }
            else if (txtSource.Text.EndsWith(@"\") || txtSource.Text.EndsWith(@"/"))
            {
                e.Cancel = true;
                sourceErrorProvider.SetError(txtSource, string.Format("Source {0} ends with \\ or /, please remove.", txtSource.Text));
            }
        }

        private void txtSource_Validated(object sender, System.EventArgs e)
        {
            sourceErrorProvider.SetError(txtSource, string.Empty);
        }

        /// <summary>
        /// Each destination is checked against the source and the destinations accepted before it,
        /// all as absolute paths from DirectoryInfo.FullName.
        /// </summary>
        private void txtDest_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (txtDest.Text == null || txtDest.Text.Length == 0)
            {
                e.Cancel = true;
                destinationErrorProvider.SetError(txtDest, "Destination is empty");
            }
            else if (txtSource.Text.Length == 0)
            {
                e.Cancel = true;
                destinationErrorProvider.SetError(txtDest, "Source is not defined yet");
            }
            else
            {
                List<string> destinations = GetDestiations();
                List<string> destinationsAndSource = new List<string>();

                DirectoryInfo source = new DirectoryInfo(txtSource.Text);
                destinationsAndSource.Add(source.FullName);

                foreach (string s in destinations)
                {
                    if (s.Trim().Length == 0)
                    {
                        e.Cancel = true;
                        destinationErrorProvider.SetError(txtDest, string.Format("Destination is empty"));

                    }
                    else if (s.EndsWith(@"\") || s.EndsWith(@"/"))
                    {
                        e.Cancel = true;
                        destinationErrorProvider.SetError(txtDest, string.Format("Destination {0} ends with \\ or /, please remove.",s));


                    }
                    else
                    {

                        DirectoryInfo destination = new DirectoryInfo(s);
                        foreach (String d in destinationsAndSource)
                        {
                            // Equal full paths mean the destination repeats the source or an
                            // earlier line.
                            if (destination.FullName == d)
                            {
                                e.Cancel = true;
                                destinationErrorProvider.SetError(txtDest, string.Format("Destination {0} is same like source or doubled", s));

                            }
                            else if (destination.FullName.StartsWith(d + Path.DirectorySeparatorChar) || d.StartsWith(destination.FullName + Path.DirectorySeparatorChar))
                            {
                                e.Cancel = true;
                                destinationErrorProvider.SetError(txtDest, string.Format("Destination {0} is child or parent of source or other destionation", s));

                            }

                        } //foreach
                        // Once an error is set, later lines are still checked but no longer added
                        // to the comparison list.
                        if (!e.Cancel)
                            destinationsAndSource.Add(s);

                    } //else if
                } //foreach
            } // if

        }

        private void txtDest_Validated(object sender, System.EventArgs e)
        {
            destinationErrorProvider.SetError(txtDest, string.Empty);
        }

        private void buttonDirSource_Click(object sender, System.EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Moving focus into and back out of the text box runs its validation, so the error
                // icon is updated for the chosen folder.
                txtSource.Text = folderBrowserDialog1.SelectedPath;
                this.txtSource.Focus();
                this.buttonDirDest.Focus();
            }
        }

        private void buttonDirDest_Click(object sender, System.EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Appends the picked folder as a new line, so each click adds one more
                // destination.
                txtDest.Text = txtDest.Text + ((txtDest.Text.Length > 0) ? Environment.NewLine : "") + folderBrowserDialog1.SelectedPath;
                this.txtDest.Focus();
                this.buttonDirSource.Focus();
            }
        }

        /// <summary>
        /// True for version 6.1 and above: 6.0 gives false, 6.1 and 10.0 give true. Used both to
        /// enable the multithreading box and to add the extra switches to every run.
        /// </summary>
        private bool IsWin7OrHigher()
        {
            Version v = Environment.OSVersion.Version;
            if (v.Major > 6 || (v.Major == 6 && v.Minor > 0)) return true; //Windows 7
            return false;
        }

        private void HandleError(Exception ex)
        {
            HandleError(ex.Message);
        }

        private void HandleError(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        internal void LoadProfile(string fileName)
        {
            try
            {
                //read Profile
                Profile myProfile = Profile.LoadFromFile(fileName);

                //save it to controls
                checkBoxDeleteUnknown.Checked = myProfile.purge;
                // The saved multithreading choice is dropped on systems below 6.1, matching the
                // disabled check box.
                checkBoxMultiThreading.Checked = myProfile.multithread && IsWin7OrHigher();
                checkBoxRestartable.Checked = myProfile.restartable;
                checkBoxRetry.Checked = myProfile.retry;
                checkBoxSimulate.Checked = myProfile.simulate;
                checkBoxSubdirs.Checked = myProfile.subdirectories;
                checkBoxVerbose.Checked = myProfile.verbose;
                checkBoxFatTimes.Checked = myProfile.fattimes;
                checkBoxSecurity.Checked = myProfile.security;
                checkBoxAttr.Checked = myProfile.attributes;
                txtSource.Text = myProfile.source;
                // Moving focus through both text boxes runs their validation on the loaded paths.
                this.txtSource.Focus();
                // Inverse of the destination list written in SaveProfile: one destination per
                // line.
                txtDest.Text = string.Join(Environment.NewLine, myProfile.destinations.destination);
                this.txtDest.Focus();
                this.buttonStart.Focus();
                // Set only after a successful load; Save then writes back to this file.
                lastProfile = fileName;
            }
            catch (Exception ex)
            {
                HandleError("Could not load profile" + Environment.NewLine + ex.Message);
            }
        }

        private void SaveProfile(string fileName)
        {
            try
            {
                Profile p = new Profile();

                p.purge = checkBoxDeleteUnknown.Checked;
                p.multithread = checkBoxMultiThreading.Checked;
                p.restartable = checkBoxRestartable.Checked;
                p.retry = checkBoxRetry.Checked;
                p.simulate = checkBoxSimulate.Checked;
                p.subdirectories = checkBoxSubdirs.Checked;
                p.verbose = checkBoxVerbose.Checked;
                p.source = txtSource.Text;
                p.fattimes = checkBoxFatTimes.Checked;
                p.security = checkBoxSecurity.Checked;
                p.attributes = checkBoxAttr.Checked;

                // Blank lines are already dropped by GetDestiations, so the profile stores only
                // real destinations.
                p.destinations.destination = GetDestiations();

                p.SaveToFile(fileName);
                // Remembered so a later Save writes to this file, as after a load.
                lastProfile = fileName;
            }
             catch (Exception ex)
            {
                HandleError("Could not save profile" + Environment.NewLine + ex.Message);
            }
        }


        private void speichernunterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Cleared so the dialog does not offer the last file name.
            saveFileDialog1.FileName = "";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveProfile(saveFileDialog1.FileName);

            }
        }

        private void öffnenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadProfile(openFileDialog1.FileName);
            }
        }

        private void speichernToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Falls back to Save As when no profile has been loaded or saved yet.
            if (this.lastProfile != null)
                SaveProfile(lastProfile);
            else
                this.speichernunterToolStripMenuItem_Click(sender,e);
        }

        /// <summary>
        /// Only the paths and tabs are cleared; check boxes and lastProfile keep their values.
        /// </summary>
        private void neuToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            txtSource.Clear();
            txtDest.Clear();
            statusTabs.TabPages.Clear();
        }

        private void beendenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void infoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The dialog is disposed once its modal loop ends.
            using (AboutBox ab = new AboutBox())
            {
                ab.ShowDialog();
            }
        }

        private void checkBoxDeleteUnknown_CheckedChanged(object sender, System.EventArgs e)
        {
            // Red marks the option that deletes files in the destinations.
            if (checkBoxDeleteUnknown.Checked)
            {
                checkBoxDeleteUnknown.ForeColor = Color.Red;
            }
            else
            {
                checkBoxDeleteUnknown.ForeColor = Color.FromKnownColor( KnownColor.ControlText);
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OptionsDialog optionForm = new OptionsDialog())
            {
                optionForm.SetRoboPath(Program.GetRoboPath());
                DialogResult res = optionForm.ShowDialog(this);
                // The path is stored only on OK; cancelling keeps the old value, even when it is
                // null.
                if (res == DialogResult.OK)
                {
                    Program.SetRoboPath(optionForm.GetRoboPath());
                }
            }
        }

        private void buttonAdvancedSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Number of destinations finished in the current run, raised by the exit handlers through
        /// Interlocked.
        /// </summary>
        private int finishedProcs;
        /// <summary>
        /// File of the last loaded or saved profile, null until one of them succeeds.
        /// </summary>
        private string lastProfile;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.TextBox txtDest;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.TabControl statusTabs;
        private System.Windows.Forms.ErrorProvider sourceErrorProvider;
        private System.Windows.Forms.ErrorProvider destinationErrorProvider;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernunterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox checkBoxDeleteUnknown;
        private System.Windows.Forms.CheckBox checkBoxMultiThreading;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBoxAdvancedSettings;
        private System.Windows.Forms.CheckBox checkBoxSimulate;
        private System.Windows.Forms.CheckBox checkBoxVerbose;
        private System.Windows.Forms.CheckBox checkBoxRetry;
        private System.Windows.Forms.CheckBox checkBoxSubdirs;
        private System.Windows.Forms.CheckBox checkBoxRestartable;
        private System.Windows.Forms.Button buttonDirDest;
        private System.Windows.Forms.Button buttonDirSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private CheckBox checkBoxFatTimes;
        private CheckBox checkBoxSecurity;
        private CheckBox checkBoxAttr;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.txtSource = new System.Windows.Forms.TextBox();
            this.txtDest = new System.Windows.Forms.TextBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.statusTabs = new System.Windows.Forms.TabControl();
            this.sourceErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.destinationErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernunterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.checkBoxDeleteUnknown = new System.Windows.Forms.CheckBox();
            this.checkBoxMultiThreading = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxRestartable = new System.Windows.Forms.CheckBox();
            this.checkBoxSubdirs = new System.Windows.Forms.CheckBox();
            this.checkBoxVerbose = new System.Windows.Forms.CheckBox();
            this.checkBoxSimulate = new System.Windows.Forms.CheckBox();
            this.checkBoxFatTimes = new System.Windows.Forms.CheckBox();
            this.groupBoxAdvancedSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxSecurity = new System.Windows.Forms.CheckBox();
            this.checkBoxAttr = new System.Windows.Forms.CheckBox();
            this.checkBoxRetry = new System.Windows.Forms.CheckBox();
            this.buttonDirSource = new System.Windows.Forms.Button();
            this.buttonDirDest = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.sourceErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationErrorProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBoxAdvancedSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSource
            // 
            this.txtSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sourceErrorProvider.SetIconPadding(this.txtSource, -20);
            this.txtSource.Location = new System.Drawing.Point(12, 46);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(397, 20);
            this.txtSource.TabIndex = 0;
            this.txtSource.Validating += new System.ComponentModel.CancelEventHandler(this.txtSource_Validating);
            this.txtSource.Validated += new System.EventHandler(this.txtSource_Validated);
            // 
            // txtDest
            // 
            this.txtDest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDest.AutoCompleteCustomSource.AddRange(new string[] {
            "C:\\a\\t2",
            "C:\\a\\t1"});
            this.destinationErrorProvider.SetIconAlignment(this.txtDest, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.destinationErrorProvider.SetIconPadding(this.txtDest, -20);
            this.txtDest.Location = new System.Drawing.Point(12, 85);
            this.txtDest.Multiline = true;
            this.txtDest.Name = "txtDest";
            this.txtDest.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDest.Size = new System.Drawing.Size(397, 78);
            this.txtDest.TabIndex = 2;
            this.txtDest.Validating += new System.ComponentModel.CancelEventHandler(this.txtDest_Validating);
            this.txtDest.Validated += new System.EventHandler(this.txtDest_Validated);
            // 
            // buttonStart
            // 
            this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStart.Location = new System.Drawing.Point(415, 114);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(31, 49);
            this.buttonStart.TabIndex = 4;
            this.buttonStart.Text = "R\r\nU\r\nN";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // statusTabs
            // 
            this.statusTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusTabs.Location = new System.Drawing.Point(12, 290);
            this.statusTabs.Name = "statusTabs";
            this.statusTabs.SelectedIndex = 0;
            this.statusTabs.Size = new System.Drawing.Size(434, 175);
            this.statusTabs.TabIndex = 5;
            // 
            // sourceErrorProvider
            // 
            this.sourceErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.sourceErrorProvider.ContainerControl = this;
            // 
            // destinationErrorProvider
            // 
            this.destinationErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.destinationErrorProvider.ContainerControl = this;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Chose the source for your files. The content (not the folder itself) will be copi" +
    "ed.";
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(458, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.öffnenToolStripMenuItem,
            this.toolStripSeparator,
            this.speichernToolStripMenuItem,
            this.speichernunterToolStripMenuItem,
            this.toolStripSeparator1,
            this.settingsToolStripMenuItem,
            this.toolStripSeparator2,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.dateiToolStripMenuItem.Text = "&File";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("neuToolStripMenuItem.Image")));
            this.neuToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.neuToolStripMenuItem.Text = "New";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("öffnenToolStripMenuItem.Image")));
            this.öffnenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.öffnenToolStripMenuItem.Text = "Open Profile";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(180, 6);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("speichernToolStripMenuItem.Image")));
            this.speichernToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.speichernToolStripMenuItem.Text = "Save Profile";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // speichernunterToolStripMenuItem
            // 
            this.speichernunterToolStripMenuItem.Name = "speichernunterToolStripMenuItem";
            this.speichernunterToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.speichernunterToolStripMenuItem.Text = "Save Profile as";
            this.speichernunterToolStripMenuItem.Click += new System.EventHandler(this.speichernunterToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.settingsToolStripMenuItem.Text = "Options";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(180, 6);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.beendenToolStripMenuItem.Text = "Exit";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Help";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.infoToolStripMenuItem.Text = "Inf&o...";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "mrp";
            this.saveFileDialog1.Filter = "MultiRobo Profile|*.mrp";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "mrp";
            this.openFileDialog1.Filter = "MultiRobo Profile|*.mrp";
            // 
            // checkBoxDeleteUnknown
            // 
            this.checkBoxDeleteUnknown.AutoSize = true;
            this.checkBoxDeleteUnknown.Location = new System.Drawing.Point(18, 169);
            this.checkBoxDeleteUnknown.Name = "checkBoxDeleteUnknown";
            this.checkBoxDeleteUnknown.Size = new System.Drawing.Size(142, 17);
            this.checkBoxDeleteUnknown.TabIndex = 9;
            this.checkBoxDeleteUnknown.Text = "Delete files not in source";
            this.toolTip1.SetToolTip(this.checkBoxDeleteUnknown, "Deletes destination files and directories that no longer exist in the source. ");
            this.checkBoxDeleteUnknown.UseVisualStyleBackColor = true;
            this.checkBoxDeleteUnknown.CheckedChanged += new System.EventHandler(this.checkBoxDeleteUnknown_CheckedChanged);
            // 
            // checkBoxMultiThreading
            // 
            this.checkBoxMultiThreading.AutoSize = true;
            this.checkBoxMultiThreading.Checked = true;
            this.checkBoxMultiThreading.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMultiThreading.Location = new System.Drawing.Point(6, 19);
            this.checkBoxMultiThreading.Name = "checkBoxMultiThreading";
            this.checkBoxMultiThreading.Size = new System.Drawing.Size(155, 17);
            this.checkBoxMultiThreading.TabIndex = 10;
            this.checkBoxMultiThreading.Text = "Use Multi-Threading (Win7)";
            this.toolTip1.SetToolTip(this.checkBoxMultiThreading, "Creates multi-threaded copies with 8 threads.");
            this.checkBoxMultiThreading.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // checkBoxRestartable
            // 
            this.checkBoxRestartable.AutoSize = true;
            this.checkBoxRestartable.Checked = true;
            this.checkBoxRestartable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRestartable.Location = new System.Drawing.Point(296, 19);
            this.checkBoxRestartable.Name = "checkBoxRestartable";
            this.checkBoxRestartable.Size = new System.Drawing.Size(126, 17);
            this.checkBoxRestartable.TabIndex = 14;
            this.checkBoxRestartable.Text = "Use restartable mode";
            this.toolTip1.SetToolTip(this.checkBoxRestartable, "Copies files in Restart mode. (Slower)");
            this.checkBoxRestartable.UseVisualStyleBackColor = true;
            // 
            // checkBoxSubdirs
            // 
            this.checkBoxSubdirs.AutoSize = true;
            this.checkBoxSubdirs.Checked = true;
            this.checkBoxSubdirs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSubdirs.Location = new System.Drawing.Point(170, 42);
            this.checkBoxSubdirs.Name = "checkBoxSubdirs";
            this.checkBoxSubdirs.Size = new System.Drawing.Size(120, 17);
            this.checkBoxSubdirs.TabIndex = 13;
            this.checkBoxSubdirs.Text = "Copy Subdirectories";
            this.toolTip1.SetToolTip(this.checkBoxSubdirs, "Copies subdirectories. Note that this option includes empty directories. ");
            this.checkBoxSubdirs.UseVisualStyleBackColor = true;
            // 
            // checkBoxVerbose
            // 
            this.checkBoxVerbose.AutoSize = true;
            this.checkBoxVerbose.Checked = true;
            this.checkBoxVerbose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxVerbose.Location = new System.Drawing.Point(170, 19);
            this.checkBoxVerbose.Name = "checkBoxVerbose";
            this.checkBoxVerbose.Size = new System.Drawing.Size(100, 17);
            this.checkBoxVerbose.TabIndex = 12;
            this.checkBoxVerbose.Text = "Verbose Output";
            this.toolTip1.SetToolTip(this.checkBoxVerbose, "Produces verbose output, and shows all skipped files.");
            this.checkBoxVerbose.UseVisualStyleBackColor = true;
            // 
            // checkBoxSimulate
            // 
            this.checkBoxSimulate.AutoSize = true;
            this.checkBoxSimulate.Location = new System.Drawing.Point(182, 169);
            this.checkBoxSimulate.Name = "checkBoxSimulate";
            this.checkBoxSimulate.Size = new System.Drawing.Size(88, 17);
            this.checkBoxSimulate.TabIndex = 12;
            this.checkBoxSimulate.Text = "Simulate only";
            this.toolTip1.SetToolTip(this.checkBoxSimulate, "Specifies that files are to be listed only (and not copied, deleted, or time stam" +
    "ped).");
            this.checkBoxSimulate.UseVisualStyleBackColor = true;
            // 
            // checkBoxFatTimes
            // 
            this.checkBoxFatTimes.AutoSize = true;
            this.checkBoxFatTimes.Location = new System.Drawing.Point(296, 42);
            this.checkBoxFatTimes.Name = "checkBoxFatTimes";
            this.checkBoxFatTimes.Size = new System.Drawing.Size(134, 17);
            this.checkBoxFatTimes.TabIndex = 15;
            this.checkBoxFatTimes.Text = "Use FAT times for NFS";
            this.toolTip1.SetToolTip(this.checkBoxFatTimes, "Assume FAT File Times (2-second date/time granularity).  \r\nHelps when files trans" +
        "fered to a NAS device are always maked as older.");
            this.checkBoxFatTimes.UseVisualStyleBackColor = true;
            // 
            // groupBoxAdvancedSettings
            // 
            this.groupBoxAdvancedSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxSecurity);
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxAttr);
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxFatTimes);
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxRestartable);
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxSubdirs);
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxVerbose);
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxRetry);
            this.groupBoxAdvancedSettings.Controls.Add(this.checkBoxMultiThreading);
            this.groupBoxAdvancedSettings.Location = new System.Drawing.Point(12, 197);
            this.groupBoxAdvancedSettings.Name = "groupBoxAdvancedSettings";
            this.groupBoxAdvancedSettings.Size = new System.Drawing.Size(434, 87);
            this.groupBoxAdvancedSettings.TabIndex = 11;
            this.groupBoxAdvancedSettings.TabStop = false;
            this.groupBoxAdvancedSettings.Text = "Advanced Settings";
            // 
            // checkBoxSecurity
            // 
            this.checkBoxSecurity.AutoSize = true;
            this.checkBoxSecurity.Location = new System.Drawing.Point(170, 64);
            this.checkBoxSecurity.Name = "checkBoxSecurity";
            this.checkBoxSecurity.Size = new System.Drawing.Size(89, 17);
            this.checkBoxSecurity.TabIndex = 17;
            this.checkBoxSecurity.Text = "Copy security";
            this.toolTip1.SetToolTip(this.checkBoxSecurity, "Copy security. Uncheck this if you get errors on NFS targets.");
            this.checkBoxSecurity.UseVisualStyleBackColor = true;
            // 
            // checkBoxAttr
            // 
            this.checkBoxAttr.AutoSize = true;
            this.checkBoxAttr.Checked = true;
            this.checkBoxAttr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAttr.Location = new System.Drawing.Point(6, 65);
            this.checkBoxAttr.Name = "checkBoxAttr";
            this.checkBoxAttr.Size = new System.Drawing.Size(112, 17);
            this.checkBoxAttr.TabIndex = 16;
            this.checkBoxAttr.Text = "Copy file attributes";
            this.toolTip1.SetToolTip(this.checkBoxAttr, "Copy Attributes. Uncheck this if you get errors on NFS targets.");
            this.checkBoxAttr.UseVisualStyleBackColor = true;
            // 
            // checkBoxRetry
            // 
            this.checkBoxRetry.AutoSize = true;
            this.checkBoxRetry.Checked = true;
            this.checkBoxRetry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRetry.Location = new System.Drawing.Point(6, 42);
            this.checkBoxRetry.Name = "checkBoxRetry";
            this.checkBoxRetry.Size = new System.Drawing.Size(90, 17);
            this.checkBoxRetry.TabIndex = 11;
            this.checkBoxRetry.Text = "Retry on error";
            this.checkBoxRetry.UseVisualStyleBackColor = true;
            // 
            // buttonDirSource
            // 
            this.buttonDirSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDirSource.Location = new System.Drawing.Point(415, 44);
            this.buttonDirSource.Name = "buttonDirSource";
            this.buttonDirSource.Size = new System.Drawing.Size(31, 23);
            this.buttonDirSource.TabIndex = 17;
            this.buttonDirSource.Text = "...";
            this.buttonDirSource.UseVisualStyleBackColor = true;
            this.buttonDirSource.Click += new System.EventHandler(this.buttonDirSource_Click);
            // 
            // buttonDirDest
            // 
            this.buttonDirDest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDirDest.Location = new System.Drawing.Point(415, 85);
            this.buttonDirDest.Name = "buttonDirDest";
            this.buttonDirDest.Size = new System.Drawing.Size(31, 23);
            this.buttonDirDest.TabIndex = 18;
            this.buttonDirDest.Text = "+";
            this.buttonDirDest.UseVisualStyleBackColor = true;
            this.buttonDirDest.Click += new System.EventHandler(this.buttonDirDest_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Source:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Destinations:";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(458, 477);
            this.Controls.Add(this.statusTabs);
            this.Controls.Add(this.checkBoxSimulate);
            this.Controls.Add(this.groupBoxAdvancedSettings);
            this.Controls.Add(this.checkBoxDeleteUnknown);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDest);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonDirSource);
            this.Controls.Add(this.buttonDirDest);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(474, 478);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "MultiRobo 1.3";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sourceErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationErrorProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxAdvancedSettings.ResumeLayout(false);
            this.groupBoxAdvancedSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
