using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;
using VSL = global::Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	// Domain Class Interface.
	/// <summary>
	/// In Prisma, Interfaces are types that define services.
	/// </summary>
	[Serializable]
	[VSL::MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[VSL::MetaObject("dae72161-45a7-40b7-8f02-3a3c338fcc78", "Interface")]
	[global::System.CLSCompliant(true)]
	public partial class Interface : NamedElement
	{
		#region Constructor, domain class GUID
		
		/// <summary>
		/// Guid of this domain class.
		/// </summary>
		public new const string MetaClassGuidString = "dae72161-45a7-40b7-8f02-3a3c338fcc78";
		
		/// <summary>
		/// Guid for TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface domain class.
		/// </summary>
		public new static readonly global::System.Guid MetaClassGuid = new global::System.Guid(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface.MetaClassGuidString);
		
		/// <summary>
		/// Internal constructor to serialize relationships.
		/// </summary>
		public Interface(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : 
				base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// Creates a Interface instance within the default partition of the specified store.
		/// </summary>
		/// <param name="store">The <see cref="global::Microsoft.VisualStudio.Modeling.Store"/> into which to place the element.</param>
		/// <returns>The newly created <see cref="global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface"/>.</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface CreateInterface(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface.CreateInterface(store.DefaultPartition);
		}
		
		/// <summary>
		/// Creates a Interface instance within the default partition of the specified store and has the given attribute values.
		/// </summary>
		/// <param name="store">The <see cref="global::Microsoft.VisualStudio.Modeling.Store"/> into which to place the element.</param>
		/// <param name="assignments">An array of <see cref="global::Microsoft.VisualStudio.Modeling.AttributeAssignment"/> describing attributes to set when creating the element. For more information, see <see cref="global::Microsoft.VisualStudio.Modeling.ElementFactory"/>.</param>
		/// <returns>The newly created <see cref="global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface"/>.</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface CreateAndInitializeInterface(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface.CreateAndInitializeInterface(store.DefaultPartition, assignments);
		}
		
		/// <summary>
		/// Internal constructor to serialize relationships.
		/// </summary>
		public Interface(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag) : 
				base(partition, bag)
		{
		}
		
		/// <summary>
		/// Creates a Interface instance within the specified partition.
		/// </summary>
		/// <param name="partition">The <see cref="global::Microsoft.VisualStudio.Modeling.Partition"/> into which to place the element.</param>
		/// <returns>The newly created <see cref="global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface"/>.</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface CreateInterface(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			return ((global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface)(partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface))));
		}
		
		/// <summary>
		/// Creates a Interface instance within the specified partition and has the given attribute values.
		/// </summary>
		/// <param name="partition">The <see cref="global::Microsoft.VisualStudio.Modeling.Partition"/> into which to place the element.</param>
		/// <param name="assignments">An array of <see cref="global::Microsoft.VisualStudio.Modeling.AttributeAssignment"/> describing attributes to set when creating the element. For more information, see <see cref="global::Microsoft.VisualStudio.Modeling.ElementFactory"/>.</param>
		/// <returns>The newly created <see cref="global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface"/>.</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface CreateAndInitializeInterface(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return ((global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface)(partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface), assignments)));
		}
		
		#endregion
		
		#region Relationship accessors
		
		/// <summary>
		/// The architectural model that owns this interface.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel ArchitecturalModel
		{
			get
			{
				return this.GetCounterpartRolePlayer(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface.InterfacesMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface.ArchitecturalModelMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel;
			}
			set
			{
				// Tracks whether the existing link already points at the requested model, so the
				// setter does not delete and recreate the same link.
				bool sameModel = false;
				global::System.Collections.IList links = this.GetElementLinks(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface.InterfacesMetaRoleGuid);
				if (links.Count > 0)
				{
					// An interface is owned by at most one architectural model through this
					// relationship; more than one link here breaks that rule.
					Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo modelRole = this.Partition.MetaDataDirectory.FindMetaRole(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface.ArchitecturalModelMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						// A link removed in the current transaction can still be in the list; only
						// a live link is compared or removed.
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel counterpart = link.GetRolePlayer(modelRole) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel;
							if (counterpart != null && object.ReferenceEquals(counterpart, value))
							{
								sameModel = true;
								break;
							}
							// A live link to a different model, or any link when value is null, is
							// removed before a new one is made. Setting null therefore detaches
							// the interface from its model.
							link.Remove();
							break;
						}
					}
				}
				// A new link is created only for a non-null value that differs from the current
				// owner. Assigning the same model twice leaves one link, not two.
				if (!sameModel && value != null)
				{
					// The role order has no meaning to the factory, since each assignment names
					// its role by GUID; both roles must be filled for the link to be valid.
					global::Microsoft.VisualStudio.Modeling.RoleAssignment[] roles = new global::Microsoft.VisualStudio.Modeling.RoleAssignment[2];
					roles[0] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface.ArchitecturalModelMetaRoleGuid, value);
					roles[1] = new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface.InterfacesMetaRoleGuid, this);
					this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasInterface), roles);
				}
			}
		}
		
		/// <summary>
		/// The services defined by this interface.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IServiceMoveableCollection IServices
		{
			get
			{
				// Each call wraps the live relationship in a new collection, so changes through it
				// act on the store directly. The first GUID is the role this element plays, the
				// second is the role of the elements returned.
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IServiceMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.InterfaceHasIService.InterfaceMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.InterfaceHasIService.IServicesMetaRoleGuid);
			}
		}
		
		/// <summary>
		/// The aspects linked to this interface.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectMoveableCollection Aspect
		{
			get
			{
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasInterface.InterfacesMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.AspectHasInterface.AspectMetaRoleGuid);
			}
		}
		
		/// <summary>
		/// The played roles linked to this interface.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRoleMoveableCollection PlayedRole
		{
			get
			{
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRoleMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRoleHasInterface.InterfaceMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRoleHasInterface.PlayedRoleMetaRoleGuid);
			}
		}
		
		/// <summary>
		/// The ports linked to this interface.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortMoveableCollection Ports
		{
			get
			{
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasInterface.InterfaceMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PortHasInterface.PortsMetaRoleGuid);
			}
		}
		
		/// <summary>
		/// The integration aspects linked to this interface.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectMoveableCollection Integration_Aspects
		{
			get
			{
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.InterfacesMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.Integration_AspectsMetaRoleGuid);
			}
		}
		
		/// <summary>
		/// The integration aspect played roles linked to this interface.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleMoveableCollection IA_PlayedRole
		{
			get
			{
				return new global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.InterfaceMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleHasInterface.IA_PlayedRoleMetaRoleGuid);
			}
		}
		
		#endregion
		
		#region Name and Id generation
		
		/// <summary>
		/// Root name used in generating new names for instances of TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Interface";
			}
		}
		
		/// <summary>
		/// Generate a new name for a Interface.
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// The counter is static and shared by every store in the process, and it is seeded
			// only while it is zero. Example: three existing interfaces give the next name the
			// suffix 3, then 4, and so on. Deleted elements do not lower it.
			if (count == 0)
			{
				count = this.Partition.ElementDirectory.GetElements(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface.MetaClassGuid).Count;
			}
			// The format string is looked up by reflection, so a resource class may or may not
			// exist in the assembly without a build error. Its absence just moves the lookup to
			// the next source.
			string resource = this.GetType().Namespace + ".DomainModel_Resource";
			Type type = Assembly.GetAssembly(this.GetType()).GetType(resource, false);
			string newNameFormat = string.Empty;
			if (type != null)
			{
				PropertyInfo p = type.GetProperty("NewObjectName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
				if (p != null)
				{
					// A null target suits only a static property; an instance property would throw
					// here. A non-string value turns into null and falls through to the next
					// source.
					newNameFormat = p.GetValue(null, new object[0]) as string;
				}
			}
			if (string.IsNullOrEmpty(newNameFormat))
			{
				resource = this.GetType().Namespace + ".Properties.Resources";
				type = Assembly.GetAssembly(this.GetType()).GetType(resource, false);
				if (type != null)
				{
					PropertyInfo p = type.GetProperty("NewConceptName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
					if (p != null)
					{
						newNameFormat = p.GetValue(null, new object[0]) as string;
					}
				}
		
			}
			if (string.IsNullOrEmpty(newNameFormat))
			{
				// This fallback puts the root name and the counter apart with a space. Example:
				// "Interface" and 3 give "Interface 3".
				newNameFormat = "{0} {1}";
			}
			// The post-increment means the value formatted is the one before the bump, and the
			// counter always moves on, even if the name is rejected later.
			return string.Format(CultureInfo.CurrentCulture, newNameFormat, rootName, count++);
		}
		
		private static int count = 0;
		
		#endregion
		
		#region Child and parent elements
		
		/// <summary>
		/// CanAddChildElement method implementation.
		/// </summary>
		protected override bool CanAddChildElement(global::Microsoft.VisualStudio.Modeling.ElementGroupPrototype elementGroupPrototype, global::Microsoft.VisualStudio.Modeling.ProtoElementBase protoElement)
		{
			if (protoElement != null)
			{
				bool retVal = false;
				Microsoft.VisualStudio.Modeling.MetaClassInfo metaClass = this.Store.MetaDataDirectory.FindMetaClass(protoElement.MetaClassId);
				// Only services and their subclasses can be dropped or pasted into an interface;
				// every other element class is refused.
				if (typeof(IService).IsAssignableFrom(metaClass.ImplementationClass))
				{
					retVal = true;
				}
				return retVal;
			}
			// A null prototype element is refused rather than treated as allowed.
			return false;
		}
		
		/// <summary>
		/// MergeRelate method implementation.
		/// </summary>
		/// <param name="sourceElement">Element to be merged.</param>
		/// <param name="elementGroup">ElementGroup being used.</param>
		public override void MergeRelate(global::Microsoft.VisualStudio.Modeling.ModelElement sourceElement, global::Microsoft.VisualStudio.Modeling.ElementGroup elementGroup)
		{
			// The base merge runs first; the service link is added only after it and only for a
			// non-null IService.
			base.MergeRelate(sourceElement, elementGroup);
			if (sourceElement == null)
			{
				return;
			}
			if (sourceElement as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService != null)
			{
				((global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface)this).IServices.Add((global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IService)sourceElement);
			}
		}
		
		#endregion
	}
}
