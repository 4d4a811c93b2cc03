/*
 * Starts the application: sets text rendering and visual styles, shows a splash screen with the
 * product version, then runs MainForm's message loop on an STA thread.
 */
using CsApp.view;
using Creator.Properties;
using System;
using System.Windows.Forms;


namespace Creator {
    static class Program {

        [STAThread]
        static void Main() {

            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();

            SplashScreen.Start(string.Format("Английский SYNONIA Creator {0}, Запуск...",
                Application.ProductVersion),
                Resources.ear, "Запуск", 100);

            Application.Run(new view.MainForm());
        }
    }
}
