using System;
using System.Windows.Forms;

namespace InstalatorSpace
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
