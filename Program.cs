/*
 * Starts the application by running a FormGradient that shows the logo resource as its image; Main
 * returns once that window closes.
 */
using System;
using System.Windows.Forms;

namespace Gesconweb
{
    static class Program
    {
        //********************************************************************************
        [STAThread]
        static void Main()
        {
            var oForm = new mydll.FormGradient();
            oForm.oImage = Properties.Resources.logogesconweb;
            Application.Run(oForm);
            return;
        }
    }
}
