using System;

namespace PRISMA.Components
{

    #region Weaving Type
	/// <summary>
	/// Clase que representa un tipo de weaving dentro del sistema de weavings. Es atómico y sólo puede tener uno de los valores 
	/// predefinidos por la clase (Before, Instead, After y sus variantes condicionales).
	/// </summary>
	[Serializable]
	public struct WeavingType
	{
		//Tipos de Weaving soportados y definidos
		internal const int Before = 0;
		/// <summary>
		/// These numbers are what intValue returns and what every switch tests; several places
		/// treat each If variant the same as its plain form.
		/// </summary>
		internal const int Instead = 1;
		internal const int After = 2;
		internal const int AfterIf = 3;
		internal const int BeforeIf = 4;
		internal const int InsteadIf = 5;

		//por temas de seguridad privamos al programador de que cree sus propios weavings de este tipo.
		//internally there are other constructors to manage not atomic type
		public static readonly WeavingType AFTER = new WeavingType(WeavingType.After);
		public static readonly WeavingType INSTEAD = new WeavingType(WeavingType.Instead);
		public static readonly WeavingType BEFORE = new WeavingType(WeavingType.Before);
		/// <summary>
		///  Esta función público nos permite crear un WeavingType del tipo AfterIf y sólo se ejecutará cuando el resultado del 
		///	método original cumpla la condicion pasada.
		/// </summary>
		/// <param name="variableName">variable a comparar.</param>
		/// <param name="operatorValue">Operador</param>
		/// <param name="variableValue">Valor de comparación</param>
		/// <returns>Objeto WeavingType</returns>
		public static WeavingType AFTERIF_VALUE(string variableName, OperatorType operatorValue, object variableValue)
		{
			// The Value variants compare the condition variable with a fixed value held in the
			// type.
			return new WeavingType(WeavingType.AfterIf, variableName, variableValue, operatorValue, CheckObjectType.Value);
		}

		public static WeavingType AFTERIF_PARAMETER(string variableName, OperatorType operatorValue, string attributeToCheck)
		{
			// The Parameter variants compare it with another argument of the call, named by
			// attributeToCheck.
			return new WeavingType(WeavingType.AfterIf, variableName, operatorValue, WeavingType.CheckObjectType.Attribute, attributeToCheck);
		}

		public static WeavingType AFTERIF_FUNCTION(string variableName, OperatorType operatorValue, string functionName, string[] functionParameters)
		{
			// The Function variants compare it with what the named transformation function returns
			// for the listed arguments.
			return new WeavingType(WeavingType.AfterIf, variableName, operatorValue, WeavingType.CheckObjectType.Function, functionName, functionParameters);
		}

		public static WeavingType INSTEADIF_VALUE(string variableName, OperatorType operatorValue, object variableValue)
		{
			return new WeavingType(WeavingType.InsteadIf, variableName, variableValue, operatorValue, CheckObjectType.Value);
		}

		public static WeavingType INSTEADIF_PARAMETER(string variableName, OperatorType operatorValue, string attributeToCheck)
		{
			return new WeavingType(WeavingType.InsteadIf, variableName, operatorValue, WeavingType.CheckObjectType.Attribute, attributeToCheck);
		}

		public static WeavingType INSTEADIF_FUNCTION(string variableName, OperatorType operatorValue, string functionName, string[] functionParameters)
		{
			return new WeavingType(WeavingType.InsteadIf, variableName, operatorValue, WeavingType.CheckObjectType.Function, functionName, functionParameters);
		}

		public static WeavingType BEFOREIF_VALUE(string variableName, OperatorType operatorValue, object variableValue)
		{
			return new WeavingType(WeavingType.BeforeIf, variableName, variableValue, operatorValue, WeavingType.CheckObjectType.Value);
		}

		public static WeavingType BEFOREIF_PARAMETER(string variableName, OperatorType operatorValue, string attributeToCheck)
		{
			return new WeavingType(WeavingType.BeforeIf, variableName, operatorValue, WeavingType.CheckObjectType.Attribute, attributeToCheck);
		}

