using System;
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;

namespace PRISMA.Middleware.LoggingManagement
{
	public class LogManagement : MarshalByRefObject, IMessageBroadcast, I_LogManagement
	{
		public static bool DEBUG = true;
		public LogManagement()
		{

		}
		private PRISMAEventHandler broad;
		public void AddMessage(string text)
		{
			if (DEBUG) {
				Console.WriteLine("[LOG] " + text);
				try
				{
					if (broad != null)
					{
						string[] args = {text};
						broad(args);
					}
				}
				catch(Exception e)
				{
					Console.WriteLine(e.Message);
					Console.WriteLine(e.StackTrace);
				}
			}	
		}
		public event PRISMAEventHandler MessageArrived
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { broad+=value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { broad-=value; }
		}

	}
}
