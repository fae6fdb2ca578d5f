/*
 * Holds one weaving: the delegate to call, its WeavingType, optional transformation functions and
 * the positional parameter-name lists of the woven method (source) and of the weaving method
 * (target). CheckConditionalWeaving picks one name list by weaving type, finds the checked
 * variable's position, gets the comparison value (a fixed value, another argument, or a
 * transformation function's result) and hands both to WeavingType.Check. CallMethod applies the
 * transformation functions, then enqueues the delegate on its target aspect. Equality and hashing
 * use only the method name.
 */
using System ;
using PRISMA.Middleware;
using PRISMA.Aspects;

namespace PRISMA.Components.Weavings
{
    #region WeavingMethod
	[Serializable]
	public struct WeavingMethod 
	{
		Delegate methodDelegate;
		Delegate origMethod;
		/// <summary>
		/// Index i of each name array names argument i of the matching argument array.
		/// </summary>
		string [] sourceParameters;
		string [] tarjetParameters;
		WeavingType weavingType;
		DelegateFunctionsCollection functions;

		public WeavingMethod(Delegate methodDelegate, WeavingType weavingType, DelegateFunctionsCollection functions, Delegate origMethod, string [] tarjetParameters, string [] sourceParameters)
		{
			this.methodDelegate = methodDelegate;
			this.origMethod = origMethod;
			this.weavingType = weavingType;
			this.functions = functions;
			this.sourceParameters = sourceParameters;
			this.tarjetParameters = tarjetParameters;
		}
		
		public string [] SourceParameters
		{
			get
			{
				return this.sourceParameters;
			}
		}

		public string [] TarjetParameters
		{
			get
			{
				return this.tarjetParameters;
			}
		}

		public string MethodName 
		{
			get
			{
				return methodDelegate.Method.Name;
			}
		}

		/// <summary>
		/// Because only MethodName is compared, ArrayList.Contains treats two weavings to
		/// same-named methods as duplicates, even on different aspects.
		/// </summary>
		public override bool Equals (Object obj) 
		{
			WeavingMethod wm = (WeavingMethod) obj;
			return this.MethodName == wm.MethodName;
		}

		public override int GetHashCode()
		{
			return MethodName.GetHashCode();
		}

		/// <summary>
		/// BeforeIf reads the weaving method's own returned arguments, so target names apply;
		/// AfterIf and InsteadIf read the woven method's arguments, so source names apply.
		/// Non-conditional types always pass.
		/// </summary>
		public bool CheckConditionalWeaving(object[] resultArguments)
		{
			string[] sourceOrTargetParametersList;
			switch (weavingType.intValue)
			{
				case WeavingType.BeforeIf:
					sourceOrTargetParametersList = tarjetParameters;
					break;
				case WeavingType.AfterIf:
				case WeavingType.InsteadIf:
					sourceOrTargetParametersList = sourceParameters;
					break;
				default:
					return true;
			}

			
			bool found = false;
			int i;
			// Example: variableToCheck "x" and names {"a","x"} give i = 1, so resultArguments[1]
			// is compared; a missing name throws.
			for (i = 0; i < sourceOrTargetParametersList.Length; i++)
				if(sourceOrTargetParametersList[i] == weavingType.variableToCheck)
				{
					found = true;
					break;
				}

			if(found)
			{
				object result = resultArguments[i];
				object valueToCheck = this.ObtainValueToCheck(sourceOrTargetParametersList, resultArguments);

				return weavingType.Check(result, valueToCheck);
			}
			else
			{
				throw new Exception("Error: '" + weavingType.variableToCheck + "' argument of " + methodDelegate.Method.Name + " has not been found in args of  parameters passed to CheckConditionalWeaving");
			}
			
			
		}
		private object ObtainValueToCheck(string[] parameters, object[] resultArguments)
		{
			object res = null;
			switch (weavingType.checkObjectType)
			{
				case WeavingType.CheckObjectType.Attribute:
					res = this.LookForAttribute(parameters, resultArguments);
					break;
				case WeavingType.CheckObjectType.Value:
					res = weavingType.VariableValue;
					break;
				case WeavingType.CheckObjectType.Function:
					// Function arguments are picked by name from the same argument array.
					resultArguments = this.ObteinFunctionArguments(weavingType.FunctionParameters, parameters, resultArguments); 
					res = MiddlewareSystem.GetInstance().TypeManagementLayer.CallTransformationFunctions(weavingType.FunctionToCheck, resultArguments);
					break;
			}
			return res;
		}
		/// <summary>
		/// Example: functionParameters {"b"}, weavingParameters {"a","b"}, args {1,2} gives {2};
		/// unmatched names stay null.
		/// </summary>
		private object[] ObteinFunctionArguments(string[] functionParameters, string[] weavingParameters, object[] args)
		{
			object[] res = new object[functionParameters.Length];
			string functionParam;
			for (int i = 0; i < functionParameters.Length; i++)
			{
				functionParam = functionParameters[i];
				for (int j = 0; j < weavingParameters.Length; j++)
					if(functionParam == weavingParameters[j])
					{
						res[i] = args[j];
						break;
					}
			}
			return res;
		}
		private object LookForAttribute(string[] parameters, object[] resultArguments)
		{
			object res = null;
			//parametros proporcionados por el weaving que nos indicará el atributo a mirar en la respuesta que hemos obtenido al llamar al método original o origina+instead
			string[] sourceOrTargetParametersList = parameters;

			bool found = false;
			int i;
			for (i = 0; i < sourceOrTargetParametersList.Length; i++)
				if(sourceOrTargetParametersList[i] == weavingType.AttributeToCheck)
				{
					found = true;
					break;
				}

			if(found)
				res = resultArguments[i];
			else
			{
				throw new Exception("Error: '" + weavingType.variableToCheck + "' argument of " + methodDelegate.Method.Name + " has not been found in args of  parameters passed to CheckConditionalWeaving");
			}
			return res;
		}

		/// <summary>
		/// Transformation functions see both the prepared arguments and the caller's original ones;
		/// the role name passed is empty.
		/// </summary>
		public AsyncResult CallMethod(object [] args, object [] sourceArgs, string txID)
		{
			if(functions != null)
				args = functions.ApplyTransformationFunctions(args, sourceArgs);
			return ((IAspect)methodDelegate.Target).EnqueueService("", methodDelegate, txID, args);
		}
	}
	#endregion
}
