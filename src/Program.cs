using System;
using System.Windows.Forms;

namespace TaskManagerAdmin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FMain main = new FMain();
            try
            {
                Application.Run(main);
            }
            catch (ObjectDisposedException) when (main.IsDisposed)
            {
                // Mono: FMain closes itself in Load when the login is cancelled
            }
        }
    }
}
