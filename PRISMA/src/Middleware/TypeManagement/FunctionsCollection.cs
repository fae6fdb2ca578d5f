using System;
using System.Collections;

namespace PRISMA.Middleware.TypeManagement
{
	/// <summary>
	///  Stores the functions known by the middlware grouped by their class.
	///  It has a sorted list of functions with one function for key, being the 
	///  content of the sorted list, the class.
	/// </summary>
	public class FunctionsCollection
	{
		// Attribute for storing the sorted list with function and class.
		private SortedList functionsList;


		/// <summary>
		/// Each function name maps to exactly one class.
		/// </summary>
		public FunctionsCollection()
		{
			functionsList = new SortedList();
		}


		/// <summary>
		/// Adds a new entry to the sorted list, with the function name as the key and
		/// the class itself like its contents.
		/// </summary>
		/// <param name="funtionName">Name of the function.</param>
		/// <param name="funtionType">Class that contains this function.</param>
		public void AddFunction(string funtionName, Type funtionType)
		{
			// SortedList.Add throws ArgumentException when the name is already present and
			// ArgumentNullException for a null name, so a function cannot be registered for two
			// classes.
			functionsList.Add(funtionName, funtionType);
		}

		
		/// <summary>
		/// Gets the class that contains the function indicated, or nul otherwise.
		/// </summary>
		/// <param name="functionName">Function name we are looking for.</param>
		/// <returns>Contens if key found. Null otherwise.</returns>
		public Type GetFunctionType(string functionName)
		{
			// The indexer returns null for an unknown name instead of throwing; callers must check
			// the result or use Contains first.
			return (Type) functionsList[functionName];
		}
		
		/// <summary>
		///  Determines if the indicated key is in the internal sorted list.
		/// </summary>
		/// <param name="functionName">Function name (Key) with we are looking for.</param>
		/// <returns>True if found. False in other case.</returns>
		public bool Contains(string functionName)
		{
			return functionsList.Contains(functionName);
		}
	}
}
