using Ranorex;
using Ranorex.Core;
using Ranorex.Core.Testing;

namespace tuda_hei_8_50_4
{
    /// <summary>
    /// Description of CloseBrowser.
    /// </summary>
    [TestModule("d57244a9-dff3-46f0-a303-246c33968554", ModuleType.UserCode, 1)]
    public class CloseBrowser : ITestModule
    {
        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public CloseBrowser()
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

            Report.Log(ReportLevel.Info, "Application", "Closing application containing item 'ApplicationUnderTest'.", 
                repo.ApplicationUnderTest.SelfInfo, new RecordItemIndex(0));
            Host.Current.CloseApplication(repo.ApplicationUnderTest.Self, new Duration(0));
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
		public static CloseBrowser Instance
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

		static CloseBrowser instance = new CloseBrowser();
		#endregion
    }
}
