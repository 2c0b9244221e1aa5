using Ranorex;
using Ranorex.Core;
using Ranorex.Core.Testing;

namespace tuda_hei_8_50_4
{
	/// <summary>
	/// Description of Recording1.
	/// </summary>
	[TestModule("8de03444-1781-4c4a-b09a-6df9c81eadc2", ModuleType.UserCode, 1)]
	public class Recording1 : ITestModule
	{
		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		public Recording1()
		{
			txtyear = "2020";
			txtday = "127";
			txttime = "8";
			txtminutes = "50";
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

			Report.Log(ReportLevel.Info, "Invoke action", 
				"Invoking PerformClick() on item 'ApplicationUnderTest.SearchForm.Selecteddate'.", 
				repo.ApplicationUnderTest.SearchForm.SelecteddateInfo, new RecordItemIndex(1));
			repo.ApplicationUnderTest.SearchForm.Selecteddate.PerformClick();
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Keyboard", 
				"Key sequence from variable '$txtyear' with focus on 'ApplicationUnderTest.SearchForm.Selecteddate'.", 
				repo.ApplicationUnderTest.SearchForm.SelecteddateInfo, new RecordItemIndex(2));
			repo.ApplicationUnderTest.SearchForm.Selecteddate.PressKeys(txtyear);
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Mouse", 
				"Mouse Left Click item 'ApplicationUnderTest.SearchForm.Selecteddate' at 129;48.", 
				repo.ApplicationUnderTest.SearchForm.SelecteddateInfo, new RecordItemIndex(3));
			repo.ApplicationUnderTest.SearchForm.Selecteddate.Click("129;48");
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Keyboard", 
				"Key sequence from variable '$txtday' with focus on 'ApplicationUnderTest.SearchForm.Selecteddate'.", 
				repo.ApplicationUnderTest.SearchForm.SelecteddateInfo, new RecordItemIndex(4));
			repo.ApplicationUnderTest.SearchForm.Selecteddate.PressKeys(txtday);
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Invoke action", 
				"Invoking PerformClick() on item 'ApplicationUnderTest.SearchForm.Selectedtime'.", 
				repo.ApplicationUnderTest.SearchForm.SelectedtimeInfo, new RecordItemIndex(6));
			repo.ApplicationUnderTest.SearchForm.Selectedtime.PerformClick();
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Keyboard", 
				"Key sequence from variable '$txttime' with focus on 'ApplicationUnderTest.SearchForm.Selectedtime'.", 
				repo.ApplicationUnderTest.SearchForm.SelectedtimeInfo, new RecordItemIndex(7));
			repo.ApplicationUnderTest.SearchForm.Selectedtime.PressKeys(txttime);
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Keyboard", 
				"Key sequence from variable '$txtminutes' with focus on 'ApplicationUnderTest.SearchForm.Selectedtime'.", 
				repo.ApplicationUnderTest.SearchForm.SelectedtimeInfo, new RecordItemIndex(8));
			repo.ApplicationUnderTest.SearchForm.Selectedtime.PressKeys(txtminutes);
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Invoke action", 
				"Invoking PerformClick() on item 'ApplicationUnderTest.SearchForm.Submit'.", 
				repo.ApplicationUnderTest.SearchForm.SubmitInfo, new RecordItemIndex(10));
			repo.ApplicationUnderTest.SearchForm.Submit.PerformClick();
			Delay.Milliseconds(0);
			
			Report.Log(ReportLevel.Info, "Validation", "Validating Exists on item 'ApplicationUnderTest.SomeTableTag'.", 
				repo.ApplicationUnderTest.SomeTableTagInfo, new RecordItemIndex(11));
			Validate.Exists(repo.ApplicationUnderTest.SomeTableTagInfo);
			Delay.Milliseconds(100);
		}
		#region Designer generated code
		
		private void Init()
		{
		}
		#endregion
		
		private string _txtyear;
		[TestVariable("40d9870b-6bec-4268-9065-68e21dd01b3f")]
		public string txtyear
		{
			get { return _txtyear; }
			set { _txtyear = value; }
		}
		
		private string _txtday;
		[TestVariable("299a175e-a973-4a1e-89d2-88c1932f125f")]
		public string txtday
		{
			get { return _txtday; }
			set { _txtday = value; }
		}
		
		private string _txttime;
		[TestVariable("67f7cd9f-4608-4f37-a3c3-a72d06934968")]
		public string txttime
		{
			get { return _txttime; }
			set { _txttime = value; }
		}
		
		private string _txtminutes;
		[TestVariable("d85bd584-14ca-4333-a582-94f6b60a32ad")]
		public string txtminutes
		{
			get { return _txtminutes; }
			set { _txtminutes = value; }
		}
		
		public static tuda_hei_8_50_4Repository repo = tuda_hei_8_50_4Repository.Instance;
		/// <summary>
		/// Provides access to the singleton instance of this module activity.
		/// </summary>
		public static Recording1 Instance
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

		static Recording1 instance = new Recording1();
		#endregion
	}
}
