using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace MultiRobo
{
    static class Program
    {
        public static string GetRoboPath()
        {
            string path = Properties.Settings.Default.RoboPath; //get the path
            // A blank or whitespace-only setting counts as unknown, so Main searches again instead
            // of keeping an empty path.
            if (path != null)   { path = path.Trim(); if (path.Length == 0) path = null; }      // make null if empty
            return path;
        }

        public static void SetRoboPath(string path)
        {
            Properties.Settings.Default.RoboPath = path; Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

			// if we updated from earlier version of app, get user settings (once, so they don't overwrite newer ones):
			if (Properties.Settings.Default.UpgradeRequired)
			{
				Properties.Settings.Default.Upgrade();
				Properties.Settings.Default.UpgradeRequired = false;
				Properties.Settings.Default.Save();
			}


			// check Robocopy (need to know where it is)
			string path_Robocopy = GetRoboPath();    //get the path
            // A stored path is kept without checking that the file still exists.
            if (path_Robocopy == null)    // still not known, will try find it:
            {
				// also look into %PATH% environment var
				var pathsToLookAt = new[] {
					Environment.GetFolderPath(Environment.SpecialFolder.System),
					Environment.GetFolderPath(Environment.SpecialFolder.SystemX86),
					Environment.GetFolderPath(Environment.SpecialFolder.Windows),
					Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
					Environment.GetFolderPath(Environment.SpecialFolder.Personal),
					Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Windows Resource Kits\Tools" + @"\",
					Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + @"\Windows Resource Kits\Tools" + @"\",
				};

				//expand with PATH folders:
				var PATH = Environment.GetEnvironmentVariable("PATH").Split(new[] { ';' });
				// PATH entries are appended after the fixed folders, so a robocopy.exe in a system
				// folder wins over one found through the search path.
				// Entries with characters no path may hold (such as quotes) are skipped.
				pathsToLookAt = pathsToLookAt.Concat(PATH.Where(folder => folder.IndexOfAny(Path.GetInvalidPathChars()) < 0)).ToArray();

                string roboCopyFileName = "robocopy.exe";

				// The first folder holding the file is saved and the search stops; if none has it,
				// nothing is saved and the lookup runs again next start.
				foreach (string folder in pathsToLookAt)
                {
					var fullPath = Path.Combine(folder, roboCopyFileName);
					if (File.Exists(fullPath))
					{
                        SetRoboPath(fullPath); break;
					}
                }
                

            }

            using (MainForm form = new MainForm())
            {
				// A profile is loaded only when exactly one argument is given and that file
				// exists; otherwise the form opens without a profile.
				if (args != null && args.Length == 1)
				{
					string profilePath = args[0];
					if (File.Exists(profilePath))
						form.LoadProfile(profilePath);
				}

				Application.Run(form);
            }
        }
    }
}
