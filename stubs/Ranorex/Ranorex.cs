// Stand-in for the Ranorex runtime: reporting, input settings, the browser host, validation and the web adapters.
using System;
using System.Collections.Generic;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Interactions;
using Ranorex.Core.Repository;
using Ranorex.Core.Testing;

namespace Ranorex
{
	/// <summary>
	/// The levels of a report line.
	/// </summary>
	public enum ReportLevel { Info, Error }

	/// <summary>
	/// Writes report lines to the console: level, category, message.
	/// </summary>
	public static class Report
	{
		public static void Log(ReportLevel level, string category, string message, RecordItemIndex index)
		{
			Console.WriteLine(level + "\t" + category + "\t" + message);
		}

		public static void Log(ReportLevel level, string category, string message, RepoItemInfo info, RecordItemIndex index)
		{
			Log(level, category, message, index);
		}

		public static void Error(string message)
		{
			Log(ReportLevel.Error, "", message, null);
		}
	}

	public static class Keyboard
	{
		public static System.Windows.Forms.Keys AbortKey { get; set; }
		/// <summary>
		/// Only stored. Nothing in this stub reads it, whereas Ranorex times each key press by it.
		/// </summary>
		public static int DefaultKeyPressTime { get; set; }
	}

	public static class Mouse
	{
		public static int DefaultMoveTime { get; set; }
	}

	public static class Delay
	{
		public static double SpeedFactor { get; set; } = 1d;

		public static void Milliseconds(int duration)
		{
			Thread.Sleep((int)(duration * SpeedFactor));
		}
	}

	public struct Duration
	{
		public readonly int Milliseconds;

		public Duration(int milliseconds)
		{
			Milliseconds = milliseconds;
		}
	}

	/// <summary>
	/// Opens and closes the browsers, each a Chromium started through chromedriver.
	/// </summary>
	public class Host
	{
		public static Host Current { get; } = new Host();

		internal readonly List<IWebDriver> Browsers = new List<IWebDriver>();

		public void OpenBrowser(string url, string browser, string arguments, params bool[] options)
		{
			var service = ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver");
			service.SuppressInitialDiagnosticInformation = true;
			var chromeOptions = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
			if (arguments != "")
				chromeOptions.AddArguments(arguments.Split(' '));
			var driver = new ChromeDriver(service, chromeOptions);
			Browsers.Add(driver);
			driver.Navigate().GoToUrl(url);
		}

		/// <summary>
		/// The grace period is ignored and the browser quits at once; Ranorex waits that long for
		/// the application to close before killing it.
		/// </summary>
		public void CloseApplication(Adapter adapter, Duration gracePeriod)
		{
			Browsers.Remove(adapter.Driver);
			adapter.Driver.Quit();
		}
	}

	public static class Validate
	{
		public static void Exists(RepoItemInfo info)
		{
			if (info.Find() == null)
				throw new Exception("Validation failed: item '" + info.Name + "' does not exist.");
		}
	}

	/// <summary>
	/// An element of a browser: its document when WebElement is null.
	/// </summary>
	public class Adapter
	{
		internal IWebDriver Driver;
		internal IWebElement WebElement;

		internal ISearchContext SearchContext
		{
			get { return (ISearchContext)WebElement ?? Driver; }
		}

		/// <summary>
		/// The element's own click, without the mouse.
		/// </summary>
		public void PerformClick()
		{
			((IJavaScriptExecutor)Driver).ExecuteScript("arguments[0].click();", WebElement);
		}

		/// <summary>
		/// Focuses the element unless it has the focus, then types to the focused control.
		/// </summary>
		public void PressKeys(string text)
		{
			((IJavaScriptExecutor)Driver).ExecuteScript("if (document.activeElement !== arguments[0]) arguments[0].focus();", WebElement);
			if (text != "")
				new Actions(Driver).SendKeys(text).Perform();
		}

		/// <summary>
		/// A left mouse click at "x;y" pixels from the element's top-left corner.
		/// </summary>
		public void Click(string location)
		{
			string[] xy = location.Split(';');
			new Actions(Driver).MoveToElement(WebElement, int.Parse(xy[0]) - WebElement.Size.Width / 2, int.Parse(xy[1]) - WebElement.Size.Height / 2).Click().Perform();
		}
	}

	public class WebDocument : Adapter { }

	public class Form : Adapter { }

	public class InputTag : Adapter { }

	public class TableTag : Adapter { }
}
