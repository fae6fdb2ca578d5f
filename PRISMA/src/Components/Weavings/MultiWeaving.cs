using System.Threading ;
using System.Runtime.Remoting.Messaging ;
using System ;
using System.Reflection;
using System.Diagnostics ;
using PRISMA.Middleware;

using PRISMA.Aspects;

namespace PRISMA.Components.Weavings 
{
	#region MultiWeaving
	/// <summary>
	/// Esta clase permite ejecutar en un thread aparte toda una secuencia de Weavings de una petición realizada, pasándole el WeavingNode con la secuencia que debe lanzar, los argumentos sobre los que trabajar y una referencia al AsyncResult que hay que rellenar para que el mediator pueda enviar la respuesta al rol.
	/// </summary>
	internal class MultiWeaving
	{
		
		/// <summary>
		/// Arguments are carried through all three phases; each weaving method reads and writes
		/// only the slots whose names match its own parameter lists.
		/// </summary>
		object [] args;
		AsyncResult result;
		WeavingNode node;
		string playedRoleName;
		string txID;

		/// <summary>
		/// The constructor starts the worker thread itself, so the caller gets back the AsyncResult
		/// it passed in and must wait on that object for the outcome.
		/// </summary>
		public MultiWeaving(WeavingNode weavingNode, object [] args, AsyncResult result, string playedRoleName, string txID)
		{
			this.args = args;
			this.result = result;
			this.node = weavingNode;
			this.playedRoleName = playedRoleName;
			this.txID = txID;
			
			Thread thread = new Thread(new ThreadStart (this.Start));
			// Naming the thread after the caller's thread and the woven method ties it to its
			// request when threads are listed.
			thread.Name = "[MultiWeaving] " + Thread.CurrentThread.Name + " -> " + weavingNode.MethodName;
			thread.Start();
		}

		/// <summary>
		/// Lanza el Thread y hace que se ejecute la secuencia que montó el constructor. Luego retorna los argumentos modificados.
		/// </summary>
		private void Start()
		{
			// Runs on the worker thread; an exception raised here is not seen by the caller, only
			// what is written into the result.
			AsyncResult aRes = DoWeaving(txID);
			if(aRes.HasResult())
			{
			    try
			    {
				// Copies the final arguments into the caller's AsyncResult; a failure while doing
				// so is sent to the client as an error.
				result.SetParameters(aRes.GetParameters());
			    }
			    catch (Exception e)
			    {
				result.ThrowExceptionToClient(e);
			    }
			} else 
			  throw new Exception("Error in DoWeaving: it hasn't return any result");
		}
		
		/// <summary>
		/// El procedimiento que debe realizar la ejecución del Weaving no es modificar los argumentos de todos los métodos weavingeados, si no modificar unicamente los parámetros que cada uno realmente necesita.
		/// </summary>
		/// <param name="txID"></param>
		/// <returns></returns>
		private AsyncResult DoWeaving(string txID)
		{
			// Stays null until the first weaving or original call returns; an exception before
			// any call is reported on the caller's result.
			AsyncResult result = null;
			object [] args = this.args;
			WeavingNode nodo = this.node;
			bool conditionalExecution = true;

			try
			{
				//Procesamos los Weaving Before
				WeavingsBefore(ref result, ref args, nodo, out conditionalExecution, txID);

				//Procesamos los Weaving Instead
				WeavingsInstead(ref result, ref args, nodo, conditionalExecution, txID);
			
				//Procesamos los Weaving After
				WeavingsAfter(ref result, args, nodo, txID);
			}
			catch (Exception e)
			{
				if (result == null)
					result = this.result;
				result.ThrowExceptionToClient(e);
			}
			//establecemos los parámetros y retornamos el resultado.
			result.SetParameters(args);
			return result;
		}

