namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	
	using global::Microsoft.VisualStudio.Modeling;
	using global::Microsoft.VisualStudio.Modeling.Design;
	using global::Microsoft.VisualStudio.Modeling.Diagrams;
	
	#region Enumerations
	/// <summary>
	/// AspectConcern enumerates domain's AspectConcern enumeration.
	/// </summary>
	public enum AspectConcern
	{
		/// <summary>Functional</summary>
		Functional,
		/// <summary>Coordination</summary>
		Coordination,
		/// <summary>Distribution</summary>
		Distribution,
		/// <summary>Safety</summary>
		Safety,
		/// <summary>Presentation</summary>
		Presentation,
		/// <summary>Replication</summary>
		Replication = 6,
		/// <summary>Navigational</summary>
		Navigational = 7,
		/// <summary>Persistence</summary>
		Persistence = 8,
		/// <summary>Quality</summary>
		Quality = 9,
		/// <summary>Security</summary>
		Security = 10,
	}
	/// <summary>
	/// Direction of an argument. It has the same members as TransformationFunctionArgument, but the
	/// two types are not interchangeable.
	/// </summary>
	public enum ArgumentModifier
	{
		input,
		output,
	}
	
	public enum TransformationFunctionArgument
	{
		input,
		output,
	}
	
	public enum TransactionModifier
	{
		/// <summary>Type In</summary>
		In,
		/// <summary>Type Out</summary>
		Out,
		/// <summary>Type InOut</summary>
		InOut,
	}
	
	/// <summary>
	/// Only In and Out are allowed here. Unlike TransactionModifier it has no InOut.
	/// </summary>
	public enum SHSTransactionModifier
	{
		In,
		Out,
	}
	
	/// <summary>
	/// The order differs from TransactionModifier: here InOut is 0. Stored numeric values are not
	/// portable between the two enums.
	/// </summary>
	public enum AServiceModifier
	{
		InOut,
		In,
		Out,
		none,
	}
	
	public enum WeavingOperator
	{
		/// <summary>
		/// before weaving operator
		/// </summary>
		before,
		/// <summary>
		/// after weaving operator
		/// </summary>
		after,
		/// <summary>
		/// insteadof weaving operator
		/// </summary>
		insteadof,
		/// <summary>
		/// The conditional forms follow the three plain operators, so the existing values 0 to 2
		/// stay unchanged.
		/// </summary>
		beforeif,
		afterif,
		insteadofif,
	}
	
	/// <summary>
	/// none marks a transition with no direction.
	/// </summary>
	public enum TransitionModifier
	{
		In,
		Out,
		none,
	}
	
	#endregion // Enumerations
	
	/// <summary>
	/// Pairs a Weaving with two flags used to test its ordering.
	/// </summary>
	public struct weavingtest
	{
		public Weaving weaving;
		public bool firstOrder;
		public bool secondOrder;
	};
}
