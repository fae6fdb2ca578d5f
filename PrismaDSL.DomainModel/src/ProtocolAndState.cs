using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region Integration_AServiceMoveableCollection
		#region Exposed Moveable class


	/// <summary>
	/// <para>IMoveableCollection&lt;Integration_AService, Integration_AService&gt; exposes open moveable relationship for public use.</para>
	/// </summary>
	[CLSCompliant(true)]
	public sealed class Integration_AServiceMoveableCollection : IMoveableCollection, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
	{
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;

		/// <summary>
		/// <para>Gets the moveable collection's counterpart.</para>
		/// </summary>
		public ModelElement Counterpart
		{
			get
			{
				return counterpartMember;
			}
		}

		/// <summary>
		/// <para>Gets the source metarole for the moveable collection.</para>
		/// </summary>
		public MetaRoleInfo SourceRole
		{
			get
			{
				return sourceRoleMember;
			}
		}

		/// <summary>
		/// <para>Gets the target metarole for the moveable collection.</para>
		/// </summary>
		public MetaRoleInfo TargetRole
		{
			get
			{
				return targetRoleMember;
			}
		}
		/// <summary>
		/// Constructor for partner collection class.
		/// </summary>
		public Integration_AServiceMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// Both roles are looked up once here, and every later call reuses them. The
			// counterpart must not be null, because its partition is read here.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}


		#endregion //Exposed Moveable class end
		#region IEnumerable support

		/// <summary>
		/// <para>Returns the enumerator for the collection.</para>
		/// </summary>
		/// <returns>An IEnumerator that points to the collection.</returns>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Every member fetches the role players again from the store, so the collection always
			// reflects current links and no snapshot is kept.
			return ((System.Collections.IEnumerable)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).GetEnumerator();
		}
		#endregion //IEnumerable support end

		#region ICollection support

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			((System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).CopyTo(array, index);
		}

		int System.Collections.ICollection.Count
		{
			get
			{
				return ((System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Count;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return ((System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsSynchronized;
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return ((System.Collections.ICollection)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).SyncRoot;
			}
		}
		#endregion //ICollection support end

		#region IList support
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return ((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsFixedSize;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return ((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IsReadOnly;
			}
		}

		 object System.Collections.IList.this[int index]
		{
			get
			{
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return ((System.Collections.IList)collection)[index];
			}
			set
			{
				// Only Integration_AService or a subclass of it is accepted. Null is rejected with
				// an InvalidCastException rather than an ArgumentNullException.
				if (value == null || !(value.GetType() == typeof(Integration_AService) || value.GetType().IsSubclassOf(typeof(Integration_AService))))
				{
					throw new InvalidCastException();
				}
				IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((System.Collections.IList)collection)[index] = value;
			}
		}

		int System.Collections.IList.Add(object value)
		{
			// The same type rule applies as for the indexer. Null or any other type throws before
			// the store is touched.
			if (value == null || !(value.GetType() == typeof(Integration_AService) || value.GetType().IsSubclassOf(typeof(Integration_AService))))
			{
				throw new InvalidCastException();
			}
			return ((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Add(value);
		}

		void System.Collections.IList.Clear()
		{
			((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Clear();
		}

		bool System.Collections.IList.Contains(object value)
		{
			// Contains throws for a null or wrong-typed value instead of returning false.
			if (value == null || !(value.GetType() == typeof(Integration_AService) || value.GetType().IsSubclassOf(typeof(Integration_AService))))
			{
				throw new InvalidCastException();
			}
			return ((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Contains(value);
		}

		int System.Collections.IList.IndexOf(object value)
		{
			// IndexOf throws for a null or wrong-typed value instead of returning -1.
			if (value == null || !(value.GetType() == typeof(Integration_AService) || value.GetType().IsSubclassOf(typeof(Integration_AService))))
			{
				throw new InvalidCastException();
			}
			return ((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).IndexOf(value);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			// The value is checked before insertion, so the store never receives a link to a wrong
			// type.
			if (value == null || !(value.GetType() == typeof(Integration_AService) || value.GetType().IsSubclassOf(typeof(Integration_AService))))
			{
				throw new InvalidCastException();
			}
			((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Insert(index, value);
		}

		void System.Collections.IList.Remove(object value)
		{
			// Remove throws for a null or wrong-typed value instead of doing nothing.
			if (value == null || !(value.GetType() == typeof(Integration_AService) || value.GetType().IsSubclassOf(typeof(Integration_AService))))
			{
				throw new InvalidCastException();
			}
			((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).Remove(value);
		}

		void System.Collections.IList.RemoveAt(int index)
		{
			((System.Collections.IList)Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole)).RemoveAt(index);
		}
		#endregion //IList support end

		#region IMoveableCollection support
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// The role player must be an Integration_AService or a subclass of it. Any position
			// error is raised by the underlying collection.
			if (rolePlayer == null || !(rolePlayer.GetType() == typeof(Integration_AService) || rolePlayer.GetType().IsSubclassOf(typeof(Integration_AService))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}

		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			// Neither index is checked here, so range errors come from the underlying collection.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}

		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			// The replacement is type-checked before the existing link at the position is changed.
			if (rolePlayer == null || !(rolePlayer.GetType() == typeof(Integration_AService) || rolePlayer.GetType().IsSubclassOf(typeof(Integration_AService))))
			{
				throw new InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}


		#endregion //IMoveableCollection Support end

		#region Exposed methods from IList, ICollection, ICustomTypeDescriptor, IMoveableCollection

		/// <summary>
		/// <para>Copies entire collection to an array of Integration_AService, starting at the specified index. Use this method to obtain a copy of the collection as an array.</para>
		/// </summary>
		/// <param name="array">Array of Integration_AService that is the target of the copy.</param>
		/// <param name="index">The zero-based array index at which copying begins.</param>
		public void CopyTo(Integration_AService[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array, index);
		}

	   /// <summary>
		/// <para>Gets the number of elements in the collection.</para>
		/// </summary>
		public int Count
		{
			get
			{
				return ((System.Collections.ICollection)this).Count;
			}
		}

		/// <summary>
		/// <para>Gets whether the collection is read-only.</para>
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return ((System.Collections.IList)this).IsReadOnly;
			}
		}

		/// <summary>
		/// <para>Get/Set Integration_AService at a certain index.</para>
		/// </summary>
		public Integration_AService this[int index]
		{
			get
			{
				// The cast assumes the underlying list holds only Integration_AService, which the
				// type checks on every write path keep true.
				return (Integration_AService)((System.Collections.IList)this)[index];
			}
			set
			{
				((System.Collections.IList)this)[index] = value;
			}
		}

		/// <summary>
		/// <para>Adds an Integration_AService to the end of the collection.</para>
		/// </summary>
		/// <param name="value">Integration_AService</param>
		public int Add(Integration_AService value)
		{
			// The call goes through the IList path so that the same type check applies to the
			// typed API.
			return ((System.Collections.IList)this).Add(value);
		}

		/// <summary>
		/// <para>Removes all elements from the collection.</para>
		/// </summary>
		public void Clear()
		{
			((System.Collections.IList)this).Clear();
		}

		/// <summary>
		/// <para>Determines whether a value is in the collection.</para>
		/// </summary>
		/// <param name="value">Integration_AService</param>
		/// <returns>true if Integration_AService is found in the collection; otherwise, false.</returns>
		/// <exception cref = "InvalidCastException" > Throw if value that is being passed in is not an Integration_AService.</exception>
		public bool Contains(Integration_AService value)
		{
			// A null argument throws an InvalidCastException through the IList check.
			return ((System.Collections.IList)this).Contains(value);
		}

		/// <summary>
		/// <para>Searches for the specified Integration_AService and returns the zero-based index of the first occurrence within the collection.</para>
		/// </summary>
		/// <param name="value">Integration_AService</param>
		/// <returns>integer index of the first occurence of the Integration_AService, or -1 if the Integration_AService is not found.</returns>
		/// <exception cref = "InvalidCastException" > Throw if value that is being passed in is not an Integration_AService.</exception>
		public int IndexOf(Integration_AService value)
		{
			return ((System.Collections.IList)this).IndexOf(value);
		}

		/// <summary>
		/// <para>Inserts an Integration_AService into the collection at the specified index.</para>
		/// </summary>
		/// <param name="index">The zero-based integer index at where the Integration_AService should be inserted.</param>
		/// <param name="value">Integration_AService</param>
		public void Insert(int index, Integration_AService value)
		{
			((System.Collections.IList)this).Insert(index, value);
		}

		/// <summary>
		/// <para>Removes the first occurrence of a Integration_AService from the collection.</para>
		/// </summary>
		/// <param name="value">Integration_AService</param>
		public void Remove(Integration_AService value)
		{
			((System.Collections.IList)this).Remove(value);
		}

		/// <summary>
		/// <para>Removes the element at the specified index.</para>
		/// </summary>
		/// <param name="index">The zero-based integer index of the Integration_AService to remove.</param>
		public void RemoveAt(int index)
		{
			((System.Collections.IList)this).RemoveAt(index);
		}

		/// <summary>
		/// <para>Reposition Integration_AService to a specific index within the collection.</para>
		/// </summary>
		/// <param name="rolePlayer">Integration_AService</param>
		/// <param name="newPosition">The zero-based integer index within the collection to place this link</param>
		/// <exception cref = "InvalidCastException" > Throw if value that is being passed in is not an Integration_AService. </exception>
		/// <exception cref = "IndexOutOfRangeException" > Throw if new index is not within the range of the collection.</exception>
		/// <exception cref="ArgumentOutOfRangeException">Thrown if the new index has been calculated to be less than 0.</exception>
		/// <exception cref="InvalidOperationException">
		/// Thrown if current link cannot be inserted into the new index because of arbitrary constrants.
		/// </exception>
		public void Move(Integration_AService rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// <para>Reposition link in the collection from oldPosition to newPosition.</para>
		/// </summary>
		/// <param name="oldPosition">The zero-based integer index of the existing link to reposition.</param>
		/// <param name="newPosition">The zero-based integer index within the collection to place this link</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// Thrown if the old or new index has been calculated to be less than 0.
		/// </exception>
		/// <exception cref="InvalidOperationException">
		/// Thrown if link cannot be inserted into the new index because of arbitrary constrants.
		/// </exception>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}

		/// <summary> 
		/// <para>Replaces Integration_AService at a certain position with a new Integration_AService.</para>
		/// </summary>
		/// <param name="position">The zero-based integer index of link to be replaced.</param>
		/// <param name="rolePlayer">Integration_AService</param>
		/// <exception cref = "InvalidCastException" > Throw if value that is being passed in is not an Integration_AService.</exception>
		public void ReplaceAt(int position, Integration_AService rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}

		#endregion // Exposed methods from IList, ICollection, ICustomTypeDescriptor end
	}
#endregion
#region Integration_AService

	/// <summary>
	/// <para>Factory class for Integration_AService.</para>
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Integration_AService))]
	public sealed class Integration_AServiceElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Constructor for the element factory.
		/// </summary>
		public Integration_AServiceElementFactoryCreator() {}

		/// <summary>
		/// Returns a new element.
		/// </summary>
		/// <param name="partition">Partition to place the new element.</param>
		/// <param name="bag">Properties for the new element.</param>
		/// <returns>The newly created element.</returns>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// The factory builds the element straight from the bag, and the partition supplies the
			// store context.
			return new Integration_AService(partition, bag);
		}

		/// <summary>
		/// Returns an element factory.
		/// </summary>
		/// <returns>A new element factory.</returns>
		public static Integration_AServiceElementFactoryCreator Instance
		{
			get
			{
				// A new factory is returned on each access, and no single shared instance is kept.
				return new Integration_AServiceElementFactoryCreator();
			}
		}
	}

#endregion
#region Protocol

	/// <summary>
	/// <para>Represents a class containing a collection of states .</para>
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject("beb7507a-b02c-43a4-8296-8466c9b30d32", "Protocol")]
	public class Protocol : NamedElement
	{
		/// <summary>
		/// String form of the metaclass identifier of Protocol.
		/// </summary>
		public const string MetaClassGuidString = "beb7507a-b02c-43a4-8296-8466c9b30d32";

		#region Constructors

		/// <summary>
		/// <para>Initializes a new instance of <see cref="Protocol"/>.</para>
		/// </summary>
		/// <param name="store"><para>The Store in which the element is to be created.</para></param>
		/// <param name="bag">A property bag containing the initial property values of the element.</param>
		public Protocol(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}


		/// <summary>
		/// Creates a new element of type Protocol in the default partition of the given store.
		/// </summary>
		/// <param name="store">Store to create the new element in.</param>
		/// <returns>The new element.</returns>
		public static Protocol CreateProtocol(Microsoft.VisualStudio.Modeling.Store store)
		{
			// This overload only forwards to the partition overload, using the default partition.
			return CreateProtocol(store.DefaultPartition);
		}

		/// <summary>
		/// Creates a new element of type Protocol in the default partition of the given store.
		/// </summary>
		/// <param name="store">Store to create the new element in.</param>
		/// <param name="assignments">Array of slot AttributeAssignment objects containing a property name and value.</param>
		/// <returns>The new element.</returns>
		public static Protocol CreateAndInitializeProtocol(Microsoft.VisualStudio.Modeling.Store store, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeProtocol(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// <para>Initializes a new instance of <see cref="Protocol"/>.</para>
		/// </summary>
		/// <param name="partition"><para>The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element is to be created.</para></param>
		/// <param name="bag">A property bag containing the initial property values of the element.</param>
		public Protocol(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new element of type Protocol in the given partition.
		/// </summary>
		/// <param name="partition">Partition to create the new element in.</param>
		/// <returns>The new element.</returns>
		public static Protocol CreateProtocol(Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Creation goes through the partition's element factory, so the registered factory
			// creator builds the element.
			return (Protocol)partition.ElementFactory.CreateElement(typeof(Protocol));
		}

		/// <summary>
		/// Creates a new element of type Protocol in the given partition.
		/// </summary>
		/// <param name="partition">Partition to create the new element in.</param>
		/// <param name="assignments">Array of slot AttributeAssignment objects containing a property name and value.</param>
		/// <returns>The new element.</returns>
		public static Protocol CreateAndInitializeProtocol(Microsoft.VisualStudio.Modeling.Partition partition, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments are applied by the element factory while the element is created.
			return (Protocol)partition.ElementFactory.CreateElement(typeof(Protocol), assignments);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets the _Aspect_ _Has_ _Protocol_ relationship element that links this _Protocol_ with a _Aspect_ .
		/// </summary>
		public Aspect Aspect 
		{
			get
			{
				return GetCounterpartRolePlayer(AspectHasProtocol.ProtocolMetaRoleGuid, AspectHasProtocol.AspectMetaRoleGuid, false) as Aspect;
			}
			set
			{
				// The setter keeps at most one AspectHasProtocol link for this Protocol. A
				// matching link is left alone, a different one is removed, and a new link is
				// created only when none matches.
				bool connected = false;
				System.Collections.IList links = this.GetElementLinks(AspectHasProtocol.ProtocolMetaRoleGuid);
				if (links.Count > 0)
				{
					// This check runs only in debug builds. In release builds, only the first link
					// that has not been removed is examined.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo otherEndRole = Partition.MetaDataDirectory.FindMetaRole(AspectHasProtocol.AspectMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						// Links already removed in the current transaction are skipped, so they
						// are neither matched nor removed a second time.
						if (link.IsRemoved)
							continue;
						Aspect counterpart = link.GetRolePlayer(otherEndRole) as Aspect;
						// The match uses reference identity, so an equal but distinct Aspect still
						// causes the old link to be replaced.
						if (counterpart != null && ReferenceEquals(counterpart, value))
						{
							connected = true;
						}
						else
						{
							link.Remove();
						}
						// Only the first live link is handled, and any further links are left
						// untouched.
						break;
					}
				}
				// Setting the property to null removes the existing link and creates nothing,
				// which detaches the Protocol.
				if (!connected && value != null)
				{
					RoleAssignment[] roleAssignments = 
					{
						new RoleAssignment(AspectHasProtocol.AspectMetaRoleGuid, value),
						new RoleAssignment(AspectHasProtocol.ProtocolMetaRoleGuid, this),
					};
					Partition.ElementFactory.CreateElementLink(typeof(AspectHasProtocol), roleAssignments);
				}
			}
		}
		/// <summary>
		/// Gets the _Protocol_ _Has_ _State_ relationship element representing the collection of _State_ connected to this _Protocol_.
		/// </summary>
		public StateMoveableCollection States
		{
			get
			{
				// A new view object is returned on each read. It holds no items of its own, and
				// every operation reads the live links from the store.
				return new StateMoveableCollection(this, ProtocolHasState.ProtocolMetaRoleGuid, ProtocolHasState.StatesMetaRoleGuid);
			}
		}
	
		#endregion
	
		#region Overrides
		/// <summary>
		/// Returns the root name to use while auto-generating the name of this element.
		/// </summary>
		public override string RootName 
		{
			get
			{
				return "Protocol";
			}
		}
		
		/// <summary>
		/// Method that generates default name for a new instance.
		/// </summary>
		/// <param name="rootName">Root name to use when generating this default name.</param>
		/// <returns>Default name of this object</returns>
		public override string GenerateName(string rootName)
		{
			/// set the counter
			if (count == 0)//if its 0, then reset counter by querying store
			{
				// The counter is static, so it is shared by every Protocol in every store and
				// lives for the life of the process. When it is zero it is seeded from the number
				// of Protocol elements already in this partition. For example, with 3 existing
				// Protocols the next name uses 3, then 4. A counter that has been advanced is
				// never re-read from the store.
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			// first try to get Resourceclass from user model properties (this has highest priority)
			string resource = GetType().Namespace + ".DomainModel_Resource";

			// The type lookup passes false, so a missing type gives null instead of throwing. Only
			// the assembly that defines this class is searched.
			Type resourceClass = Assembly.GetAssembly(GetType()).GetType(resource, false);
			string resourceString = "";
			if (resourceClass != null)
			{
				// The flags include Instance, but GetValue is called with a null target, so only a
				// static property can be read without an exception.
				PropertyInfo resourceProperty = resourceClass.GetProperty("NewObjectName", BindingFlags.Static | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
				if (resourceProperty != null)
				{
					// A value that is not a string becomes null through "as", and the fallbacks
					// below then treat it as unset.
					resourceString = resourceProperty.GetValue(null, null) as string;
				}
			}

			// if user did not set a Resource string, then use the default, generated resource
			if (String.IsNullOrEmpty(resourceString))
			{
				// The generated project resources are tried only when the model resource gave
				// nothing or an empty string.
				resource = GetType().Namespace + ".Properties.Resources";
				resourceClass = Assembly.GetAssembly(GetType()).GetType(resource, false);
				if (resourceClass != null)
				{
					PropertyInfo resourceProperty = resourceClass.GetProperty("NewConceptName", BindingFlags.Static | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
					if (resourceProperty != null)
					{
						resourceString = resourceProperty.GetValue(null, null) as string;
					}
				}
			}

			// The final fallback gives names such as "Protocol 3". Any custom resource string must
			// use {0} for the root name and {1} for the counter, or String.Format may throw a
			// FormatException.
			if (String.IsNullOrEmpty(resourceString))
				resourceString = "{0} {1}";

			/// generate a unique name using the resource string
			return String.Format(CultureInfo.CurrentCulture, resourceString, rootName, count++);
		}

		private static int count = 0;
		#endregion
	
		#region MetaClass
	
		/// <summary>
		/// Metaclass that represents the semantic type of Protocol.
		/// </summary>
		public new static readonly Guid MetaClassGuid = new Guid(0xbeb7507a, 0xb02c, 0x43a4, 0x82, 0x96, 0x84, 0x66, 0xc9, 0xb3, 0x0d, 0x32);
		
		#endregion
	}
#endregion
#region ProtocolElementFactoryCreator

	/// <summary>
	/// <para>Factory class for Protocol.</para>
	/// <para>This factory creator should be used when one needs to pass an instance of element factory for a specific element.</para>
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Protocol))]
	public sealed class ProtocolElementFactoryCreator : ElementFactoryCreator
	{
		/// <summary>
		/// Constructor for the element factory.
		/// </summary>
		public ProtocolElementFactoryCreator() {}

		/// <summary>
		/// Creates an instance of <see cref="Protocol"/>.
		/// </summary>
		/// <param name="partition">The partition containing this new element.</param>
		/// <param name="bag">Properties for the new Protocol.</param>
		/// <returns>The newly created element.</returns>
		public override ModelElement Create(Partition partition, ModelDataBag bag)
		{
			// The factory constructor taking a partition is used, so the element goes into the
			// given partition and not the default one.
			return new Protocol(partition, bag);
		}

		/// <summary>
		/// Gets an instance of <see cref="ProtocolElementFactoryCreator"/>.
		/// </summary>
		public static ProtocolElementFactoryCreator Instance
		{
			get
			{
				// A fresh instance is returned on every read.
				return new ProtocolElementFactoryCreator();
			}
		}
	}
#endregion
#region State

	/// <summary>
	/// <para>Represents a state of a protocol.</para>
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	[MetaObject("836ecbe6-300c-469f-9659-a330a9e06544", "State")]
	public class State : NamedElement
	{
		/// <summary>
		/// String form of the metaclass identifier of State.
		/// </summary>
		public const string MetaClassGuidString = "836ecbe6-300c-469f-9659-a330a9e06544";

		#region Constructors

		/// <summary>
		/// <para>Initializes a new instance of <see cref="State"/>.</para>
		/// </summary>
		/// <param name="store"><para>The Store in which the element is to be created.</para></param>
		/// <param name="bag">A property bag containing the initial property values of the element.</param>
		public State(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}


		/// <summary>
		/// Creates a new element of type State in the default partition of the given store.
		/// </summary>
		/// <param name="store">Store to create the new element in.</param>
		/// <returns>The new element.</returns>
		public static State CreateState(Microsoft.VisualStudio.Modeling.Store store)
		{
			// This overload forwards to the partition overload, using the default partition.
			return CreateState(store.DefaultPartition);
		}

		/// <summary>
		/// Creates a new element of type State in the default partition of the given store.
		/// </summary>
		/// <param name="store">Store to create the new element in.</param>
		/// <param name="assignments">Array of slot AttributeAssignment objects containing a property name and value.</param>
		/// <returns>The new element.</returns>
		public static State CreateAndInitializeState(Microsoft.VisualStudio.Modeling.Store store, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeState(store.DefaultPartition, assignments);
		}

		/// <summary>
		/// <para>Initializes a new instance of <see cref="State"/>.</para>
		/// </summary>
		/// <param name="partition"><para>The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element is to be created.</para></param>
		/// <param name="bag">A property bag containing the initial property values of the element.</param>
		public State(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}

		/// <summary>
		/// Creates a new element of type State in the given partition.
		/// </summary>
		/// <param name="partition">Partition to create the new element in.</param>
		/// <returns>The new element.</returns>
		public static State CreateState(Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// The element is created through the partition's factory so that registered creators
			// are honoured.
			return (State)partition.ElementFactory.CreateElement(typeof(State));
		}

		/// <summary>
		/// Creates a new element of type State in the given partition.
		/// </summary>
		/// <param name="partition">Partition to create the new element in.</param>
		/// <param name="assignments">Array of slot AttributeAssignment objects containing a property name and value.</param>
		/// <returns>The new element.</returns>
		public static State CreateAndInitializeState(Microsoft.VisualStudio.Modeling.Partition partition, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return (State)partition.ElementFactory.CreateElement(typeof(State), assignments);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets the _ArchitecturalModel_ _Has_ _State_ relationship element that links this _State_ with a _ArchitecturalModel_ .
		/// </summary>
		public ArchitecturalModel ArchitecturalModel 
		{
			get
			{
				return GetCounterpartRolePlayer(ArchitecturalModelHasState.StateMetaRoleGuid, ArchitecturalModelHasState.ArchitecturalModelMetaRoleGuid, false) as ArchitecturalModel;
			}
			set
			{
				// The setter keeps at most one ArchitecturalModelHasState link for this State. A
				// matching link is kept, any other is removed, and a new one is created only when
				// needed.
				bool connected = false;
				System.Collections.IList links = this.GetElementLinks(ArchitecturalModelHasState.StateMetaRoleGuid);
				if (links.Count > 0)
				{
					// This assertion applies only in debug builds. Release builds process only the
					// first live link.
					Debug.Assert(1 == links.Count);
					MetaRoleInfo otherEndRole = Partition.MetaDataDirectory.FindMetaRole(ArchitecturalModelHasState.ArchitecturalModelMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						// Links already removed are skipped, so they are neither matched nor
						// removed twice.
						if (link.IsRemoved)
							continue;
						ArchitecturalModel counterpart = link.GetRolePlayer(otherEndRole) as ArchitecturalModel;
						if (counterpart != null && ReferenceEquals(counterpart, value))
						{
							connected = true;
						}
						else
						{
							link.Remove();
						}
						break;
					}
				}
				// A null value leaves the State with no ArchitecturalModel link.
				if (!connected && value != null)
				{
					RoleAssignment[] roleAssignments = 
					{
						new RoleAssignment(ArchitecturalModelHasState.ArchitecturalModelMetaRoleGuid, value),
						new RoleAssignment(ArchitecturalModelHasState.StateMetaRoleGuid, this),
					};
					Partition.ElementFactory.CreateElementLink(typeof(ArchitecturalModelHasState), roleAssignments);
				}
			}
		}
		/// <summary>
		/// Gets the _Protocol_ _Has_ _State_ relationship element that links this _State_ with a _Protocol_ .
		/// </summary>
		public Protocol Protocol 
		{
			get
			{
				return GetCounterpartRolePlayer(ProtocolHasState.StatesMetaRoleGuid, ProtocolHasState.ProtocolMetaRoleGuid, false) as Protocol;
			}
			set
			{
				// The setter keeps at most one ProtocolHasState link from this State. The same
				// Protocol keeps its link, a different one replaces it, and null only removes the
				// link.
				bool connected = false;
				System.Collections.IList links = this.GetElementLinks(ProtocolHasState.StatesMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo otherEndRole = Partition.MetaDataDirectory.FindMetaRole(ProtocolHasState.ProtocolMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						// Links already removed are skipped and not removed a second time.
						if (link.IsRemoved)
							continue;
						Protocol counterpart = link.GetRolePlayer(otherEndRole) as Protocol;
						// Reference identity decides the match, not equality.
						if (counterpart != null && ReferenceEquals(counterpart, value))
						{
							connected = true;
						}
						else
						{
							link.Remove();
						}
						break;
					}
				}
				if (!connected && value != null)
				{
					RoleAssignment[] roleAssignments = 
					{
						new RoleAssignment(ProtocolHasState.ProtocolMetaRoleGuid, value),
						new RoleAssignment(ProtocolHasState.StatesMetaRoleGuid, this),
					};
					Partition.ElementFactory.CreateElementLink(typeof(ProtocolHasState), roleAssignments);
				}
			}
		}
		/// <summary>
		/// Gets the _State_ _Has_ _State_ relationship element representing the collection of _State_ connected to this _State_.
		/// </summary>
		public StateMoveableCollection Source
		{
			get
			{
				// The roles are passed in reverse order compared with Target. This view lists the
				// States for which this State plays the target role.
				return new StateMoveableCollection(this, StateHasState.TargetMetaRoleGuid, StateHasState.SourceMetaRoleGuid);
			}
		}
		/// <summary>
		/// Gets the _State_ _Has_ _State_ relationship element representing the collection of _State_ connected to this _State_.
		/// </summary>
		public StateMoveableCollection Target
		{
			get
			{
				// This view lists the States reached from this State when it plays the source
				// role.
				return new StateMoveableCollection(this, StateHasState.SourceMetaRoleGuid, StateHasState.TargetMetaRoleGuid);
			}
		}
		/// <summary>
		/// Gets the _IA_Protocol_ _Has_ _State_ relationship element that links this _State_ with a _IA_Protocol_ .
		/// </summary>
		public IA_Protocol IA_Protocol 
		{
			get
			{
				return GetCounterpartRolePlayer(IA_ProtocolHasState.StatesMetaRoleGuid, IA_ProtocolHasState.IA_ProtocolMetaRoleGuid, false) as IA_Protocol;
			}
			set
			{
				// The setter keeps at most one IA_ProtocolHasState link for this State, following
				// the same replace-or-keep rule as the other setters.
				bool connected = false;
				System.Collections.IList links = this.GetElementLinks(IA_ProtocolHasState.StatesMetaRoleGuid);
				if (links.Count > 0)
				{
					Debug.Assert(1 == links.Count);
					MetaRoleInfo otherEndRole = Partition.MetaDataDirectory.FindMetaRole(IA_ProtocolHasState.IA_ProtocolMetaRoleGuid);
					foreach (ElementLink link in links)
					{
						// Links already removed are skipped.
						if (link.IsRemoved)
							continue;
						IA_Protocol counterpart = link.GetRolePlayer(otherEndRole) as IA_Protocol;
						if (counterpart != null && ReferenceEquals(counterpart, value))
						{
							connected = true;
						}
						else
						{
							link.Remove();
						}
						break;
					}
				}
				// With a null value the link is removed and no new link is created.
				if (!connected && value != null)
				{
					RoleAssignment[] roleAssignments = 
					{
						new RoleAssignment(IA_ProtocolHasState.IA_ProtocolMetaRoleGuid, value),
						new RoleAssignment(IA_ProtocolHasState.StatesMetaRoleGuid, this),
					};
					Partition.ElementFactory.CreateElementLink(typeof(IA_ProtocolHasState), roleAssignments);
				}
			}
		}
	
		#endregion
	
		#region Overrides
		/// <summary>
		/// Returns the root name to use while auto-generating the name of this element.
		/// </summary>
		public override string RootName 
		{
			get
			{
				return "State";
			}
		}
		
		/// <summary>
		/// Method that generates default name for a new instance.
		/// </summary>
		/// <param name="rootName">Root name to use when generating this default name.</param>
		/// <returns>Default name of this object</returns>
		public override string GenerateName(string rootName)
		{
			/// set the counter
			if (count == 0)//if its 0, then reset counter by querying store
			{
				// The counter is static and shared by every State across stores. When it is zero
				// it is seeded from the number of State elements already in this partition. For
				// example, with 5 existing States the next generated name uses 5, and the one
				// after that uses 6.
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}

			// first try to get Resourceclass from user model properties (this has highest priority)
			string resource = GetType().Namespace + ".DomainModel_Resource";

			// The type lookup passes false, so a missing resource type gives null instead of
			// throwing.
			Type resourceClass = Assembly.GetAssembly(GetType()).GetType(resource, false);
			string resourceString = "";
			if (resourceClass != null)
			{
				// Only a static property can be read here, because GetValue below is given a null
				// target.
				PropertyInfo resourceProperty = resourceClass.GetProperty("NewObjectName", BindingFlags.Static | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
				if (resourceProperty != null)
				{
					resourceString = resourceProperty.GetValue(null, null) as string;
				}
			}

			// if user did not set a Resource string, then use the default, generated resource
			if (String.IsNullOrEmpty(resourceString))
			{
				// The generated project resources are consulted only when no non-empty model
				// resource string was found.
				resource = GetType().Namespace + ".Properties.Resources";
				resourceClass = Assembly.GetAssembly(GetType()).GetType(resource, false);
				if (resourceClass != null)
				{
					PropertyInfo resourceProperty = resourceClass.GetProperty("NewConceptName", BindingFlags.Static | BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
					if (resourceProperty != null)
					{
						resourceString = resourceProperty.GetValue(null, null) as string;
					}
				}
			}

			// The final fallback gives names such as "State 5". Any custom resource string must
			// use {0} for the root name and {1} for the counter.
			if (String.IsNullOrEmpty(resourceString))
				resourceString = "{0} {1}";

			/// generate a unique name using the resource string
			return String.Format(CultureInfo.CurrentCulture, resourceString, rootName, count++);
		}

		private static int count = 0;
		#endregion
	
		#region MetaClass
	
		/// <summary>
		/// Metaclass that represents the semantic type of State.
		/// </summary>
		public new static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);
		
		#endregion
	}
#endregion
}