		private void WeavingsBefore(ref AsyncResult result, ref object[] args, WeavingNode nodo, out bool conditionalExecution, string txID)
		{
			// Defaults to true, so with no Before methods the original method still runs.
			conditionalExecution = true;

			if(nodo.BeforeList != null && nodo.BeforeList.Count > 0)
				{
					//Hay que procesar los methodos BEFORE del Weaving
					//Preparamos los argumentos a pasar  hasta que todos los Before acaben
					object [] methodsArgsBefore;
	
					foreach (WeavingMethod beforeMethod in nodo.BeforeList)
					{
						try
						{
							// The call receives only the arguments named in its own parameter
							// list, reordered to match it. The full argument array is also passed,
							// for use by the transformation functions.
							result = beforeMethod.CallMethod(ParameterMatchingString(beforeMethod.SourceParameters, args, beforeMethod.TarjetParameters, null), args, txID);
							// When the result is not ready yet, the thread waits on it until it
							// has been filled in.
							lock(result) while(!result.HasResult())
								Monitor.Wait(result);
						}
						catch (TargetInvocationException e)
						{
							Console.WriteLine(e.StackTrace);
							// Rethrows the exception from the weaving method itself rather than
							// the reflection wrapper around it.
							throw e.InnerException;
						}

						if(result.HasResult())
						{
							methodsArgsBefore = result.GetParameters();
							//Obtenemos los parámetros del resultado que son comunes con los de la llamada y los actualizamos en el arreglo de parámetros
							args = ParameterMatchingString(beforeMethod.TarjetParameters, methodsArgsBefore, beforeMethod.SourceParameters, args);
							
							//Verificamos que se cumple la restrición del Weaving 
							if (conditionalExecution)
								conditionalExecution = beforeMethod.CheckConditionalWeaving(methodsArgsBefore);
						}
						else
							throw new Exception("Critical Error in Threading section");
					}
				}
				//Si se ha llamado a los métodos de weaving y se ha cumplido la condición 
				//correspondiente el método principal deberá ejecutarse, sino se ignorará su resultado y el resultado
				//final será el obtenido de las llamadas a los métodos de must weaving (AFTERIF).
		}

		private void WeavingsInstead(ref AsyncResult result, ref object[] args, WeavingNode nodo, bool conditionalExecution, string txID)
		{
			if(nodo.InsteadList == null || nodo.InsteadList.Count == 0)
			{
				//No hay Weavings Instead defindos, por lo que ejecutamos el método Original
				if (conditionalExecution)
					this.CallOriginalMethod(ref result, ref args, nodo, txID );
			}
			else
			{
				//Si hay Instead entonces sólo se ejecuta el original y los IF si se cumple la condición
				conditionalExecution = true;
				//Si hay Weaving Instead, entonces antes se evalúa todos los métodos IF y para el 
				//primero de ellos que se cumpla se ejecuta. Si no se ha cumplido ninguno, entonces
				//se llamará al método principal y lo que retorne se utilizará como resultado para los After

				foreach (WeavingMethod insteadMethod in nodo.InsteadList)
					if (insteadMethod.CheckConditionalWeaving(args))
					{
						try
						{
							result = insteadMethod.CallMethod(ParameterMatchingString(insteadMethod.SourceParameters, args, insteadMethod.TarjetParameters, null), args, txID);
							lock(result) while(!result.HasResult())
								Monitor.Wait(result);
						}
						catch (TargetInvocationException e)
						{
							Console.WriteLine(e.StackTrace);
							throw e.InnerException;
						}

						if(result.HasResult())
							args = ParameterMatchingString(insteadMethod.TarjetParameters, result.GetParameters(), insteadMethod.SourceParameters, args);
						else
							throw new Exception("Critical Error in Threading section");
						//Si se lanza el weaving instead entonces no se ejecuta el original
						conditionalExecution = false;
						break;
					}
				//El método original se ejecuta después de haber terminado todos los Instead
				if (conditionalExecution)
					this.CallOriginalMethod(ref result, ref args, nodo, txID);

			}
		}

		private void CallOriginalMethod(ref AsyncResult result, ref object[] args, WeavingNode nodo, string txID)
		{
			try
			  {
			      // The original method is queued on its own aspect under the played role name,
			      // unlike weaving methods, which are queued with an empty role name.
			      result = ((IAspect) nodo.Method.Target).EnqueueService(playedRoleName, nodo.Method, txID, args);
			      lock(result) while(!result.HasResult())
					Monitor.Wait(result);
			  }
			  catch(TargetInvocationException e)
			  {
				  Console.WriteLine(e.StackTrace);
				  throw e.InnerException;
			  }
			  
			  if(result.HasResult())
				  args = result.GetParameters();
			  else
				  throw new Exception("Critical Error in Threading section");
		}

