using System;
using System.IO;
using System.Windows.Forms;

namespace Doom_Launcher
{
    static class Program
    {
        /// <summary>
        /// The launcher's entry point. cc.sfg marks that the settings are done; without it the
        /// settings form comes first, and closing it without OK ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            if (!File.Exists(SettingsForm.ConfigDir + "cc.sfg") && new SettingsForm().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new Form1());
        }
    }
}
