/*
 * Starts the program as a single-instance Windows Forms application, with mdi_Main as its main
 * form. A second launch hands control to the running instance.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace OutilsDeMesure
{
    class Program : WindowsFormsApplicationBase
    {
        public Program()
        {
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
        }

        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
        {
            base.OnStartupNextInstance(eventArgs);
            // Brings the running window to the front instead of opening a second main form.
            eventArgs.BringToForeground = true;
        }

        [STAThread]
        static void Main(string[] args)
        {
            var app = new Program();
            app.ApplicationContext.MainForm = new mdi_Main();
            app.Run(args);
        }
    }
}
