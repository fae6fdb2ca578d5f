using System;
using System.Reflection;
using Microsoft.VisualStudio.Modeling;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// A moveable collection of <see cref="TransformationArgument"/> role players.
	/// </summary>
	[System.CLSCompliant(true)]
	public sealed class TransformationArgumentMoveableCollection: System.Collections.IList, Microsoft.VisualStudio.Modeling.IMoveableCollection
	{
		#region Fields

		/// <summary>
		/// The wrapper stores only the owning element and the two roles. Items are always re-read
		/// from the store, so the list never goes stale.
		/// </summary>
		private Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		private Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;

		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="TransformationArgumentMoveableCollection"/>.
		/// </summary>
		/// <param name="counterpart">The <see cref="Microsoft.VisualStudio.Modeling.ModelElement"/> instance this domain role instance is exposed on.</param>
		/// <param name="sourceMetaRoleGuid">Guid identifier of the source <see cref="Microsoft.VisualStudio.Modeling.MetaRole"/> on the <see cref="Microsoft.VisualStudio.Modeling.MetaRelationship"/>.</param>
		/// <param name="targetMetaRoleGuid">Guid identifier of the target <see cref="Microsoft.VisualStudio.Modeling.MetaRole"/> on the <see cref="Microsoft.VisualStudio.Modeling.MetaRelationship"/>.</param>
		public TransformationArgumentMoveableCollection(Microsoft.VisualStudio.Modeling.ModelElement counterpart, System.Guid sourceMetaRoleGuid, System.Guid targetMetaRoleGuid)
		{
			this.counterpartMember  = counterpart;
			// Both roles are resolved once, from the counterpart's partition. A null counterpart
			// fails here with a NullReferenceException.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}

		#endregion
		#region Properties

		/// <summary>
		/// The currently paired element in the relationship.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get
			{
				return this.counterpartMember;
			}
		}

		/// <summary>
		/// The source domain role.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get
			{
				return this.sourceRoleMember;
			}
		}

		/// <summary>
		/// The target domain role.
		/// </summary>
		public Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get
			{
				return this.targetRoleMember;
			}
		}

		#endregion

		#region IEnumerable members
		/// <summary>
		/// Enumerator helper
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Every member fetches the role players again from the counterpart, so enumeration
			// reflects the store at the time of the call.
			return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).GetEnumerator();
		}
		#endregion
		#region ICollection members
		/// <summary>
		/// Copies this collection to an array.
		/// </summary>
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).CopyTo(array, index);
		}

		/// <summary>
		/// Gets the number of elements contained in this collection.
		/// </summary>
		int System.Collections.ICollection.Count
		{
			get
			{
				// Count is the current number of links, not a cached value.
				return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).Count;
			}
		}

		/// <summary>
		/// Indicates whether access to the collection is synchronized (thread safe).
		/// </summary>
		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).IsSynchronized;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).SyncRoot;
			}
		}
		#endregion
		#region IList Members

		/// <summary>
		/// Gets a value indicating whether the collection has fixed size.
		/// </summary>
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).IsFixedSize;
			}
		}
		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).IsReadOnly;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="TransformationArgument"/> at the given index.
		/// </summary>
		object System.Collections.IList.this[int index]
		{
			get
			{
				Microsoft.VisualStudio.Modeling.IMoveableCollection imc = Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole);
				return ((System.Collections.IList)(imc))[index];
			}
			set
			{
				// Enforce type safety
				if(value == null || !(value.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
				{
					// Only TransformationArgument or a subclass is accepted; null and any other
					// type raise InvalidCastException before the store is touched.
					throw new System.InvalidCastException();
				}

				Microsoft.VisualStudio.Modeling.IMoveableCollection imc = Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole);
				((System.Collections.IList)(imc))[index] = value;
			}
		}

		/// <summary>
		/// Adds an item to the end of the collection.
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			// Enforce type safety
			if(value == null || !(value.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
			{
				// Add returns the index reported by the underlying list.
				throw new System.InvalidCastException();
			}
			return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).Add(value);
		}

		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		void System.Collections.IList.Clear()
		{
			((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).Clear();
		}

		/// <summary>
		/// Determines whether the collection contains a given item.
		/// </summary>
		/// <param name="value">The item to test.</param>
		/// <returns>true if found, false otherwise.</returns>
		bool System.Collections.IList.Contains(object value)
		{
			// Enforce type safety
			if(value == null || !(value.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
			{
				// Null or a foreign type throws here rather than returning false, so callers
				// testing membership must pass a TransformationArgument.
				throw new System.InvalidCastException();
			}
			return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).Contains(value);
		}

		/// <summary>
		/// Finds the index of a given item.
		/// </summary>
		int System.Collections.IList.IndexOf(object value)
		{
			// Enforce type safety
			if(value == null || !(value.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
			{
				// As with Contains, a null or foreign value throws instead of returning -1.
				throw new System.InvalidCastException();
			}
			return ((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).IndexOf(value);
		}

		/// <summary>
		/// Inserts an item into the collection at the given index.
		/// </summary>
		void System.Collections.IList.Insert(int index, object value)
		{
			// Enforce type safety
			if(value == null || !(value.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
			{
				throw new System.InvalidCastException();
			}
			((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).Insert(index, value);
		}

		/// <summary>
		/// Removes a given item from the collection.
		/// </summary>
		void System.Collections.IList.Remove(object value)
		{
			// Enforce type safety
			if(value == null || !(value.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || value.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
			{
				throw new System.InvalidCastException();
			}
			((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).Remove(value);
		}

		/// <summary>
		/// Removes an item at a given index.
		/// </summary>
		void System.Collections.IList.RemoveAt(int index)
		{
			((System.Collections.IList) (Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole))).RemoveAt(index);
		}
		#endregion
		#region IMoveableCollection Members
		/// <summary>
		/// Moves a given role player to a new location in the collection.
		/// </summary>
		/// <param name="rolePlayer">The item to move.</param>
		/// <param name="newPosition">The new position of the item.</param>
		void Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
		{
			// Enforce type safety
			if(rolePlayer == null || !(rolePlayer.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || rolePlayer.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
			{
				// The element to move must be a TransformationArgument; positions are checked by
				// the underlying collection.
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Moves an item at an old position to a new position in the collection.
		/// </summary>
		void Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			// No type check is needed because only positions are passed.
			Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Replaces the role player at a position. Null or foreign types throw InvalidCastException
		/// first.
		/// </summary>
		void Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			// Enforce type safety
			if(rolePlayer == null || !(rolePlayer.GetType() == typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument) || rolePlayer.GetType().IsSubclassOf(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgument))))
			{
				throw new System.InvalidCastException();
			}
			// The position's range is enforced by the underlying collection, not here.
			Counterpart.GetMoveableRolePlayers(SourceRole,TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion

		#region Convenience methods
		/// <summary>Copies the elements of this collection to an array, starting at a particular array index.</summary>
		/// <param name="array">The array.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(TransformationArgument[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo((System.Array)array, index);
		}
		
		/// <summary>
		/// Gets the number of elements contained in this collection.
		/// </summary>
		public int Count
		{
			get
			{
				return ((System.Collections.ICollection)this).Count;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the collection is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get { return ((System.Collections.IList) (this)).IsReadOnly;}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TransformationArgument"/> at the given index.
		/// </summary>
		public TransformationArgument this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if the underlying list holds an element of
				// another type.
				return (TransformationArgument)((System.Collections.IList)this)[index];
			}
			set
			{
				((System.Collections.IList)this)[index] = value;
			}
		}
		
		/// <summary>
		/// Adds an item to the end of the collection.
		/// </summary>
		public int Add(TransformationArgument value)
		{
			// The typed members go through the explicit interface members, so the type checks
			// above apply to them too.
			return((System.Collections.IList) this).Add(value);
		}
		
		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		public void Clear()
		{
			((System.Collections.IList) (this)).Clear();
		}
		
		/// <summary>
		/// Determines whether the collection contains a given item.
		/// </summary>
		public bool Contains(TransformationArgument value)
		{
			return ((System.Collections.IList) (this)).Contains(value);
		}
		
		/// <summary>
		/// Finds the index of a given item.
		/// </summary>
		public int IndexOf(TransformationArgument value)
		{
			return ((System.Collections.IList) (this)).IndexOf(value);
		}
		
		/// <summary>
		/// Inserts an item into the collection at the given index.
		/// </summary>
		public void Insert(int index, TransformationArgument value)
		{
			((System.Collections.IList) (this)).Insert(index, value);
		}
		
		/// <summary>
		/// Removes a given item from the collection.
		/// </summary>
		public void Remove(TransformationArgument value)
		{
			((System.Collections.IList) (this)).Remove(value);
		}
		
		/// <summary>
		/// Removes an item at a given index.
		/// </summary>
		public void RemoveAt(int index)
		{
			((System.Collections.IList) (this)).RemoveAt(index);
		}

		/// <summary>
		/// Moves a given role player to a new location in the collection.
		/// </summary>
		/// <param name="rolePlayer">The item to move.</param>
		/// <param name="newPosition">The new position of the item.</param>
		public void Move(TransformationArgument rolePlayer, int newPosition)
		{
			((Microsoft.VisualStudio.Modeling.IMoveableCollection) this).Move(rolePlayer, newPosition);
		}

		/// <summary>
		/// Moves an item at an old position to a new position in the collection.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((Microsoft.VisualStudio.Modeling.IMoveableCollection) this).Move(oldPosition, newPosition);
		}

		/// <summary>
		/// Typed form of ReplaceAt; it goes through the checked interface member.
		/// </summary>
		public void ReplaceAt(int position, TransformationArgument rolePlayer)
		{
			((Microsoft.VisualStudio.Modeling.IMoveableCollection) this).ReplaceAt(position, rolePlayer);
		}
		#endregion
	}
}
namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// Strongly typed ElementFactoryCreator class for the TransformationArgument class
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(TransformationArgument))]
	public sealed class TransformationArgumentElementFactoryCreator : Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		/// <summary>
		/// Initializes a new instance of <see cref="TransformationArgumentElementFactoryCreator"/>.
		/// </summary>
		public TransformationArgumentElementFactoryCreator()
		{
		}
		
		/// <summary>
		/// Creates element.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> in which the element is to be created.</param>
		/// <param name="bag">The <see cref="Microsoft.VisualStudio.Modeling.ModelDataBag"/> which represents the bag of properties of the element.</param>
		/// <returns>The new element.</returns>
		public override Microsoft.VisualStudio.Modeling.ModelElement Create(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// The framework calls Create to rebuild or create elements of this type with the given
			// property bag.
			return new TransformationArgument(partition, bag);
		}

		/// <summary>
		/// Returns instance of <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentElementFactoryCreator"/> that can be used to create new elements.
		/// </summary>
		public static TransformationArgumentElementFactoryCreator Instance
		{
			get
			{
				// Each read builds a new creator, so two reads never return the same object.
				return new TORRADOR.DALLARIA.PrismaDSL.DomainModel.TransformationArgumentElementFactoryCreator();
			}
		}
	}
}

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	/// <summary>
	/// Represents concrete view of the Integration_Aspect class.
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("676cbf3d-f6ee-4859-b393-b846e85b9082", "Integration_Aspect")]
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaClassAttribute("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Integration_Aspect : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region Constructor, domain class Id
		
		/// <summary>
		/// DomainClass Id string for Integration_Aspect.
		/// </summary>
		public const string MetaClassGuidString = "676cbf3d-f6ee-4859-b393-b846e85b9082";
		
		/// <summary>
		/// DomainClass Id for Integration_Aspect.
		/// </summary>
		public new static readonly System.Guid MetaClassGuid = new System.Guid("676cbf3d-f6ee-4859-b393-b846e85b9082");
		
		/// <summary>
		/// Initializes a new instance of <see cref="Integration_Aspect"/>.
		/// </summary>
		/// <param name="store">The store whose default partition the element belongs to.</param>
		/// <param name="bag">The bag of properties of the element.</param>
		public Integration_Aspect(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		
		/// <summary>
		/// This method provides creation of new <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> in the provided <see cref="Microsoft.VisualStudio.Modeling.Store"/>.
		/// </summary>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> instance that will store the newly constructed element.</param>
		/// <returns><see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> instance created in the provided <see cref="Microsoft.VisualStudio.Modeling.Store"/>.</returns>
		/// <remarks>This operation should be performed in transaction.</remarks>
		/// <exception>Throws exception if input store is null.</exception>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect CreateIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Delegates to the partition overload using the store's default partition; a null
			// store throws NullReferenceException here.
			return CreateIntegration_Aspect(store.DefaultPartition);
		}

		/// <summary>
		/// This method provides creation of new <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> in the provided <see cref="Microsoft.VisualStudio.Modeling.Store"/> taking for the model element initial property values from provided list of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/>.
		/// </summary>
		/// <param name="assignments">List of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> instances.</param>
		/// <param name="store">The <see cref="Microsoft.VisualStudio.Modeling.Store"/> instance that will store the newly constructed element.</param>
		/// <returns><see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> instance created in the provided <see cref="Microsoft.VisualStudio.Modeling.Store"/>.</returns>
		/// <remarks>This operation should be performed in transaction.</remarks>
		/// <exception>Throws exception if input store is null.</exception>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect CreateAndInitializeIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			return CreateAndInitializeIntegration_Aspect(store.DefaultPartition, assignments);
		}

		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Initializes a new instance of <see cref="Integration_Aspect"/>.
		/// </summary>
		/// <param name="partition">The partition of a model where the element belongs.</param>
		/// <param name="bag">The bag of properties of the element.</param>
		public Integration_Aspect(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		
		/// <summary>
		/// This method provides creation of new <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> in the provided <see cref="Microsoft.VisualStudio.Modeling.Partition"/>.
		/// </summary>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> instance that will store the newly constructed element.</param>
		/// <returns><see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> instance created in the provided <see cref="Microsoft.VisualStudio.Modeling.Partition"/>.</returns>
		/// <remarks>This operation should be performed in transaction.</remarks>
		/// <exception>Throws exception if input partition is null.</exception>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect CreateIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Creation goes through the partition's ElementFactory rather than the constructor, so
			// the factory registered for this type is used.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect));
		}

		/// <summary>
		/// This method provides creation of new <see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> in the provided <see cref="Microsoft.VisualStudio.Modeling.Partition"/> taking for the model element initial property values from provided list of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/>.
		/// </summary>
		/// <param name="assignments">List of <see cref="Microsoft.VisualStudio.Modeling.AttributeAssignment"/> instances.</param>
		/// <param name="partition">The <see cref="Microsoft.VisualStudio.Modeling.Partition"/> instance that will store the newly constructed element.</param>
		/// <returns><see cref="TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect"/> instance created in the provided <see cref="Microsoft.VisualStudio.Modeling.Partition"/>.</returns>
		/// <remarks>This operation should be performed in transaction.</remarks>
		/// <exception>Throws exception if input partition is null.</exception>
		public static global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect CreateAndInitializeIntegration_Aspect(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments supply initial property values when the element is created.
			return (global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_Aspect), assignments);
		}

		
		#endregion
		
		
	
		#region Root name handling
			
		#region RootName property
		
		/// <summary>
		/// Gets value of RootName property used as base name for newly instantiated elements.
		/// </summary>
		/// <value>RootName value.</value>
		public override string RootName
		{
			get
			{
				// This root name is what GenerateName receives by default.
				return "Integration_Aspect";
			}
		}
		#endregion
		#region GenerateName method
		
		/// <summary>
		/// Generates unique name.
		/// </summary>
		/// <param name="rootName">Root name.</param>
		/// <returns>New localized unique name.</returns>
		public override string GenerateName(string rootName)
		{
			// count is static, so every Integration_Aspect in the process shares one counter. It
			// is seeded only while it is still zero, from the number of elements of this class
			// already in the partition. For example, with 3 existing elements the first call
			// yields "Integration_Aspect 3" under the default format, and count becomes 4.
			if(count == 0)
			{
				count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
			}
			
			// First looking for NewObjectName in DomainModel_Resource.
			string resourceClassName = this.GetType().Namespace + ".DomainModel_Resource";
			// Passing false makes GetType return null instead of throwing when the resource class
			// is absent, so a missing class falls through to the next lookup.
			Type type = Assembly.GetAssembly(this.GetType()).GetType(resourceClassName, false);
			// The format starts empty so that the IsNullOrEmpty checks below decide which fallback
			// applies.
			string format = "";
			if(type != null)
			{
				// Static and instance, public and non-public flags are all given because generated
				// resource properties may be static and internal.
				System.Reflection.PropertyInfo property = type.GetProperty("NewObjectName",
					System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.Static |
					System.Reflection.BindingFlags.Public |
					System.Reflection.BindingFlags.NonPublic);

				if(property != null)
				{
					// A null target works for a static property. The "as string" yields null for a
					// non-string value, which leads to the fallback.
					format = property.GetValue(null, new object[0]) as string;
				}

			}
			
			// Not found, fall back to Properties.Resources.NewConceptName

			if(string.IsNullOrEmpty(format))
			{
				// This second lookup runs only when DomainModel_Resource or its NewObjectName
				// produced nothing usable.
				string defaultResourceClassName = this.GetType().Namespace + ".Properties.Resources";
				Type t = Assembly.GetAssembly(this.GetType()).GetType(defaultResourceClassName, false);
				if(t != null)
				{
					System.Reflection.PropertyInfo prop = t.GetProperty("NewConceptName",
						System.Reflection.BindingFlags.Instance |
						System.Reflection.BindingFlags.Static |
						System.Reflection.BindingFlags.Public |
						System.Reflection.BindingFlags.NonPublic);

					if(prop != null)
					{
						format = prop.GetValue(null, new object[0]) as string;
					}
				}
			}
			
			
			// With no resource format at all, the name becomes the root name, a space and the
			// counter, for example "Integration_Aspect 0".
			if(string.IsNullOrEmpty(format))
			{				
				// Hard fall back.
				format = "{0} {1}";
			}
			
			// The post-increment uses the current counter in the name and then advances it, so
			// consecutive calls in one process give 3, 4, 5 and so on. The number is formatted
			// with the current culture.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, format, rootName, count++);
		}
		
		#endregion
		
		#endregion
		#region Methods
		/// <summary>
		/// Only prototypes whose class implements or derives from IA_PlayedRole or
		/// Integration_AService may be added as children. A null prototype is refused. The checks
		/// are independent, so a class matching either one is accepted.
		/// </summary>
		protected override bool CanAddChildElement(global::Microsoft.VisualStudio.Modeling.ElementGroupPrototype elementGroupPrototype, global::Microsoft.VisualStudio.Modeling.ProtoElementBase protoElement)
		{
			if(protoElement != null)
			{
				bool success = false;
				// The class is looked up by the prototype's MetaClassId in this element's store.
				global::Microsoft.VisualStudio.Modeling.MetaClassInfo domainClassInfo = this.Store.MetaDataDirectory.FindMetaClass(protoElement.MetaClassId);
				if (typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole).IsAssignableFrom(domainClassInfo.ImplementationClass))
				{
					success = true;
				}
				if (typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService).IsAssignableFrom(domainClassInfo.ImplementationClass))
				{
					success = true;
				}
				return success;
			}
			return false;
		}
		
		/// <summary>
		/// Links the provided source element to this element when it is merged into it: played roles and services are added to their collections.
		/// </summary>
		/// <param name="sourceElement">Source element.</param>
		/// <param name="elementGroup">The <see cref="Microsoft.VisualStudio.Modeling.ElementGroup"/> holding elements created within creation context <see cref="Microsoft.VisualStudio.Modeling.ElementGroupCreateContext"/>.</param>
		/// <remarks>This operation should be performed in transaction.</remarks>
		public override void MergeRelate(global::Microsoft.VisualStudio.Modeling.ModelElement sourceElement, global::Microsoft.VisualStudio.Modeling.ElementGroup elementGroup)
		{
			// The base merge runs before the null check, so it still runs for a null source.
			base.MergeRelate(sourceElement, elementGroup);
			if(sourceElement == null)
			{
				return;
			}
			// Both casts are tried independently. A source that is both kinds would be added to
			// both collections. A source of neither kind is left alone after the base merge.
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole iA_PlayedRole = sourceElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRole;
			if(iA_PlayedRole != null)
			{
				IA_PlayedRoles.Add(iA_PlayedRole);
			}
			TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService integration_AService = sourceElement as TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AService;
			if(integration_AService != null)
			{
				AServices.Add(integration_AService);
			}
		}
		
		#endregion

		#region Properties
		/// <summary>
		/// DomainProperty Id string for COTS.
		/// </summary>
		public const string COTSMetaAttributeGuidString = "fb43c634-728e-4227-afd6-9137dd372b50";
		
		/// <summary>
		/// DomainProperty Id for COTS.
		/// </summary>
		public static readonly System.Guid COTSMetaAttributeGuid = new System.Guid("fb43c634-728e-4227-afd6-9137dd372b50");
		
		#region COTS domain property code
		
		[CLSCompliant(false)]
		public sealed class Integration_AspectCOTSFieldHandler : Microsoft.VisualStudio.Modeling.TypedModelElementInlineFieldHandler<Integration_Aspect, string>
		{
			private Integration_AspectCOTSFieldHandler()
				: base() {}
			
			/// <summary>
			/// The instance is read from the static field when set. While that field is still being
			/// initialised it is null, so a fresh handler is built and becomes the field's value.
			/// </summary>
			public static Integration_Aspect.Integration_AspectCOTSFieldHandler Instance
			{
				get
				{
					if(integration_AspectCOTSFieldHandler == null)
					{
						return new Integration_Aspect.Integration_AspectCOTSFieldHandler();	
					}
					else
					{
						return integration_AspectCOTSFieldHandler;
					}
				}
			}
			
			/// <summary>
			/// The Id ties this handler to the COTS domain property; it must match
			/// COTSMetaAttributeGuid in the attribute on COTS.
			/// </summary>
			public sealed override System.Guid Id
			{
				get
				{
					return COTSMetaAttributeGuid;
				}
			}
			
			protected sealed override string GetValue(Integration_Aspect element)
			{
				return element.cOTSPropertyStorage;
			}
			
			protected sealed override bool SetValue(Integration_Aspect element, string value, Microsoft.VisualStudio.Modeling.CommandFactory commandFactory, bool allowDuplicates, ref string oldValue)
			{
				oldValue = element.cOTSPropertyStorage;
				// When allowDuplicates is false, assigning an equal string does nothing and
				// returns false. When it is true, the notifications fire even for an unchanged
				// value.
				if(allowDuplicates == true || oldValue != value)
				{
					// Changing is raised before the field is written and Changed after it, so
					// listeners see the old value first and the new one second.
					OnValueChanging(element, oldValue, value);
					element.cOTSPropertyStorage = value;
					OnValueChanged(element, oldValue, value);
					return true;
				}
				return false;
			}
		}
		
		private static Integration_AspectCOTSFieldHandler integration_AspectCOTSFieldHandler = Integration_Aspect.Integration_AspectCOTSFieldHandler.Instance;
		/// <summary>
		/// COTS starts as an empty string, not null, so a new element reports "" until set.
		/// </summary>
		private string cOTSPropertyStorage = string.Empty;
		
		/// <summary>
		/// Gets or sets the value of domain property COTS.
		/// </summary>
		[global::Microsoft.VisualStudio.Modeling.StringDomainAttribute()]
		[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("fb43c634-728e-4227-afd6-9137dd372b50", "Integration_Aspect.COTS")]
		[global::Microsoft.VisualStudio.Modeling.MetaAttributeAttribute(FieldHandlerType = typeof(Integration_Aspect.Integration_AspectCOTSFieldHandler))]
		public string COTS
		{
			get
			{
				return cOTSPropertyStorage;
			}
			set
			{
				// The value goes through the field handler rather than straight to the field, so
				// change notifications and the store's command handling apply. Passing false means
				// that re-assigning the same string is a no-op.
				integration_AspectCOTSFieldHandler.SetFieldValue(this, value, false, Microsoft.VisualStudio.Modeling.TransactionManager.CommandFactory);
			}
		}
		#endregion
		
		
		#endregion

		#region Relationships
		
		#region Integration_AspectHasArchitecturalModel
		
		#region ArchitecturalModel domain role code

		/// <summary>
		/// Gets or sets the value of domain role ArchitecturalModel.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel ArchitecturalModel
		{
			get
			{
				// The role is read from this element's side of
				// ArchitecturalModelHasIntegration_Aspect. It is null when no link exists.
				return GetCounterpartRolePlayer(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect.Integration_AspectsMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect.ArchitecturalModelMetaRoleGuid, false) as TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel;
			}
			set
			{
				// This setter keeps at most one link. If it already points to value, nothing
				// changes. Otherwise the current link is removed and a new one is made. Setting
				// null only removes.
				bool foundElement = false;
				System.Collections.IList linksToRemove = GetElementLinks(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect.Integration_AspectsMetaRoleGuid);
				if (linksToRemove.Count > 0)
				{
					// Only one link is expected on this side; the assertion is checked only in
					// debug builds.
					global::System.Diagnostics.Debug.Assert(1 == linksToRemove.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo otherRoleInfo = Partition.MetaDataDirectory.FindMetaRole(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect.ArchitecturalModelMetaRoleGuid);
					foreach(global::Microsoft.VisualStudio.Modeling.ElementLink linkToRemove in linksToRemove)
					{
						// Links already removed in the current transaction are skipped.
						if(!linkToRemove.IsRemoved)
						{
							TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel testValue = linkToRemove.GetRolePlayer(otherRoleInfo) as TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModel;
							// Identity is compared by reference, so an equal but distinct element
							// still counts as a different model.
							if(testValue != null && object.ReferenceEquals(testValue, value))
							{
								foundElement = true;
								break;
							}
							// Only the first live link is removed before leaving the loop; with
							// the single link asserted above, that is the whole set.
							linkToRemove.Remove();
							break;
						}
					}
				}
				// A link is created only if value was not already linked and is not null.
				if(!foundElement && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect),
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect.ArchitecturalModelMetaRoleGuid, value),
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalModelHasIntegration_Aspect.Integration_AspectsMetaRoleGuid, this));
				}
			}
		}
		#endregion
		#endregion
		
		#region Integration_AspectHasInterface
		
		#region Interfaces domain role code

		/// <summary>
		/// Gets value of Interfaces domain role.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.InterfaceMoveableCollection Interfaces
		{
			get
			{
				// Each get returns a new wrapper. The wrapper holds no items and reads the live
				// links on every call, so keeping it around does not give a snapshot.
				return new InterfaceMoveableCollection(this, TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.Integration_AspectsMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasInterface.InterfacesMetaRoleGuid);
			}
		}
		#endregion
		#endregion
		
		#region ArchitecturalElementHasIntegration_Aspect
		
		#region ArchitecturalElement domain role code

		/// <summary>
		/// Gets value of ArchitecturalElement domain role.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementMoveableCollection ArchitecturalElement
		{
			get
			{
				// This is a new live wrapper over ArchitecturalElementHasIntegration_Aspect seen
				// from this element's side.
				return new ArchitecturalElementMoveableCollection(this, TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasIntegration_Aspect.Integration_AspectsMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.ArchitecturalElementHasIntegration_Aspect.ArchitecturalElementMetaRoleGuid);
			}
		}
		#endregion
		#endregion
		
		#region Integration_AspectHasAService
		
		#region AServices domain role code

		/// <summary>
		/// Gets value of AServices domain role.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AServiceMoveableCollection AServices
		{
			get
			{
				// This is a new live wrapper; items added here create
				// Integration_AspectHasAService links.
				return new Integration_AServiceMoveableCollection(this, TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasAService.Integration_AspectMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasAService.AServicesMetaRoleGuid);
			}
		}
		#endregion
		#endregion
		
		#region Integration_AspectHasIA_PlayedRole
		
		#region IA_PlayedRoles domain role code

		/// <summary>
		/// Gets value of IA_PlayedRoles domain role.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_PlayedRoleMoveableCollection IA_PlayedRoles
		{
			get
			{
				// This is a new live wrapper; MergeRelate adds merged played roles through it.
				return new IA_PlayedRoleMoveableCollection(this, TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.Integration_AspectMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_PlayedRole.IA_PlayedRolesMetaRoleGuid);
			}
		}
		#endregion
		#endregion
		
		#region Integration_AspectHasIA_Protocol
		
		#region IA_Protocol domain role code

		/// <summary>
		/// Gets or sets the value of domain role IA_Protocol.
		/// </summary>
		public TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_Protocol IA_Protocol
		{
			get
			{
				// Reads the protocol on this element's side of Integration_AspectHasIA_Protocol;
				// null when unlinked.
				return GetCounterpartRolePlayer(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_Protocol.Integration_AspectMetaRoleGuid, TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid, false) as TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_Protocol;
			}
			set
			{
				// This follows the same single-link replace rule as ArchitecturalModel: the
				// existing link is kept when it already points to value, otherwise it is removed.
				// A null value leaves the element unlinked.
				bool foundElement = false;
				System.Collections.IList linksToRemove = GetElementLinks(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_Protocol.Integration_AspectMetaRoleGuid);
				if (linksToRemove.Count > 0)
				{
					global::System.Diagnostics.Debug.Assert(1 == linksToRemove.Count);
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo otherRoleInfo = Partition.MetaDataDirectory.FindMetaRole(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid);
					foreach(global::Microsoft.VisualStudio.Modeling.ElementLink linkToRemove in linksToRemove)
					{
						if(!linkToRemove.IsRemoved)
						{
							TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_Protocol testValue = linkToRemove.GetRolePlayer(otherRoleInfo) as TORRADOR.DALLARIA.PrismaDSL.DomainModel.IA_Protocol;
							// Identity is by reference, not by Equals.
							if(testValue != null && object.ReferenceEquals(testValue, value))
							{
								foundElement = true;
								break;
							}
							linkToRemove.Remove();
							break;
						}
					}
				}
				// A new link is made only for a non-null value that was not already linked.
				if(!foundElement && value != null)
				{
					Partition.ElementFactory.CreateElementLink(typeof(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_Protocol),
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_Protocol.IA_ProtocolMetaRoleGuid, value),
						new global::Microsoft.VisualStudio.Modeling.RoleAssignment(TORRADOR.DALLARIA.PrismaDSL.DomainModel.Integration_AspectHasIA_Protocol.Integration_AspectMetaRoleGuid, this));
				}
			}
		}
		#endregion
		#endregion
		#endregion

		#region Count
		/// <summary>
		/// Count value used as a part of name generation scheme.
		/// </summary>
		private static int count = 0;
		#endregion
	}
	
}
