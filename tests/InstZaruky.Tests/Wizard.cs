using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using InstalatorSpace;
using Microsoft.CSharp;
using Microsoft.Win32;
using System.CodeDom.Compiler;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace InstZaruky.Tests
{
    // The wizard in a real window, on a folder of its own that stands for ProgramFiles, with a person who reads
    // its message boxes and answers them
    public class Wizard : IDisposable
    {
        public const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\Zaruky";
        static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        public readonly string Dir = Path.Combine(Path.GetTempPath(), "InstZaruky.Tests", Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>(); // what the program's handlers threw
        public Func<string, string> Answer = text => "OK"; // the button that the person clicks, for a message's text
        public readonly Queue<string> Folders = new Queue<string>(); // what the person picks in the folder dialog, each time
        public frmMain Form;
        System.Windows.Forms.Timer person;

        public Wizard(string lang = "en_US.UTF-8")
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("LC_ALL", lang);
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey, false);
            modSetting.defDir = Dir;
            modSetting.defPge = 0;
            modSetting.defLge = false;
        }

        public string Install => Dir + "/Záruky"; // the default install folder
        public string Folder => Dir + "\\Záruky"; // the same, as the wizard writes it

        // From the language page through the installation to the completion page
        public void InstallAll()
        {
            Next(3);
            Form.chkLicense.Checked = true;
            Next();
            Pump(() => modSetting.defPge == 5);
        }

        // Finish, with the tasks ticked or not; the wizard closes
        public void Finish(bool menu, bool desktop, bool run)
        {
            Form.chkMenu.Checked = menu;
            Form.chkDesktop.Checked = desktop;
            Form.chkRun.Checked = run;
            Next();
            Pump(() => Form.IsDisposed);
        }

        // The string data of a Shell Link file: description, target, working folder, arguments, icon (null where missing)
        public static string[] Link(string file)
        {
            using (var r = new BinaryReader(File.OpenRead(file)))
            {
                Assert.Equal(0x4C, r.ReadInt32());
                Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(r.ReadBytes(16)));
                int flags = r.ReadInt32();
                r.ReadBytes(76 - 24);
                return new[] { 0x4, 0x8, 0x10, 0x20, 0x40 }
                    .Select(flag => (flags & flag) == 0 ? null : System.Text.Encoding.Unicode.GetString(r.ReadBytes(2 * r.ReadUInt16())))
                    .ToArray();
            }
        }

        // A file as the installer packs it
        public static byte[] Packed(string file)
        {
            using (var zip = new GZipStream(typeof(frmMain).Assembly.GetManifestResourceStream("InstalatorSpace." + file + ".zip"), CompressionMode.Decompress))
            using (var bytes = new MemoryStream())
            {
                zip.CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        // What the shared block NORNENEX reads
        public static string Block()
        {
            using (var fs = new FileStream(Path.Combine(Path.GetTempPath(), "NORNENEX"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(fs))
                return reader.ReadToEnd().TrimEnd('\0');
        }

        // Záruky of that file version, installed where the registry says
        public string Installed(string version)
        {
            string folder = Dir + "/Programs/Zaruky";
            Directory.CreateDirectory(folder);
            var options = new CompilerParameters { OutputAssembly = folder + "/Zaruky.exe", GenerateExecutable = true };
            var built = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "[assembly: System.Reflection.AssemblyFileVersion(\"" + version + "\")] static class P { static void Main() { } }");
            Assert.Empty(built.Errors);
            Registry.LocalMachine.CreateSubKey(UninstallKey).SetValue("InstallLocation", Dir + "\\Programs\\Zaruky");
            return Dir + "\\Programs\\Zaruky";
        }

        public Wizard Start()
        {
            Form = new frmMain();
            person = new System.Windows.Forms.Timer { Interval = 50 };
            person.Tick += delegate { ReadAndAnswer(); };
            person.Start();
            Application.ThreadException += OnError;
            Form.Show();
            Pump(() => Form.Visible);
            return this;
        }

        void ReadAndAnswer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Form || !f.Visible)
                    continue;
                if (f.GetType().DeclaringType == typeof(MessageBox))
                {
                    string text = (string)MessageText.GetValue(f);
                    Messages.Add(text);
                    f.Controls.OfType<Button>().First(b => b.Text == Answer(text)).PerformClick();
                }
                else
                {
                    Form.fbdFolder.SelectedPath = Folders.Dequeue();
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
            }
        }

        void OnError(object sender, ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
        }

        // Runs the window until the condition holds
        public void Pump(Func<bool> until, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (Errors.Count > 0)
                    throw new Exception("the wizard threw", Errors[0]);
                if (DateTime.Now > end)
                    throw new TimeoutException("the wizard did not get there; messages: " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Next(int times = 1)
        {
            for (int i = 0; i < times; i++)
            {
                Form.btnNext.PerformClick();
                Application.DoEvents();
            }
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Answer = text => "Yes";
                Pump(() => !Form.bgwInstall.IsBusy);
                Form.Close();
                Form.Dispose();
            }
            person?.Dispose();
            Application.ThreadException -= OnError;
            Application.DoEvents();
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey, false);
            Directory.Delete(Dir, true);
        }
    }
}
