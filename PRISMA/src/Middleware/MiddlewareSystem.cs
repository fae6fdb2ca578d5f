namespace PRISMA.Middleware
{
	using System;
	using System.Net;

	using PRISMA.Middleware.LoggingManagement;
	using PRISMA.Middleware.DistributionManagement;
	using PRISMA.Middleware.TypeManagement;
	using PRISMA.Middleware.EvolutionManagement;
	using PRISMA.Middleware.ElementManagement;
	using PRISMA.Middleware.DNSManagement;
	using PRISMA.Middleware.MiddlewaresListManagement;
	using PRISMA.Middleware.TransactionManagerLayer;


	/// <summary>
	/// Represents the whole PRISMA middleware system. Defines a skeleton based
	/// on layers to which every layer communicates. The composition of the layers
	/// makes the service of the system. It includes a reference to the MiddlewareSystem itself.
	/// </summary>
	public sealed class MiddlewareSystem : MarshalByRefObject
	{
		/// <summary>
		/// The static initializer runs once per application domain, so GetInstance always returns
		/// this same object and the constructor's DNS lookup happens only on first use of the type.
		/// </summary>
		private static readonly MiddlewareSystem MWInstance = new MiddlewareSystem();

		// URL of the Middleware.
		private string middlewareURL;
	
		// Reference to each layer	
		private ElementManagementServices elementManagementLayer;
		private TypeManagementServices typeManagementLayer;
		private DistributionServices distributionLayer;
		private EvolutionServices evolutionLayer;
		private LogManagement logManagementLayer;
		private DNSServices dnsLayer;
		private Middleware2MiddlewareLayer MW2MWLayer;
		private MiddlewaresListManagementServices mwListManagement;
		private TransactionManager transactionMngr;

		/// <summary>
		/// Returns the URL of this middleware.
		/// </summary>
		public string MiddlewareURL
		{
			get
			{
				return middlewareURL;
			}
		}

		/// <summary>
		/// Gets the Element Management Layer resource.
		/// </summary>
		public ElementManagementServices ElementManagementLayer
		{
			get
			{
				return elementManagementLayer;
			}
		}
		/// <summary>
		/// Gets the Type Management Layer resource.
		/// </summary>
		public TypeManagementServices TypeManagementLayer
		{
			get
			{
				return typeManagementLayer;
			}
		}
		/// <summary>
		/// Gets the Distribution Layer resource.
		/// </summary>
		public DistributionServices DistributionLayer
		{
			get
			{
				return distributionLayer;
			}
		}
		/// <summary>
		/// Gets the Log Management Layer resource.
		/// </summary>
		public LogManagement LoggingLayer
		{
			get
			{
				return logManagementLayer;
			}
		}
		/// <summary>
		/// Gets the DNS Layer resource.
		/// </summary>
		public DNSServices DNSLayer
		{
			get
			{
				return dnsLayer;
			}
		}
		/// <summary>
		/// Gets the Middleware-Middleware Layer resource.
		/// </summary>
		public Middleware2MiddlewareLayer M2MLayer
		{
			get
			{
				return MW2MWLayer;
			}
		}
		/// <summary>
		/// Gets the middleware list management layer resource.
		/// </summary>
		public MiddlewaresListManagementServices MWListManagement
		{
			get
			{
				return mwListManagement;
			}
		}
		
		/// <summary>
		/// Gets the transaction manager resource.
		/// </summary>
		public TransactionManager TransactionMngr
		{
			get
			{
				return transactionMngr;
			}
		}
		
		/// <summary>
		/// Gets the instance of the middleware.
		/// </summary>
		public static MiddlewareSystem GetInstance()
		{
			return MWInstance;
		}

		/// <summary>
		/// Constructor. Instantiates every layer object.
		/// </summary>
		private MiddlewareSystem()
		{
			// The URL holds only scheme and host, with no port or path; GetCompleteURLToMiddleware
			// appends those when another middleware connects.
			middlewareURL = "tcp://" + Dns.GetHostByName (Dns.GetHostName()).HostName;
			middlewareURL = middlewareURL.ToLower ();
			// Layers given this are built while later fields are still null, so a layer
			// constructor must not reach through the core to a layer created after it.
			typeManagementLayer = new TypeManagementServices(this);
			distributionLayer = new DistributionServices(this);
			// EvolutionServices and LogManagement take no core reference and may be created in any
			// position.
			evolutionLayer = new EvolutionServices();
			elementManagementLayer = new ElementManagementServices(this);
			dnsLayer = new DNSServices(this);
			logManagementLayer = new LogManagement();
			mwListManagement = new MiddlewaresListManagementServices (this);
			transactionMngr = new TransactionManager(this);
			// Must stay last: its constructor copies every layer reference, including the
			// transaction manager, and would copy nulls if moved earlier.
			MW2MWLayer = new Middleware2MiddlewareLayer(this);
		}
	}
}
