namespace tuda_hei_8_50_4
{
	using Ranorex;
	using Ranorex.Core;
	using Ranorex.Core.Repository;
	using Ranorex.Core.Testing;
	
	#pragma warning disable 0436 // suppresses possible warnings about duplicate modules because of multiple inclusion 

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Ranorex", "9.5")]
	public class tuda_hei_8_50_4RepositoryFolders
	{
		/// <summary>
		/// holds all elements and folders of App/ApplicationUnderTest
		/// </summary>
		[RepositoryFolder("16bd6cfa-47f0-4899-9c07-478a47b6e47e")]
		public class ApplicationUnderTestAppFolder : RepoGenBaseFolder
		{
			tuda_hei_8_50_4RepositoryFolders.SearchFormFolder _searchform;
			RepoItemInfo _sometabletagInfo;

			public ApplicationUnderTestAppFolder(RepoGenBaseFolder parentFolder) : 
					base("ApplicationUnderTest", "/dom[@domain='timetable.example']", parentFolder, 30000, null, false, "16bd6cfa-47f0-4899-9c07-478a47b6e47e", "")
			{
				_searchform = new tuda_hei_8_50_4RepositoryFolders.SearchFormFolder(this);
				_sometabletagInfo = new RepoItemInfo(this, "SomeTableTag", "?/?/table", ".*\\x0D\\x0ATokyo Denki university\\x200C\\x0D\\x0AChibadai.*", 30000, null, "12899f80-5a44-46b5-bc92-35380629fd69");
			}

			#region Element Info
			#region Self

			/// <summary>
			/// The Self item.
			/// </summary>
			[RepositoryItem("16bd6cfa-47f0-4899-9c07-478a47b6e47e")]
			public virtual WebDocument Self
			{
				get
				{
					return _selfInfo.CreateAdapter<WebDocument>(true);
				}
			}

			[RepositoryItemInfo("16bd6cfa-47f0-4899-9c07-478a47b6e47e")]
			public virtual RepoItemInfo SelfInfo
			{
				get
				{
					return _selfInfo;
				}
			}
			#endregion

			#region SomeTableTag

			/// <summary>
			/// The SomeTableTag item.
			/// </summary>
			[RepositoryItem("12899f80-5a44-46b5-bc92-35380629fd69")]
			public virtual TableTag SomeTableTag
			{
				get
				{
					return _sometabletagInfo.CreateAdapter<TableTag>(true);
				}
			}

			[RepositoryItemInfo("12899f80-5a44-46b5-bc92-35380629fd69")]
			public virtual RepoItemInfo SomeTableTagInfo
			{
				get
				{
					return _sometabletagInfo;
				}
			}
			#endregion

			#region SearchForm

			/// <summary>
			/// holds all elements and folders of App/ApplicationUnderTest/SearchForm
			/// </summary>
			[RepositoryFolder("bce62290-e7bc-4887-84e6-5e9106a1834d")]
			public virtual tuda_hei_8_50_4RepositoryFolders.SearchFormFolder SearchForm
			{
				get
				{
					return _searchform;
				}
			}
			#endregion

			#endregion
		}

		/// <summary>
		/// holds all elements and folders of App/ApplicationUnderTest/SearchForm
		/// </summary>
		[RepositoryFolder("bce62290-e7bc-4887-84e6-5e9106a1834d")]
		public class SearchFormFolder : RepoGenBaseFolder
		{
			RepoItemInfo _selecteddateInfo;
			RepoItemInfo _selectedtimeInfo;
			RepoItemInfo _submitInfo;

			public SearchFormFolder(RepoGenBaseFolder parentFolder) : 
					base("SearchForm", "?/?/form[@action='https://timetable.example/app/result.php']", parentFolder, 30000, null, false, "bce62290-e7bc-4887-84e6-5e9106a1834d", "")
			{
				_selecteddateInfo = new RepoItemInfo(this, "Selecteddate", "?/?/input[@name='selecteddate']", "", 30000, null, "97852941-6eac-458e-95fc-bd6d94574fbf");
				_selectedtimeInfo = new RepoItemInfo(this, "Selectedtime", "?/?/input[@name='selectedtime']", "", 30000, null, "22abc6dc-785a-4b5c-b30c-0a643680babc");
				_submitInfo = new RepoItemInfo(this, "Submit", "?/?/input[@type='submit']", "", 30000, null, "55c11f7d-a7cd-485b-b71d-83d09d3571af");
			}

			#region Element Info
			#region Self

			/// <summary>
			/// The Self item.
			/// </summary>
			[RepositoryItem("bce62290-e7bc-4887-84e6-5e9106a1834d")]
			public virtual Form Self
			{
				get
				{
					return _selfInfo.CreateAdapter<Form>(true);
				}
			}

			[RepositoryItemInfo("bce62290-e7bc-4887-84e6-5e9106a1834d")]
			public virtual RepoItemInfo SelfInfo
			{
				get
				{
					return _selfInfo;
				}
			}
			#endregion

			#region Selecteddate

			/// <summary>
			/// The Selecteddate item.
			/// </summary>
			[RepositoryItem("97852941-6eac-458e-95fc-bd6d94574fbf")]
			public virtual InputTag Selecteddate
			{
				get
				{
					return _selecteddateInfo.CreateAdapter<InputTag>(true);
				}
			}

			[RepositoryItemInfo("97852941-6eac-458e-95fc-bd6d94574fbf")]
			public virtual RepoItemInfo SelecteddateInfo
			{
				get
				{
					return _selecteddateInfo;
				}
			}
			#endregion

			#region Selectedtime

			/// <summary>
			/// The Selectedtime item.
			/// </summary>
			[RepositoryItem("22abc6dc-785a-4b5c-b30c-0a643680babc")]
			public virtual InputTag Selectedtime
			{
				get
				{
					return _selectedtimeInfo.CreateAdapter<InputTag>(true);
				}
			}

			[RepositoryItemInfo("22abc6dc-785a-4b5c-b30c-0a643680babc")]
			public virtual RepoItemInfo SelectedtimeInfo
			{
				get
				{
					return _selectedtimeInfo;
				}
			}
			#endregion

			#region Submit

			/// <summary>
			/// The Submit item.
			/// </summary>
			[RepositoryItem("55c11f7d-a7cd-485b-b71d-83d09d3571af")]
			public virtual InputTag Submit
			{
				get
				{
					return _submitInfo.CreateAdapter<InputTag>(true);
				}
			}

			[RepositoryItemInfo("55c11f7d-a7cd-485b-b71d-83d09d3571af")]
			public virtual RepoItemInfo SubmitInfo
			{
				get
				{
					return _submitInfo;
				}
			}
			#endregion
			#endregion
		}
	}

	#pragma warning restore 0436
}
