// Stand-in for the Ranorex runtime: the start of a test executable, the test suite and module runners.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Ranorex.Core.Testing
{
	public interface ITestModule
	{
		void Run();
	}

	public enum ModuleType { UserCode }

	[AttributeUsage(AttributeTargets.Class)]
	public class TestModuleAttribute : Attribute
	{
		public TestModuleAttribute(string id, ModuleType type, int version)
		{
			Id = id;
		}

		public string Id { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class TestVariableAttribute : Attribute
	{
		public TestVariableAttribute(string id) { }
	}

	public class RecordItemIndex
	{
		public RecordItemIndex(int index)
		{
			Index = index;
		}

		public int Index { get; private set; }
	}

	public static class TestModuleRunner
	{
		/// <summary>
		/// Runs the module; a failure is reported and returned as 1.
		/// </summary>
		public static int Run(ITestModule module)
		{
			try
			{
				module.Run();
				return 0;
			}
			catch (Exception ex)
			{
				Report.Error("Module '" + module.GetType().Name + "' failed: " + ex.Message);
				return 1;
			}
		}
	}

	public static class TestSuiteRunner
	{
		/// <summary>
		/// Runs each test case of the suite file named after the assembly: its setup modules and modules until one fails,
		/// then its teardown modules. Returns 0 when all passed, 1 when not.
		/// </summary>
		public static int Run(Type entryPoint, string commandLine)
		{
			// commandLine is ignored here; Ranorex reads run options from it, such as which test
			// case to run.
			Assembly assembly = entryPoint.Assembly;
			XDocument suite = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assembly.GetName().Name + ".rxtst"));
			Func<XElement, int> run = module => TestModuleRunner.Run((ITestModule)Activator.CreateInstance(assembly.GetTypes()
				.Single(type => type.GetCustomAttributes<TestModuleAttribute>().Any(attribute => attribute.Id == (string)module.Attribute("id")))));
			int result = 0;
			foreach (XElement testCase in suite.Root.Elements("testcase"))
			{
				bool failed = testCase.Elements("setup").Elements("module").Concat(testCase.Elements("module")).Any(module => run(module) != 0);
				failed |= testCase.Elements("teardown").Elements("module").Count(module => run(module) != 0) > 0;
				if (failed)
					result = 1;
			}
			return result;
		}
	}
}

namespace Ranorex.Core.Reporting
{
	public static class TestingBootstrapper
	{
		/// <summary>
		/// Sets up the runtime; this stand-in has nothing to set up.
		/// </summary>
		public static void SetupCore() { }
	}
}

namespace Ranorex.Core.Resolver
{
	public static class AssemblyLoader
	{
		/// <summary>
		/// Resolves the runtime's assemblies; here they stand beside the executable.
		/// </summary>
		public static void Initialize() { }
	}

	public static class MainInvoker
	{
		/// <summary>
		/// Calls Main of the test executable's Program class.
		/// </summary>
		public static int Invoke(Assembly assembly, string typeName, string[] args)
		{
			Type program = assembly.GetTypes().First(type => type.Name == (typeName == "" ? "Program" : typeName));
			return (int)program.GetMethod("Main").Invoke(null, new object[] { args });
		}
	}

	public static class PrerequisiteChecker
	{
		/// <summary>
		/// Returns the exit code of a test executable that failed with the exception.
		/// </summary>
		public static int HandleTestExecutableMainException(Exception exception)
		{
			return -1;
		}
	}
}
