namespace PRISMA.Middleware.TypeManagement
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Text.RegularExpressions;
	using PRISMA.Middleware;


	/// <summary> 
	/// Represents the interface I_TypeManagementServices to the TypeManagementServices class.
	/// </summary>
	public class TypeManagementServices : MarshalByRefObject , I_TypeManagementServices
	{
		// Reference to the core of Middleware.
		private MiddlewareSystem core;
		// Reference to the assembly where the functions used by the
		// transitional states are stored.
		private Assembly functionsAssembly;
		// Functions collection that stores the functions known by
		// the middleware grouped by their class.
		private FunctionsCollection functionCollection;

		/// <summary>
		/// Constructor. MiddlewareSystem is passed as a parameter to get access to
		/// the other two layers (distribution and communications).
		/// </summary>
		/// <param name="core">Core of the middleware.</param>
		public TypeManagementServices(MiddlewareSystem core)
		{
			this.core = core;
			functionCollection= new FunctionsCollection();
		}
		
		/// <summary> 
		/// Retrieves the type indicated by its name. This type must be stored in
		/// this middleware, so if this middleware doesn't store this type (and therefore
		/// this assembly) then it must be obtained from another middleware.
		/// </summary>
		/// <param name="typeName">Full Name of the type to be retrieved.</param>
		/// <returns>The type obtained that represents the indicated by typeName.
		/// If the type is not found it returns null.</returns>
		public Type GetPRISMAType(string typeName)
		{
			Type typeLoaded = SearchTypeInAssemblies(typeName);
			if (typeLoaded == null)
			{
				// At this point we know the type is not localy available
				string assemblyString;
				string remoteURL;
				// The information about the other middleware and the assembly
				// is obtained here
				GetLocationOfType(typeName, out assemblyString, out remoteURL);
                Assembly remoteAssembly = TransferAssemblyFromOutside(assemblyString, remoteURL);

				// Here we know the assembly is available, locally or not.
				if (remoteAssembly != null)
				{							
					foreach (Type oneType in remoteAssembly.GetTypes())
						if (oneType.Name==typeName)
						{
							typeLoaded = oneType;
							break;
						}
				}
			}

			return typeLoaded;
		}
		
		/// <summary>
		/// This method is in a good place when sending a type. It only send an assembly
		/// if the destination middleware doesn't have the type.
		/// </summary>
		/// <param name="sourceObject">The object to be sent.</param>
		/// <param name="targetURL">The target Middleware of the sending.</param>
		public void SendType(object sourceObject, string targetURL)
		{
            Type objType = sourceObject.GetType();
            
			Middleware2MiddlewareLayer mw =
				Middleware2MiddlewareLayer.GetConnectionToMiddleware(targetURL);
            string remoteAssemblyString;
			if (!mw.TypeManagementLayer.HasAssemblyWithThisType(objType.Name,
				out remoteAssemblyString))
			{
				string typeAssembly = objType.Assembly.FullName;
				mw.TypeManagementLayer.TransferAssemblyFromOutside
					(typeAssembly, core.MiddlewareURL);
			}
		}
		
		/// <summary>
		/// Searches the localy loaded assemblies for the type passed has parameter.
		/// First, search all the assemblies loaded in the AppDomain.
		/// Second, search in all the dll in the bin/Debug directory.
		/// </summary>
		/// <param name="typeName">The name of the type we lookig for.</param>
		/// <returns>The type searched or null if there is not any such type in any
		/// referenced assembly.</returns>
		private Type SearchTypeInAssemblies(string typeName)
		{
			Type typeLoaded = Type.GetType(typeName, false);	// NO se lanza excepción
			if (typeLoaded != null)
			{
				return typeLoaded;
			}
			else
			{
				// The second try is to search into bin/Debug directory, where all the dll
                // are, including the loading assembly and the application assembly.
				Assembly assembly;
                DirectoryInfo directory = new DirectoryInfo(AppDomain.CurrentDomain.RelativeSearchPath);
                foreach (FileInfo file in directory.GetFiles("*.dll"))
                {
                    assembly = Assembly.LoadFile(file.DirectoryName + "\\" + file.Name);

                    foreach (Type pType in assembly.GetTypes())
                        if (pType.Name == typeName)
                        {
                            return pType;
                        }
                }

				//at this point the type was not found in any locally loaded assembly.
				return null;
			}
		}
		

		/// <summary>
		/// Returns information about the Middleware that has an assembly with the type searched.
		/// </summary>
		/// <param name="type">The esearched type.</param>
		/// <param name="assemblyString">The assembly loaded by that type.</param>
		/// <param name="remoteURL">The URL of the Middleware that has that .</param>
		private void GetLocationOfType(string type, out string assemblyString, out string remoteURL)
		{
			string newestAssemblyString = null;
			string newestRemoteURL = null;
			bool remoteTypeFound = false;
			
			// Obtains the entire list of known middlewares from MWListManagement
			Version candidateVersion, newestVersion;
			newestVersion = new Version (0, 0, 0, 0);
			Regex regex = new Regex(@"(?<Name>[\w.]+),\sVersion=(?<Version>[\w.]+)",
				RegexOptions.IgnoreCase);
			foreach (string middleware in core.MWListManagement.KnownMiddlewaresList)
			{
				// Here, we have to check if in the remote middleware has the assembly with the type.
				
				Middleware2MiddlewareLayer mw =
					Middleware2MiddlewareLayer.GetConnectionToMiddleware(middleware);
				if (mw.TypeManagementLayer.HasAssemblyWithThisType(type, out assemblyString))
				{	// In this instance of middlewares, we assume a type is just
					// included in one assembly.
					
					remoteTypeFound = true;
					// The version of the assembly is retrieved.
					string assemblyVersion = regex.Match(assemblyString).Groups["Version"].Value;
					candidateVersion = new Version (assemblyVersion);
					// The version is compared with the maximum one.
					if (candidateVersion >= newestVersion)
					{
						newestVersion = candidateVersion;
						newestRemoteURL = middleware;
						newestAssemblyString = assemblyString;
					}
				}
			}
			if (!remoteTypeFound)
				throw new Exception ("\"" + type + "\" type has not been found in any middleware");
			
			assemblyString = newestAssemblyString;
			remoteURL = newestRemoteURL;
		}
		
		/// <summary>
		/// Transfers an indicated assembly from a remote middleware.
		/// </summary>
		/// <param name="assemblyString">The picked assembly to be transferred.</param>
		/// <param name="remoteURL">The URL of the remote middleware.</param>
		public Assembly TransferAssemblyFromOutside(string assemblyString, string remoteURL)
		{
			// Here we start the comunication to the other middleware.
			Middleware2MiddlewareLayer mw =
				Middleware2MiddlewareLayer.GetConnectionToMiddleware(remoteURL);
			byte [] assemblyBytes;
			// Calls the remote method to retrieve the assembly file.
			int total = mw.TypeManagementLayer.TransferAssembly(assemblyString, out assemblyBytes);

            // Assembly name. It sets the path just in the place where the assembly will be stored.
            Regex regex = new Regex(@"(?<Name>[\w.]+),\sVersion=(?<Version>[\w.]+)",
                RegexOptions.IgnoreCase);
            string assemblyName = regex.Match(assemblyString).Groups["Name"].Value + ".dll";
            string transferedAssemblyFile = AppDomain.CurrentDomain.RelativeSearchPath + assemblyName;

			// We have the assembly in bytes now. Now we have to create a valid assembly.
			FileStream downloadedAssemblyFile = new FileStream(transferedAssemblyFile,
				FileMode.Create, FileAccess.Write, FileShare.None);
			downloadedAssemblyFile.Write(assemblyBytes, 0, total);
			downloadedAssemblyFile.Close();
			// At this time there is a valid assembly that can be used to load MOBJ.
            return Assembly.LoadFrom(transferedAssemblyFile);
		}
		
		/// <summary>
		///  Determines if a middleware has an assembly with the type indicated by parameter.
		/// </summary>
		/// <param name="typeName">The searched type.</param>
		/// <param name="assemblyString">String with all the information the middleware has
		/// about it assemblies.</param>
		public bool HasAssemblyWithThisType(string typeName , out string assemblyString)
		{
			Type typeLoaded = this.SearchTypeInAssemblies(typeName);
			if (typeLoaded == null)
			{
				assemblyString = null;
				return false;
			}
			else
			{
				assemblyString = typeLoaded.Assembly.FullName;
				return true;
			}
		}
		
		/// <summary>
		/// Transfers an assembly in the form that .NET understands.
		/// </summary>
		/// <param name="assemblyString">The assembly to be retrieved.</param>
		/// <param name="assemblyBytes">The assembly in .NET format.</param>
		public int TransferAssembly(string assemblyString, out byte[] assemblyBytes)
		{
			// Obtains the assembly
			string assemblyFile = Assembly.Load(assemblyString).Location;

			// Creates a file descriptor.
			FileStream fsFile = new FileStream(assemblyFile, FileMode.Open,
				FileAccess.Read);
			long fileSize = fsFile.Length;
			
			// The total of bytes to be copied.
			assemblyBytes = new byte [fileSize];
			
			// When total = 0, we copied all the bytes.
			// read = total of bytes read 
			int total = fsFile.Read(assemblyBytes, 0, int.Parse(fsFile.Length.ToString()));
			
			// Closes the output file
			fsFile.Close();
				
			return total;
		}


		/// <summary>
		/// Sintatized <<function>> calls.
		/// </summary>
		/// <param name="functionName">The function name to be called.</param>
		/// <param name="functionArgs">The arguments to the function stored in its order
		/// in an array of objects.</param>
		/// <returns>An object with the result.</returns>
		public object CallTransformationFunctions(string functionName, object[] functionArgs)
		{
			// Only first time we look for the assembly
			if (this.functionsAssembly == null)
			{
                DirectoryInfo directory = new DirectoryInfo(AppDomain.CurrentDomain.RelativeSearchPath);
                foreach (FileInfo file in directory.GetFiles("*.dll"))
                    if (file.Name.StartsWith("PRISMA"))
                    {
                        this.functionsAssembly = Assembly.LoadFile(file.DirectoryName + "\\" + file.Name);
                        // Here the method exists and we want to invoke it.
                        // We have to search for the method in all the classes.
                        return this.InvokeMethod(functionsAssembly, functionName, functionArgs);
                    }
			}
			else
			{
				// Not the first time. We use the functions collection.
				if (functionCollection.Contains(functionName))
				{
					// Here we know where is the method to invoke it.
					// Function found, invoke it, passing to it the vector of arguments.
					MethodInfo method = functionCollection.GetFunctionType(functionName).GetMethod(functionName);
					return method.Invoke(null, functionArgs);
				}
				// Function not found. Then we look for it in the functions assembly.
				return InvokeMethod (functionsAssembly, functionName, functionArgs);
			}
			throw new Exception("Function "+functionName+" doesn't exist in this proyect. Review the reference of the assemblies");
		}
		

		/// <summary>
		/// Internal method that searches a class that contains the function indicated and invokes it.
		/// </summary>
		/// <param name="oneAssembly">The assembly where the methods are located.</param>
		/// <param name="functionName">Name of the function.</param>
		/// <param name="args">The arguments of the function.</param>
		private object InvokeMethod(Assembly oneAssembly, string functionName, object[] args)
		{
			foreach (Type oneType in oneAssembly.GetTypes())
			{
				foreach (Object attr in oneType.GetCustomAttributes(true))
				{
					if (attr.ToString().Equals("Function"))
					{
						// this class has methods and we can see if it contains the method to invoke.
						if (oneType.GetMethod(functionName) != null)
						{
							// Here we know where is the method to invoke it.
							functionCollection.AddFunction(functionName, oneType);
							return oneType.GetMethod(functionName).Invoke(null, args);	//null, because it is static.
						}
					}
				}
			}
			throw new Exception("Function "+functionName+" doesn't exist in this proyect. Review the reference of the assemblies");
		}
	}
}
