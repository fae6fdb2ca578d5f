namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region StateIsLevelSource
	/// <summary>
	/// ConnectionBuilder StateIsLevel
	/// </summary>
	public partial class StateIsLevelSourceConnectionBuilder : global::Microsoft.VisualStudio.Modeling.Diagrams.ElementLinkConnectionBuilder
	{
		/// <summary>
		/// ConnectionBuilder StateIsLevel
		/// Optional Element Properties:
		///		Attribute Order
		/// </summary>
		public StateIsLevelSourceConnectionBuilder()
		{
		}
	}
	#endregion // StateIsLevel

	#region StateHasState
	/// <summary>
	/// ConnectionBuilder StateHasState
	/// </summary>
	public partial class StateHasStateConnectionBuilder : global::Microsoft.VisualStudio.Modeling.Diagrams.ElementLinkConnectionBuilder
	{
		/// <summary>
		/// ConnectionBuilder StateHasState
		/// Optional Element Properties:
		///		Attribute Modifier
		///		Attribute Priority
		///		Attribute Condition
		///		Attribute AspectService
		///		Attribute AspectPlayedRole
		///		Attribute AspectTransaction
		///		Attribute TransactionModifier
		///		Attribute IA_PlayedRole
		/// </summary>
		public StateHasStateConnectionBuilder()
		{
		}
	}
	#endregion // StateHasState

	#region StateHasStateHasAService
	/// <summary>
	/// ConnectionBuilder StateHasStateHasAService
	/// </summary>
	public partial class StateHasStateHasAServiceConnectionBuilder : global::Microsoft.VisualStudio.Modeling.Diagrams.ElementLinkConnectionBuilder
	{
		/// <summary>
		/// ConnectionBuilder StateHasStateHasAService
		/// </summary>
		public StateHasStateHasAServiceConnectionBuilder()
		{
		}
	}
	#endregion // StateHasStateHasAService

	#region StateHasStateHasOperation
	/// <summary>
	/// ConnectionBuilder StateHasStateHasOperation
	/// </summary>
	public partial class StateHasStateHasOperationConnectionBuilder : global::Microsoft.VisualStudio.Modeling.Diagrams.ElementLinkConnectionBuilder
	{
		/// <summary>
		/// ConnectionBuilder StateHasStateHasOperation
		/// </summary>
		public StateHasStateHasOperationConnectionBuilder()
		{
		}
	}
	#endregion // StateHasStateHasOperation

	#region StateHasStateHasPlayedRole
	/// <summary>
	/// ConnectionBuilder StateHasStateHasPlayedRole
	/// </summary>
	public partial class StateHasStateHasPlayedRoleConnectionBuilder : global::Microsoft.VisualStudio.Modeling.Diagrams.ElementLinkConnectionBuilder
	{
		/// <summary>
		/// ConnectionBuilder StateHasStateHasPlayedRole
		/// </summary>
		public StateHasStateHasPlayedRoleConnectionBuilder()
		{
		}
	}
	#endregion // StateHasStateHasPlayedRole

	#region StateHasStateHasIntegration_AService
	/// <summary>
	/// ConnectionBuilder StateHasStateHasIntegration_AService
	/// </summary>
	public partial class StateHasStateHasIntegration_AServiceConnectionBuilder : global::Microsoft.VisualStudio.Modeling.Diagrams.ElementLinkConnectionBuilder
	{
		/// <summary>
		/// ConnectionBuilder StateHasStateHasIntegration_AService
		/// </summary>
		public StateHasStateHasIntegration_AServiceConnectionBuilder()
		{
		}
	}
	#endregion // StateHasStateHasIntegration_AService

	#region StateHasStateHasIA_PlayedRole
	/// <summary>
	/// ConnectionBuilder StateHasStateHasIA_PlayedRole
	/// </summary>
	public partial class StateHasStateHasIA_PlayedRoleConnectionBuilder : global::Microsoft.VisualStudio.Modeling.Diagrams.ElementLinkConnectionBuilder
	{
		/// <summary>
		/// ConnectionBuilder StateHasStateHasIA_PlayedRole
		/// </summary>
		public StateHasStateHasIA_PlayedRoleConnectionBuilder()
		{
		}
	}
	#endregion // StateHasStateHasIA_PlayedRole
}
