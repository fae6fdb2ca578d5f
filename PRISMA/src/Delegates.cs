/*
 * Builds delegates bound to a named public method of an object. CreateDelegate looks for an
 * existing delegate type whose name starts with the method name plus "Delegate" and whose Invoke
 * signature matches. It searches the object's own assembly first, then its referenced assemblies
 * except the one named PRISMA. CreateDelegateWithEmittedType instead emits a new delegate type
 * with the method's signature at run time. Both throw a plain Exception when the method or a
 * fitting type is missing.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;


namespace PRISMA
{
	

	public class Delegates{

		static public Delegate CreateDelegate(object objectInstance,string method)
		{
			Type t;
			Delegate delegateTarget;

			Type objType=objectInstance.GetType();
			// GetMethod by name alone finds only public methods, and an overloaded name makes it
			// throw AmbiguousMatchException rather than return null.
			MethodInfo minfo=objType.GetMethod(method);

			if(minfo==null)
				throw new Exception("The "+method+" method is not found in "+objectInstance.ToString());

			Assembly objAssembly=objType.Assembly;

			bool found=false;
			t=null;
			// The first matching type wins, in the order GetTypes returns them. For a method Pay,
			// a type named PayDelegateX with the same signature also matches, because only the
			// name prefix is checked.
			foreach(Type actualType in objAssembly.GetTypes())
				if (CheckDelegateSignature(minfo,actualType))
				{
					t=actualType;
					found=true;
					break;
				}

			//Search in Referenced Assemblies
			if(!found)
			{
				foreach(AssemblyName refAssem in objAssembly.GetReferencedAssemblies())
				{
					// Assemblies named PRISMA are skipped in this second search.
					if(refAssem.Name=="PRISMA")
						continue;
					
					Assembly aRefAssem=Assembly.Load(refAssem);

					foreach(Type actualType in aRefAssem.GetTypes())
						if (CheckDelegateSignature(minfo,actualType))
					{
						t=actualType;
						found=true;
						break;
					}

					if(found) break;

				}
			}

			
			if(!found)
				throw new Exception("The "+method+"Delegate Type is not found in "+objAssembly.FullName);

			try
			{
				// Delegate.CreateDelegate binds the instance method by name, and any failure is
				// replaced by an Exception that names t and the method.
				delegateTarget=Delegate.CreateDelegate(t,objectInstance,method);
			}
			catch(Exception)
			{
				throw new Exception(t.Name+" delegate is not of the same type of "+method+" method.");
			}

			return delegateTarget;
		
		}

		/// <summary>
		/// A type fits only if its name starts with the method name plus "Delegate", it derives
		/// from Delegate, and its Invoke has the same return type and the same parameter types in
		/// the same order. Parameter names are not compared.
		/// </summary>
		static private bool CheckDelegateSignature(MethodInfo targetMethod, Type delegateType)
		{ 
			string delegateName = targetMethod.Name + "Delegate";

            // The name and base type tests run first, so GetMethod("Invoke") is only reached for
            // delegate types, which always declare Invoke.
            if (!delegateType.Name.StartsWith(delegateName) || !delegateType.IsSubclassOf( typeof(Delegate)))
				return false;

			MethodInfo delegateMethod=delegateType.GetMethod("Invoke");

			if (delegateMethod.ReturnType!=targetMethod.ReturnType)
				return false;

			ParameterInfo[] delegateParams=delegateMethod.GetParameters();
			ParameterInfo[] targetParams=targetMethod.GetParameters();

			if(delegateParams.Length!=targetParams.Length)
				return false;

			for(int n=0;n<targetParams.Length;n++)
				if(delegateParams[n].ParameterType!=targetParams[n].ParameterType)
					return false;

			return true;

		} 

		/// <summary>
		/// No search is made here. Every call emits a fresh type, so calling it twice for the same
		/// method yields two distinct delegate types.
		/// </summary>
		static public Delegate CreateDelegateWithEmittedType(object objectInstance, string method)
		{
			// The method and the object must exist
			Type objType=objectInstance.GetType();
			
			MethodInfo minfo=objType.GetMethod(method);

			if(minfo==null)
				throw new Exception("The "+method+" method is not found in "+objectInstance.ToString());

			// Create the delegate
			Type delegateType=CreateCustomDelegate(minfo);

			Delegate tDelReturn=Delegate.CreateDelegate(delegateType,objectInstance,method);

			return tDelReturn;

		}

		/// <summary>
		/// Emits a sealed public type deriving from MulticastDelegate, with the usual (object,
		/// IntPtr) constructor and an Invoke that has the method's return and parameter types.
		/// </summary>
		static private Type CreateCustomDelegate(MethodInfo targetMethod)
		{
			Type returnDelegateType;
			AssemblyName assemblyName = new AssemblyName();
			assemblyName.Version = new Version(1, 0, 0, 0);
			assemblyName.Name = "DynamicDelegates";

			// Each call defines a new dynamic assembly named DynamicDelegates in the current
			// AppDomain, and RunAndSave lets it be both executed and saved.
			AssemblyBuilder assemblyBuilder = 
				AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.RunAndSave);

			// The file name only matters if the assembly is saved, and true asks for symbol
			// information.
			ModuleBuilder moduleBuilder = 
				assemblyBuilder.DefineDynamicModule("DelegatesModule", "DelegatesModuleTest.exe", true);

			TypeBuilder typeBuilder = null;

			string delegateName = targetMethod.Name + "Delegate";

			// The type is named after the method plus "Delegate", the same pattern
			// CheckDelegateSignature searches for.
			typeBuilder = moduleBuilder.DefineType(delegateName,
				TypeAttributes.AutoClass | TypeAttributes.AnsiClass | 
				TypeAttributes.Sealed | TypeAttributes.Public, typeof(MulticastDelegate));

			

			ConstructorBuilder constructorBuilder = typeBuilder.DefineConstructor(
				MethodAttributes.RTSpecialName | MethodAttributes.HideBySig |
				MethodAttributes.Public, CallingConventions.Standard, 
				new Type[] { typeof(object), typeof(IntPtr) });

			// CodeTypeMask has the same bits as MethodImplAttributes.Runtime, so the runtime
			// supplies the bodies of the constructor and Invoke, as delegate types require.
			constructorBuilder.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);

			ParameterInfo[] watchedParams = targetMethod.GetParameters();
			Type[] watchedParamTypes = new Type[watchedParams.Length];
			for (int i = 0; i < watchedParams.Length; i++)
				watchedParamTypes[i] = watchedParams[i].ParameterType;

			MethodBuilder methodBuilder = typeBuilder.DefineMethod("Invoke", 
				MethodAttributes.Public | MethodAttributes.HideBySig | 
				MethodAttributes.NewSlot | MethodAttributes.Virtual,
				targetMethod.ReturnType, watchedParamTypes  );

			methodBuilder.SetImplementationFlags(MethodImplAttributes.CodeTypeMask);

			returnDelegateType = typeBuilder.CreateType();

			return returnDelegateType;
		}
	}
}
