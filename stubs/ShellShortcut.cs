// Stand-in for the ShellLink sample class ShellShortcut, which wraps the Windows shell's IShellLink (Mono lacks it):
// the members that frmMain.CreateShortcut uses. Save() writes the .lnk file itself, in the plainest valid form of the
// Shell Link binary file format (MS-SHLLINK): the header, then the string data, then the terminal block.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace InstalatorSpace.MSjogren.Samples.ShellLink.VB
{
    public class ShellShortcut
    {
        private const int HasName = 0x4, HasRelativePath = 0x8, HasWorkingDir = 0x10, HasArguments = 0x20, HasIconLocation = 0x40, IsUnicode = 0x80;
        private static readonly Guid LinkCLSID = new Guid("00021401-0000-0000-C000-000000000046");

        private string LinkPath;

        public ShellShortcut(string LinkPath)
        {
            this.LinkPath = LinkPath;
        }

        public string Path { get; set; }
        public string WorkingDirectory { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string IconPath { get; set; }
        public int IconIndex { get; set; }
        public ProcessWindowStyle WindowStyle { get; set; }

        public void Save()
        {
            // StringData in the order of the format; a string is written, and its flag set, where it is not empty
            string[] strings = { Description, Path, WorkingDirectory, Arguments, IconPath };
            int[] flags = { HasName, HasRelativePath, HasWorkingDir, HasArguments, HasIconLocation };
            int linkFlags = IsUnicode;
            for (int i = 0; i < strings.Length; i++)
                if (!string.IsNullOrEmpty(strings[i]))
                    linkFlags |= flags[i];

            using (var w = new BinaryWriter(new FileStream(LinkPath, FileMode.Create)))
            {
                w.Write(0x4C); // HeaderSize
                w.Write(LinkCLSID.ToByteArray());
                w.Write(linkFlags);
                w.Write(0); // FileAttributes
                w.Write(new byte[24]); // CreationTime, AccessTime, WriteTime
                w.Write(0); // FileSize
                w.Write(IconIndex);
                w.Write(WindowStyle == ProcessWindowStyle.Maximized ? 3 : WindowStyle == ProcessWindowStyle.Minimized ? 7 : 1); // ShowCommand
                w.Write((short)0); // HotKey
                w.Write(new byte[10]); // Reserved1, Reserved2, Reserved3
                foreach (string s in strings)
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        w.Write((ushort)s.Length);
                        w.Write(Encoding.Unicode.GetBytes(s));
                    }
                }
                w.Write(0); // TerminalBlock
            }
        }
    }
}
