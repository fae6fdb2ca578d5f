namespace PRISMA.Middleware.LoggingManagement{
	/// <summary>
	/// Interface implemented by the middleware's logging management layer.
	/// Allows a component in the PRISMA system to send information to be recorded
	/// in the middleware's 'official' log.
	/// </summary>
	public interface I_LogManagement
	{
		void AddMessage(string text);
		/// <summary>
		/// Shares its name and type with the IMessageBroadcast event, so one public event can
		/// implement both.
		/// </summary>
		event PRISMAEventHandler MessageArrived;

     	}
}
