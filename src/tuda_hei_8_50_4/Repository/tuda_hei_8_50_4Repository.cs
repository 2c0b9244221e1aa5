namespace tuda_hei_8_50_4
{
	using Ranorex;
	using Ranorex.Core;
	using Ranorex.Core.Repository;
	using Ranorex.Core.Testing;
	
	#pragma warning disable 0436 // suppresses possible warnings about duplicate modules because of multiple inclusion 

	/// <summary>
	///  holds all elements and folders of App.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Ranorex", "9.5")]
	[RepositoryFolder("42180949-a13c-456b-8d6d-7acae2a86ab6")]
	public class tuda_hei_8_50_4Repository : RepoGenBaseFolder
	{
		static tuda_hei_8_50_4Repository instance = new tuda_hei_8_50_4Repository();
		tuda_hei_8_50_4RepositoryFolders.ApplicationUnderTestAppFolder _applicationundertest;
		
		/// <summary>
		/// Returns the  repository.
		/// </summary>
		[RepositoryFolder("42180949-a13c-456b-8d6d-7acae2a86ab6")]
		public static tuda_hei_8_50_4Repository Instance
		{
			get { return instance; }
		}

		public tuda_hei_8_50_4Repository()
			: base("tuda_hei_8_50_4Repository", "/", null, 0, false, "42180949-a13c-456b-8d6d-7acae2a86ab6", ".\\RepositoryImages\\tuda_hei_8_50_4Repository42180949.rximgres")
		{
			_applicationundertest = new tuda_hei_8_50_4RepositoryFolders.ApplicationUnderTestAppFolder(this);
		}

		#region Element Info

		#region Self

		[RepositoryItemInfo("42180949-a13c-456b-8d6d-7acae2a86ab6")]
		public virtual RepoItemInfo SelfInfo
		{
			get
			{
				return _selfInfo;
			}
		}
		#endregion

		#region ApplicationUnderTest

		[RepositoryFolder("16bd6cfa-47f0-4899-9c07-478a47b6e47e")]
		public virtual tuda_hei_8_50_4RepositoryFolders.ApplicationUnderTestAppFolder ApplicationUnderTest
		{
			get
			{
				return _applicationundertest;
			}
		}
		#endregion

		#endregion
	}

	#pragma warning restore 0436
}
