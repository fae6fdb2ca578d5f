/*
 * Declares lookups of a component's location and presence, and of the middleware-to-middleware
 * layer for a URL.
 */
using PRISMA.Components.Ports;
using PRISMA.Components;

namespace PRISMA.Middleware.DNSManagement
{
	public interface I_DNSServices
	{
		string GetLocationOfComponent(string componentName);
		bool HasComponent(string componentName);
		Middleware2MiddlewareLayer GetMiddleware2MiddlewareLayer(string url);
	}
}
