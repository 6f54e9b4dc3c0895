// Stand-in for Windows' robocopy, for running MultiRobo where robocopy can't be had.
// It models only the options MainForm passes: "<source>" "<destination>" /NP /COPY:DT[A][S] [/V]
// (/R:n /W:s) [/Z] [/E] [/L] [/PURGE] [/MT:n] [/FFT] [/DCOPY:T /TBD]. /NP, /Z, /MT, /DCOPY, /TBD
// and S in /COPY are accepted and ignored. Exit code: 1 when files were copied, +2 when extra
// files were found in the destination, +8 when a file still failed after its retries, 16 on a
// fatal error.
using System;
using System.IO;
using System.Linq;
using System.Threading;

static class Robocopy
{
    /// <summary>
    /// copyTimes and copyAttributes stay false unless /COPY is given, so without /COPY this stub
    /// copies file data only, unlike robocopy, whose default copy flags are DAT (data, attributes,
    /// timestamps).
    /// </summary>
    static bool verbose, subdirs, listOnly, purge, fatTimes, copyTimes, copyAttributes;
    static int retries = 1000000, waitSeconds = 30;
    static int copied, skipped, extras, failed;

    static int Main(string[] args)
    {
        Console.WriteLine("-------------------------------------------------------------------------------");
        Console.WriteLine("   robocopy stand-in");
        Console.WriteLine("-------------------------------------------------------------------------------");
        if (args.Length < 2)
        {
            Console.WriteLine("ERROR : Invalid Parameter : source and destination are needed.");
            return 16;
        }
        string source = Path.GetFullPath(args[0]), destination = Path.GetFullPath(args[1]);
        Console.WriteLine("  Source : " + source);
        Console.WriteLine("    Dest : " + destination);
        Console.WriteLine(" Options : " + string.Join(" ", args.Skip(2)));
        Console.WriteLine("-------------------------------------------------------------------------------");
        foreach (string option in args.Skip(2))
        {
            string name = option.Split(':')[0].ToUpperInvariant(), value = option.Substring(name.Length).TrimStart(':');
            switch (name)
            {
                case "/V": verbose = true; break;
                case "/E": subdirs = true; break;
                case "/L": listOnly = true; break;
                case "/PURGE": purge = true; break;
                case "/FFT": fatTimes = true; break;
                case "/R": retries = int.Parse(value); break;
                case "/W": waitSeconds = int.Parse(value); break;
                // File data is copied whatever the flags say, unlike robocopy, which leaves file
                // data uncopied when D is missing from /COPY.
                case "/COPY":
                    copyTimes = value.ToUpperInvariant().Contains("T");
                    copyAttributes = value.ToUpperInvariant().Contains("A");
                    break;
                // Robocopy itself copies with n threads for /MT, in restartable mode for /Z,
                // copies directory timestamps for /DCOPY:T and waits for share names for /TBD;
                // here files go one at a time with none of that.
                case "/NP": case "/Z": case "/MT": case "/DCOPY": case "/TBD": break;
                default:
                    Console.WriteLine("ERROR : Invalid Parameter : " + option);
                    return 16;
            }
        }
        if (!Directory.Exists(source))
        {
            Console.WriteLine("ERROR : Source directory does not exist: " + source);
            return 16;
        }
        try
        {
            if (!listOnly)
                Directory.CreateDirectory(destination);
        }
        catch (Exception ex)
        {
            Console.WriteLine("ERROR : Creating destination directory " + destination + " : " + ex.Message);
            return 16;
        }
        CopyFolder(source, destination);
        Console.WriteLine("-------------------------------------------------------------------------------");
        Console.WriteLine("   Files : Copied {0}  Skipped {1}  Extras {2}  FAILED {3}", copied, skipped, extras, failed);
        // The exit code never includes 4, which robocopy adds when mismatched files or directories
        // are found.
        return (copied > 0 ? 1 : 0) + (extras > 0 ? 2 : 0) + (failed > 0 ? 8 : 0);
    }

    static void CopyFolder(string source, string destination)
    {
        bool destinationExists = Directory.Exists(destination);
        foreach (string file in Directory.GetFiles(source))
        {
            string target = Path.Combine(destination, Path.GetFileName(file));
            FileInfo from = new FileInfo(file), to = new FileInfo(target);
            // Mono sets a file's time to the microsecond only, so times that close count as equal.
            if (to.Exists && to.Length == from.Length
                && Math.Abs((to.LastWriteTimeUtc - from.LastWriteTimeUtc).TotalSeconds) <= (fatTimes ? 2 : 0.000001))
            {
                skipped++;
                if (verbose) Console.WriteLine("\t    same\t\t" + file);
                continue;
            }
            Console.WriteLine("\t{0}\t\t{1}", to.Exists ? "Changed" : "New File", file);
            if (listOnly)
                copied++;
            else
                CopyFile(from, target);
        }
        if (destinationExists)
            foreach (string extra in Directory.GetFileSystemEntries(destination))
            {
                string name = Path.GetFileName(extra);
                if (File.Exists(Path.Combine(source, name)) || Directory.Exists(Path.Combine(source, name)))
                    continue;
                extras++;
                bool folder = Directory.Exists(extra);
                Console.WriteLine("\t{0}\t\t{1}", folder ? "*EXTRA Dir" : "*EXTRA File", extra);
                if (!purge || listOnly)
                    continue;
                try
                {
                    if (folder) Directory.Delete(extra, true); else File.Delete(extra);
                }
                catch (Exception ex)
                {
                    failed++;
                    Console.WriteLine("ERROR : Deleting " + extra + " : " + ex.Message);
                }
            }
        if (!subdirs)
            return;
        foreach (string folder in Directory.GetDirectories(source))
        {
            string target = Path.Combine(destination, Path.GetFileName(folder));
            if (!Directory.Exists(target))
            {
                Console.WriteLine("\tNew Dir\t\t" + folder);
                if (!listOnly)
                    Directory.CreateDirectory(target);
            }
            CopyFolder(folder, target);
        }
    }

    static void CopyFile(FileInfo from, string target)
    {
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                // Mono's File.Copy would copy into a folder that stands at the target's path.
                if (Directory.Exists(target))
                    throw new IOException("A folder stands at " + target);
                File.Copy(from.FullName, target, true);
                if (copyTimes) File.SetLastWriteTimeUtc(target, from.LastWriteTimeUtc);
                if (copyAttributes) File.SetAttributes(target, from.Attributes);
                copied++;
                return;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERROR : Copying " + from.FullName + " : " + ex.Message);
                if (attempt >= retries)
                {
                    Console.WriteLine("ERROR : RETRY LIMIT EXCEEDED.");
                    failed++;
                    return;
                }
                Console.WriteLine("Waiting {0} seconds... Retrying...", waitSeconds);
                Thread.Sleep(waitSeconds * 1000);
            }
        }
    }
}
