using System.Collections;
using System.Runtime.Remoting.Messaging ;
using System ;
using PRISMA.Aspects;

namespace PRISMA.Components.Weavings 
{
	#region WeavingsCollection

	/// <summary>
	/// Esta clase representan la estructura básica para comprender los Weavings de un objeto Aspectual, formada por una lista de objetos WeavingNode 
	/// organizados por tipo de aspecto y nombre del método, y cada objeto WeavingNode nos dará acceso a los métodos 
	/// Delegates que habrá que ejecutar.
	/// </summary>
	[Serializable]
	internal class WeavingsCollection
	{
		/// <summary>
		/// Holds one AspectTypeNode per aspect type; each node holds that type's WeavingNodes.
		/// </summary>
		ArrayList weavingList;
		IComponent componentRef;

		public WeavingsCollection(IComponent parentComponent)
		{
			this.weavingList = new ArrayList();
			this.componentRef = parentComponent;
		}

		/// <summary>
		/// Obtiene un WeavingNode directamente indicando el nombre del método. 
		/// En el caso de que no existe tal método, lanzará una excepción de tipo MethodNotWeavedException
		/// </summary>
		/// <param name="weavingAspectList">Referencia a la lista en la que buscar por ese método.</param>
		/// <param name="origMethod">Nombre del método.</param>
		/// <returns>Objeto que representa el nodo del sistema de weaving para el método en cuestión</returns>
		private WeavingNode GetWeavingNode(ArrayList weavingAspectList, string origMethod)
		{
			// A null list and an absent method both come out as MethodNotWeavedException, so
			// callers handle one case.
			if(weavingAspectList == null)
				throw new MethodNotWeavedException(origMethod);
		
			// A throwaway node used as a search key; equality by name finds the stored node.
			WeavingNode wn = new WeavingNode(origMethod);
			int index = weavingAspectList.IndexOf(wn);
			if(index == -1)
				throw new MethodNotWeavedException(origMethod);
			else 
				wn = (WeavingNode) weavingAspectList[index];
			return wn;
		}

		/// <summary>
		/// Función que será utilizada internamente por las funciones de AddWeaving y RemoveWeaving, para obtener la lista donde hay que 
		/// guardar el registro del Weaving. Como todas las colecciones están indizadas por el tipo de aspecto, aplicamos este método para obtener la referencia.
		/// Dado que también obtenemos el indice de la lista de aspectos, nos podría servir por si queremos borrar el aspecto de la colección
		/// </summary>
		/// <param name="aspect">Tipo de Aspecto</param>
		/// <param name="weavingAspectList">Referencia a la lista del Aspecto en cuestión</param>
		/// <returns>Referencia a la lista</returns>
		private int GetWeavingListFromAspectType(IAspect aspect, out ArrayList weavingAspectList)
		{
			weavingAspectList = null;
			AspectTypeNode aspectTypeNode;
			Type aspectType = ((IAspectType)aspect).AspectType;

			for(int i = 0; i < weavingList.Count; i++)
			{
				aspectTypeNode = (AspectTypeNode) weavingList[i];
				if(aspectTypeNode.aspectType == aspectType)
				{
					weavingAspectList = aspectTypeNode.weavingAspectList;
					return i;
				}
			}

			if(weavingAspectList == null)
				throw new AspectTypeNotWeavedException(aspect.ToString());

			// Reached only if a matching entry has a null list; any other miss has already thrown.
			return -1;
		}

		/// <summary>
		/// Añade un objeto Weaving, indicando el método del aspecto origen, el tipo de weaving (before, instead o after) y el 
		/// método del aspecto objetivo a ejecutar antes, después o en sustitución 
		/// del método del aspecto origen.
		/// </summary>
		/// <param name="targetAspectInstance">Objeto Aspecto cuyo método será llamado</param>
		/// <param name="targetMethod">Método del aspecto objetivo que será llamado</param>
		/// <param name="targetParameters">Nombres de los parámetros del método objetivo</param>
		/// <param name="weaving">Tipo de weaving (before, instead o after)</param>
		/// <param name="sourceAspectInstance">Objeto Aspecto que será weaveado</param>
		/// <param name="sourceMethod">Método dónde se realizará</param>
		/// <param name="sourceParameters">Nombres de los parámetros del método origen</param>
		/// <param name="functions">Funciones de transformación de los argumentos</param>
		public void AddWeaving (IAspect targetAspectInstance, string targetMethod, string[] targetParameters, WeavingType weaving, IAspect sourceAspectInstance, string sourceMethod, string[] sourceParameters, DelegateFunctionsCollection functions)
		{
			ArrayList targetWeavingList = null;

			// Only the empty string is rejected here; a null name gets past this check.
			if (sourceMethod == "" || targetMethod == "")
				throw new Exception("AddWeaving: It must be passed a valid origMethod and destMethod name");
			
			WeavingNode wn;

			try
			{
				GetWeavingListFromAspectType(sourceAspectInstance, out targetWeavingList);
			}
			catch (AspectTypeNotWeavedException)
			{
				Type aspectType = ((IAspectType)sourceAspectInstance).AspectType;
				AspectTypeNode aspectTypeNode = new AspectTypeNode(aspectType);
				weavingList.Add(aspectTypeNode);
				targetWeavingList = aspectTypeNode.weavingAspectList;			
			}

			try
			{
				wn = GetWeavingNode(targetWeavingList,sourceMethod);
			}
			catch (MethodNotWeavedException )
			{
				wn = new WeavingNode(sourceMethod);
				targetWeavingList.Add(wn);
				// The source delegate is set before AddDelegate runs, so every WeavingMethod built
				// from it records the original method.
				wn.Method = Delegates.CreateDelegate(sourceAspectInstance, sourceMethod);
			}
				
			wn.AddDelegate(weaving, Delegates.CreateDelegate(targetAspectInstance, targetMethod), functions, targetParameters, sourceParameters);
		}

