/*
 * Drives the WinForms windows in-process under xUnit, each test in its own temporary folder that
 * Dispose removes. Find fetches a named control anywhere in a form; PumpUntil lets window messages
 * run until a condition holds or a timeout fails the test. Run tests point Program at a
 * robocopy.exe in the output folder, fill source and destinations, click Start and pump until
 * Start is enabled again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiRobo.Tests
{
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each gets its own empty folder under the
        /// temp path.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "multirobo-" + Guid.NewGuid().ToString("N"));

        public FormTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when the name matches no control or several, so a renamed or
            // duplicated control fails the test here.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Window messages, timer ticks among them, are handled only while DoEvents runs, so waits
        /// pump instead of blocking.
        /// </summary>
        static void PumpUntil(Func<bool> done, int seconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        class Fading : FadeForm { }

        [Fact]
        public void FadeFormFadesInOnLoadAndOutBeforeClosing()
        {
            using (Fading form = new Fading())
            {
                form.Show();
                PumpUntil(() => form.Opacity >= 1.0);
                int asked = 0;
                // The handler cancels only the first Closing: ++asked gives 1 and sets Cancel, the
                // next call gives 2 and lets the close go on.
                form.Closing += (sender, e) => e.Cancel = ++asked == 1;
                form.Close();
                Assert.Equal(1, asked);
                Application.DoEvents();
                Assert.Equal(1.0, form.Opacity);
                form.Close();
                // The second Close returns with the form still visible; it hides once opacity
                // reaches zero, and asked ending at 2 shows Closing was not raised again.
                Assert.True(form.Visible);
                PumpUntil(() => form.Opacity < 1.0);
                PumpUntil(() => !form.Visible);
                Assert.Equal(0.0, form.Opacity);
                Assert.Equal(2, asked);
            }
        }

        [Fact]
        public void AboutBoxShowsTitleAndVersion()
        {
            using (AboutBox about = new AboutBox())
            {
                Assert.Equal("About MultiRobo", about.Text);
                Assert.Equal("Version 1.3.0.0", Find<Label>(about, "labelVersionInfo").Text);
            }
        }

        [Fact]
        public void RoboPathIsKeptAndBlankCountsAsUnknown()
        {
            Program.SetRoboPath("  ");
            Assert.Null(Program.GetRoboPath());
            Program.SetRoboPath("/opt/robocopy.exe");
            // Reload re-reads the stored settings, so this checks the path was saved, not just
            // held.
            Properties.Settings.Default.Reload();
            Assert.Equal("/opt/robocopy.exe", Program.GetRoboPath());
        }

        /// <summary>
        /// Same order as the Profile fields purge through attributes, so a bool array indexed alike
        /// lines up with these boxes.
        /// </summary>
        static readonly string[] boxes = { "checkBoxDeleteUnknown", "checkBoxMultiThreading", "checkBoxRestartable", "checkBoxRetry", "checkBoxSimulate", "checkBoxSubdirs", "checkBoxVerbose", "checkBoxFatTimes", "checkBoxSecurity", "checkBoxAttr" };

        [Fact]
        public void ProfileLoadsIntoTheFormAndSaveWritesBackToTheLastFile()
        {
            string a = Path.Combine(dir, "a.mrp"), b = Path.Combine(dir, "b.mrp");
            Profile profile = new Profile { purge = true, multithread = false, restartable = false, retry = false, simulate = true, subdirectories = false, verbose = false, fattimes = true, security = true, attributes = false, source = dir };
            profile.destinations.destination.AddRange(new[] { "/mnt/one", "/mnt/two" });
            profile.SaveToFile(a);
            using (MainForm form = new MainForm())
            {
                form.LoadProfile(a);
                bool[] expected = { true, false, false, false, true, false, false, true, true, false };
                Assert.Equal(expected, boxes.Select(name => Find<CheckBox>(form, name).Checked));
                Assert.Equal(dir, Find<TextBox>(form, "txtSource").Text);
                Assert.Equal("/mnt/one" + Environment.NewLine + "/mnt/two", Find<TextBox>(form, "txtDest").Text);

                // The private SaveProfile is called with b by reflection; the Save Profile menu
                // item must then write to b, and a keeps its loaded values.
                typeof(MainForm).GetMethod("SaveProfile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { b });
                Find<CheckBox>(form, "checkBoxVerbose").Checked = true;
                ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                file.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == "Save Profile").PerformClick();
                Assert.False(Profile.LoadFromFile(a).verbose);
                Profile saved = Profile.LoadFromFile(b);
                Assert.True(saved.verbose && saved.purge && saved.security && !saved.retry);
                Assert.Equal(new[] { "/mnt/one", "/mnt/two" }, saved.destinations.destination);

                file.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == "New").PerformClick();
                Assert.Equal("", Find<TextBox>(form, "txtSource").Text + Find<TextBox>(form, "txtDest").Text);
            }
        }

        MainForm StartForm(string destinations)
        {
            Program.SetRoboPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "robocopy.exe"));
            MainForm form = new MainForm();
            form.Show();
            Find<TextBox>(form, "txtSource").Text = Path.Combine(dir, "source");
            // Tests write \n and get the platform line break, the same one the form uses to join
            // loaded destinations.
            Find<TextBox>(form, "txtDest").Text = destinations.Replace("\n", Environment.NewLine);
            return form;
        }

        static void Run(MainForm form)
        {
            Assert.True(form.ValidateChildren());
            Button start = Find<Button>(form, "buttonStart");
            start.PerformClick();
            Assert.False(start.Enabled);
            // Start is disabled while the run lasts; its coming back enabled is the sign the run
            // has ended.
            PumpUntil(() => start.Enabled);
        }

        [Fact]
        public void RunCopiesToEachDestinationInItsOwnTab()
        {
            Directory.CreateDirectory(Path.Combine(dir, "source", "sub"));
            File.WriteAllText(Path.Combine(dir, "source", "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "source", "sub", "b.txt"), "b");
            string one = Path.Combine(dir, "one"), two = Path.Combine(dir, "two");
            // The blank line and the padded second path must be skipped and trimmed, leaving
            // exactly two destinations and two tabs.
            using (MainForm form = StartForm(one + "\n\n   " + two))
            {
                Run(form);
                foreach (string destination in new[] { one, two })
                    Assert.Equal("b", File.ReadAllText(Path.Combine(destination, "sub", "b.txt")));
                TabControl tabs = Find<TabControl>(form, "statusTabs");
                Assert.Equal(2, tabs.TabCount);
                foreach (string destination in new[] { one, two })
                {
                    string output = tabs.TabPages[destination == one ? 0 : 1].Controls.OfType<TextBox>().Single().Text;
                    // Each tab begins with the command line built from a new form's boxes; Copied
                    // 2 counts a.txt and sub/b.txt, as /E reaches sub.
                    Assert.StartsWith(Program.GetRoboPath() + " \"" + Path.Combine(dir, "source") + "\" \"" + destination + "\" /NP /COPY:DTA /V /R:600 /W:3 /Z /E", output);
                    Assert.Contains("Files : Copied 2", output);
                }
            }
        }

        [Fact]
        public void DestinationsThatClashWithSourceOrEachOtherAreRefused()
        {
            Directory.CreateDirectory(Path.Combine(dir, "source"));
            string source = Path.Combine(dir, "source"), one = Path.Combine(dir, "one");
            using (MainForm form = StartForm(one))
            {
                Assert.True(form.ValidateChildren());
                // Refused in turn: the source itself, one destination twice, a folder inside the
                // source, and one written with a trailing slash.
                foreach (string destinations in new[] { source, one + "\n" + one, Path.Combine(source, "inner"), one + "/" })
                {
                    Find<TextBox>(form, "txtDest").Text = destinations.Replace("\n", Environment.NewLine);
                    Assert.False(form.ValidateChildren(), destinations);
                }
                // one2 and source2 start with the text of one and source yet are other folders, so
                // clashes are not plain string prefixes.
                Find<TextBox>(form, "txtDest").Text = (one + "2\n" + one + "\n" + source + "2").Replace("\n", Environment.NewLine);
                Assert.True(form.ValidateChildren());
            }
        }

        [Fact]
        public void FailedRunIsMarkedAndKillEndsARetryingRun()
        {
            Directory.CreateDirectory(Path.Combine(dir, "source"));
            File.WriteAllText(Path.Combine(dir, "source", "f"), "f");
            string blocked = Path.Combine(dir, "blocked"), retrying = Path.Combine(dir, "retrying");
            File.WriteAllText(blocked, "a file where the destination should be");
            // blocked is a file where the first destination folder must go, so that run fails;
            // retrying holds a folder named f, so copying file f keeps failing and, at /R:600
            // /W:3, would retry for half an hour.
            Directory.CreateDirectory(Path.Combine(retrying, "f"));
            using (MainForm form = StartForm(blocked + "\n" + retrying))
            {
                Button start = Find<Button>(form, "buttonStart");
                start.PerformClick();
                TabControl tabs = Find<TabControl>(form, "statusTabs");
                TabPage failed = tabs.TabPages[0], running = tabs.TabPages[1];
                // A failed run is shown by "[!] " before the tab title and by red output text.
                PumpUntil(() => failed.Text.StartsWith("[!] "));
                Assert.Equal(System.Drawing.Color.Red, failed.Controls.OfType<TextBox>().Single().ForeColor);
                PumpUntil(() => running.Controls.OfType<TextBox>().Single().Text.Contains("Retrying"));
                Assert.False(start.Enabled);
                tabs.SelectedTab = running;
                running.Controls.OfType<Button>().Single().PerformClick();
                PumpUntil(() => start.Enabled);

                Find<CheckBox>(form, "checkBoxRetry").Checked = false;
                Find<TextBox>(form, "txtDest").Text = retrying;
                Run(form);
                // With Retry unticked the same folder clash must end as a failed, marked run
                // instead of waiting between retries.
                PumpUntil(() => tabs.TabPages[0].Text.StartsWith("[!] "));
            }
        }
    }
}
