/*
 * Declares a system binding server: requests go to a named binding and return an AsyncResult, and
 * bindings can be relocated, started and stopped by name.
 */
using PRISMA;
using PRISMA.Components;
using PRISMA.Components.Ports;


namespace PRISMA.Bindings
{
	public	interface ISystemBindingServer{
		AsyncResult AddRequest(string bindingName, string methodName, string txID, object[] args);
		void ChangeLocationOfComponentBinding(string bindingName, string newPath);
		SystemBindingServer RegisterSystemBindingServer(string name);
		void UnregisterSystemBindingServer();
		void Start(string bindingName);
		void Stop(string bindingName);
	}
}
