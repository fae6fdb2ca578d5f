namespace PRISMA
{
	using System;
	using System.Threading;

	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Channels.Tcp;	
	using System.Runtime.Serialization.Formatters;

	using PRISMA.Middleware;

	class InitServer
	{
		static void Main(string[] args)
		{
			try
			{
				// Config filename to use can be specified as optional argument.
				string configFile = "App.config";
				if(args.Length > 0)
				{
					configFile = args[0];
				}

				RemotingConfiguration.Configure(configFile);

				// Set thread name to be easily identifiable with IDE debugger and
				// with other libraries.
				Thread.CurrentThread.Name = "InitServer";
				// Show the machine details
				MuestraInfo();

				BinaryServerFormatterSinkProvider serverSink = new BinaryServerFormatterSinkProvider();

				serverSink.TypeFilterLevel = TypeFilterLevel.Full;

				System.Collections.IDictionary props = new System.Collections.Hashtable();
				props.Add("port", Middleware2MiddlewareLayer.serverPort);
				props.Add("name", "");

				TcpChannel serverCh = new TcpChannel(props, new BinaryClientFormatterSinkProvider(),serverSink);

				// Create and register our TCP channel
				ChannelServices.RegisterChannel(serverCh);
						
				MiddlewareSystem Coreserver = MiddlewareSystem.GetInstance();
				RemotingServices.Marshal(Coreserver.M2MLayer, Middleware2MiddlewareLayer.serverName);
				// Join the middlewares known in middleware.txt, or lead a network of its own.
				Coreserver.MWListManagement.SetInitialLeader(Coreserver.MWListManagement.ReadMWFile());

				// Mono hands this folder to the compiler of the undo code as /lib:"...", where a
				// trailing backslash would escape the closing quote.
				AppDomain.CurrentDomain.AppendPrivatePath(AppDomain.CurrentDomain.BaseDirectory + "Assemblies/");

				if (args.Length > 0)
				{
					new MWConfiguration(Coreserver);
				}

				Console.WriteLine("PRISMA Middleware is running now in this system...");
				Console.WriteLine("Press a key to Shutdown");
				Console.ReadLine();
				// Under Mono a channel that a client has used keeps Environment.Exit from ending.
				serverCh.StopListening(null);
				Environment.Exit(0);
			}

			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}
		
		#region console stuff
		private static void MuestraInfo()
		{
			Console.WriteLine( "Machine details:"  );
			Console.WriteLine( "OS: " + Environment.OSVersion.Platform + "  " +
				Environment.OSVersion.Version.ToString() );
			Console.WriteLine( "MachineName: " + Environment.MachineName + "." +
				Environment.UserDomainName);
			Console.WriteLine("CLR: " + Environment.Version.ToString());
			Console.WriteLine("#------------------------");
		}
		#endregion

	}
}
