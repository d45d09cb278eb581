/*
 * Runs the Windows Forms app as a single instance: a second launch hands its command-line entries
 * to the running Form1 through IntroduceArgs instead of opening another window.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;


namespace C64Calculator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string[] comm_line_args = Environment.GetCommandLineArgs();
            SingleInstanceController controller = new SingleInstanceController();
            controller.Run(comm_line_args);
        }

        public class SingleInstanceController : WindowsFormsApplicationBase
        {
            public SingleInstanceController()
            {
                // A later launch then raises StartupNextInstance in this process instead of
                // running on its own.
                this.IsSingleInstance = true;
                this.StartupNextInstance += this_StartupNextInstance;
            }

            void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
            {
                Form1 form = MainForm as Form1;
                // Empty defaults let fewer than three entries still supply indices 1 and 2; one
                // entry leaves both empty.
                string[] args = new string[] { string.Empty, string.Empty, string.Empty };
                int i = 0;
                foreach (string arg in e.CommandLine)
                {
                    args[i] = arg;
                    if (++i == 3) break;
                }

                form.IntroduceArgs(args[1], args[2]);
            }

            protected override void OnCreateMainForm()
            {
                // Run shows this form as the main window.
                this.MainForm = new Form1();
            }
        }

    }
}