		private void WeavingsAfter(ref AsyncResult result, object[] args, WeavingNode nodo, string txID)
		{
			if(nodo.AfterList != null && nodo.AfterList.Count > 0)
			{
				//Procesamos los Weavings After de la misma forma que en el caso de los Befores, es decir
				foreach (WeavingMethod afterMethod in nodo.AfterList)
					if (afterMethod.CheckConditionalWeaving(args))
						// Evaluamos la condición para saber si hay que ejecutarlo, y preparamos 
						//los parámetros sólo en este caso
					{
						try
						  {
							result = afterMethod.CallMethod(ParameterMatchingString(afterMethod.SourceParameters, args, afterMethod.TarjetParameters, null), args, txID);
							lock(result) while(!result.HasResult())
							    Monitor.Wait(result);
						  }
						catch(TargetInvocationException e)
						  {
							  Console.WriteLine(e.StackTrace);
							  throw e.InnerException;
						  }
						
						if(result.HasResult())
							args = ParameterMatchingString(afterMethod.TarjetParameters, result.GetParameters(), afterMethod.SourceParameters, args);
						else 
							throw new Exception("Critical Error in Threading section");
					}
			}
		}

		/// <summary>
		/// Builds an array in target order, filling each target name from the source argument with
		/// the same name. Example: orig ["a","b"] with values [1,2], target ["b","c"] gives
		/// [2,null]. If targetArgs already has the right length, it is updated in place, so names
		/// with no match keep their old values.
		/// </summary>
		private object [] ParameterMatchingString(string [] origParameters, object [] origArgs, string [] targetParameters, object [] targetArgs)
		{
			
			bool found;
			object [] result = null;

			if (targetParameters != null && origParameters != null)
			{
				if (targetArgs == null || targetArgs.Length != targetParameters.Length)
					result = new object[targetParameters.Length];
				else
					result = targetArgs;
			
				for(int i = 0; i < targetParameters.Length; i++)
				{
					found = false;
					int j;
					for(j = 0; j < origParameters.Length; j++)
						if(origParameters[j] == targetParameters[i])
						{
							found = true;
							break;
						}
					if(found)
						result[i] = origArgs[j];
				}
			
				return result;
			} else if (targetParameters == null)
				return new Object[0] ;
			else if (origParameters == null)
				return targetArgs;
			return new Object[0];
		}


		/// <summary>
		/// Same idea as ParameterMatchingString, but a parameter must match on both name and type
		/// name, with any by-reference marker ignored.
		/// </summary>
		private object [] ParameterMatching(ParameterInfo [] origParameters, object [] origArgs, ParameterInfo [] targetParameters, object [] targetArgs)
		{
			
			bool found;
			object [] result;

			if(targetArgs == null || targetArgs.Length != targetParameters.Length)
				result = new object[targetParameters.Length];
			else
				result = targetArgs;
			
			for(int i = 0; i < targetParameters.Length; i++)
			{
				found = false;
				int j;
				for(j = 0; j < origParameters.Length; j++)
					if(origParameters[j].Name == targetParameters[i].Name && this.GetParameterTypeNameAdapted( origParameters[j].ParameterType.Name ) == this.GetParameterTypeNameAdapted( targetParameters[i].ParameterType.Name ))
					{
						found = true;
						break;
					}
				//en este caso se ha encontrado el parametro
				if(found)
					result[i] = origArgs[j];
				else if(targetParameters == null)
				{
					throw new Exception("Error: '" + targetParameters[i].Name + "' argument of " + targetParameters[0].Member.Name + " has not been found in args of " + origParameters[0].Member.Name + " method.");
				}
			}
			return result;
		}
		
		/// <summary>
		/// Esta método redondea el nombre del tipo del parámetro que en el caso de que se haya pasado por referencia es del estilo parametro&amp;
		/// y en este caso elimina el caracter de referencia .
		/// </summary>
		/// <seealso cref="PRISMA.Components.Weavings.MultiWeaving.ParameterMatching(ParameterInfo[], object[], ParameterInfo[], object[])"/>
		/// <param name="ParameterTypeName">Nombre del tipo de variable a modificar.</param>
		/// <returns>Nombre del Tipo de la variable modificado.</returns>
		private string GetParameterTypeNameAdapted(string ParameterTypeName)
		{
			string res = ParameterTypeName;

			// By-reference parameter types end in "&", for example "Int32&"; stripping it lets
			// "Int32&" match "Int32".
			if (ParameterTypeName.EndsWith("&"))
				res = ParameterTypeName.Remove(ParameterTypeName.Length-1,1);
			return res;
		}
	}
	#endregion	
}