		public static WeavingType BEFOREIF_FUNCTION(string variableName, OperatorType operatorValue, string functionName, string[] functionParameters)
		{
			return new WeavingType(WeavingType.BeforeIf, variableName, operatorValue, WeavingType.CheckObjectType.Function, functionName, functionParameters);
		}

		
		/// <summary>
		/// Tipo de objeto con el que hay que comparar la variable del método origAspect cuando el tipo de weaving sea condicional
		/// </summary>
		public enum CheckObjectType : int
		{
			Attribute,
			Function,
			Value
		}

		/// <summary>
		/// Tipos de operadores soportados.
		/// </summary>
		public enum OperatorType : int
		{
			Less,
			LessOrEquals,
			Greater,
			GreaterOrEquals,
			Inequality,
			Equality
		}

		/// <summary>
		/// Operador que determina como se debe comparar el valor de la variable del resultado frente a VariableValue, en el caso de tipo de peso del Weaving AfterIf.
		/// </summary>
		public OperatorType operatorType;

		/// <summary>
		/// Indica con que objeto comparar la variable del método AO, cuando el tipo de peso del Weaving es del tipo AfterIf.
		/// </summary>
		public CheckObjectType checkObjectType;

		/// <summary>
		/// Almacena el tipo de Weaving dentro del sistema de weavings (Before, After o Instead)
		/// </summary>
		private int type;
		/// <summary>
		/// Variable utilizada para establecer el nombre de la variable a cotejar en el caso de tipo de peso del Weaving del tipo AfterIf.
		/// </summary>
		private string variableName;
		/// <summary>
		/// Parámetros pasados a la función si el objeto CheckObjectType es del tipo Function.
		/// </summary>
		string[] functionParameters;
		/// <summary>
		/// Atributo que indica el nombre del atributo de la respuesta, cuando el objeto CheckObjectType es del tipo Attribute.
		/// </summary>
		string attributeToCheck;
		/// <summary>
		/// Valor con el que debe compararse las variable, cuando el objeto CheckObjectType sea del tipo Value.
		/// </summary>
		object variableValue;

		/// <summary>
		/// Obtiene el valor atómico (int) que determina el tipo de Weaving actual.
		/// </summary>
		public int intValue
		{
			get
			{
				return this.type;
			}
		}

		/// <summary>
		/// Crea un tipo de Weaving indicando solamente el tipo del Weaving atómico (Before, Instead, After), por lo que no define correctamente 
		/// ni VariableName ni VariableValue, por lo que en el caso de que se use para almacenar un tipo AfterIf o BeforeIf dará una excepción 
		/// en el momento de evaluar realmente estos campos de contexto.
		/// </summary>
		/// <param name="type"></param>
		public WeavingType(int type)
		{
			// Default state is an Equality check against a null Value, with empty names;
			// conditional checks on a type built this way have no variable to find.
			this.type = type;
			this.variableValue = null;
			this.variableName = "";
			this.operatorType = OperatorType.Equality;
			this.checkObjectType = CheckObjectType.Value;
			this.attributeToCheck = "";
			this.functionParameters = null;
		}

		/// <summary>
		/// Crea un objeto del tipo AfterIf, InsteadIf o BeforeIf que compara la variable del resultado con VariableValue.
		/// Esta función no realiza un chequeo para comprobar que el tipo indicado es condicional.
		/// </summary>
		/// <param name="type">Tipo de Weaving (AfterIf, BeforeIf).</param>
		/// <param name="variableName">Nombre de la variable a mirar en el resultado.</param>
		/// <param name="variableValue">Valor objeto a comparar.</param>
		/// <param name="operatorValue">Operador a utilizar en la comparación del valor.</param>
		public WeavingType(int type, string variableName, object variableValue, OperatorType operatorValue, CheckObjectType checkObjectValue):this(type)
		{
			this.type = type;
			this.variableName = variableName;
			this.variableValue = variableValue;
			this.operatorType = operatorValue;
			this.checkObjectType = checkObjectValue;
			// The field is assigned to itself, so it keeps the empty string set by this(type).
			this.attributeToCheck = attributeToCheck;
		}

