using System;
using System.Collections;
using PRISMA.Exceptions;
using PRISMA.Middleware;

namespace PRISMA.Components
{
    [Serializable]
    public class DelegateFunctionsCollection
    {
        //Stores the functions that will be invoked when sending or receiving messages 
        private SortedList functions;

        //Stores the parameter names of the delegates
        private string[] targetParameters;
        private string[] sourceParameters;

        //D E F A U L T   C O N S T R U C T O R
        #region public members

        public DelegateFunctionsCollection()
            : base()
        {
            //The component has no aspect so we put the parameters names to null
            targetParameters = null;
            sourceParameters = null;
            functions = new SortedList();
        }

        public string[] TargetParameters
        {
            get
            {
                return targetParameters;
            }
            set
            {
                targetParameters = value;
            }
        }

        public string[] SourceParameters
        {
            get
            {
                return sourceParameters;
            }
            set
            {
                sourceParameters = value;
            }
        }

        /// <summary>
        /// Adds a new functional aspect delegate to the collection
        /// </summary>
        /// <param name="paramName">Parameter name</param>
        /// <param name="methodDelegate">method delegate of the functional aspect</param>
        /// <param name="functionParameters">Parameters of the functional aspect method</param>
        public void AddFunctionDelegate(string paramName, Delegate methodDelegate, string[] functionParameters)
        {
            // Only one transformation per target parameter; adding a second one for the same name
            // throws.
            functions.Add(paramName, new functionsInfo(methodDelegate, functionParameters));
        }

        /// <summary>
        /// Invoke the correct delegates to apply the transformations
        /// </summary>
        /// <param name="args">Method argument</param>
        /// <param name="sourceArgs">Source component delegate method arguments</param>
        /// <returns>Array of objects with the modified arguments</returns>
        public object[] ApplyTransformationFunctions(object[] args, object[] sourceArgs)
        {
            // Null parameter names make this throw; they must be set first.
            object[] val;
            //Create the return value array
            object[] returnValue = new object[args.Length];

            //Apply all the transformation functions to all parameters
            for (int j = 0; j < targetParameters.Length; j++)
            {
                //Search for the functional aspect with the actual source parameter name
                if (functions.ContainsKey(targetParameters[j]))
                {

                    //Found, get the functional aspect method delegate
                    functionsInfo fi = (functionsInfo)functions[targetParameters[j]];

                    //Now we check wich parameters are needed by the functional aspect
                    //method, and we search them into the method args
                    val = ObtainFunctionArgs(fi.functionParameters, sourceArgs);
                    //With the correct parameters we invoke the method functionality
                    returnValue[j] = fi.functionDelegate.DynamicInvoke(val);
                }
                else
                {
                    // Arguments with no function are copied through by position.
                    returnValue[j] = args[j];
                }
            }
            return returnValue;
        }

        #endregion
        #region private Members
        /// <summary>
        /// Obtains the correct arguments for the functional aspect method delegate
        /// </summary>
        /// <param name="functionParameters">Parameters of the functional aspect</param>
        /// <param name="sourceArgs">Source component delegate method arguments</param>
        /// <returns>Array of objects with the functional aspect parameters needed</returns>
        private object[] ObtainFunctionArgs(string[] functionParameters, object[] sourceArgs)
        {
            //Create the functional aspect parameter array
            object[] val = new object[functionParameters.Length];

            //For each functional aspect method parameter
            for (int j = 0; j < functionParameters.Length; j++)
            {
                //Found the parameter name
                string paramName = functionParameters[j];

                //Search for the parameter name into the source component parameter names
                for (int i = 0; i < sourceArgs.Length; i++)
                {
                    // A requested name that no source parameter has is left null in the array.
                    if (paramName == sourceParameters[i])
                    {
                        //Found, Get the method argument
                        val[j] = sourceArgs[i];
                        //Continue with the next parameter
                        break;
                    }
                }

            }

            //return the array of functional aspect parameters needed
            return val;
        }
        #endregion
        //Structure used to store all information about a functional aspect method
        [Serializable]
        struct functionsInfo
        {
            //Number of parameters that the method needs
            public int parametersLength;
            //Parameters of the method
            public string[] functionParameters;
            //Method delegate
            public Delegate functionDelegate;

            //Constructor with all information
            public functionsInfo(Delegate function, int parametersLength)
            {
                this.parametersLength = parametersLength;
                this.functionDelegate = function;
                this.functionParameters = null;
            }

            //Constructor without the number of parameters (will be initialized with the number of parameters)
            public functionsInfo(Delegate function, string[] functionParameters)
            {
                this.functionParameters = functionParameters;
                this.functionDelegate = function;
                // Throws if functionParameters is null.
                this.parametersLength = functionParameters.Length;
            }
        }
    }
}
