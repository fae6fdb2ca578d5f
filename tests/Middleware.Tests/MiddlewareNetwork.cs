/*
 * Builds a network of count middleware servers, each run by netns.sh in a network namespace of its
 * own and in its own folder under a temporary Root, plus one MwClient in namespace 1. The
 * constructor makes the namespaces, copies the server's files into each folder and starts the
 * client. Tests then write each middleware.txt with Knows, start servers, send client commands
 * with Call and poll with Wait. Dispose stops the servers and the client, removes the namespaces
 * and deletes Root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace PRISMA.Tests
{
	/// <summary>
	/// Middlewares tcp://middleware1..N, each PRISMA-Server.exe started as the README says in a run
	/// folder and network namespace of its own (netns.sh), and a MwClient run in namespace 1.
	/// </summary>
	public sealed class MiddlewareNetwork : IDisposable
	{
		static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;
		/// <summary>
		/// The process id makes the namespace names differ between test processes run at the same
		/// time.
		/// </summary>
		readonly string prefix = "pmw" + Process.GetCurrentProcess().Id + "x";
		readonly int count;
		readonly Process[] servers;
		readonly StringWriter[] output;
		Process client;
		public readonly string Root = Path.Combine(Path.GetTempPath(), "prisma-mw2mw-" + Guid.NewGuid().ToString("N"));

		public MiddlewareNetwork(int count)
		{
			this.count = count;
			// Arrays are sized count + 1 so a middleware number from 1 to count indexes them
			// directly; slot 0 stays unused.
			servers = new Process[count + 1];
			output = new StringWriter[count + 1];
			Process up = Script("up " + prefix + " " + count, null, false);
			up.WaitForExit();
			// A failed "up" may leave some namespaces behind, so "down" runs before the assertion
			// reports the failure.
			if (up.ExitCode != 0)
				Script("down " + prefix + " " + count, null, false).WaitForExit();
			Assert.True(up.ExitCode == 0, "netns.sh could not make the namespaces: " + up.StandardError.ReadToEnd());
			for (int i = 1; i <= count; i++)
			{
				foreach (string d in new[] { "log", "Assemblies", "data" })
					Directory.CreateDirectory(Path.Combine(Dir(i), d));
				foreach (string f in new[] { "PRISMA-Server.exe", "PRISMA.dll", "App.config", "Assemblies/ArchitecturalElement.dll", "data/ModelTypesExtractor.xml" })
					File.Copy(Path.Combine(bin, f), Path.Combine(Dir(i), f));
			}
			client = Run(1, "mono MwClient.exe");
		}

		/// <summary>Runs a command in namespace i from the test's output folder.</summary>
		public Process Run(int i, string command) { return Script("run " + prefix + " " + i + " " + command, bin, false); }

		public string Dir(int i) { return Path.Combine(Root, i.ToString()); }

		/// <summary>Writes middleware.txt of middleware i with the given known URLs.</summary>
		public void Knows(int i, params string[] urls)
		{
			// Each URL becomes one middleware/url entry of a knownMWlist document, written over
			// any earlier file.
			string xml = "<?xml version=\"1.0\"?>\n<knownMWlist>\n";
			foreach (string url in urls)
				xml += "<middleware><url>" + url + "</url></middleware>\n";
			File.WriteAllText(Path.Combine(Dir(i), "middleware.txt"), xml + "</knownMWlist>\n");
		}

		/// <summary>Starts middleware i, with PRISMA-Server.exe's arguments if any.</summary>
		public void Start(int i, string args = "")
		{
			Process p = servers[i] = Script("run " + prefix + " " + i + " mono PRISMA-Server.exe " + args, Dir(i), true);
			StringWriter text = output[i] = new StringWriter();
			string line;
			// Lines printed before the "running" line are kept. If the output ends first, line is
			// null and the assertion reports what the server printed.
			while ((line = p.StandardOutput.ReadLine()) != null && !line.StartsWith("PRISMA Middleware is running"))
				text.WriteLine(line);
			Assert.True(line != null, "middleware" + i + " stopped: " + text);
			// Reading continues on a background thread so that the server's output keeps being
			// collected. The lock on text is shared with Text.
			new Thread(() => { string l; while ((l = p.StandardOutput.ReadLine()) != null) lock (text) text.WriteLine(l); }) { IsBackground = true }.Start();
		}

		/// <summary>What middleware i has printed.</summary>
		public string Text(int i) { lock (output[i]) return output[i].ToString(); }

		public void Stop(int i)
		{
			Process p = servers[i];
			// The slot is cleared first, so a second Stop of the same middleware, as in Dispose,
			// does nothing. An empty input line is sent, and the server is killed if it has not
			// exited within 10 s.
			servers[i] = null;
			if (p == null || p.HasExited) return;
			p.StandardInput.WriteLine();
			if (!p.WaitForExit(10000)) p.Kill();
		}

		/// <summary>Sends "URL OPERATION ARGS" to the client and returns its answer line.</summary>
		public string Call(int i, string operation)
		{
			// Exactly one answer line is read per command, and the read blocks until the client
			// writes it.
			client.StandardInput.WriteLine("tcp://middleware" + i + " " + operation);
			return client.StandardOutput.ReadLine();
		}

		public static void Wait(Func<bool> done, int seconds, string what)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < end)
				Thread.Sleep(500);
			Assert.True(done(), what);
		}

		Process Script(string args, string dir, bool server)
		{
			ProcessStartInfo info = new ProcessStartInfo("sh", Path.Combine(bin, "netns.sh") + " " + args);
			info.WorkingDirectory = dir ?? bin;
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			info.RedirectStandardOutput = true;
			// Only non-server scripts have their error output captured. A server's error output
			// goes to the test's own.
			info.RedirectStandardError = !server;
			info.EnvironmentVariables["MONO_IOMAP"] = "all";
			return Process.Start(info);
		}

		public void Dispose()
		{
			for (int i = 1; i <= count; i++)
				Stop(i);
			if (client != null && !client.HasExited)
			{
				client.StandardInput.Close();
				if (!client.WaitForExit(5000)) client.Kill();
			}
			Script("down " + prefix + " " + count, null, false).WaitForExit();
			Directory.Delete(Root, true);
		}
	}
}
