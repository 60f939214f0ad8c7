using System;
using System.Windows.Forms;

namespace anp
{
    static class Program
    {
        /// <summary>
        /// Program start: opens the main window
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormGlowny());
        }
    }
}
