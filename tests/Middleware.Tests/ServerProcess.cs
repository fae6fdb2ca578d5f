/*
 * Starts the server under Mono with the given arguments in the test's output folder, and blocks
 * until its output shows the running banner. If the output ends first, the constructor fails and
 * reports everything printed so far. A background thread then keeps copying output into Output
 * under the same lock that Text reads with. Dispose asks the server to stop through its input.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRISMA.Tests
{
	/// <summary>
	/// Runs PRISMA-Server.exe under Mono from the test's output folder, as the README starts it.
	/// </summary>
	public sealed class ServerProcess : IDisposable
	{
		public readonly Process Process;
		public readonly StringWriter Output = new StringWriter();
		/// <summary>
		/// Shared by all instances, so the client channel is registered once per test process.
		/// </summary>
		static bool clientChannel;

		public ServerProcess(params string[] args)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			ProcessStartInfo info = new ProcessStartInfo("mono", "PRISMA-Server.exe " + string.Join(" ", args));
			info.WorkingDirectory = dir;
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			info.RedirectStandardOutput = true;
			info.EnvironmentVariables["MONO_IOMAP"] = "all";
			Process = Process.Start(info);
			string line;
			while ((line = Process.StandardOutput.ReadLine()) != null)
			{
				Output.WriteLine(line);
				if (line.StartsWith("PRISMA Middleware is running"))
					break;
			}
			Assert.True(line != null, "The server stopped: " + Output);
			// Keeps reading after the banner so the redirected output stays drained and later
			// lines still reach Text.
			new Thread(() => { string l; while ((l = Process.StandardOutput.ReadLine()) != null) lock (Output) Output.WriteLine(l); }) { IsBackground = true }.Start();
			RegisterClientChannel();
		}

		/// <summary>A client channel that also takes the server's callbacks (events).</summary>
		public static void RegisterClientChannel()
		{
			if (clientChannel) return;
			clientChannel = true;
			BinaryServerFormatterSinkProvider serverSink = new BinaryServerFormatterSinkProvider();
			// Full lets callbacks from the server deserialize types that the default Low level
			// refuses.
			serverSink.TypeFilterLevel = TypeFilterLevel.Full;
			IDictionary props = new Hashtable();
			// Port 0 takes any free port.
			props["port"] = 0;
			props["name"] = "testclient";
			ChannelServices.RegisterChannel(new TcpChannel(props, new BinaryClientFormatterSinkProvider(), serverSink), false);
		}

		public string Text { get { lock (Output) return Output.ToString(); } }

		public void Dispose()
		{
			if (!Process.HasExited)
			{
				// An empty line stops the server, and it is killed after ten seconds without exit.
				Process.StandardInput.WriteLine();
				if (!Process.WaitForExit(10000))
					Process.Kill();
			}
		}
	}
}
