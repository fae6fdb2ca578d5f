using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using TORRADOR.DALLARIA.PrismaDSL.DomainModel;

namespace TORRADOR.DALLARIA.PrismaDSL.Designer
{
	#region PlayedRoleValidationRules

	/// <summary>
	/// A validation class containing methods for checking PlayedRole instances.
	/// </summary>
	public partial class PlayedRoleValidationRules
	{
	}

	#endregion	
}
