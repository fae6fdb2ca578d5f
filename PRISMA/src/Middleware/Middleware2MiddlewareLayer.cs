using System;
using System.Net;
using PRISMA.Middleware.ElementManagement;
using PRISMA.Middleware.TransactionManagerLayer;
using PRISMA.Middleware.TypeManagement;
using PRISMA.Middleware.DistributionManagement;
using PRISMA.Middleware.DNSManagement;
using PRISMA.Middleware.LoggingManagement;
using PRISMA.Middleware.MiddlewaresListManagement;

namespace PRISMA.Middleware
{
	/// <summary>
	/// Provides access from the remote middleware to the complete middleware through
	/// the access to every layer inside. It also includes some utility functions dealing
	/// with this communication between middlewares.
	/// </summary>
	public class Middleware2MiddlewareLayer : MarshalByRefObject
	{
		/// <summary>
		/// Resource used to access the element management layer of this middleware.
		/// </summary>
		private I_ElementManagementServices elementManagementLayer;
		/// <summary>
		/// Resource used to access the type management layer of this middleware.
		/// </summary>
		private I_TypeManagementServices typeManagementLayer;
		/// <summary>
		/// Resource used to access the distribution layer of this middleware.
		/// </summary>
		private I_DistributionServices distributionLayer;
		/// <summary>
		/// Resource used to access the dns layer of this middleware.
		/// </summary>
		private I_DNSServices dnsLayer;
		/// <summary>
		/// Resource used to access the log management layer of this middleware.
		/// </summary>
		private I_LogManagement logManagementLayer;
		/// <summary>
		/// Resource used to access the middleware list layer of this middleware.
		/// </summary>
		private I_MiddlewaresListManagementServices mwListManagement;
		/// <summary>
		/// Access to the transaction factory.
		/// </summary>
		private I_TransactionManager transactionMngr;
		/// <summary>
		/// Stores the URL of this middleware.
		/// </summary>
		private string middlewareUrl;
		/// <summary>
		/// Stores the common port of communication between middlewares.
		/// </summary>
		private static int port = 39876;
		/// <summary>
		/// Stores the common address of the SoapCommunications.
		/// </summary>
		private static string serverAddress = "PRISMAMiddleware.soap";
		/// <summary>
		/// Method to access what is the current port used by the communications.
		/// </summary>
		public static int serverPort
		{
			get
			{
				return port;
			}
			set
			{
				// Static and shared by every connection in this process; URLs built after a change
				// use the new port, while existing proxies keep the old one.
				port = value;
			}
		}
		/// <summary>
		/// Method to access what is the current server name used by the communications.
		/// </summary>
		public static string serverName
		{
			get
			{
				return serverAddress;
			}
			set
			{
				serverAddress = value;
			}
		}
		

		/// <summary>
		/// Gets the complete URL to connect assuming the default port and server address.
		/// </summary>
		/// <param name="path">The middleware to be connected.</param>
		/// <returns>The complete URL of the form tcp://machine:port/address.</returns>
		public static string GetCompleteURLToMiddleware (string path)
		{
			// This methods completes the url of the remote MW.
			if (!path.StartsWith ("tcp://"))
				path = "tcp://" + path;
			
			return path + ":" + serverPort + "/" + serverAddress;
		}

		/// <summary>
		/// Converts an URL with localhost as the host to the real name of the host.
		/// </summary>
		/// <param name="path">The URL to be converted. It can be in the forms: tcp://localhost
		/// or localhost.</param>
		/// <returns>The converted url.</returns>
		public static string ConvertURL (string path)
		{
			if (path == "tcp://localhost" || path == "localhost" || path == "tcp://localhost/")
			{
				// Lower-cased so the result matches the URL that MiddlewareSystem builds the same
				// way, and string comparisons between the two agree.
				path = "tcp://" + Dns.GetHostByName (Dns.GetHostName()).HostName;
				path = path.ToLower ();
			}
			return path;
		}

		/// <summary>
		/// Provides the established connection to the middleware indicated in the
		/// path passed as a parameter.
		/// </summary>
		/// <param name="path">The destination middleware to contact.</param>
		/// <returns>Connection to the destination Middleware.</returns>
		public static Middleware2MiddlewareLayer GetConnectionToMiddleware (string path)
		{
			string completeURL = GetCompleteURLToMiddleware (path);
			// Activator.GetObject only builds a proxy and does not contact the remote host, so an
			// unreachable middleware fails on the first member call, not here.
			return (Middleware2MiddlewareLayer) Activator.GetObject( 
				typeof(Middleware2MiddlewareLayer),  completeURL);
		}

		/// <summary>
		/// To make the lifetime infinite.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			// A null lease keeps this object reachable by remote middlewares for the life of the
			// process.
			return null;
		}
		
		/// <summary>
		/// Internal method that creates a connection to every layer used by other
		/// middleware to its own layers using the core of the middleware passed
		/// as a parameter.
		/// </summary>
		/// <param name="core">Core of the middleware.</param>
		public Middleware2MiddlewareLayer (MiddlewareSystem core)
		{
			// References are copied once, so every layer in the core must already exist.
			// MiddlewareSystem creates this object last for that reason. Layers replaced in the
			// core later are not seen here.
			typeManagementLayer = core.TypeManagementLayer;
			elementManagementLayer = core.ElementManagementLayer;
			distributionLayer = core.DistributionLayer;
			dnsLayer = core.DNSLayer;
			logManagementLayer = core.LoggingLayer;
			mwListManagement = core.MWListManagement;
			middlewareUrl = core.MiddlewareURL;
			transactionMngr = core.TransactionMngr;
		}
		
		/// <summary>
		/// Method to access the elementManagementLayer layer.
		/// All these methods to access the different layers are required by .NET
		/// because the members have to obey to the OO paradigm. All these methods are used
		/// to access the remote distributed objects, so data encapsulation is enforced.
		/// </summary>
		public I_ElementManagementServices ElementManagementLayer
		{
			get
			{
				return elementManagementLayer;
			}
		}
		/// <summary>
		/// Method to access the typeManagementLayer layer.
		/// </summary>
		public I_TypeManagementServices TypeManagementLayer
		{
			get
			{
				return typeManagementLayer;
			}
		}
		/// <summary>
		/// Method to access the distributionLayer layer.
		/// </summary>
		public I_DistributionServices DistributionLayer
		{
			get
			{
				return distributionLayer;
			}
		}
		/// <summary>
		/// Method to access the dnsLayer layer.
		/// </summary>
		public I_DNSServices DNSLayer
		{
			get
			{
				return dnsLayer;
			}
		}
		/// <summary>
		/// Method to access the logManagementLayer layer.
		/// </summary>
		public I_LogManagement LoggingLayer
		{
			get
			{
				return logManagementLayer;
			}
		}
		/// <summary>
		/// Method to access the mwListManagement layer.
		/// </summary>
		public I_MiddlewaresListManagementServices MWListManagement
		{
			get
			{
				return mwListManagement;
			}
		}
		/// <summary>
		/// Method to access the transaction mananger.
		/// </summary>
		public I_TransactionManager TransactionMgr
		{
			get
			{
				return transactionMngr;
			}
		}
		/// <summary>
		/// Method to access the middleware URL.
		/// </summary>
		public string getMiddlewareUrl()
		{
			return middlewareUrl;
		}
	}
}
