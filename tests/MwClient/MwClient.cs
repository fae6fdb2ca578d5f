/*
 * Reads lines from standard input and splits each on single spaces into a middleware URL, an
 * operation and its arguments. It runs the operation on a remote connection and prints exactly one
 * answer line. Operations without a result answer ok. Any exception becomes an error line naming
 * its type, with newlines in the message turned to spaces so the answer stays on one line.
 */
using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using PRISMA.Middleware;
using PRISMA.Middleware.DistributionManagement;
using PRISMA.Middleware.TypeManagement;

namespace PRISMA.Tests
{
	/// <summary>
	/// Reads lines "URL OPERATION ARGS..." and answers each with one line: the result or "error: ...".
	/// </summary>
	public static class MwClient
	{
		public static void Main()
		{
			// Port 0 lets the system pick a free port for this client's channel.
			ChannelServices.RegisterChannel(new TcpChannel(0), false);
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] a = line.Split(' ');
				string answer = "ok";
				try
				{
					Middleware2MiddlewareLayer mw = Middleware2MiddlewareLayer.GetConnectionToMiddleware(a[0]);
					switch (a[1])
					{
						case "list": answer = string.Join(" ", (string[])mw.MWListManagement.KnownMiddlewaresList.ToArray(typeof(string))); break;
						case "leader": answer = mw.MWListManagement.GetLeader().uriName; break;
						case "add": mw.MWListManagement.AddMiddlewareURL(a[2]); break;
						case "remove": mw.MWListManagement.RemoveMiddlewareURL(a[2]); break;
						case "load": mw.ElementManagementLayer.LoadPRISMASystem(a[2], new object[] { a[3] }); break;
						case "has": answer = mw.DNSLayer.HasComponent(a[2]).ToString(); break;
						case "location": answer = mw.DNSLayer.GetLocationOfComponent(a[2]); break;
						case "type":
							Type t = ((TypeManagementServices)mw.TypeManagementLayer).GetPRISMAType(a[2]);
							answer = t == null ? "null" : t.FullName; break;
						case "move": ((DistributionServices)mw.DistributionLayer).Move(new LOC(a[2]), a[3]); break;
						case "properties": answer = string.Join(" ", (string[])mw.ElementManagementLayer.GetPropertiesComponent(a[2]).ToArray(typeof(string))); break;
						case "invoke":
							// Fields 2 to 4 are passed as strings and every later field is parsed
							// as a double; a line with fewer than five fields gives a negative
							// array length, whose exception is answered like any other.
							object[] args = new object[a.Length - 5];
							for (int i = 5; i < a.Length; i++) args[i - 5] = double.Parse(a[i]);
							mw.ElementManagementLayer.InvokeService(a[2], a[3], a[4], args); break;
						default: answer = "error: unknown operation " + a[1]; break;
					}
				}
				catch (Exception e)
				{
					answer = "error: " + e.GetType().Name + " " + e.Message.Replace('\n', ' ');
				}
				Console.WriteLine(answer);
			}
		}
	}
}
