using global::System;
using global::System.Reflection;
using global::System.Resources;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Windows.Forms;
using global::Microsoft.VisualStudio.EnterpriseTools.ArchitectureTools;
using global::Microsoft.VisualStudio.Modeling;
using global::Microsoft.VisualStudio.Modeling.Design;
using global::Microsoft.VisualStudio.Modeling.Diagrams;
using global::Microsoft.VisualStudio.Modeling.Validation;
using global::System.ComponentModel;
using global::System.Text.RegularExpressions;
using global::System.ComponentModel;
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Port domain class

	/// <summary>
	/// DomainClass Port.
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("91a6bf7a-9360-4979-8d82-60aed42b17ee", "Port")]
	[global::Microsoft.VisualStudio.Modeling.Validation.ValidationStateAttribute(global::Microsoft.VisualStudio.Modeling.Validation.ValidationState.Enabled)]
	[global::Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[global::System.CLSCompliant(true)]
	public class Port
		: global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructor, domain class Id

		/// <summary>
		/// Port meta class Id as string.
		/// </summary>
		public new const string MetaClassGuidString = "91a6bf7a-9360-4979-8d82-60aed42b17ee";

		/// <summary>
		/// Port meta class Id.
		/// </summary>
		public static readonly new global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);

		#endregion
		#region MetaAttribute properties

		public const string ArchElemPlayedRoleMetaAttributeGuidString = "1cf175ae-f182-445a-8330-c479415beb86";
		/// <summary>
		/// MetaAttribute 'ArchElemPlayedRole'.
		/// </summary>
		public static readonly global::System.Guid ArchElemPlayedRoleMetaAttributeGuid = new global::System.Guid(ArchElemPlayedRoleMetaAttributeGuidString);

		private static PortArchElemPlayedRoleFieldHandler portArchElemPlayedRoleFieldHandler = PortArchElemPlayedRoleFieldHandler.Instance;

		/// <summary>
		/// Starts empty rather than null, so the getter returns an empty string for a port whose
		/// played role was never set.
		/// </summary>
		private string archElemPlayedRolePropertyStorage = string.Empty;

		/// <summary>
		/// This is a plugin to get a list of posibles PlayedRole in outay of Atomic/Composite element where this port is linked.
		/// </summary>
		[global::System.ComponentModel.TypeConverterAttribute(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementPlayedRoleTypeConverter))]
		[global::Microsoft.VisualStudio.Modeling.MetaAttributeAttribute(FieldHandlerType = typeof(PortArchElemPlayedRoleFieldHandler))]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("1cf175ae-f182-445a-8330-c479415beb86", "Port.ArchElemPlayedRole")]
		[global::Microsoft.VisualStudio.Modeling.StringDomainAttribute]
		public string ArchElemPlayedRole
		{
			get
			{
				return this.archElemPlayedRolePropertyStorage;
			}
			set
			{
				// Goes through the field handler rather than writing the field directly, so the
				// change is made through the store's command factory and raises the value-changing
				// and value-changed events.
				portArchElemPlayedRoleFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}

		public const string ArchElemInterfacesMetaAttributeGuidString = "9ac18a4b-14c8-4880-91d7-1844410b807f";
		/// <summary>
		/// MetaAttribute 'ArchElemInterfaces'.
		/// </summary>
		public static readonly global::System.Guid ArchElemInterfacesMetaAttributeGuid = new global::System.Guid(ArchElemInterfacesMetaAttributeGuidString);

		private static PortArchElemInterfacesFieldHandler portArchElemInterfacesFieldHandler = PortArchElemInterfacesFieldHandler.Instance;

		/// <summary>
		/// Starts empty rather than null, so the getter returns an empty string for a port whose
		/// interface was never set.
		/// </summary>
		private string archElemInterfacesPropertyStorage = string.Empty;

		/// <summary>
		/// This is plugin to get a list of posibles Interface in outay of Atomic/Composite element where this port is linked.
		/// </summary>
		[global::System.ComponentModel.TypeConverterAttribute(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementInterfaceTypeConverter))]
		[global::Microsoft.VisualStudio.Modeling.MetaAttributeAttribute(FieldHandlerType = typeof(PortArchElemInterfacesFieldHandler))]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("9ac18a4b-14c8-4880-91d7-1844410b807f", "Port.ArchElemInterfaces")]
		[global::Microsoft.VisualStudio.Modeling.StringDomainAttribute]
		public string ArchElemInterfaces
		{
			get
			{
				return this.archElemInterfacesPropertyStorage;
			}
			set
			{
				// Goes through the field handler so the change is made through the store's command
				// factory and raises the same events as the other domain properties.
				portArchElemInterfacesFieldHandler.SetFieldValue(this, value, false, global::Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}

		#endregion
		#region MetaRelationship properties

		/// <summary>
		/// MetaRelationship 'ArchitecturalElementHasPort'.
		/// Target role keys that reference this instance. Each key is either a FullyQualifiedReferringRoleName or a RoleId (depending on the role).
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElement ArchitecturalElement
		{
			get
			{
				return base.GetCounterpartRolePlayer(ArchitecturalElementHasPort.PortsMetaRoleGuid, ArchitecturalElementHasPort.ArchitecturalElementMetaRoleGuid, false) as ArchitecturalElement;
			}
			set
			{
				// Implicit set: clear any unset role facts (only one ElementLink possible)
				bool linkExists = false;
				// A port has at most one owning element link; the assertion below holds that rule
				// in debug builds.
				global::System.Collections.IList links = base.GetElementLinks(ArchitecturalElementHasPort.PortsMetaRoleGuid);
				if (0 < links.Count)
				{
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo representingRole = Partition.MetaDataDirectory.FindMetaRole(ArchitecturalElementHasPort.ArchitecturalElementMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						// Removed links can still appear in the list, so they are skipped instead
						// of being compared or removed a second time.
						if (!link.IsRemoved) // Test for attempts to reuse obsolete links
						{
							ArchitecturalElement other = link.GetRolePlayer(representingRole) as ArchitecturalElement;
							// Compared by reference: assigning the element that is already linked
							// keeps the existing link and creates nothing.
							if (other != null && (object)other == (object)value)
							{
								linkExists = true;
								break;
							}
							// Only one link possible, remove this one and break out to create a new one
							link.Remove();
							break;
						}
					}
				}
				// Assigning null only removes the current link, which detaches the port from its
				// owner.
				if (!linkExists && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalElementHasPort), new RoleAssignment[] { new RoleAssignment(ArchitecturalElementHasPort.ArchitecturalElementMetaRoleGuid, value), new RoleAssignment(ArchitecturalElementHasPort.PortsMetaRoleGuid, this) });
				}
			}
		}

		/// <summary>
		/// MetaRelationship 'ArchitecturalModelHasPort'.
		/// Target role keys that reference this instance. Each key is either a FullyQualifiedReferringRoleName or a RoleId (depending on the role).
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel ArchitecturalModel
		{
			get
			{
				return base.GetCounterpartRolePlayer(ArchitecturalModelHasPort.PortsMetaRoleGuid, ArchitecturalModelHasPort.ArchitecturalModelMetaRoleGuid, false) as ArchitecturalModel;
			}
			set
			{
				// Implicit set: clear any unset role facts (only one ElementLink possible)
				bool linkExists = false;
				// Same single-link rule as the owning element: at most one link to a model.
				global::System.Collections.IList links = base.GetElementLinks(ArchitecturalModelHasPort.PortsMetaRoleGuid);
				if (0 < links.Count)
				{
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo representingRole = Partition.MetaDataDirectory.FindMetaRole(ArchitecturalModelHasPort.ArchitecturalModelMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved) // Test for attempts to reuse obsolete links
						{
							ArchitecturalModel other = link.GetRolePlayer(representingRole) as ArchitecturalModel;
							if (other != null && (object)other == (object)value)
							{
								linkExists = true;
								break;
							}
							// Only one link possible, remove this one and break out to create a new one
							link.Remove();
							break;
						}
					}
				}
				// Assigning null only unlinks the port from its model; no new link is created.
				if (!linkExists && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasPort), new RoleAssignment[] { new RoleAssignment(ArchitecturalModelHasPort.ArchitecturalModelMetaRoleGuid, value), new RoleAssignment(ArchitecturalModelHasPort.PortsMetaRoleGuid, this) });
				}
			}
		}

		/// <summary>
		/// MetaRelationship 'PortHasInterface'.
		/// Target role keys that reference this instance. Each key is either a FullyQualifiedReferringRoleName or a RoleId (depending on the role).
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Interface Interface
		{
			get
			{
				return base.GetCounterpartRolePlayer(PortHasInterface.PortsMetaRoleGuid, PortHasInterface.InterfaceMetaRoleGuid, false) as Interface;
			}
			set
			{
				// Implicit set: clear any unset role facts (only one ElementLink possible)
				bool linkExists = false;
				// A port holds at most one interface link; assigning a different interface
				// replaces it.
				global::System.Collections.IList links = base.GetElementLinks(PortHasInterface.PortsMetaRoleGuid);
				if (0 < links.Count)
				{
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo representingRole = Partition.MetaDataDirectory.FindMetaRole(PortHasInterface.InterfaceMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved) // Test for attempts to reuse obsolete links
						{
							Interface other = link.GetRolePlayer(representingRole) as Interface;
							if (other != null && (object)other == (object)value)
							{
								linkExists = true;
								break;
							}
							// Only one link possible, remove this one and break out to create a new one
							link.Remove();
							break;
						}
					}
				}
				// Assigning null leaves the port with no interface, which
				// ValidatePortHasInterfaceAndPlayedRole then reports.
				if (!linkExists && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(PortHasInterface), new RoleAssignment[] { new RoleAssignment(PortHasInterface.InterfaceMetaRoleGuid, value), new RoleAssignment(PortHasInterface.PortsMetaRoleGuid, this) });
				}
			}
		}

		/// <summary>
		/// MetaRelationship 'PortHasPlayedRole'.
		/// Target role keys that reference this instance. Each key is either a FullyQualifiedReferringRoleName or a RoleId (depending on the role).
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.PlayedRole PlayedRole
		{
			get
			{
				return base.GetCounterpartRolePlayer(PortHasPlayedRole.PortMetaRoleGuid, PortHasPlayedRole.PlayedRoleMetaRoleGuid, false) as PlayedRole;
			}
			set
			{
				// Implicit set: clear any unset role facts (only one ElementLink possible)
				bool linkExists = false;
				// A port holds at most one played-role link; assigning a different played role
				// replaces it.
				global::System.Collections.IList links = base.GetElementLinks(PortHasPlayedRole.PortMetaRoleGuid);
				if (0 < links.Count)
				{
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo representingRole = Partition.MetaDataDirectory.FindMetaRole(PortHasPlayedRole.PlayedRoleMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved) // Test for attempts to reuse obsolete links
						{
							PlayedRole other = link.GetRolePlayer(representingRole) as PlayedRole;
							if (other != null && (object)other == (object)value)
							{
								linkExists = true;
								break;
							}
							// Only one link possible, remove this one and break out to create a new one
							link.Remove();
							break;
						}
					}
				}
				// Assigning null leaves the port with no played role, which
				// ValidatePortHasInterfaceAndPlayedRole then reports.
				if (!linkExists && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(PortHasPlayedRole), new RoleAssignment[] { new RoleAssignment(PortHasPlayedRole.PlayedRoleMetaRoleGuid, value), new RoleAssignment(PortHasPlayedRole.PortMetaRoleGuid, this) });
				}
			}
		}

		/// <summary>
		/// AtTarget target role is source:at_source target:at_target
		/// </summary>
		public PortMoveableCollection AtTarget
		{
			get
			{
				// A new collection is built on every call over the Attachment links in which this
				// port plays the at_source role.
				return new PortMoveableCollection(this, Attachment.AtSourceMetaRoleGuid, Attachment.AtTargetMetaRoleGuid);
			}
		}

		/// <summary>
		/// AtSource target role is source:at_target target:at_source
		/// </summary>
		public PortMoveableCollection AtSource
		{
			get
			{
				// Mirror of AtTarget: the same Attachment relationship with the two role ids
				// swapped.
				return new PortMoveableCollection(this, Attachment.AtTargetMetaRoleGuid, Attachment.AtSourceMetaRoleGuid);
			}
		}

		/// <summary>
		/// BiTarget target role is source:bi_source target:bi_target
		/// </summary>
		public PortMoveableCollection BiTarget
		{
			get
			{
				// A new collection is built on every call over the Binding links in which this
				// port plays the bi_source role.
				return new PortMoveableCollection(this, Binding.BiSourceMetaRoleGuid, Binding.BiTargetMetaRoleGuid);
			}
		}

		/// <summary>
		/// BiSource target role is source:bi_target target:bi_source
		/// </summary>
		public PortMoveableCollection BiSource
		{
			get
			{
				// Mirror of BiTarget: the same Binding relationship with the two role ids swapped.
				return new PortMoveableCollection(this, Binding.BiTargetMetaRoleGuid, Binding.BiSourceMetaRoleGuid);
			}
		}

		/// <summary>
		/// MetaRelationship 'PortHasIA_PlayedRole'.
		/// Target role keys that reference this instance. Each key is either a FullyQualifiedReferringRoleName or a RoleId (depending on the role).
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole IA_PlayedRole
		{
			get
			{
				return base.GetCounterpartRolePlayer(PortHasIA_PlayedRole.PortMetaRoleGuid, PortHasIA_PlayedRole.IA_PlayedRoleMetaRoleGuid, false) as IA_PlayedRole;
			}
			set
			{
				// Implicit set: clear any unset role facts (only one ElementLink possible)
				bool linkExists = false;
				// Same single-link replace rule as the other one-to-one relationships of the port.
				global::System.Collections.IList links = base.GetElementLinks(PortHasIA_PlayedRole.PortMetaRoleGuid);
				if (0 < links.Count)
				{
					global::System.Diagnostics.Debug.Assert(1 == links.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo representingRole = Partition.MetaDataDirectory.FindMetaRole(PortHasIA_PlayedRole.IA_PlayedRoleMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved) // Test for attempts to reuse obsolete links
						{
							IA_PlayedRole other = link.GetRolePlayer(representingRole) as IA_PlayedRole;
							if (other != null && (object)other == (object)value)
							{
								linkExists = true;
								break;
							}
							// Only one link possible, remove this one and break out to create a new one
							link.Remove();
							break;
						}
					}
				}
				if (!linkExists && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(PortHasIA_PlayedRole), new RoleAssignment[] { new RoleAssignment(PortHasIA_PlayedRole.IA_PlayedRoleMetaRoleGuid, value), new RoleAssignment(PortHasIA_PlayedRole.PortMetaRoleGuid, this) });
				}
			}
		}
		#endregion
		#region Load, Create, Initialize, type

		#region Constructors
		/// <summary>
		/// Port Constructor
		/// </summary>
		/// <param name="store">Store where new element is to be created</param>
		/// <param name="bag">Data bag passed on to the base element.</param>
		public Port(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}

		/// <summary>
		/// Port Constructor
		/// </summary>
		/// <param name="partition">Partition where new element is to be created</param>
		/// <param name="bag">Data bag passed on to the base element.</param>
		public Port(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		#endregion
		#region Create

		/// <summary>
		/// Creates a new Port in the default partition of the specified Store.
		/// </summary>
		/// <param name="store">Store in which to create the instance</param>
		/// <returns>New Port</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port CreatePort(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			return CreatePort(store.DefaultPartition);
		}

		/// <summary>
		/// Creates a new Port in the default partition of the specified Store
		/// and initializes it with the given attribute assignments.
		/// </summary>
		/// <param name="store">Store in which to create the instance</param>
		/// <param name="assignments">Attribute values to set on the new instance.</param>
		/// <returns>New Port</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port CreateAndInitializePort(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializePort(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Creates a new Port in the specified partition.
		/// </summary>
		/// <param name="partition">Partition in which to create the instance.</param>
		/// <returns>New Port</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port CreatePort(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port));
		}

		/// <summary>
		/// Creates a new Port in the specified partition and initializes it
		/// with the given attribute assignments.
		/// </summary>
		/// <param name="partition">Partition in which to create the instance.</param>
		/// <param name="assignments">Attribute values to set on the new instance.</param>
		/// <returns>New Port</returns>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port CreateAndInitializePort(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port), assignments);
		}

		#endregion
		#endregion

		#region Naming

		/// <summary>
		/// Shared by all ports in every store. It is seeded once from the number of existing ports,
		/// then only ever incremented.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// Root name for Port, used when creating an instance so the user
		/// can edit the name directly.
		/// </summary>
		public override string RootName
		{
			get
			{
				return "Port";
			}
		}

		/// <summary>
		/// Builds the default name from a format string with {0} the root name and {1} a running
		/// number. With the fallback "{0} {1}" and three ports already present, the next names are
		/// "Port 3" and then "Port 4".
		/// </summary>
		public override string GenerateName(string rootName)
		{
			// Seeding happens only while count is zero. A store with no ports leaves it at zero,
			// so the seeding repeats on the next call, which then sees the port created meanwhile.
			if(count == 0)
			{
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			string nameKey = "NewObjectName";
			string resourceNameMessage = this.GetType().Namespace + ".DomainModel_Resource";
			// Passing false makes GetType return null rather than throw when the resource type
			// does not exist, which the null check below handles.
			Type resourceType = Assembly.GetAssembly(this.GetType()).GetType(resourceNameMessage, false);
			string concreteConceptName = "";
			if (resourceType != null)
			{
				PropertyInfo newObjectNameProperty = resourceType.GetProperty(nameKey, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
				if (newObjectNameProperty != null)
				{
					// GetValue is called with a null target, so it assumes the resource property
					// is static.
					concreteConceptName = newObjectNameProperty.GetValue(null, null) as string;
				}
			}	
			
			// The first lookup can fail because the type, the property or the value is missing; in
			// each case the generic project resources are tried next.
			if (string.IsNullOrEmpty(concreteConceptName))
			{
				string resourceGenericNameMessage = this.GetType().Namespace + ".Properties.Resources";
				Type resource = Assembly.GetAssembly(this.GetType()).GetType(resourceGenericNameMessage, false);
				
				if (resource != null)
				{
					PropertyInfo newObjectNameProperty = resource.GetProperty("NewConceptName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
					if (newObjectNameProperty != null)
					{
						concreteConceptName = newObjectNameProperty.GetValue(null, null) as string;
					}
				}
			}

			// Last fallback when neither resource supplies a format string.
			if (string.IsNullOrEmpty(concreteConceptName))
			{
				concreteConceptName = "{0} {1}";
			}
			// The post-increment returns the current number and then advances it, so each name
			// uses a new number.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, concreteConceptName, rootName, count++);
		} 

		#endregion

		#region ArchElemPlayedRolePropertyHandler

		/// <summary>
		/// Implements TypedModelElementInlineFieldHandler for ArchElemPlayedRole.
		/// </summary>
		[global::System.CLSCompliant(false)]
		public sealed class PortArchElemPlayedRoleFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port, string>
		{
			#region Constructor

			/// <summary>
			/// Private constructor for ArchElemPlayedRolePropertyHandler, use static Instance property to access
			/// </summary>
			private PortArchElemPlayedRoleFieldHandler()
				: base()
			{
			}

			/// <summary>
			/// Singleton access to PortArchElemPlayedRoleFieldHandler.
			/// </summary>
			public static PortArchElemPlayedRoleFieldHandler Instance
			{
				get
				{
					// Returns the cached static field once it is set. Until then, which can happen
					// while static fields are being initialized, a new handler is returned each
					// time.
					if (portArchElemPlayedRoleFieldHandler == null)
						return new PortArchElemPlayedRoleFieldHandler();
					else
						return portArchElemPlayedRoleFieldHandler;
				}
			}
			#endregion
			#region ArchElemPlayedRolePropertyHandler

			public sealed override global::System.Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port.ArchElemPlayedRoleMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port element)
			{
				return element.archElemPlayedRolePropertyStorage;
			}

			protected sealed override bool SetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port element, string value, global::Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.archElemPlayedRolePropertyStorage;
				// An equal value is skipped unless duplicates are allowed, so no change events
				// fire for it.
				if (allowDuplicates || oldValue != value)
				{
					// Order matters: the changing event fires while the old value is still stored,
					// and the changed event fires after the new one is written.
					OnValueChanging(element, oldValue, value);
					element.archElemPlayedRolePropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
			#endregion
		}
		#endregion
		#region ArchElemInterfacesPropertyHandler

		/// <summary>
		/// Implements TypedModelElementInlineFieldHandler for ArchElemInterfaces.
		/// </summary>
		[global::System.CLSCompliant(false)]
		public sealed class PortArchElemInterfacesFieldHandler : global::Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port, string>
		{
			#region Constructor

			/// <summary>
			/// Private constructor for ArchElemInterfacesPropertyHandler, use static Instance property to access
			/// </summary>
			private PortArchElemInterfacesFieldHandler()
				: base()
			{
			}

			/// <summary>
			/// Singleton access to PortArchElemInterfacesFieldHandler.
			/// </summary>
			public static PortArchElemInterfacesFieldHandler Instance
			{
				get
				{
					// Returns the cached static field once it is set; before that a fresh handler
					// is created on each call.
					if (portArchElemInterfacesFieldHandler == null)
						return new PortArchElemInterfacesFieldHandler();
					else
						return portArchElemInterfacesFieldHandler;
				}
			}
			#endregion
			#region ArchElemInterfacesPropertyHandler

			public sealed override global::System.Guid Id
			{
				get
				{
					return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port.ArchElemInterfacesMetaAttributeGuid;
				}
			}

			protected sealed override string GetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port element)
			{
				return element.archElemInterfacesPropertyStorage;
			}

			protected sealed override bool SetValue(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Port element, string value, global::Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.archElemInterfacesPropertyStorage;
				// An equal value is skipped unless duplicates are allowed, so no events fire.
				if (allowDuplicates || oldValue != value)
				{
					// Events surround the write, so subscribers see the old value before the
					// change and the new value after it.
					OnValueChanging(element, oldValue, value);
					element.archElemInterfacesPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
			#endregion
		}
		#endregion
		#region Validation methods

		/// <summary>
		/// Checks that the port has a valid identifier as its name.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Called from the validation framework.")]
		[ValidationMethod(CustomCategory = "PortPartialVerification")]
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		private void ValidatePortProperName(ValidationContext context)
		{
			// A name must begin with an ASCII letter and go on with letters, digits or underscores
			// only. A null, blank or whitespace-only name fails this check.
			if (this.Name == null || this.Name.Trim().Length == 0 || !Regex.IsMatch(this.Name, "^[A-Za-z][A-Za-z0-9_]*$"))
			{
				string message = "The name " + this.Name + " isn´t a proper name to port.";

				context.LogError(message, "PortNameIncorrect", this);
			}
		}

		/// <summary>
		/// Checks that the port is linked to an architectural element.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Called from the validation framework.")]
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "PortPartialVerification")]
		private void ValidatePortAssociated(ValidationContext context)
		{
			if (this.ArchitecturalElement == null)
			{
				string message = "The port " + this.Name + " is not linked.";

				context.LogError(message, "PortNoLinked", this);
			}
		}

		/// <summary>
		/// Checks that the port has an interface and a played role.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Called from the validation framework.")]
		[ValidationMethod(ValidationCategory.Open | ValidationCategory.Menu)]
		[ValidationMethod(CustomCategory = "PortPartialVerification")]
		private void ValidatePortHasInterfaceAndPlayedRole(ValidationContext context)
		{
			// An unlinked port still gets both messages below, with an empty element name in them.
			string elementName = this.ArchitecturalElement != null ? this.ArchitecturalElement.Name : string.Empty;

			// The two checks are independent, so a port with neither an interface nor a played
			// role logs two errors.
			if (this.Interface == null)
			{
				string message;

				message = "The port " + this.Name + " in architectural element " + elementName + " hasn´t interface.";

				context.LogError(message, "PortNoInterface", this);
			}

			if (this.PlayedRole == null)
			{
				string message;

				message = "The port " + this.Name + " in architectural element " + elementName + " hasn´t played role.";

				context.LogError(message, "PortNoPlayedRole", this);
			}
		}
	

		#endregion
	}

	#endregion
}