		/// <summary>
		/// Borra un weaving de la colección de weavings.
		/// </summary>
		/// <param name="aspect">Objeto Aspecto que realiza el weaving</param>
		/// <param name="origMethod">Método al que se le realiza el weaving</param>
		/// <param name="weaving">Tipo de weaving (after, before, instead)</param>
		/// <param name="destMethod">Método del objeto auxiliar que implementa el método</param>
		public void RemoveWeaving(IAspect aspect, string origMethod, WeavingType weaving, string destMethod)
		{
			ArrayList weavingAspectList;
			WeavingNode wn;

			int indexInList = GetWeavingListFromAspectType(aspect, out weavingAspectList);
		
			wn = this.GetWeavingNode(weavingAspectList, origMethod);
			wn.RemoveDelegate(weaving, destMethod);

			//En el caso de que el aspecto no contenga ningún weaving lo borramos de la lista. 
			//En el caso de que el método origen no sea weaveado entonces GetWeavingNode
			//nos retornará una excepción.

			if(weavingAspectList.Count == 0)
				weavingList.RemoveAt(indexInList);
		}

		/// <summary>
		/// Borra todos los weavings con objetivo en el aspecto origen, pasado por parámetro.
		/// </summary>
		/// <param name="aspect">Referencia al aspecto objetivo al que hay que borrarle los weavings.</param>
		public void RemoveAllWeavings(IAspect aspect)
		{
			ArrayList weavingAspectList;
			int indexInList = GetWeavingListFromAspectType(aspect, out weavingAspectList);
			
			weavingList.RemoveAt(indexInList);
		}


		/// <summary>
		/// Método que ejecutan esta misma clase para realizar los weavings de la forma correcta, y que indica a los 
		/// métodos concretos a los que hay que realizar los weavings que argumentos hay que pasarles.
		/// </summary>
		/// <param name="origMethodName">Método del aspecto origen que hay que ejecutar (con su secuencia de weaving)</param>
		/// <param name="args">Argumentos que hay que pasar al primer método weaveado (si existe), o al método principal en el caso de que 
		/// este no contenga ninguno.</param>
		/// <returns>Referencia a un AsyncResult.</returns>
		public AsyncResult DoWeaving(IAspect aspect, string origMethodName, object [] args, string playedRoleName, string txID)
		{
			ArrayList origWeavingList;
			WeavingNode wn;
			// Sized to the number of arguments, so the final arguments are expected to have the
			// same length.
			AsyncResult result = new AsyncResult(args.Length);
			GetWeavingListFromAspectType(aspect, out origWeavingList);

			wn = this.GetWeavingNode(origWeavingList, origMethodName);

			new MultiWeaving(wn, args, result, playedRoleName, txID );
			return result;
		}

		
		/// <summary>
		/// Indica si el objeto origAspect es weaveado en el método indicado por origMethod
		/// </summary>
		/// <param name="origAspect">Referencia al objeto que contien el método a resolver</param>
		/// <param name="origMethod">Nombre del método a resolvers</param>
		/// <returns>Boolean indicando si el método es resuelto o no.</returns>
		public bool IsWeaved(IAspect origAspect, string origMethod)
		{
			ArrayList origWeavingList;
			
			//si se produce una excepción al obtener la lista de weaving, devolvemos false, dado que ello 
			//implica que el aspecto o role no weavea ningún método.
			try
			{
				GetWeavingListFromAspectType(origAspect, out origWeavingList);
				// A type entry with a null list counts as not woven.
				if (origWeavingList == null)
					return false;
			}
			catch (AspectTypeNotWeavedException )
			{
				return false;
			}

			try
			{
				this.GetWeavingNode(origWeavingList, origMethod);
				return true;
			}
			catch(MethodNotWeavedException)
			{
				return false;
			}
		}

		/// <summary>
		/// A struct stored in an ArrayList is handled as a boxed copy; only the reference to its
		/// list is shared, so the list stays mutable while the node itself is never modified.
		/// </summary>
		[Serializable]
		private struct AspectTypeNode
		{
			public Type aspectType;
			public ArrayList weavingAspectList;

			public AspectTypeNode(Type aspectType)
			{
				this.aspectType = aspectType;
				this.weavingAspectList = new ArrayList();
			}
		}

		#region excepciones
		/// <summary>
		/// Excepción que se lanza cuando no hay ningún weaving definido para un tipo de aspecto.
		/// </summary>
		[Serializable]
		public class AspectTypeNotWeavedException : Exception 
		{
			public AspectTypeNotWeavedException(string aspectType) : base("There aren't any weaving defined for " + aspectType + " aspect")
			{
			}
		}

		[Serializable]
		public class MethodNotWeavedException : Exception 
		{
			public MethodNotWeavedException(string origMethod) : base("There aren't any weaving defined for " + origMethod + " method")
			{
			}
		}
		#endregion

	}

	#endregion
}
