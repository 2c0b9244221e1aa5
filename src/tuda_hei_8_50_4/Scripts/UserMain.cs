using System;
using Ranorex;
using Ranorex.Core;
using Ranorex.Core.Repository;
using Ranorex.Core.Reporting;

using global::tuda_hei_8_50_4;

namespace __RxMain
{
#pragma warning disable 1591    //order comments are unimportant

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Ranorex", "9.3")]
    public class __RxProgram
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
			try
			{
				// initialize AssemblyLoader for Ranorex core assemblies
				Ranorex.Core.Resolver.AssemblyLoader.Initialize();
				// call ranorex setup (void with modifier NoInlining to prevent assembly miss server)
				RanorexInit();

				// Call the ranorex test resolver to find and instantiate the correct test initializer
				int result = Ranorex.Core.Resolver.MainInvoker.Invoke(System.Reflection.Assembly.GetExecutingAssembly(), "", args);
#if DEBUG
				// Wait for key input to close program (only needed for debugging)
				if (Environment.UserInteractive && System.Diagnostics.Debugger.IsAttached)
				{
					Console.Error.WriteLine("====Press any key to close====");
					Console.ReadKey();
				}
#endif
				return result;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				return Ranorex.Core.Resolver.PrerequisiteChecker.HandleTestExecutableMainException(e);
			}
        }
		
		/// <summary>
		/// Setup Ranorex core singleton (Assembly registration, send commands to client) 
		/// in void with method attribute NoInlining to prevent the function call begin moved
		/// before Ranorex assemblies are resolved during AssemblyLoader.Initialize.
		/// This function must only called once per application domain.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static void RanorexInit()
		{
			TestingBootstrapper.SetupCore();
		}
    }
#pragma warning restore 1591
}
