// Stand-in for the Ranorex runtime: the repository's folders and items, found in the open browsers by their paths.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using OpenQA.Selenium;

namespace Ranorex.Core.Repository
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public class RepositoryFolderAttribute : Attribute
	{
		public RepositoryFolderAttribute(string id) { }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class RepositoryItemAttribute : Attribute
	{
		public RepositoryItemAttribute(string id) { }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class RepositoryItemInfoAttribute : Attribute
	{
		public RepositoryItemInfoAttribute(string id) { }
	}

	/// <summary>
	/// A folder of the repository; its own element is found by its path.
	/// </summary>
	public class RepoGenBaseFolder
	{
		protected internal RepoItemInfo _selfInfo;

		public RepoGenBaseFolder(string name, string path, RepoGenBaseFolder parentFolder, int timeout, bool? useCache, string id, string imageResource)
		{
			_selfInfo = new RepoItemInfo(parentFolder, name, path, "", timeout, useCache, id);
		}

		public RepoGenBaseFolder(string name, string path, RepoGenBaseFolder parentFolder, int timeout, bool? useCache, bool rooted, string id, string imageResource)
			: this(name, path, parentFolder, timeout, useCache, id, imageResource)
		{
		}
	}

	/// <summary>
	/// An item of the repository: "/dom[@domain='host']" is the open browser showing a page of that host;
	/// other paths are relative to the parent folder's element, "?" standing for one optional level.
	/// </summary>
	public class RepoItemInfo
	{
		readonly RepoGenBaseFolder parentFolder;
		readonly string path;
		readonly int timeout;

		public RepoItemInfo(RepoGenBaseFolder parentFolder, string name, string path, string textPattern, int timeout, bool? useCache, string id)
		{
			this.parentFolder = parentFolder;
			Name = name;
			this.path = path;
			TextPattern = textPattern;
			this.timeout = timeout;
		}

		public string Name { get; private set; }

		/// <summary>
		/// The recorded text of the item; kept, not used to find it.
		/// </summary>
		public string TextPattern { get; private set; }

		public T CreateAdapter<T>(bool throwException) where T : Adapter, new()
		{
			Adapter found = Find();
			if (found != null)
				return new T { Driver = found.Driver, WebElement = found.WebElement };
			// A plain Exception here, where Ranorex throws an ElementNotFoundException.
			if (throwException)
				throw new Exception("No element found for item '" + Name + "' at path '" + path + "'.");
			return null;
		}

		/// <summary>
		/// Waits up to the item's timeout for its element; null when there is none.
		/// </summary>
		internal Adapter Find()
		{
			DateTime deadline = DateTime.Now.AddMilliseconds(timeout);
			while (true)
			{
				try
				{
					Adapter found = TryFind();
					if (found != null)
						return found;
				}
				catch (WebDriverException)
				{
				}
				if (DateTime.Now > deadline)
					return null;
				Thread.Sleep(100);
			}
		}

		Adapter TryFind()
		{
			Match dom = Regex.Match(path, @"^/dom\[@domain='(.*)'\]$");
			if (dom.Success)
				return Host.Current.Browsers.Where(browser => new Uri(browser.Url).Host == dom.Groups[1].Value)
					.Select(browser => new Adapter { Driver = browser }).FirstOrDefault();
			Adapter parent = parentFolder._selfInfo.TryFind();
			if (parent == null)
				return null;
			IWebElement element = parent.SearchContext.FindElements(By.XPath(ToXPath(path))).FirstOrDefault();
			return element == null ? null : new Adapter { Driver = parent.Driver, WebElement = element };
		}

		static string ToXPath(string path)
		{
			var alternatives = new[] { "." };
			foreach (string step in Regex.Split(path, @"/(?![^\[]*\])"))
				alternatives = step == "?"
					? alternatives.Concat(alternatives.Select(alternative => alternative + "/*")).ToArray()
					: alternatives.Select(alternative => alternative + "/" + step).ToArray();
			return string.Join(" | ", alternatives.Distinct());
		}
	}
}
