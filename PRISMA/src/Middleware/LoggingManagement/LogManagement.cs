/*
 * Prints each message to the console and passes it to MessageArrived subscribers, but only while
 * the static DEBUG flag is set.
 */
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
		private PRISMAEventHandler messageArrived;
		public void AddMessage(string text)
		{
			if (DEBUG) {
				Console.WriteLine("[LOG] " + text);
				// A subscriber's exception is printed here instead of reaching the code that
				// logged the message.
				try
				{
					if (messageArrived != null)
					{
						string[] args = {text};
						messageArrived(args);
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
			add { messageArrived+=value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { messageArrived-=value; }
		}

	}
}
