#pragma warning disable CS0169,CS0168,CS0108,CS0162
using Microsoft.VisualBasic.CompilerServices;
using System;
using InstalatorSpace;
using InstalatorSpace.MSjogren.Samples.ShellLink.VB;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
namespace InstalatorSpace
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		public frmMain()
		{
			FormClosing += frmMain_FormClosing;
			FormClosed += frmMain_FormClosed;
			Load += frmMain_Load;
			NR = "\n\r";
			ZJShareMem = new mySharedMemory();

			InitializeComponent();
		}

		
		string defVer;
		string appVer;
		string regPath;
		string NR; // Nový Řádek
		mySharedMemory ZJShareMem;
		long freeByte;
		long appByte;
		
		int Konec; // =0-info, =-1-testing cancel
		bool EnableSwitch, DisableSwitch;
		string lBack, lNext, lInstall, lFinish; // add resource for language
		bool NoSpace;

        
        private void frmMain_Load(System.Object sender, System.EventArgs e)
        {
            if (Information.UBound(Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName), 1) > 0)
                ProjectData.EndApp();


            FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            lblMadeBy.Text = lblMadeBy.Text + " " + Conversions.ToString(fileInfo.FileMajorPart) + "." + Conversions.ToString(fileInfo.FileMinorPart);
            fileInfo = null;

            modSetting.loadFiles();
            appVer = modSetting.sFiles[0].Version;

            int nU = Information.UBound(modSetting.sFiles, 1) + 1;
            modSetting.sFiles = (modSetting.mySourceFiles[])Utils.CopyArray(modSetting.sFiles, new modSetting.mySourceFiles[nU + 1]);
            modSetting.sFiles[nU].Name = "Uninstall";
            modSetting.sFiles[nU].Extension = "exe";
            modSetting.sFiles[nU].Size = 80;

            // Shared memory
            ZJShareMem.Open("NORNENEX");

            // Delete registry from old version
            string rK = "Software\\" + modSetting.appSafeName;
            if (clsNGSRegistry.DoesKeyExist((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_CURRENT_USER, rK))
            {
                modSetting.defDir = clsNGSRegistry.QueryValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_CURRENT_USER, rK, "", "");
                clsNGSRegistry.DeleteKey((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_CURRENT_USER, rK, false);
            }


            // Read install folder and insert to textbox
            regPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + modSetting.appSafeName;
            modSetting.defDir = clsNGSRegistry.QueryValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "InstallLocation", modSetting.defDir);
            txtFolder.Text = modSetting.defDir;
            if (Operators.CompareString(Strings.LCase(GetName(ref modSetting.defDir)), Strings.LCase(modSetting.appName), false) != 0 && Operators.CompareString(Strings.LCase(GetName(ref modSetting.defDir)), Strings.LCase(modSetting.appSafeName), false) != 0)
                txtFolder.Text += "\\" + modSetting.appName;

            // Space required fro setup
            freeByte = new DriveInfo(Strings.Left(modSetting.defDir, 1)).TotalFreeSpace;
            measuareSpace();

            // Measuare free and need size
            var sLst = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames();
            foreach (modSetting.mySourceFiles sF in modSetting.sFiles)
            {
                appByte += sF.Size * 1000;
                if (!sF.OnlyRemove)
                {
                    // Check for empty files
                    bool eF = false;
                    foreach (string ser in sLst)
                    {
                        if (ser.IndexOf(sF.Name + "." + sF.Extension) > 0)
                        {
                            eF = true;
                            break;
                        }
                    }

                    if (Operators.CompareString(sF.Name, "", false) == 0)
                        eF = false;
                    if (!eF)
                        MessageBox.Show("Missing source of file " + Strings.UCase(sF.Name + "." + sF.Extension) + ".zip", "Assembly Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Get source dll file
            string ss = modSetting.defDir + "\\" + modSetting.appSafeName + "." + modSetting.sFiles[0].Extension;
            if (IsFile(ss))
                defVer = GetVersion(ss, 3);

            // Instal info
            txtInstall.Text = SourceToString("Versions.txt");
            txtInstall.SelectionStart = Strings.Len(txtInstall.Text);
            txtInstall.SelectionLength = 0;

            // Completions
            chkMenu.Checked = modSetting.MenuShortcut;
            chkDesktop.Checked = modSetting.DesktopShortcut;
            chkRun.Checked = modSetting.RunProgram;

            // Change language
            if (modSetting.autoLge)
                modSetting.defLge = Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(GetLocalLge(), "Czech", false) == 0, true, false));
            ChangeLanguage(modSetting.defLge);

            // Change page
            SwitchPage(modSetting.defPge);

            // Enable autor link
            if (!modSetting.actLnk)
                lblMadeBy.Cursor = Cursors.Default;

        }

        private void frmMain_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (Konec == 0)
            {
                string odp;
                if (modSetting.defLge)
                    odp = "Opravdu chcete ukončit instalaci programu " + modSetting.appName + "?";
                else
                    odp = "Are you sure you want to quit " + modSetting.appName + " setup?";
                if (MessageBox.Show(odp, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Konec = 1;
            }


            if (Konec != 1)
                e.Cancel = true;
        }

        private void frmMain_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ZJShareMem.ResetMemory();
        }

        private void lblMadeBy_Click(object sender, System.EventArgs e)
        {
            if (modSetting.actLnk)
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix) // Mono's shell execute opens no URL: xdg-open does
                    System.Diagnostics.Process.Start("xdg-open", modSetting.nornenexURL);
                else
                    System.Diagnostics.Process.Start(modSetting.nornenexURL);
            }
        }

        private int CompareVersions(string oldVer, string newVer)
        {
            int i;
            string[] newVA = Strings.Split(newVer, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary);
            string[] oldVA = Strings.Split(oldVer, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary);
            int eX = 0;
            for (i = 0; i <= newVA.Length - 1; i += 1)
            {
                if (i > oldVA.Length - 1)
                    return 1;
                eX = Conversions.ToInteger(newVA[i]) - Conversions.ToInteger(oldVA[i]);
                if (eX != 0)
                    break;
            }
            return eX;
        }

        private string GetVersion(string FullFileName, int Size = 4)
        {
            FileVersionInfo mFile = FileVersionInfo.GetVersionInfo(FullFileName);
            return ShortVersion(mFile.FileVersion, Size);
        }

        private string ShortVersion(string Version, int Size)
        {
            while (Version.Split(".".ToCharArray()).GetUpperBound(0) >= Size)
            {
                Version = Version.Substring(0, Version.LastIndexOf("."));
            }
            return Version;
        }

        private string FormatNumber(long Number)
        {
            if (Number < 1000L)
            {
                return Conversions.ToString(Number) + "B";
            }
            else if (Number < 1000000L)
            {
                return Conversions.ToString((int)Math.Round(Number / 1000.0)) + "kB";
            }
            else if (Number < 1000000000L)
            {
                return Conversions.ToString((int)Math.Round(Number / 1000000.0)) + "MB";
            }
            else if (Number < 1000000000000L)
            {
                return Conversions.ToString((int)Math.Round(Number / 1000000000.0)) + "GB";
            }
            else if (Number < 1000000000000000L)
            {
                return Conversions.ToString((int)Math.Round(Number / 1000000000000.0)) + "TB";
            }
            else
            {
                return Conversions.ToString(Number) + "?B";
            }
        }

        public bool IsFile(string File)
        {
            FileInfo oFile;

            if (Operators.CompareString(File, "", false) == 0)
                return false;
            oFile = new FileInfo(File);
            return oFile.Exists;
        }

        public bool KillFile(string FullFileName)
        {
            FileInfo oFile;

            if (Operators.CompareString(FullFileName, "", false) == 0)
                return false;
            oFile = new FileInfo(FullFileName);
            if (oFile.Exists)
            {
                while (true)
                    try
                    {
                        oFile.Delete();
                        break;
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        string txt = Conversions.ToString(Interaction.IIf(modSetting.defLge, "Některý ze spuštěných programů používá tento soubor.", "This file is used by some running application."));
                        if (MessageBox.Show(ex.Message + NR + txt, this.Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        {
                            ProjectData.ClearProjectError();
                            return false;
                        }
                        ProjectData.ClearProjectError();
                    }
            }
            return true;
        }

        public string GetName(ref string dPath)
        {
            if (Operators.CompareString(dPath, "", false) == 0)
            {
                return "";
            }
            else
            {
                string[] psc = Strings.Split(dPath, "\\", -1, Microsoft.VisualBasic.CompareMethod.Binary);
                return psc[Information.UBound(psc, 1)];
            }
        }

        private void DecompressFile(string fromSource, string toFile)
        {
            const int maxSize = 100;
            int totalSize, readBytes = default;

            System.IO.Stream reader = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("InstalatorSpace." + fromSource + ".zip");
            BinaryReader br = new BinaryReader(reader);

            byte[] allBytes = br.ReadBytes((int)reader.Length);
            var ms = new MemoryStream(allBytes);
            FileStream fs = null;
            System.IO.Compression.GZipStream unzip = null;

            try
            {
                unzip = new GZipStream(ms, CompressionMode.Decompress, true);
                byte[] intBytes = new byte[5];

                // Get total of uncompressed date from end of file
                ms.Position = ms.Length - 4;
                ms.Read(intBytes, 0, 4);
                ms.Position = 0;
                totalSize = BitConverter.ToInt32(intBytes, 0);
                var bytes = new byte[totalSize + maxSize + 1];
                while (true)
                {
                    int read = unzip.Read(bytes, readBytes, maxSize);
                    if (read == 0) // if EOF, read should be zero
                    {
                        break;
                    }
                    readBytes += read;
                }
                fs = new FileStream(toFile, FileMode.Create);
                fs.Write(bytes, 0, readBytes);
                fs.Flush();
            }
            catch (UnauthorizedAccessException ex)
            {
                ProjectData.SetProjectError(ex);
                string txt = Conversions.ToString(Interaction.IIf(modSetting.defLge, "Přístup odmítnut do umístění ", "Access denied to path ")) + toFile;
                MessageBox.Show(txt, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (br != null)
                    br.Close();
                if (reader != null)
                    reader.Close();
                if (ms != null)
                    ms.Close();
                if (reader != null)
                    reader.Close();
                if (unzip != null)
                    unzip.Close();
                if (fs != null)
                    fs.Close();
            }
        }

        private string GetLocalLge()
        {
            string lpBuffer = "";
            int LcidRequested = 0x400;
            int LcidResultType = 4097;
            lpBuffer = new string('\0', 256);
            int lgLen = GetLocaleInfo(LcidRequested, LcidResultType, ref lpBuffer, Strings.Len(lpBuffer));
            return Strings.Left(lpBuffer, lgLen - 1);
        }
        private string SourceToString(string SourceName)
        {
            System.IO.Stream reader = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("InstalatorSpace." + SourceName);
            BinaryReader br = new BinaryReader(reader);
            byte[] allBytes = br.ReadBytes((int)reader.Length);
            br.Close();
            reader.Close();

            string txt = "";
            int i;
            for (i = Information.LBound(allBytes, 1); i <= Information.UBound(allBytes, 1); i++)
                txt = txt + Conversions.ToString(Strings.Chr(allBytes[i]));
            return txt;
        }
        private void SwitchPage(int setPge)
        {
            if (setPge > modSetting.defPge & modSetting.defPge == 1)
                ZJShareMem.Put("NORNENEX:" + modSetting.appSafeName + ":EXIT");

            modSetting.defPge = setPge;

            if (!EnableSwitch)
            {
                EnableSwitch = true;
                TabControl.SelectedIndex = setPge;
            }
            EnableSwitch = false;

            btnBack.Visible = Conversions.ToBoolean(Interaction.IIf(setPge == 0 | setPge == 4 | setPge == 5, false, true));
            btnNext.Text = Conversions.ToString(Interaction.IIf(setPge == 3, lInstall, Interaction.IIf(setPge == 5, lFinish, lNext)));
            btnNext.Enabled = Conversions.ToBoolean(Interaction.IIf(setPge == 3 | setPge == 4, false, true));
            btnNext.Visible = Conversions.ToBoolean(Interaction.IIf(DisableSwitch, Interaction.IIf(setPge == 0, true, false), true));

            if (setPge == 3 & chkLicense.Checked & !NoSpace)
                btnNext.Enabled = true;

            // Operace instalace
            if (setPge == 4)
            {
                Konec = -1;
                bgwInstall.RunWorkerAsync();
            }
        }

        private void TabControl_Selecting(System.Object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if (!EnableSwitch)
            {
                if (TabControl.SelectedIndex > 3 | modSetting.defPge == 4 | modSetting.defPge == 5 | DisableSwitch | NoSpace)
                {
                    e.Cancel = true;
                }
                else
                {
                    EnableSwitch = true;
                    SwitchPage(TabControl.SelectedIndex);
                }
            }
        }

        private void btnBack_Click(System.Object sender, System.EventArgs e)
        {
            SwitchPage(modSetting.defPge - 1);
        }

        private void btnNext_Click(System.Object sender, System.EventArgs e)
        {
            if (modSetting.defPge == 5)
            {
                btnNext.Enabled = false;
                var finishThread = new System.Threading.Thread(new System.Threading.ThreadStart(FinishSetup));
                finishThread.Start();
                finishThread.Join();
                Konec = 1;
                Close();

            }
            else
            {
                SwitchPage(modSetting.defPge + 1);
            }
        }

        private void ChangeLanguage(bool setLge)
        {
            modSetting.defLge = setLge;

            if (setLge)
            {
                btnCZ.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaption);
                btnEN.ForeColor = Color.FromKnownColor(KnownColor.InactiveCaption);
                btnCZ.ImageIndex = 2;
                btnEN.ImageIndex = 1;

                Text = " Instalace - " + modSetting.appName + " " + appVer;
                tbpWelcome.Text = "   Uvítání   ";
                tbpLicense.Text = "   Licence   ";
                tbpFolder.Text = "   Umístění   ";
                tbpInstall.Text = "  Instalace   ";
                tbpFinish.Text = "   Ukončení   ";
                gbxLingua.Text = "Choose your language";
                lNext = "Pokračovat";
                lFinish = "Dokončit";
                lInstall = "Instalovat";
                btnNext.Text = lNext;
                btnBack.Text = "Zpátky";
                lblLingua.Text = "Klikněte na Pokračovat";

                string ss = "Vítejte do instalace programu ";
                if (Strings.Len(modSetting.appName) < 15)
                    ss = ss + "ObvoZo ";
                lblWelcomeHead.Text = ss + modSetting.appName;
                lblWelcomeClose.Text = modSetting.appCZ;
                lblWelcomeInfo.Text = "Instalace nahraje software " + modSetting.appName + " verze " + appVer + " na Váš počítač. ";
                if (Operators.CompareString(defVer, "", false) == 0)
                    lblWelcomeInfo.Text = lblWelcomeInfo.Text + "Pokud máte již nainstalovanou jinou verzi tohoto programu, stará verze bude nahrazena novou.";
                else
                {
                    int comp = CompareVersions(defVer, appVer);
                    if (comp == 0)
                        lblWelcomeInfo.Text = lblWelcomeInfo.Text + "Tuto verzi softwaru již máte ve svém počítači. Pokud nechcete přeinstalovat současnou verzi, ukončete instalaci.";
                    else if (comp > 0)
                        lblWelcomeInfo.Text = lblWelcomeInfo.Text + "Stará verze " + defVer + " bude nahrazena novou verzí softwaru. Pokud ji nechcete nahrát, ukončete instalaci.";
                    else if (comp < 0)
                    {
                        lblWelcomeInfo.Text = "Instalace starší verze " + appVer + " softwaru " + modSetting.appName + " " + NR + "NEMŮŽE nahradit novější verzi " + defVer + ", " + NR + "kterou máte na svém počítači.";
                        lblWelcomeNote.Text = "Ukončete prosím instalační program.";
                        lblWelcomeNext.Text = "Klikněte na křížek pro ukončení instalace.";
                        DisableSwitch = true;
                        return;
                    }
                }
                lblWelcomeNote.Text = "Instalace nemůže nahradit staré soubory, pokud jsou používány.  Z tohoto důvodu musíte ukončit všechny spuštěné verze instalovaného programu před pokračováním této instalace.";
                lblWelcomeNext.Text = "Klikněte na tlačítko POKRAČOVAT pro pokračování v instalaci.";

                gbxFolder.Text = "Vyberte cílovou složku";
                btnFolder.Text = "Procházet...";
                lblFolderNeed.Text = "Potřebné místo: " + FormatNumber(appByte);
                lblFolderFree.Text = "Volné místo: " + FormatNumber(freeByte);
                fbdFolder.Description = "Zvolte složku, kam se má nainstalovat program " + modSetting.appName + ":";
                lblFolder.Text = "Instalace nyní nahraje program " + modSetting.appName + " do následující složky. Pro instalaci do jiné složky klikněte na PROCHÁZET a vyberte jinou složku. Pro pokračování klikněte na tlačítko DALŠÍ.";

                txtLicense.Text = SourceToString("czLicense.txt");
                chkLicense.Text = "Souhlasím s podmínkami Licenčního ujednání";
                lblLicense.Text = "Jestliže souhlasíte se všemi podmínkami ujednání, zaškrtněte níže uvedenou volbu. Pro instalaci programu " + modSetting.appName + " je nutné souhlasit s licenčním ujednáním.";

                gbxCompletion.Text = "Zvolte závěrečné úlohy";
                lblCompletion.Text = "klikněte na Dokončit";
                chkMenu.Text = "Vytvořit spouštěcí odkazy v start menu.";
                chkDesktop.Text = "Vytvořit zástupce programu na ploše.";
                chkRun.Text = "Spustit právě nainstalovaný program.";
            }
            else
            {
                btnEN.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaption);
                btnCZ.ForeColor = Color.FromKnownColor(KnownColor.InactiveCaption);
                btnEN.ImageIndex = 0;
                btnCZ.ImageIndex = 3;

                Text = " Setup - " + modSetting.appName + " " + appVer;
                tbpWelcome.Text = "  Welcome  ";
                tbpLicense.Text = "  License  ";
                tbpFolder.Text = "  Destination  ";
                tbpInstall.Text = "  Installation  ";
                tbpFinish.Text = "  Completion  ";
                gbxLingua.Text = "Zvolte si jazyk";
                lNext = "Next";
                lFinish = "Finish";
                lInstall = "Install";
                btnNext.Text = lNext;
                btnBack.Text = "Back";
                lblLingua.Text = "Click  Next  to  continue";

                string ss = "Welcome to the ";
                if (Strings.Len(modSetting.appName) < 15)
                    ss = ss + "ObvoZo ";
                lblWelcomeHead.Text = ss + modSetting.appName + " Setup program ";
                lblWelcomeClose.Text = modSetting.appEN;
                lblWelcomeInfo.Text = "Setup will install the software " + modSetting.appName + " version " + appVer + " on your computer. ";
                if (Operators.CompareString(defVer, "", false) == 0)
                    lblWelcomeInfo.Text = lblWelcomeInfo.Text + "If you have installed this software before, old version will be replaced with new version of this program. ";
                else
                {
                    int comp = CompareVersions(defVer, appVer);
                    if (comp == 0)
                        lblWelcomeInfo.Text = lblWelcomeInfo.Text + "This software version is already on your computer. If you do not want to reinstall current version, exit setup program.";
                    else if (comp > 0)
                        lblWelcomeInfo.Text = lblWelcomeInfo.Text + "Old software version " + defVer + " will be replaced with new version. If you do not want to install new version, exit setup.";
                    else if (comp < 0)
                    {
                        lblWelcomeInfo.Text = "Setup contains old sofware version " + appVer + NR + "which can NOT replace new version " + defVer + " on your computer. ";
                        lblWelcomeNote.Text = "Please exit setup program.";
                        lblWelcomeNext.Text = "Click on cross to exit setup program.";
                        DisableSwitch = true;
                        return;
                    }
                }
                lblWelcomeNote.Text = "Setup can not update files that are in use. Therefore you must exit all running versions of installed program before continuing of this Setup program.";
                lblWelcomeNext.Text = "Click on button NEXT to continue with the Setup.";

                gbxFolder.Text = "Select install folder";
                btnFolder.Text = "Browse...";
                lblFolderNeed.Text = "Space required: " + FormatNumber(appByte);
                lblFolderFree.Text = "Space available: " + FormatNumber(freeByte);
                fbdFolder.Description = "Select the folder to install " + modSetting.appName + " in:";
                lblFolder.Text = "Setup will install " + modSetting.appName + " in the following folder.  To install in a different folder, click on button BROWSE and select another folder. Click on button NEXT to continue.";

                txtLicense.Text = SourceToString("enLicense.txt");
                chkLicense.Text = "I accept the terms in the License Agreement";
                lblLicense.Text = "If you accept the terms of license agreement, click on the check box below. You must accept the license agreement to install " + modSetting.appName + ". Then click on button NEXT.";

                gbxCompletion.Text = "Check final tasks";
                lblCompletion.Text = "click Finish this setup";
                chkMenu.Text = "Create program´s shortcuts in Start Menu.";
                chkDesktop.Text = "Create program´s shortcut in Desktop.";
                chkRun.Text = "Run newly installed program.";
            }

            lblWelcomeClose.Width = lblWelcomeHead.Width;
            txtLicense.Text = txtLicense.Text.Replace("-appName-", modSetting.appName);
            txtLicense.SelectionStart = 0;
            txtLicense.SelectionLength = 0;
        }
        private void btnEN_Click(System.Object sender, System.EventArgs e)
        {
            ChangeLanguage(false);
        }

        private void btnCZ_Click(System.Object sender, System.EventArgs e)
        {
            ChangeLanguage(true);
        }

        private void btnFolder_Click(System.Object sender, System.EventArgs e)
        {
            fbdFolder.SelectedPath = modSetting.defDir;
            OpenFolderBrowseDialog();
        }
        private void OpenFolderBrowseDialog()
        {
            if (fbdFolder.ShowDialog(this) == DialogResult.OK)
            {
                string txt;
                if (Strings.Len(fbdFolder.SelectedPath) < 5)
                {
                    if (modSetting.defLge)
                        txt = "Do kořenového adresáře " + fbdFolder.SelectedPath + " nemůžete instalovat. Vyberte nějakou složku v něm.";
                    else
                        txt = "You can not install to rootdir " + fbdFolder.SelectedPath + ". Please select any folder in rootdir.";
                    MessageBox.Show(txt, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    OpenFolderBrowseDialog();
                    return;
                }
                modSetting.defDir = fbdFolder.SelectedPath;
                txtFolder.Text = modSetting.defDir;
                if (Operators.CompareString(Strings.LCase(GetName(ref modSetting.defDir)), Strings.LCase(modSetting.appName), false) != 0 && Operators.CompareString(Strings.LCase(GetName(ref modSetting.defDir)), Strings.LCase(modSetting.appSafeName), false) != 0)
                    txtFolder.Text += "\\" + modSetting.appName;

                freeByte = new DriveInfo(Strings.Left(modSetting.defDir, 1)).TotalFreeSpace;
                measuareSpace();
            }
        }

        private void measuareSpace()
        {
            NoSpace = false;
            lblFolderFree.Text = Conversions.ToString(Interaction.IIf(modSetting.defLge, "Volné místo: ", "Space available: ")) + FormatNumber(freeByte);
            if (freeByte < appByte)
            {
                lblFolderFree.ForeColor = Color.Red;
                NoSpace = true;
            }
            else
            {
                lblFolderFree.ForeColor = Color.FromKnownColor(KnownColor.ControlText);

            }
            try
            {
                var sS = modSetting.defDir + "\\access.to";
                FileSystem.FileOpen(1, sS, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);
                FileSystem.FileClose(new int[] { 1 });
                KillFile(sS);
                txtFolder.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                txtFolder.ForeColor = Color.Red;
                NoSpace = true;
                ProjectData.ClearProjectError();
            }
        }

        private void chkLicense_CheckedChanged(object sender, System.EventArgs e)
        {
            btnNext.Enabled = Conversions.ToBoolean(Interaction.IIf(chkLicense.Checked & !NoSpace, true, false));
        }
        [DllImport("kernel32", EntryPoint = "GetLocaleInfoA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetLocaleInfo(int Locale, int LCType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpLCData, int cchData);

        public delegate void SetTextCallback(string Text);

        public delegate void AddTextCallback(string Text);

        private void SetText(string Text)
        {
            if (lblInstall.InvokeRequired)
            {
                SetTextCallback cTH = new SetTextCallback(SetText);
                Invoke(cTH, new object[] { Text });
            }
            else
            {
                lblInstall.Text = Text;
            }
        }

        private void AddText(string Text)
        {
            if (txtInstall.InvokeRequired)
            {
                AddTextCallback cTH = new AddTextCallback(AddText);
                Invoke(cTH, new object[] { Text });
            }
            else
            {
                txtInstall.Text = txtInstall.Text + NR + NR + NR + Text;
                txtInstall.SelectionStart = Strings.Len(txtInstall.Text);
                txtInstall.SelectionLength = 0;
                txtInstall.ScrollToCaret();
            }
        }

        private void bgwInstall_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Install((BackgroundWorker)sender, e);
        }

        private void bgwInstall_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pgbInstall.Value = e.ProgressPercentage;
        }

        private void bgwInstall_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ZJShareMem.ResetMemory();
            if (e.Error != null)
            {
                Konec = 0;
                string txt = Conversions.ToString(Interaction.IIf(modSetting.defLge, "Instalace se nezdařila.", "Setup failed."));
                SetText(txt);
                MessageBox.Show(txt + NR + e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SetText(Conversions.ToString(Interaction.IIf(modSetting.defLge, "Klikněte na tlačítko POKRAČOVAT.", "Click on button NEXT to continue.")));
            btnNext.Enabled = true;
            Konec = 0;
            if (modSetting.autoEndPage)
                SwitchPage(5);
        }

        private void Install(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long readBytes = default;

            // Instalace souborů aplikace
            modSetting.defDir = txtFolder.Text;
            int iU = Information.UBound(modSetting.sFiles, 1);
            for (var q = 0; q <= iU; q++)
            {

                if (!modSetting.sFiles[q].OnlyRemove)
                {
                    var fileName = modSetting.sFiles[q].Name + "." + modSetting.sFiles[q].Extension;
                    string defDir = modSetting.defDir;
                    var isSystem = Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(modSetting.sFiles[q].Destination, "", false) != 0 & Operators.CompareString(modSetting.sFiles[q].Destination, Environment.GetFolderPath(Environment.SpecialFolder.System), false) == 0, true, false));
                    if (Operators.CompareString(modSetting.sFiles[q].Destination, "", false) != 0)
                        defDir = modSetting.sFiles[q].Destination;
                    if (Operators.CompareString(modSetting.sFiles[q].Folder, "", false) != 0)
                        defDir += "\\" + modSetting.sFiles[q].Folder;
                    var iDir = new DirectoryInfo(defDir);
                    iDir.Create();

                    string toFile = defDir + "\\" + fileName;
                    modSetting.sFiles[q].Destination = toFile;

                    if (isSystem)
                    {
                        if (IsFile(toFile))
                        {
                            if (CompareVersions(GetVersion(toFile), modSetting.sFiles[q].Version) > 0)
                            {
                                SetText(Conversions.ToString(Interaction.IIf(modSetting.defLge, "Soubor " + fileName + " je odregistrováván...", "File " + fileName + " is unregistering...")));
                                var reg = new DllRegServer(toFile);
                                reg.UnRegister();
                            }
                            else
                            {
                                toFile = "";
                            }
                        }
                    }
                    SetText(Conversions.ToString(Interaction.IIf(modSetting.defLge, "Soubor " + fileName + " je kopírován...", "File " + fileName + " is copying...")));
                    var canCopy = true;
                    if (modSetting.sFiles[q].Database & IsFile(toFile))
                    {
                        string msg = Conversions.ToString(Interaction.IIf(modSetting.defLge, "Soubor " + fileName + " již existuje." + NR + "Chcete tuto databázi přepsat?", "File " + fileName + " already exists." + NR + "Do you want to overwrite this database?"));
                        if (MessageBox.Show(msg, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            canCopy = false;
                    }

                    if (canCopy)
                    {
                        if (KillFile(toFile))
                        {
                            DecompressFile(fileName, toFile);
                            if (isSystem)
                            {
                                SetText(Conversions.ToString(Interaction.IIf(modSetting.defLge, "Soubor " + fileName + " se registruje...", "File " + fileName + " is registering...")));
                                var reg = new DllRegServer(toFile);
                                reg.Register();
                            }
                        }
                    }

                    readBytes += modSetting.sFiles[q].Size * 1000;
                    worker.ReportProgress((int)Math.Round(readBytes / (double)appByte * 100.0d));
                }
            }

            // Add setting file
            modSetting.AddToInstall();

            // Vytvoření shortcutu a odkazu pro Odinstalování aplikace
            SetText(Conversions.ToString(Interaction.IIf(modSetting.defLge, "Probíhá zápis do registru...", "Writing to register...")));
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "DisplayIcon", modSetting.sFiles[0].Destination);
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "DisplayName", modSetting.appName);
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "DisplayVersion", appVer);
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "HelpLink", modSetting.nornenexURL);
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "InstallLocation", modSetting.defDir);
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "Publisher", modSetting.nornenex);
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "UninstallString", modSetting.defDir + "\\Uninstall.exe");
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "UrlInfoAbout", modSetting.nornenexEML);
            clsNGSRegistry.CreateValue((int)clsNGSRegistry.RootKeyConstants.ParamHKEY_LOCAL_MACHINE, regPath, "UrlUpdateInfo", modSetting.nornenexURL);
        }

        private void CreateShortcut(string SCName, string FullName, string Popis)
        {
            var shortcut = new ShellShortcut(SCName);
            shortcut.Path = FullName;
            shortcut.WorkingDirectory = FullName.Substring(0, FullName.LastIndexOf("\\"));
            shortcut.Arguments = "";
            shortcut.Description = Popis;
            shortcut.IconPath = FullName;
            shortcut.IconIndex = 0;
            shortcut.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            shortcut.Save();
        }

        private void FinishSetup()
        {
            // Adresa do nabídky Start
            var mSF = Environment.GetFolderPath(Environment.SpecialFolder.Programs) + "\\" + modSetting.appName + "\\";

            if (chkMenu.Checked)
            {
                var iDir = new DirectoryInfo(mSF);
                iDir.Create();

                // Vytvoření zástupců v menu Start
                int iC = Information.UBound(modSetting.sFiles, 1);
                for (var q = 0; q <= iC; q++)
                {
                    // Vytváříme pouze zástupce EXE souboruů
                    if (Operators.CompareString(Strings.LCase(modSetting.sFiles[q].Extension), "exe", false) == 0)
                    {
                        string shortName;
                        if (q == 0)
                            shortName = modSetting.appName;
                        else if (q == Information.UBound(modSetting.sFiles, 1))
                            shortName = Conversions.ToString(Interaction.IIf(modSetting.defLge, "Odebrat ", "Uninstall ")) + modSetting.appName;
                        else
                        {
                            shortName = modSetting.sFiles[q].Name;
                        }
                        CreateShortcut(mSF + shortName + ".lnk", modSetting.sFiles[q].Destination,
                        Conversions.ToString(Interaction.IIf(modSetting.defLge, modSetting.appCZ, modSetting.appEN)));
                    }
                }
            }

            // Plocha
            var mDk = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";
            if (chkDesktop.Checked)
                CreateShortcut(mDk + modSetting.appName + ".lnk",
                modSetting.sFiles[0].Destination, Conversions.ToString(Interaction.IIf(modSetting.defLge, modSetting.appCZ, modSetting.appEN)));

            // Spustit nově nainstalovanou verzi aplikace
            if (chkRun.Checked)
            {
                var p = new Process();
                p.StartInfo.FileName = modSetting.sFiles[0].Destination;
                p.StartInfo.WorkingDirectory = modSetting.defDir;
                p.Start();
            }
        }
    }
}
