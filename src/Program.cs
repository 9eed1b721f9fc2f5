/*
 * Starts the Windows Forms application on an STA thread with visual styles and Form1 as its main
 * window.
 */
using System;
using System.Windows.Forms;

namespace DalreRel
{
    static class Program
    {

        [STAThread]
        static void Main()
        {
            

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
        


    }
}
