/*
 * Starts the program in one of two ways. With exactly three arguments where the first is the
 * install argument, it runs the hot update's installer for a folder and process id. Otherwise it
 * opens the login window.
 */
using System;
using System.Windows.Forms;

namespace belmeTec
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // "--install <staging folder> <process id>": the hot update's install mode.
            if (args.Length == 3 && args[0] == HotUpdateService.InstallArgument)
            {
                HotUpdateService.Install(args[1], int.Parse(args[2]));
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin());
        }
    }
}
