/*
 * Stand-in for the Windows shell's automation library (Shell32, "Microsoft Shell Controls And
 * Automation"), with only the members the program calls. On this platform a shortcut is an
 * executable shell script that starts its target with a line `exec "TARGET" "$@"`: Path reads
 * and sets that target, and Save writes the script back, keeping its run bit.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object folder)
        {
            return new Folder(folder.ToString());
        }
    }

    public class Folder
    {
        private readonly string path;

        public Folder(string path)
        {
            this.path = path;
        }

        /// <summary>The item of that name in the folder, or null when there is no such file.</summary>
        public FolderItem ParseName(string name)
        {
            string file = System.IO.Path.Combine(path, name);
            return File.Exists(file) ? new FolderItem(file) : null;
        }
    }

    public class FolderItem
    {
        private readonly string file;

        public FolderItem(string file)
        {
            this.file = file;
        }

        public object GetLink
        {
            get { return new ShellLinkObject(file); }
        }
    }

    public class ShellLinkObject
    {
        private static readonly Regex ExecLine = new Regex("^exec \"([^\"]*)\".*$", RegexOptions.Multiline);
        private readonly string file;
        private string script;

        public ShellLinkObject(string file)
        {
            this.file = file;
            script = File.ReadAllText(file);
        }

        public string Path
        {
            get
            {
                Match m = ExecLine.Match(script);
                return m.Success ? m.Groups[1].Value : "";
            }
            set
            {
                string line = "exec \"" + value + "\" \"$@\"";
                script = ExecLine.IsMatch(script)
                    ? ExecLine.Replace(script, line.Replace("$", "$$"), 1)
                    : "#!/bin/sh\n" + line + "\n";
            }
        }

        /// <summary>Writes the script back; overwriting the file keeps its mode and so its run bit.</summary>
        public void Save()
        {
            File.WriteAllText(file, script);
        }
    }
}
