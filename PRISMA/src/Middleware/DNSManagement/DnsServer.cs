using System;
using System.Collections;


namespace PRISMA.Middleware.DNSManagement
{
	public class DnsServer: System.MarshalByRefObject
	{
		//a hash with all components registered
		private Hashtable componentes = Hashtable.Synchronized(new Hashtable());

		/// <summary>
		/// Metodo para adicionar componentes no DNS Local
		/// </summary>
		/// <param name="name">Nome do componente</param>
		/// <param name="url">Url do Middlware do Componente</param>
		public void Add(string name, string url)
		{
			try
			{
				componentes.Add(name,url);
			}
			catch (Exception)
			{
				lock(componentes.SyncRoot) 
				{
					componentes.Remove(name);
					componentes.Add(name,url);
				}
			}
			System.Console.WriteLine(("[" + DateTime.Now.ToShortTimeString() + "] Added " + name + " in: " + url));
		}

		/// <summary>
		/// Pega a Url de um componente. Retorna string vazia se o componente não for encontrado.
		/// </summary>
		/// <param name="name">O nome do componente</param>
		/// <returns></returns>
		public string GetUrl(string name)
		{
			string temp = (string) componentes[name]; 
			if (temp == null)
			{
				temp = "";
			}
			return temp;
		}

		public void Remove(string name)
		{
			componentes.Remove(name);
			System.Console.WriteLine(("[" + DateTime.Now.ToShortTimeString() + "] Removed " + name + " component"));
		}


		//INFINITO
		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