		public WeavingType(int type, string variableName, OperatorType operatorValue, CheckObjectType checkObjectValue, string functionName, string[] functionParameters):this(type)
		{
			this.type = type;
			this.checkObjectType = checkObjectValue;
			// The function name is stored in the same field as the attribute name; FunctionToCheck
			// and AttributeToCheck read the same value, and checkObjectType decides which meaning
			// applies.
			this.attributeToCheck = functionName;
			this.functionParameters = functionParameters;

			this.variableName = variableName;
			this.operatorType = operatorValue;
		}

		public WeavingType(int type, string variableName, OperatorType operatorValue, CheckObjectType checkObjectValue, string attributeToCheck):this(type)
		{
			this.type = type;
			this.checkObjectType = checkObjectValue;
			this.attributeToCheck = attributeToCheck;

			this.variableName = variableName;
			this.operatorType = operatorValue;
		}

		/// <summary>
		/// Nombre de la variable a comprobar.
		/// </summary>
		public string variableToCheck 
		{
			get
			{
				return this.variableName;
			}
		}

		public string[] FunctionParameters
		{
			get
			{
				return this.functionParameters;
			}
		}

		public string AttributeToCheck
		{
			get
			{
				return this.attributeToCheck;
			}
		}

		public string FunctionToCheck
		{
			get
			{
				return this.attributeToCheck;
			}
		}

		/// <summary>
		/// Realiza los comprobaciones para realizar el weaving
		/// </summary>
		/// <param name="variable">Valor de la variable a comprobar del resultado.</param>
		/// <param name="variableToCompare">Variable con la que hay que comparar el valor</param>
		/// <returns>True en el caso de que se cumplan todas las condiciones. False, en el caso de que no se cumpla. Excepción en el caso de que las variables no sean comparables.</returns>
		public bool Check(object variable, object variableToCompare)
		{
			// variable must implement IComparable, or the cast throws. A null variable throws as
			// well. The comparison with variableToCompare follows that type's own CompareTo rules.
			int comparingValue = ((IComparable)variable).CompareTo(variableToCompare);

			switch ( this.operatorType )
			{
				case OperatorType.Equality:
					return comparingValue == 0 ;
				case OperatorType.Inequality:
					return !( comparingValue == 0 );
				case OperatorType.Greater:
					return comparingValue > 0 ;
				case OperatorType.GreaterOrEquals:
					return comparingValue >= 0 ;
				case OperatorType.Less:
					return comparingValue < 0 ;
				case OperatorType.LessOrEquals:
					return comparingValue <= 0 ;
			}
			
			// Reached only for an operator value outside the enum, which then passes.
			return true;
		}

		/// <summary>
		/// Obtiene el valor de la variable VariableValue cuando el tipo de peso del Weaving es del tipo AfterIf.
		/// </summary>
		public object VariableValue
		{
			get
			{
				return this.variableValue; 
			}
		}

		/// <summary>
		/// Obtiene el tipo de variable que contiene en VariableValue , cuando el tipo de peso del Weaving es del tipo AfterIf.
		/// </summary>
		public Type variableType
		{
			get
			{
				// Throws when VariableValue is null, as it is for types built without a value.
				return variableValue.GetType();
			}
		}

		/// <summary>
		/// Representa el Weaving Type en forma de string para facilitar la depuración.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			switch (type)
			{
				case After:
					return "After";
				case Instead:
					return "Instead";
				case Before:
					return "Before";
				case AfterIf:
					return "AfterIF";
				case BeforeIf:
					return "BeforeIF";
				case InsteadIf:
					return "InsteadIF";
				default:
					return "Not Defined";
			}
		}
	}
	#endregion
}
