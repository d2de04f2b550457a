using System.Diagnostics;
using System.IO;
using InstalatorSpace;
using Microsoft.Win32;
using Xunit;

namespace InstZaruky.Tests
{
    // The installation page
    public class InstallTests
    {
        [Fact]
        public void InstallsIntoANewFolder()
        {
            using (var w = new Wizard().Start())
            {
                w.InstallAll();

                Assert.Equal(100, w.Form.pgbInstall.Value);
                Assert.Equal(5, w.Form.TabControl.SelectedIndex);
                Assert.Equal(Wizard.Packed("Zaruky.exe"), File.ReadAllBytes(w.Install + "/Zaruky.exe"));
                Assert.Equal(Wizard.Packed("Zaruky.mdb"), File.ReadAllBytes(w.Install + "/Data/Zaruky.mdb"));
                Assert.Equal(Wizard.Packed("Uninstall.exe"), File.ReadAllBytes(w.Install + "/Uninstall.exe"));
                Assert.False(File.Exists(w.Install + "/Zaruky.ini"));
                Assert.Equal(new[] { "Záruky", "Zaruky", "EN", w.Folder + "\\Zaruky.exe", w.Folder + "\\Data\\Zaruky.mdb", w.Folder + "\\Zaruky.ini", w.Folder + "\\Uninstall.exe" },
                    File.ReadAllLines(w.Install + "/Setting.txt"));
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Wizard.UninstallKey))
                {
                    Assert.Equal(w.Folder + "\\Zaruky.exe", key.GetValue("DisplayIcon"));
                    Assert.Equal("Záruky", key.GetValue("DisplayName"));
                    Assert.Equal("1.0.0", key.GetValue("DisplayVersion"));
                    Assert.Equal(modSetting.nornenexURL, key.GetValue("HelpLink"));
                    Assert.Equal(w.Folder, key.GetValue("InstallLocation"));
                    Assert.Equal("NORNENEX", key.GetValue("Publisher"));
                    Assert.Equal(w.Folder + "\\Uninstall.exe", key.GetValue("UninstallString"));
                    Assert.Equal(modSetting.nornenexEML, key.GetValue("UrlInfoAbout"));
                    Assert.Equal(modSetting.nornenexURL, key.GetValue("UrlUpdateInfo"));
                }
            }
        }

        [Theory]
        [InlineData("No", "my records")]
        [InlineData("Yes", null)]
        public void InstallingAgainAsksBeforeTheDatabaseIsReplaced(string answer, string database)
        {
            using (var w = new Wizard())
            {
                Directory.CreateDirectory(w.Install + "/Data");
                File.WriteAllText(w.Install + "/Zaruky.exe", "old program");
                File.WriteAllText(w.Install + "/Uninstall.exe", "old uninstaller");
                File.WriteAllText(w.Install + "/Data/Zaruky.mdb", "my records");
                w.Answer = text => answer;
                w.Start().InstallAll();

                Assert.Equal(new[] { "File Zaruky.mdb already exists.\n\rDo you want to overwrite this database?" }, w.Messages);
                Assert.Equal(Wizard.Packed("Zaruky.exe"), File.ReadAllBytes(w.Install + "/Zaruky.exe"));
                Assert.Equal(Wizard.Packed("Uninstall.exe"), File.ReadAllBytes(w.Install + "/Uninstall.exe"));
                Assert.Equal(database == null ? Wizard.Packed("Zaruky.mdb") : System.Text.Encoding.UTF8.GetBytes(database), File.ReadAllBytes(w.Install + "/Data/Zaruky.mdb"));
                Assert.True(File.Exists(w.Install + "/Setting.txt"));
                Assert.Equal(w.Folder, Registry.LocalMachine.OpenSubKey(Wizard.UninstallKey).GetValue("InstallLocation"));
            }
        }

        [Fact]
        public void AFailedInstallationSaysSoAndGoesNoFurther()
        {
            using (var w = new Wizard())
            {
                File.WriteAllText(w.Install, "a file where the install folder goes");
                w.Start().Next(3);
                w.Form.chkLicense.Checked = true;
                w.Next();
                w.Pump(() => modSetting.defPge == 5 || w.Messages.Count > 0);

                Assert.StartsWith("Setup failed.\n\r", Assert.Single(w.Messages));
                Assert.Equal("Setup failed.", w.Form.lblInstall.Text);
                Assert.Equal(4, w.Form.TabControl.SelectedIndex);
                Assert.False(w.Form.btnNext.Enabled);

                w.Answer = text => "Yes";
                w.Form.Close();
                Assert.True(w.Form.IsDisposed);
            }
        }

        [Fact]
        public void LeavingTheWelcomePageSignalsZarukyToExitAndTheInstallationClearsTheSignal()
        {
            using (var w = new Wizard().Start())
            {
                string program = w.Dir + "/Zaruky.exe";
                File.WriteAllBytes(program, Wizard.Packed("Zaruky.exe"));
                Process zaruky = Process.Start(program);
                try
                {
                    w.Next();
                    Assert.False(zaruky.WaitForExit(2000));
                    w.Next();
                    Assert.Equal("NORNENEX:Zaruky:EXIT", Wizard.Block());
                    Assert.True(zaruky.WaitForExit(10000));

                    w.Next();
                    w.Form.chkLicense.Checked = true;
                    w.Next();
                    w.Pump(() => modSetting.defPge == 5);
                    Assert.Equal("", Wizard.Block());
                    zaruky = Process.Start(program);
                    Assert.False(zaruky.WaitForExit(3000));
                }
                finally
                {
                    if (!zaruky.HasExited)
                        zaruky.Kill();
                }
            }
        }

        [Fact]
        public void RegisteringAFileThatIsNotALibraryAnswersFalse()
        {
            string notLibrary = Path.GetTempFileName();
            File.WriteAllText(notLibrary, "not a library");
            Assert.False(new DllRegServer(notLibrary).Register());
            Assert.False(new DllRegServer(notLibrary).UnRegister());
            File.Delete(notLibrary);

            // a library without DllRegisterServer
            string library = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "libkernel32.so");
            Assert.False(new DllRegServer(library).Register());
        }
    }
}
