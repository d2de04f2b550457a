using System;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace InstalatorSpace
{
    // Settings of this setup: everything that is product-specific
    static class modSetting
    {
        public static string appName = "Záruky";
        public static string appSafeName = "Zaruky";
        public static string appCZ = "evidence záručních listů a dokladů o koupi";
        public static string appEN = "records of warranty cards and receipts";
        public static string nornenex = "NORNENEX";
        public static string nornenexURL = "http://www.nornenex.cz";
        public static string nornenexEML = "info@nornenex.cz";

        public static string defDir = Environment.GetEnvironmentVariable("ProgramFiles"); // install folder
        public static bool defLge = false; // true = Czech
        public static bool autoLge = true; // language from the user's locale
        public static int defPge = 0; // page shown first
        public static bool actLnk = true; // author link active
        public static bool MenuShortcut = true;
        public static bool DesktopShortcut = true;
        public static bool RunProgram = true;
        public static bool autoEndPage = true; // go to the completion page after the installation

        public struct mySourceFiles
        {
            public string Name;
            public string Extension;
            public string Folder; // subfolder of the install folder
            public string Destination; // folder other than the install folder; the installed file's path after the installation
            public string Version;
            public int Size; // kB
            public bool OnlyRemove; // not installed, only removed by the uninstaller
            public bool Database; // ask before it is overwritten
        }

        public static mySourceFiles[] sFiles;

        public static void loadFiles()
        {
            sFiles = new mySourceFiles[3];

            sFiles[0].Name = "Zaruky";
            sFiles[0].Extension = "exe";
            sFiles[0].Version = "1.0.0";
            sFiles[0].Size = 6;

            sFiles[1].Name = "Zaruky";
            sFiles[1].Extension = "mdb";
            sFiles[1].Folder = "Data";
            sFiles[1].Database = true;
            sFiles[1].Size = 1;

            sFiles[2].Name = "Zaruky";
            sFiles[2].Extension = "ini";
            sFiles[2].OnlyRemove = true;
        }

        // Add setting file: Setting.txt in the install folder tells the uninstaller what to remove
        public static void AddToInstall()
        {
            using (var sw = new StreamWriter(defDir + "\\Setting.txt", false))
            {
                sw.WriteLine(appName);
                sw.WriteLine(appSafeName);
                sw.WriteLine(Conversions.ToString(Interaction.IIf(defLge, "CZ", "EN")));
                foreach (mySourceFiles sF in sFiles)
                {
                    string fDir = defDir;
                    if (Operators.CompareString(sF.Folder, "", false) != 0)
                        fDir += "\\" + sF.Folder;
                    sw.WriteLine(fDir + "\\" + sF.Name + "." + sF.Extension);
                }
            }
        }
    }
}
