/*
 * Starts the application with visual styles enabled and runs the horizontal ruler as the main
 * form, so closing that form ends the program.
 */
using System;
using System.Windows.Forms;

namespace SlideRuler
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Ruler_Horizon());
        }
    }
}
