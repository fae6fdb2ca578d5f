#pragma warning disable 1591

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using Microsoft.VisualStudio.Modeling;

	/// <summary>
	/// The MetaObject and MetaClass guids identify this class in the store's metadata. Saved models
	/// refer to them, so they must not change.
	/// </summary>
	[Serializable]
	[MetaObject("1bd9ecb7-d0df-47b0-ac32-9664651bb6f4", "Domain")]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[CLSCompliant(true)]
	public class Domain : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructors

		/// <summary>
		/// Construct a Domain in the given Store. Equivalent to calling <code>new Domain(store.DefaultPartition, bag)</code>
		/// </summary>
		/// <param name="store">
		/// The Store that will contains the newly created Domain
		/// </param>
		public Domain(Store store, ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Construct a Domain in the given Store. Equivalent to calling <code>CreateDomain(store.DefaultPartition)</code>
		/// </summary>
		/// <param name="store">
		/// The Store that will contain this element
		/// </param>
		public static Domain CreateDomain(Store store)
		{
			// Creates through the element factory rather than the constructor, so the registered
			// creator is used.
			return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain.CreateDomain(store.DefaultPartition);
		}

		/// <summary>
		/// Construct a Domain in the given Store. Equivalent to calling <code>CreateAndInitializeDomain(store.DefaultPartition, assignments)</code>
		/// </summary>
		/// <param name="store">
		/// The Store that will contains the newly created Domain
		/// </param>
		/// <param name="assignments">
		/// The attribute values assigned to the newly created Domain
		/// </param>
		public static Domain CreateAndInitializeDomain(Store store, AttributeAssignment[] assignments)
		{
			return global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain.CreateAndInitializeDomain(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// Construct a Domain in the given Partition.
		/// </summary>
		/// <param name="partition">
		/// The Partition that will contain the newly created Domain
		/// </param>
		public Domain(Partition partition, ModelDataBag bag)
			: base(partition, bag)
		{
		}
		/// <summary>
		/// Construct a Domain in the given Partition. Equivalent to calling <code>partition.ElementFactory.CreateElement(typeof(Domain))</code>
		/// </summary>
		/// <param name="partition">
		/// The Partition that will contain the newly created Domain
		/// </param>
		public static Domain CreateDomain(Partition partition)
		{
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain));
		}

		/// <summary>
		/// Construct a Domain in the given Partition. Equivalent to calling <code>partition.ElementFactory.CreateElement(typeof(Domain), assignments)</code>
		/// </summary>
		/// <param name="partition">
		/// The Partition that will contain the newly created Domain
		/// </param>
		/// <param name="assignments">
		/// The attribute values assigned to the newly created Domain
		/// </param>
		public static Domain CreateAndInitializeDomain(Partition partition, AttributeAssignment[] assignments)
		{
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Domain), assignments);
		}

		#endregion
		
		#region Properties

		public AttributeMoveableCollection Attribute
		{
			get
			{
				// Each access returns a new wrapper. Its source role is this Domain's end of
				// AttributeHasDomain, so the collection lists the Attributes that use this domain.
				return new AttributeMoveableCollection(this, AttributeHasDomain.DomainMetaRoleGuid, AttributeHasDomain.AttributeMetaRoleGuid);
			}
		}

		public global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel ArchitecturalModel
		{
			get
			{
				// The trailing false is passed through to GetCounterpartRolePlayer unchanged. A
				// missing link or a role player of another type gives null.
				return GetCounterpartRolePlayer(ArchitecturalModelHasDomain.DomainsMetaRoleGuid, ArchitecturalModelHasDomain.ArchitecturalModelMetaRoleGuid, false) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel;
			}
			set
			{
				// The setter keeps at most one ArchitecturalModel link. If the live link already
				// points at the value, it is kept. Otherwise that link is removed and a new one is
				// created unless value is null, so assigning null detaches the domain.
				bool oppositeInstanceFound = false;
				IList links = GetElementLinks(ArchitecturalModelHasDomain.DomainsMetaRoleGuid);
				if (links.Count > 0)
				{
					// The debug assert encodes the multiplicity rule that a Domain has at most one
					// owning model. In release builds, only the first link that is not yet removed
					// is looked at.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo oppositeMetaRole = Partition.MetaDataDirectory.FindMetaRole(ArchitecturalModelHasDomain.ArchitecturalModelMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel newOppositeInstance = link.GetRolePlayer(oppositeMetaRole) as global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel;
							// The match is by reference, not by equality. Assigning the same model
							// again creates no duplicate link.
							if (newOppositeInstance != null && ReferenceEquals(newOppositeInstance, value))
							{
								oppositeInstanceFound = true;
								break;
							}
							link.Remove();
							break;
						}
					}
				}
				if (!oppositeInstanceFound && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasDomain), new RoleAssignment(ArchitecturalModelHasDomain.ArchitecturalModelMetaRoleGuid, value), new RoleAssignment(ArchitecturalModelHasDomain.DomainsMetaRoleGuid, this));
				}
			}
		}

		public ArgumentMoveableCollection Argument
		{
			get
			{
				return new ArgumentMoveableCollection(this, ArgumentHasDomain.DomainMetaRoleGuid, ArgumentHasDomain.ArgumentMetaRoleGuid);
			}
		}

		public TransformationArgumentMoveableCollection TransformationArgument
		{
			get
			{
				return new TransformationArgumentMoveableCollection(this, TransformationArgumentHasDomain.DomainMetaRoleGuid, TransformationArgumentHasDomain.TransformationArgumentMetaRoleGuid);
			}
		}

		#endregion // Properties

		#region MetaClass Members

		/// <summary>
		/// MetaClassGuidString : 1bd9ecb7-d0df-47b0-ac32-9664651bb6f4
		/// </summary>
		public const string MetaClassGuidString = "1bd9ecb7-d0df-47b0-ac32-9664651bb6f4";

		/// <summary>
		/// MetaClassGuid: 1bd9ecb7-d0df-47b0-ac32-9664651bb6f4
		/// </summary>
		public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		/// <summary>
		/// RootName property: returns "Domain"
		/// </summary>		
		public override string RootName
		{
			get { return "Domain"; }
		}
		
		/// <summary>
		/// The counter is static, so it is shared by all partitions and stores in the process and
		/// is never reset. It is seeded only while it is 0.
		/// </summary>
		private static int count = 0;

		/// <summary>
		/// GenerateName override: Names all new elements MetaClass followed by a sequence number.
		/// </summary>		
		public override string GenerateName(string rootName)
		{
			// get a one-time count of all existing elements of this class.
			if (count == 0)
			{
				// Seeding from the number of Domains in this partition, for example 3 existing,
				// makes the next name "Domain 3". After that it only increments, and deletions do
				// not lower it.
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			// attempt to read existing default format string from element resource
			String NEW_OBJECTNAME_FORMAT = this.GetType().Namespace + ".DomainModel_Resource";
			// Name lookup by reflection: first DomainModel_Resource.NewObjectName, then
			// Properties.Resources.NewConceptName, and finally the built-in format. Passing null
			// to GetValue works only for static properties; an instance property would throw here.
			Type resourceType = Assembly.GetAssembly(this.GetType()).GetType(NEW_OBJECTNAME_FORMAT, false);
			string format = "";
			if (resourceType != null)
			{
				PropertyInfo nameProperty = resourceType.GetProperty("NewObjectName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
				if (nameProperty != null)
				{
					format = nameProperty.GetValue(null, new object[0]) as string;
				}
			}
			// else attempt to read existing default format string from Resources
			if (string.IsNullOrEmpty(format))
			{
				String formatSource = this.GetType().Namespace + ".Properties.Resources";
				Type resourcesType = Assembly.GetAssembly(this.GetType()).GetType(formatSource, false);
				if (resourcesType != null)
				{
					PropertyInfo formatHolder = resourcesType.GetProperty("NewConceptName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
					if (formatHolder != null)
					{
						format = formatHolder.GetValue(null, new object[0]) as string;
					}
				}
			}

			// if neither read, use a default format string
			if (string.IsNullOrEmpty(format))
			{
				format = "{0} {1}";
			}
			// The format gets the root name as {0} and the count as {1}, and the count is
			// incremented after use. An invalid resource format throws FormatException.
			return String.Format(CultureInfo.CurrentCulture, format, rootName, count++);
		}

		#endregion

	}
}
#pragma warning restore 1591
