using Ranorex;
using Ranorex.Core;
using Ranorex.Core.Testing;

namespace tuda_hei_8_50_4
{
    /// <summary>
    /// Description of OpenBrowser.
    /// </summary>
    [TestModule("e0053d52-f740-473d-89e0-7aa7e3348090", ModuleType.UserCode, 1)]
    public class OpenBrowser : ITestModule
    {
        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public OpenBrowser()
        {
            // Do not delete - a parameterless constructor is required!
        }
        
        /// <summary>
        /// Performs the playback of actions in this module.
        /// </summary>
        /// <remarks>You should <b>not</b> call this function directly,
        /// instead pass the module instance to the 
        /// <see cref="TestModuleRunner.Run(ITestModule)"/> method
        /// that will in turn invoke this function.
        /// </remarks>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Ranorex", "9.5")]
        void ITestModule.Run()
        {
            Mouse.DefaultMoveTime = 300;
            Keyboard.DefaultKeyPressTime = 20;
            Delay.SpeedFactor = 1d;

            Init();

            Report.Log(ReportLevel.Info, "Website", "Opening web site 'https://timetable.example/app/departures.php' with browser 'chrome' in normal mode.", 
                new RecordItemIndex(0));
            Host.Current.OpenBrowser("https://timetable.example/app/departures.php", "chrome", "", false, false, false, false, false, false, false, true);
            Delay.Milliseconds(0);
        }
		#region Designer generated code
		
		private void Init()
		{
		}
		#endregion
		
		public static tuda_hei_8_50_4Repository repo = tuda_hei_8_50_4Repository.Instance;
		/// <summary>
		/// Provides access to the singleton instance of this module activity.
		/// </summary>
		public static OpenBrowser Instance
		{
			get { return instance; }
		}
		
		#region Starter
		
		/// <summary>
		/// Performs the playback of actions in this module within a test runner environment.
		/// </summary>
		/// <remarks>You can use this function as your entry point for the module playback.
		/// The module is executed within the <see cref="TestModuleRunner"/> which represents the
		/// execution engine used to run Ranorex tests.
		/// </remarks>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Ranorex", "9.5")]
		public static void Start()
		{
			Ranorex.Core.Testing.TestModuleRunner.Run(Instance);
		}

		static OpenBrowser instance = new OpenBrowser();
		#endregion
    }
}
