using System.Collections;
using System.Runtime.Remoting.Messaging ;
using System ;
using PRISMA.Aspects;

namespace PRISMA.Components.Weavings 
{
	#region WeavingNode
	/// <summary>
	/// Esta clase representa un método dentro del Weaving, con objeto de almacenar la lista de métodos 
	/// weaveados a ejecutar antes, después o en lugar de el mismo, así como cúal es su nombre y su objeto Delegate.
	/// </summary>
	[Serializable]
	internal class WeavingNode
	{
		/// <summary>
		/// Nodes are identified by this name alone; the delegate has no part in equality.
		/// </summary>
		string methodName;
		Delegate method;
		ArrayList afterList;
		ArrayList beforeList;
		ArrayList insteadList;

		/// <summary>
		/// Obtiene el nombre del método representado, que hace referencia al método del Aspecto AO (que puede pedir el rol vía EnqueueService)
		/// </summary>
		public string MethodName 
		{
			get
			{
				return this.methodName;
			}
		}

		/// <summary>
		/// Obtiene/Establece la referencia al objeto Delegate que representa el método del Aspecto AO, este llamado a través de los weavings retornará 
		/// un AsyncResult, que el Weaving debe utilizar y rellenar para poder indicar que el método concreto ha terminado.
		/// </summary>
		public Delegate Method
		{
			get
			{
				return this.method;
			}
			set
			{
				this.method = value;
			}
		}

		/// <summary>
		/// A node built with only a name is a lookup key for IndexOf, which compares by name.
		/// </summary>
		public WeavingNode(string methodName)
		{
			this.methodName = methodName;
		}
		
		public WeavingNode(string methodName, Delegate method)
		{
			this.methodName = methodName;
			this.method = method;
		}

		/// <summary>
		/// Sobrecarga el método Equals para identificar un WeavingNode por el nombre del método 
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals (Object obj) 
		{
			WeavingNode weavingNode = obj as WeavingNode;
			if (weavingNode != null)
				return this.methodName == weavingNode.MethodName;
			return false;
		}

		/// <summary>
		/// Obtiene el HashCode que debe retornar el WeavingNode en caso de ser utilizado en un conjunto (como el HashTable)
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return this.methodName.GetHashCode();
		}

		#region InternalCollections
		public ArrayList AfterList
		{
			get
			{
				return this.afterList;
			}
		}

		public ArrayList BeforeList
		{
			get
			{
				return this.beforeList;
			}
		}

		public ArrayList InsteadList
		{
			get
			{
				return this.insteadList;
			}
		}
		#endregion

		/// <summary>
		/// Añade un objeto delegate a la lista de métodos respectiva del WeavingNode, con objeto de que se llamen automáticamente cuando el objeto principal 
		/// se ejecute.
		/// </summary>
		/// <param name="weavingType">Tipo de Weavings a añadir (eg. after, instead, before, etc)</param>
		/// <param name="methodDelegate">Objeto Delegate a añadir</param>
		public void AddDelegate(WeavingType weavingType, Delegate methodDelegate, DelegateFunctionsCollection functions, string [] tarjetParameters, string [] sourceParameters)
		{
			// Every entry stores this node's current method delegate, so Method must be set before
			// delegates are added.
			WeavingMethod wm = new WeavingMethod(methodDelegate, weavingType, functions, method, tarjetParameters, sourceParameters);

			switch (weavingType.intValue)
			{
				case WeavingType.After:
				case WeavingType.AfterIf:
					//hacemos lazy loading de las colecciones por motivos de eficiencia y rendimiento, dado que sólo en contados casos están definidas
					if(this.afterList == null)
						this.afterList = new ArrayList();
					// Contains compares by method name, so re-adding a method already in the list
					// is silently ignored, even with a different condition.
					if(!this.afterList.Contains(wm))
						this.afterList.Add(wm);
					break;
				case WeavingType.Before:
				case WeavingType.BeforeIf:
					if(this.beforeList == null)
						this.beforeList = new ArrayList();
					if(!this.beforeList.Contains(wm))
						this.beforeList.Add(wm);
					break;
				case WeavingType.Instead:
				case WeavingType.InsteadIf:
					if(this.insteadList == null)
						this.insteadList = new ArrayList();
					if(!this.insteadList.Contains(wm))
						this.insteadList.Add(wm);
					break;
			}
		}

		/// <summary>
		/// Elimina de la lista indicada el método con el nombre pasado por parámetro.
		/// </summary>
		/// <param name="weavingType">Lista a mofidicar (after, before, instead)</param>
		/// <param name="weavingName">Nombre (único) del weaving</param>
		public void RemoveDelegate(WeavingType weavingType, string weavingName)
		{
			ArrayList weavingList = null;

			switch (weavingType.intValue)
			{
				case WeavingType.After:
				case WeavingType.AfterIf:
					weavingList = this.afterList;
					break;
				case WeavingType.Before:
				case WeavingType.BeforeIf:
					weavingList = this.beforeList;
					break;
				case WeavingType.Instead:
				case WeavingType.InsteadIf:
					weavingList = this.insteadList;
					break;
				default:
					throw new Exception("There aren't any weaving type defined");
			}

			if(weavingList == null)
			{
				throw new Exception("There aren't any weaving defined " + weavingType.ToString() + " calling " + this.methodName + " method");
			}
			// Removes only the first entry with that method name.
			int i = 0;
			for(; i < weavingList.Count; i++)
				if(((WeavingMethod) weavingList[i]).MethodName == weavingName)
				{
					weavingList.RemoveAt(i);
					break;
				}
			if(i > weavingList.Count)
				throw new Exception("There aren't any weaving named " + weavingName + " " + weavingType.ToString() + " calling " + this.methodName + " method");

			//Si no quedan elementos bajo la lista de weavings en cuestión, Liberamos esta
			switch (weavingType.intValue)
			{
				case WeavingType.After:
				case WeavingType.AfterIf:
					if(afterList.Count == 0)
						afterList = null;
					break;
				case WeavingType.Before:
				case WeavingType.BeforeIf:
					if(beforeList.Count == 0)
						beforeList = null;
					break;
				case WeavingType.Instead:
				case WeavingType.InsteadIf:
					if(insteadList.Count == 0)
						insteadList = null;
					break;
			}
		}
	}
	#endregion

}
