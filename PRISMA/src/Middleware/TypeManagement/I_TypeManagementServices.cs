using System.Reflection;

namespace PRISMA.Middleware.TypeManagement
{
	/// <summary>
	/// Interface implemented by the middleware's type managemet layer.
	/// Its functions will allow both a middleware server and a PRISMA system to
	/// obtain type data stored in the middleware.
	/// </summary>
	public interface I_TypeManagementServices
	{
		/// <summary>
		/// The assembly's bytes come back through the out parameter, separately from the int
		/// result.
		/// </summary>
		int TransferAssembly(string assemblyString,out byte[] assemblyBytes);
		bool HasAssemblyWithThisType(string type,out string assemblyString);
		/// <summary>
		/// Obtains the assembly from the middleware at remoteURL.
		/// </summary>
		Assembly TransferAssemblyFromOutside(string assemblyString,string remoteURL);
		object CallTransformationFunctions(string functionName,object[] args);

	}
}
