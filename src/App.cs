/*
 * Starts the WPF application and runs its message loop until the main window closes.
 */
using System;
using System.Windows;

namespace Stair_Lighting_Driver
{
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            App app = new App();
            app.Run(new MainWindow());
        }
    }
}
