using PRISMA.Components;
using PRISMA.Bindings;

namespace PRISMA.Middleware.EvolutionManagement
{
	/// <summary>
	/// Summary description for EvolutionServices.
	/// </summary>
	public class EvolutionServices
	{
		/// <summary>
		/// The class holds no state, so construction sets nothing up.
		/// </summary>
		public EvolutionServices()
		{
		}
    }
}
