/*
 * Entry point: it builds the main form, loads the image named by the first command-line argument
 * if one is given, and then runs the message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Reestr;

namespace belmedex
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            MainForm form = new MainForm();
            if (args.Length > 0)
            {
                try
                {
                    form.imgWorkedImage = Image.FromFile(args[0]);
                    // The flag is raised only after a successful load. If loading fails, the error
                    // is reported and the form still opens without an image.
                    form.parametersChanged_MustRedraw = true;
                }
                catch (Exception ex)
                {
                    UserMessages.processException(ex);
                }
            }
            Application.Run(form);
        }
    }
}
