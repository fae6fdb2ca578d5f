namespace PRISMA
{
	using System;
	using System.Collections;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Channels.Tcp;
	using System.Runtime.Serialization.Formatters;	

	using PRISMA.Middleware;
	
	/// <summary>
	/// Summary description for Start.
	/// </summary>
	public class InitApplication
	{	
		[STAThread]
		static void Main() 
		{
			// Register custom URI as a well-known service
			BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
			serverProvider.TypeFilterLevel = TypeFilterLevel.Full;

			IDictionary props = new Hashtable();
			// Port 0 lets the system choose any free port for incoming calls.
			props["port"] = 0 ;
			props["name"] = "";
			// Requests from other machines are refused.
			props["rejectRemoteRequests"] = true;

			TcpChannel channel = new TcpChannel(props, new BinaryClientFormatterSinkProvider(), serverProvider);
			ChannelServices.RegisterChannel(channel);
						
			PRISMA.Middleware.Middleware2MiddlewareLayer md = Middleware.Middleware2MiddlewareLayer.GetConnectionToMiddleware("tcp://localhost");
			
			frm_Middleware fm = new frm_Middleware(md);
		
			// Must run before Run shows the form.
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.Run(fm);		
		}
	}
}
