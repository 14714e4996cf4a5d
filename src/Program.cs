using System;
using System.Windows.Forms;

namespace PrisaTia
{
    static class Program
    {
        /// <summary>
        /// Main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any form is created, or controls are drawn without visual styles.
            Application.EnableVisualStyles();
            Application.Run(new ControlTool());
        }
    }
}
