using System.Drawing;
using Microsoft.Win32;
using InstalatorSpace;
using Xunit;

namespace InstZaruky.Tests
{
    // The pages up to the licence
    public class PagesTests
    {
        [Fact]
        public void StartsOnTheLanguagePage()
        {
            using (var w = new Wizard().Start())
            {
                Assert.Equal(" Setup - Záruky 1.0.0", w.Form.Text);
                Assert.Equal(0, w.Form.TabControl.SelectedIndex);
                Assert.Matches(@"^ObvoZo Install System +\d+\.\d+$", w.Form.lblMadeBy.Text);
                Assert.StartsWith("Záruky 1.0.0", w.Form.txtInstall.Text);
                Assert.Empty(w.Messages);
            }
        }

        [Fact]
        public void CzechLocaleStartsInCzechAndTheButtonsSwitchEveryText()
        {
            using (var w = new Wizard("cs_CZ.UTF-8").Start())
            {
                Assert.Equal(" Instalace - Záruky 1.0.0", w.Form.Text);
                Assert.Equal("Pokračovat", w.Form.btnNext.Text);
                Assert.StartsWith("LICEN", w.Form.txtLicense.Text);
                Assert.Contains("Program Záruky smíte", w.Form.txtLicense.Text);

                w.Form.btnEN.PerformClick();
                Assert.Equal(" Setup - Záruky 1.0.0", w.Form.Text);
                Assert.Equal("Next", w.Form.btnNext.Text);
                Assert.Equal("Welcome to the ObvoZo Záruky Setup program ", w.Form.lblWelcomeHead.Text);
                Assert.Equal("Create program´s shortcuts in Start Menu.", w.Form.chkMenu.Text);
                Assert.StartsWith("LICENSE AGREEMENT", w.Form.txtLicense.Text);
                Assert.Contains("You may install and use Záruky", w.Form.txtLicense.Text);

                w.Form.btnCZ.PerformClick();
                Assert.Equal("Vítejte do instalace programu ObvoZo Záruky", w.Form.lblWelcomeHead.Text);
                Assert.Equal("Vytvořit spouštěcí odkazy v start menu.", w.Form.chkMenu.Text);
                Assert.StartsWith("LICEN", w.Form.txtLicense.Text);
            }
        }

        [Theory]
        [InlineData(null, "en_US.UTF-8", "If you have installed this software before, old version will be replaced")]
        [InlineData("1.0.0.0", "en_US.UTF-8", "This software version is already on your computer.")]
        [InlineData("0.9.1.0", "en_US.UTF-8", "Old software version 0.9.1 will be replaced with new version.")]
        [InlineData("1.0.1.0", "en_US.UTF-8", "Setup contains old sofware version 1.0.0\n\rwhich can NOT replace new version 1.0.1 on your computer.")]
        [InlineData("1.0.1.0", "cs_CZ.UTF-8", "Instalace starší verze 1.0.0 softwaru Záruky \n\rNEMŮŽE nahradit novější verzi 1.0.1")]
        public void WelcomeSaysWhatBecomesOfTheInstalledVersion(string installed, string lang, string info)
        {
            using (var w = new Wizard(lang))
            {
                string folder = installed == null ? w.Dir + "\\Záruky" : w.Installed(installed);
                w.Start().Next();

                Assert.Equal(1, w.Form.TabControl.SelectedIndex);
                Assert.Contains(info, w.Form.lblWelcomeInfo.Text);
                Assert.Equal(folder, w.Form.txtFolder.Text);
                Assert.Equal(installed != "1.0.1.0", w.Form.btnNext.Visible);
            }
        }

        [Fact]
        public void DestinationShowsTheSpaceAndBrowseRefusesARootFolder()
        {
            using (var w = new Wizard().Start())
            {
                w.Next(2);
                Assert.Equal(2, w.Form.TabControl.SelectedIndex);
                Assert.Equal(w.Dir + "\\Záruky", w.Form.txtFolder.Text);
                Assert.Equal("Space required: 87kB", w.Form.lblFolderNeed.Text);
                Assert.Matches(@"^Space available: \d+[kMGT]?B$", w.Form.lblFolderFree.Text);

                w.Folders.Enqueue("/");
                w.Folders.Enqueue(w.Dir + "/Other");
                System.IO.Directory.CreateDirectory(w.Dir + "/Other");
                w.Form.btnFolder.PerformClick();

                Assert.Equal(new[] { "You can not install to rootdir /. Please select any folder in rootdir." }, w.Messages);
                Assert.Equal(w.Dir + "/Other\\Záruky", w.Form.txtFolder.Text);
                Assert.Equal(w.Dir + "/Other", modSetting.defDir);
            }
        }

        [Fact]
        public void AFolderThatCannotBeWrittenTurnsRedAndBlocksTheWayOn()
        {
            using (var w = new Wizard())
            {
                modSetting.defDir = w.Dir + "/missing";
                w.Start().Next(3);
                Assert.Equal(Color.Red, w.Form.txtFolder.ForeColor);

                w.Form.chkLicense.Checked = true;
                Assert.False(w.Form.btnNext.Enabled);
                w.Form.TabControl.SelectedIndex = 1;
                Assert.Equal(3, w.Form.TabControl.SelectedIndex);
            }
        }

        [Fact]
        public void TheOldVersionsKeyGivesTheFolderAndIsDeleted()
        {
            using (var w = new Wizard())
            {
                using (RegistryKey old = Registry.CurrentUser.CreateSubKey("Software\\Zaruky"))
                {
                    old.SetValue("", w.Dir + "\\Old");
                    old.CreateSubKey("Settings").SetValue("Lge", "CZ");
                }
                w.Start();

                Assert.Equal(w.Dir + "\\Old\\Záruky", w.Form.txtFolder.Text);
                Assert.Null(Registry.CurrentUser.OpenSubKey("Software\\Zaruky"));
            }
        }

        [Fact]
        public void LicenceMustBeAcceptedAndTabsFollowTheRules()
        {
            using (var w = new Wizard().Start())
            {
                w.Form.TabControl.SelectedIndex = 4; // past the licence: refused
                Assert.Equal(0, w.Form.TabControl.SelectedIndex);
                w.Form.TabControl.SelectedIndex = 3;
                Assert.Equal(3, modSetting.defPge);
                Assert.Equal("Install", w.Form.btnNext.Text);
                Assert.False(w.Form.btnNext.Enabled);

                w.Form.chkLicense.Checked = true;
                Assert.True(w.Form.btnNext.Enabled);
                w.Form.chkLicense.Checked = false;
                Assert.False(w.Form.btnNext.Enabled);

                w.Form.TabControl.SelectedIndex = 1;
                Assert.Equal(1, modSetting.defPge);
                Assert.True(w.Form.btnBack.Visible);
            }
        }
    }
}
