using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InstalatorSpace;
using Xunit;

namespace InstZaruky.Tests
{
    // The completion page and leaving the wizard
    public class CompletionTests
    {
        [Theory]
        [InlineData("en_US.UTF-8", "Uninstall Záruky.lnk")]
        [InlineData("cs_CZ.UTF-8", "Odebrat Záruky.lnk")]
        public void StartMenuGetsTheProgramsShortcuts(string lang, string uninstall)
        {
            string menu = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\Záruky\\";
            if (Directory.Exists(menu))
                Directory.Delete(menu, true);
            using (var w = new Wizard(lang).Start())
            {
                w.InstallAll();
                string description = modSetting.defLge ? modSetting.appCZ : modSetting.appEN;
                w.Finish(true, false, false);

                Assert.Equal(new[] { description, w.Folder + "\\Zaruky.exe", w.Folder, null, w.Folder + "\\Zaruky.exe" }, Wizard.Link(menu + "Záruky.lnk"));
                Assert.Equal(new[] { description, w.Folder + "\\Uninstall.exe", w.Folder, null, w.Folder + "\\Uninstall.exe" }, Wizard.Link(menu + uninstall));
                Assert.Equal(2, Directory.GetFiles(menu).Length);
                Directory.Delete(menu, true);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DesktopGetsAShortcutOnlyWhenTicked(bool ticked)
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(desktop);
            File.Delete(desktop + "/Záruky.lnk");
            using (var w = new Wizard().Start())
            {
                w.InstallAll();
                w.Finish(false, ticked, false);

                Assert.Equal(ticked, File.Exists(desktop + "/Záruky.lnk"));
                if (ticked)
                    Assert.Equal(w.Folder + "\\Zaruky.exe", Wizard.Link(desktop + "/Záruky.lnk")[1]);
                File.Delete(desktop + "/Záruky.lnk");
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheInstalledProgramRunsOnlyWhenTicked(bool ticked)
        {
            using (var w = new Wizard().Start())
            {
                w.InstallAll();
                w.Finish(false, false, ticked);
                Assert.Empty(w.Messages);

                // a program that mono runs names its exe in its command line
                Func<Process> started = () => Process.GetProcesses().FirstOrDefault(p => File.Exists("/proc/" + p.Id + "/cmdline")
                    && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(w.Folder + "\\Zaruky.exe"));
                System.Threading.Thread.Sleep(3000);
                Process zaruky = started();
                Assert.Equal(ticked, zaruky != null);
                zaruky?.Kill();
            }
        }

        [Theory]
        [InlineData("en_US.UTF-8", "Are you sure you want to quit Záruky setup?")]
        [InlineData("cs_CZ.UTF-8", "Opravdu chcete ukončit instalaci programu Záruky?")]
        public void ClosingAsksAndYesClearsTheSharedBlock(string lang, string question)
        {
            using (var w = new Wizard(lang).Start())
            {
                w.Next(2);
                Assert.Equal("NORNENEX:Zaruky:EXIT", Wizard.Block());

                w.Answer = text => "No";
                w.Form.Close();
                Assert.Equal(new[] { question }, w.Messages);
                Assert.False(w.Form.IsDisposed);

                w.Answer = text => "Yes";
                w.Form.Close();
                Assert.True(w.Form.IsDisposed);
                Assert.Equal("", Wizard.Block());
            }
        }

        [Fact]
        public void DuringTheInstallationTheWizardCannotBeClosed()
        {
            using (var w = new Wizard().Start())
            {
                w.Next(3);
                w.Form.chkLicense.Checked = true;
                w.Form.btnNext.PerformClick();
                w.Form.Close();

                Assert.False(w.Form.IsDisposed);
                Assert.Empty(w.Messages);
                w.Pump(() => modSetting.defPge == 5);
            }
        }

        [Fact]
        public void TheAuthorLinkOpensTheWebAddressInTheBrowser()
        {
            string opened = Path.GetTempFileName();
            string browser = opened + ".sh";
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            using (var w = new Wizard().Start())
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w.Form.lblMadeBy, new object[] { EventArgs.Empty });
                w.Pump(() => File.ReadAllText(opened) != "");
                Assert.Equal(modSetting.nornenexURL + "\n", File.ReadAllText(opened));
            }
            File.Delete(opened);
            File.Delete(browser);
        }
    }
}
