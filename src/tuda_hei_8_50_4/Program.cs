using System;
using Ranorex;
using Ranorex.Core.Testing;

namespace tuda_hei_8_50_4
{
    /// <summary>
    /// Auto-generated class containing the entry point for your ranorex test suite.
    /// </summary>
    class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            //Set the global abort key.
            Keyboard.AbortKey = System.Windows.Forms.Keys.Pause;

            int result = 0;

            try
            {
                // The runner gets the whole command line rather than args.
                result = TestSuiteRunner.Run(typeof(Program), System.Environment.CommandLine);
            }
            catch(System.Exception ex)
            {
                Report.Error("Unexpected exception occurred: " + ex.ToString());
                // An exception escaping the runner still ends the process with a nonzero exit
                // code, not the initial 0.
                result = -1;
            }
                        
            return result;
        }
    }
}
