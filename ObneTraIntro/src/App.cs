/*
 * WPF entry point marked STAThread as WPF requires: shows Welcome, then runs the application with
 * IntroForm as its main window.
 */
using System;
using System.Windows;

namespace ObneTra
{
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            App app = new App();
            new Welcome().Show();
            app.Run(new IntroForm());
        }
    }
}
