using System;
using System.Collections;

namespace PRISMA.Middleware.DNSManagement
{

	public class DNSServices: MarshalByRefObject, I_DNSServices
	{
		private string DNSURL;

		//cache of dns server
		private Hashtable cacheTable;
		//references to main class MiddlewareSystem
		private MiddlewareSystem core;
		//port that DNS Server to store
		private static int DNSPORT = 39875;

		public static int dnsServerPort
		{
			get { return DNSPORT; }
			set { DNSPORT = value; }
		}
		public string DnsURL
		{
			get { return DNSURL; }
		}

		 //Class constructors
		public DNSServices(MiddlewareSystem core)
		{
			this.core = core;
			cacheTable = new Hashtable(53);
			this.DNSURL = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName()).HostName;
		}

		public bool HasComponent(string componentName)
		{
			return core.ElementManagementLayer.HasComponent(componentName);
		}

		/// <summary>
		/// Gives the location of componentName or an empty string if not found
		/// </summary>
		/// <param name="componentName">name of component to search</param>
		/// <returns>url location of middleware of this component (if component is found) else an empty string</returns>
		public string GetLocationOfComponent(string componentName)
		{
			bool knowStatusMW = true;
			bool hasComponent = false;

			string componentMiddlewareURL = "";
            //verifica se a componente que desejamos a localizacão esta presente nesta MW
			if (!core.ElementManagementLayer.HasComponent(componentName))
			{
                //Verifica se a MW com a componente no cache, pode ter mudado, por isso querimos:
                //..verificar primeiro a MW do cache, sem o a urlDestino cache será removida do cache caso não exista a componente 
                //..ignorar a MW do cache no processo, para evitar verificar novamente na MW do cache
				if (cacheTable.ContainsKey(componentName))
				{
					componentMiddlewareURL = (string)cacheTable[componentName];
					knowStatusMW = true;
					//verifica se a componentea desejada ainda existe na MW do cache, seta to para verdadeiro para nao verificar novamente
	                if(Middleware2MiddlewareLayer.GetConnectionToMiddleware(componentMiddlewareURL).DNSLayer.HasComponent(componentName))
					    hasComponent = true;
				}
				if (!hasComponent)
				{
					//Construimos uma lista com todos as MW mas com todas as MW de destino, 
                    //..(MW que queremos encontrar para)
                    //..(MW que ja verificamos se ela existe ou não o nome) //por isso sempre nos livramos da MW de cache já verificada
					ArrayList knownMW = core.MWListManagement.KnownMiddlewaresList;
					knownMW.Remove(core.MiddlewareURL);
					if (knowStatusMW)
						knownMW.Remove(componentMiddlewareURL);
					
					//se a MW de cache nao foi encontrada, resetamos esta variavel para nao tentar o mesmo processo novamente na mw de cache
					componentMiddlewareURL = "";
					
                    //percorremos a lista de MW para achar a localização procurada da componente
					foreach (string location in knownMW)
					{
						if (Middleware2MiddlewareLayer.GetConnectionToMiddleware(location).DNSLayer.HasComponent(componentName))
						{
							componentMiddlewareURL = location;
						    hasComponent = true;
						    cacheTable[componentName] = componentMiddlewareURL;
						    break;
						}
					}
				}
			}
            //caso a componente esteja na MW que pedimos a procura, retornamos a String indicando este MW 
            //..nao precisamos verificar MW, pois recebemos a informação desta MW mesmo
			else
				componentMiddlewareURL = core.MiddlewareURL.Replace("tcp://", "");
		
			//remove the unsuccessful searches of cache table
			if (!(hasComponent))
			{
				if (knowStatusMW)
					cacheTable.Remove(componentName);
			}
			return componentMiddlewareURL;
		}

		public Middleware2MiddlewareLayer GetMiddleware2MiddlewareLayer(string url)
		{
			if(url == core.MiddlewareURL)
				return core.M2MLayer;
			else
				return Middleware2MiddlewareLayer.GetConnectionToMiddleware(url);
		}
	}
}
