using System;
using Microsoft.VisualStudio.Modeling;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// Domain class for an end service; it adds no properties and inherits Modifier and the Aspect
	// role from AService.
	[System.CLSCompliant(true)]
[Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
#pragma warning disable 1591
	[Serializable()]
	[MetaObjectAttribute("52bc24b1-7dcf-46b1-a592-c6c6adbb97f9", "End")]
	public class End : AService
	{
		#region Constructor, domain model Id
		/// <summary>
		/// This string must stay equal to the GUID in the MetaObjectAttribute above, since
		/// MetaClassGuid and the name seeding depend on it.
		/// </summary>
		public const string MetaClassGuidString = "52bc24b1-7dcf-46b1-a592-c6c6adbb97f9";
		/// <summary>
		/// End domain class constructor.
		/// </summary>
		/// <param name="store">
		/// Store where the element is to be created.
		/// </param>
		/// <param name="bag">
		/// A bag of attributes that define the type.
		/// </param>
		public End(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			:
				base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'End' domain class.
		/// </summary>
		/// <param name = "store">
		/// Store where the element is to be created.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref = "End" /> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.End CreateEnd(Microsoft.VisualStudio.Modeling.Store store)
		{
			// Elements made from a store always go into its default partition.
			return CreateEnd(store.DefaultPartition);
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'End' domain class.
		/// </summary>
		/// <param name="store">
		/// Store where the element is to be created.
		/// </param>
		/// <param name="assignments">
		/// An array of attribute assignments for the new element.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref="End"/> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.End CreateAndInitializeEnd(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeEnd(store.DefaultPartition, assignments);
		}
		/// <summary>
		/// End domain class constructor.
		/// </summary>
		/// <param name="partition">
		/// Partition where the new instance should be created.
		/// </param>
		/// <param name="bag">
		/// A bag of attributes that define the type.
		/// </param>
		public End(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'End' domain class.
		/// </summary>
		/// <param name="partition">
		/// Partition where the element is to be created.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref="End"/> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.End CreateEnd(Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// The cast holds only while EndElementFactoryCreator returns an End.
			return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.End)partition.ElementFactory.CreateElement(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.End));
		}
		/// <summary>
		/// This factory method should be used to create instances of the 'End' domain class.
		/// </summary>
		/// <param name="partition">
		/// Partition where the new element is to be created.
		/// </param>
		/// <param name="assignments">
		/// An array of attribute assignments for the new element.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref="End"/> class.
		/// </returns>
		public static TORRADOR.DALLARIA.PrismaDSL.DomainModel.End CreateAndInitializeEnd(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (TORRADOR.DALLARIA.PrismaDSL.DomainModel.End)partition.ElementFactory.CreateElement(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.End), assignments);
		}
		#endregion
		#region MetaClassGuids
		/// <summary>
		/// This property returns a unique Guid for this metaclass.
		/// </summary>
		/// <value>Guid of End domain class.</value>
		public static readonly System.Guid MetaClassGuid = new System.Guid(MetaClassGuidString);
		#endregion
		#region IGenerateName Members
		/// <summary>
		/// Implementation of IGenerateName.GenerateName
		/// </summary>
		public override string RootName
		{
			get
			{
				return "End";
			}
		}
		/// <summary>
		/// Implementation of IGenerateName.GenerateName
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// This counter is separate from the one in AService and Begin, because each class
			// declares its own static field.
			if (count == 0)
			{
				// Only elements of the End class are counted here to seed the counter.
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			string newObjectStringPath = this.GetType().Namespace + ".DomainModel_Resource";
			Type s = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(newObjectStringPath, false);
			string defaultString = "";
			if (s != null)
			{
				System.Reflection.PropertyInfo defaultNewNamePropertyInfo = s.GetProperty("NewObjectName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance);
				if (defaultNewNamePropertyInfo != null)
				{
					defaultString = defaultNewNamePropertyInfo.GetValue(null, null) as string;
				}
			}
			if (string.IsNullOrEmpty(defaultString))
			{
				newObjectStringPath = this.GetType().Namespace + ".Properties.Resources";
				s = System.Reflection.Assembly.GetAssembly(this.GetType()).GetType(newObjectStringPath, false);
				if (s != null)
				{
					System.Reflection.PropertyInfo defaultNewNamePropertyInfo = s.GetProperty("NewConceptName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance);
					if (defaultNewNamePropertyInfo != null)
					{
						defaultString = defaultNewNamePropertyInfo.GetValue(null, null) as string;
					}
				}
			}
			if (string.IsNullOrEmpty(defaultString))
			{
				defaultString = "{0} {1}";
			}
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, defaultString, rootName, count++);
		}
		private static int count = 0;
		#endregion
	}
	#region Static methods, other constructors
	/// <summary>
	/// Associates a metadata element factory with the End domain class.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(End))]
	public sealed class EndElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// EndElementFactoryCreator Constructor
		/// </summary>
		public EndElementFactoryCreator() : base()
		{ }
		/// <summary>
		/// The store's element factory calls this for the End type, so it must return an End.
		/// </summary>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			return new End(partition, bag);
		}
		public static EndElementFactoryCreator Instance
		{
			get
			{
				// Returns a new creator on every access.
				return new EndElementFactoryCreator();
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
