// Stand-in for Záruky and for the ObvoZo uninstaller, the programs that InstZaruky packs: a small window that shows
// its own file name and version, and that closes itself when the shared block NORNENEX (a file of that name in the
// temp folder, as InstZaruky's mySharedMemory maps it) reads NORNENEX:<its own name>:EXIT.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zaruky
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string file = typeof(Program).Assembly.Location;
            string exitSignal = "NORNENEX:" + Path.GetFileNameWithoutExtension(file) + ":EXIT";
            string block = Path.Combine(Path.GetTempPath(), "NORNENEX");

            var form = new Form { Text = Path.GetFileName(file), Width = 320, Height = 120 };
            form.Controls.Add(new Label
            {
                Text = Path.GetFileName(file) + " " + FileVersionInfo.GetVersionInfo(file).FileVersion,
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter
            });
            var timer = new Timer { Interval = 500, Enabled = true };
            timer.Tick += delegate
            {
                if (File.Exists(block) && ReadBlock(block) == exitSignal)
                    form.Close();
            };
            Application.Run(form);
        }

        static string ReadBlock(string block)
        {
            using (var fs = new FileStream(block, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var bytes = new byte[fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                return Encoding.UTF8.GetString(bytes).TrimEnd('\0');
            }
        }
    }
}
