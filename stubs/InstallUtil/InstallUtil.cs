// Stand-in for the .NET Framework's InstallUtil: runs the [RunInstaller(true)] installers of an
// assembly with the /name=value parameters of the command line in their Context, as setup does.
// Mono's installutil cannot be used: it gives the installers no parameters.
//   mono InstallUtil.exe [/u] [/name=value ...] assembly.dll
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallUtil
{
	public class Program
	{
		public static int Main(string[] args)
		{
			bool uninstall = false;
			string assemblyPath = null;
			InstallContext context = new InstallContext();
			foreach (string arg in args)
			{
				if (arg == "/u" || arg == "/uninstall")
				{
					uninstall = true;
				}
				else if (arg.StartsWith("/") && arg.IndexOf('=') > 0)
				{
					context.Parameters[arg.Substring(1, arg.IndexOf('=') - 1)] = arg.Substring(arg.IndexOf('=') + 1);
				}
				else
				{
					assemblyPath = arg;
				}
			}
			if (assemblyPath == null)
			{
				Console.Error.WriteLine("usage: InstallUtil.exe [/u] [/name=value ...] assembly.dll");
				return 2;
			}
			context.Parameters["assemblypath"] = System.IO.Path.GetFullPath(assemblyPath);

			ArrayList installers = new ArrayList();
			foreach (Type type in Assembly.LoadFrom(assemblyPath).GetTypes())
			{
				RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
				if (run != null && run.RunInstaller && type.IsSubclassOf(typeof(Installer)) && !type.IsAbstract)
				{
					Installer installer = (Installer)Activator.CreateInstance(type);
					installer.Context = context;
					installers.Add(installer);
				}
			}

			Hashtable state = new Hashtable();
			int done = 0;
			try
			{
				foreach (Installer installer in installers)
				{
					Console.WriteLine("{0} {1}", uninstall ? "Uninstalling" : "Installing", installer.GetType().FullName);
					if (uninstall)
					{
						installer.Uninstall(state);
					}
					else
					{
						installer.Install(state);
					}
					done++;
				}
				if (!uninstall)
				{
					foreach (Installer installer in installers)
					{
						installer.Commit(state);
					}
				}
				return 0;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.GetBaseException().Message);
				// A failed install is rolled back, the installer that failed included.
				for (int i = uninstall ? -1 : Math.Min(done, installers.Count - 1); i >= 0; i--)
				{
					((Installer)installers[i]).Rollback(state);
				}
				return 1;
			}
		}
	}
}
