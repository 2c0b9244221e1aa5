using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Ranorex;
using Ranorex.Core.Testing;
using Xunit;

namespace tuda_hei_8_50_4.Tests
{
	/// <summary>
	/// Starts the timetable site stand-in unless it already answers, and stops only what it started.
	/// </summary>
	public class TimetableSite : IDisposable
	{
		readonly Process site;

		public TimetableSite()
		{
			if (Answers())
				return;
			// The project folder is reached by climbing four directories up from the test output
			// folder.
			string project = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "timetable");
			site = Process.Start(new ProcessStartInfo("dotnet", "run --project " + project) { UseShellExecute = false });
			// Polls once a second for at most 180 tries; if the site never answers, the
			// constructor returns anyway.
			for (int second = 0; second < 180 && !Answers(); second++)
				Thread.Sleep(1000);
		}

		static bool Answers()
		{
			try
			{
				// Any accepted connection counts, and a refused connection or an unresolved name
				// raises SocketException.
				using (new TcpClient("timetable.example", 443))
					return true;
			}
			catch (SocketException)
			{
				return false;
			}
		}

		public void Dispose()
		{
			// Null when a site that was already running was found, so that site is left running.
			if (site == null)
				return;
			// pkill -P ends the children of the dotnet run process, and the site runs among them,
			// before the parent itself is killed.
			Process.Start("pkill", "-P " + site.Id).WaitForExit();
			site.Kill();
		}
	}

	/// <summary>
	/// The suite and each of its modules, run as the test executable runs them.
	/// </summary>
	public class SuiteTests : IClassFixture<TimetableSite>
	{
		static tuda_hei_8_50_4Repository repo = tuda_hei_8_50_4Repository.Instance;

		static bool BrowserShowsSite()
		{
			try
			{
				Validate.Exists(repo.ApplicationUnderTest.SelfInfo);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		[Fact]
		public void SuitePassesAndClosesTheBrowser()
		{
			Assert.Equal(0, __RxMain.__RxProgram.Main(new string[0]));
			Assert.False(BrowserShowsSite());
		}

		[Fact]
		public void OpenBrowserShowsTheDeparturesForm()
		{
			OpenBrowser.Start();
			try
			{
				Validate.Exists(repo.ApplicationUnderTest.SearchForm.SelfInfo);
			}
			finally
			{
				CloseBrowser.Start();
			}
		}

		[Fact]
		public void Recording1PassesOnItsVariables()
		{
			OpenBrowser.Start();
			try
			{
				Assert.Equal(0, TestModuleRunner.Run(Recording1.Instance));
			}
			finally
			{
				CloseBrowser.Start();
			}
		}

		[Fact]
		public void Recording1FailsOnAnEmptyTime()
		{
			OpenBrowser.Start();
			try
			{
				// Empty values make the module throw, and the runner turns that into 1.
				Assert.Equal(1, TestModuleRunner.Run(new Recording1 { txttime = "", txtminutes = "" }));
			}
			finally
			{
				CloseBrowser.Start();
			}
		}

		[Fact]
		public void CloseBrowserClosesIt()
		{
			// No finally here, because the close itself is what is checked.
			OpenBrowser.Start();
			CloseBrowser.Start();
			Assert.False(BrowserShowsSite());
		}
	}
}
