namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	#region Classes
	#region Actuator_Actuator
	/// <summary>
	/// Objects of this class represent a collection of instances of Actuator
	/// </summary>
	[global::System.CLSCompliant(true)]
	public sealed class @Actuator_ActuatorMoveableCollection : global::Microsoft.VisualStudio.Modeling.IMoveableCollection, global::System.Collections.IList
	{
		#region Private members
		private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		#endregion Private members

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="counterpart">The ModelElement on which this collection was obtained. Usually this is the object that played the role whose name is represented by the collection property</param>
		/// <param name="sourceMetaRoleGuid">The source (as RoleBase) instance of the desired Role Metadata information</param>
		/// <param name="targetMetaRoleGuid">The target (as RoleBase) instance of the desired Role Metadata information</param>
		public @Actuator_ActuatorMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid)
		{
			// The counterpart must be non-null, since its partition is read at once to resolve
			// both roles.
			this.counterpartMember = counterpart;
			// The role GUIDs are resolved once here, so later calls reuse the same role metadata.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion Constructor

		#region Public properties
		/// <summary>
		/// Returns the ModelElement on which this collection was obtained. Usually this is the object that played the role whose name is represented by the collection property
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get
			{
				return counterpartMember;
			}
		}

		/// <summary>
		/// Returns the source (as RoleBase) instance of the desired Role Metadata information
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get
			{
				return sourceRoleMember;
			}
		}

		/// <summary>
		/// Returns the target (as RoleBase) instance of the desired Role Metadata information
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get
			{
				return targetRoleMember;
			}
		}
		#endregion Public properties

		#region ICollection interface methods
		#region IEnumerable Members explicit interface implementation
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			// Every member asks the counterpart for its role players again, so the wrapper always
			// reflects the current model and never caches a list.
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator();
		}
		#endregion IEnumerable Members explicit interface implementation

		#region ICollection Members explicit interface implementation
		void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index);
		}
		int global::System.Collections.ICollection.Count
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count;
			}
		}
		bool global::System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized;
			}
		}
		object global::System.Collections.ICollection.SyncRoot
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot;
			}
		}
		#endregion ICollection Members explicit interface implementation
		#endregion ICollection interface methods

		#region IList interface methods
		#region IList Members explicit interface implementation
		bool global::System.Collections.IList.IsFixedSize
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize;
			}
		}
		bool global::System.Collections.IList.IsReadOnly
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly;
			}
		}
		object global::System.Collections.IList.this[int index]
		{
			get
			{
				// The role-player collection is read through IList so that indexing follows its
				// own range rules; an index outside 0 to Count - 1 fails there.
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return ((global::System.Collections.IList)collection)[index];
			}
			set
			{
				// Only Actuator_Actuator or a subclass is accepted; null or any other type throws
				// InvalidCastException before the model is touched.
				if ((value == null) || !(
					(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
					|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
				{
					throw new global::System.InvalidCastException();
				}
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((global::System.Collections.IList)collection)[index] = value;
			}
		}
		int global::System.Collections.IList.Add(object value)
		{
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value);
		}
		void global::System.Collections.IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear();
		}
		bool global::System.Collections.IList.Contains(object value)
		{
			// Contains also throws on null or a wrong type instead of returning false, so callers
			// must pass an Actuator_Actuator.
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}
		int global::System.Collections.IList.IndexOf(object value)
		{
			// IndexOf throws on null or a wrong type instead of returning -1.
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}
		void global::System.Collections.IList.Insert(int index, object value)
		{
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}
		void global::System.Collections.IList.Remove(object value)
		{
			// Remove throws on null or a wrong type; removing an element that is absent is left to
			// the underlying collection.
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}
		void global::System.Collections.IList.RemoveAt(int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}
		#endregion IList Members explicit interface implementation
		#endregion IList interface methods

		#region IMoveableCollection Members explicit interface implementation
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
		{
			// The element to move must be an Actuator_Actuator or a subclass; null throws
			// InvalidCastException.
			if ((rolePlayer == null) || !(
				(rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
				|| rolePlayer.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Moving by position takes no element, so no type check is made; both positions are
		/// checked by the underlying collection.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			// A replacement must be an Actuator_Actuator or a subclass; null throws
			// InvalidCastException.
			if ((rolePlayer == null) || !(
				(rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)) //If value is exactly the expected type
				|| rolePlayer.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion IMoveableCollection Members explicit interface implementation

		#region Specific static typed accessor members
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="array">The destination array of type Actuator</param>
		/// <param name="index">The first position of the collection that will be copied</param>
		public void CopyTo(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator[] array, int index)
		{
			((global::System.Collections.ICollection)this).CopyTo(array, index);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public int Count
		{
			get
			{
				return ((global::System.Collections.ICollection)this).Count;
			}
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return ((global::System.Collections.IList)this).IsReadOnly;
			}
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator this[int index]
		{
			get
			{
				// The cast succeeds only because every write path checks that stored values are
				// Actuator_Actuator or a subclass.
				return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator)((global::System.Collections.IList)this)[index];
			}
			set
			{
				((global::System.Collections.IList)this)[index] = value;
			}
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be added to the collection</param>
		public int Add(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator value)
		{
			// The typed overload goes through the IList implementation so the type check and
			// storage logic stay in one place.
			return ((global::System.Collections.IList)this).Add(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public void Clear()
		{
			((global::System.Collections.IList)this).Clear();
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be searched in the collection</param>
		/// <returns>True if value is contained in the collection, false otherwise</returns>
		public bool Contains(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator value)
		{
			return ((global::System.Collections.IList)this).Contains(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be searched in the collection</param>
		/// <returns>The index of the value in the collection if found, -1 otherwise</returns>
		public int IndexOf(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator value)
		{
			return ((global::System.Collections.IList)this).IndexOf(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="index">Index at which value will be inserted</param>
		/// <param name="value">The value that will be inserted in the collection at given index </param>
		public void Insert(int index, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator value)
		{
			((global::System.Collections.IList)this).Insert(index, value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be removed from the collection if found</param>
		public void Remove(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator value)
		{
			((global::System.Collections.IList)this).Remove(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="index">The index from which the value will be removed</param>
		public void RemoveAt(int index)
		{
			((global::System.Collections.IList)this).RemoveAt(index);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="rolePlayer">The element to move</param>
		/// <param name="newPosition">The new position inside the collection</param>
		public void Move(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator rolePlayer, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="oldPosition">The old position (zero-base index) of the element that will be moved</param>
		/// <param name="newPosition">The new position (zero-base index) of the element that will be Moveed</param>
		public void Move(int oldPosition, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="position">The index of the element that will be replaced (from 0 to Count -1)</param>
		/// <param name="rolePlayer">The new element that will replace the element at given position</param>
		public void ReplaceAt(int position, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator rolePlayer)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion Specific static typed accessor members
	}
	#endregion Actuator_Actuator

	#region Actuator_Actuator
	/// <summary>
	/// Factory object used to create instances of type Actuator_Actuator
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator))]
	public sealed class Actuator_ActuatorElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		public Actuator_ActuatorElementFactoryCreator()
		{
		}
		#endregion Constructor

		#region The concrete specific creation method
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Elements are created in the given partition with initial attributes from the bag;
			// this is the creator used for Actuator_Actuator.
			return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Actuator_Actuator(partition, bag);
		}
		#endregion The concrete specific creation method

		#region Singleton member
		/// <summary>
		/// The singleton instance of the Actuator_ActuatorElementFactoryCreator
		/// </summary>
		public static Actuator_ActuatorElementFactoryCreator Instance
		{
			get
			{
				// Each read returns a new factory creator instance, not a shared one.
				return new Actuator_ActuatorElementFactoryCreator();
			}
		}
		#endregion Singleton member
	}
	#endregion Actuator_Actuator

// Left out of the build: this class is built from its other copy, in 001 src/Sensor.cs.
#if OTHER_COPY
	#region Sensor_Sensor
	/// <summary>
	/// Objects of this class are elements that represent Sensor_Sensor in the PrismaConfiguration.dsl
	/// </summary>
	[global::System.Serializable]
	[global::Microsoft.VisualStudio.Modeling.MetaClassAttribute("496513e0-3686-4913-aff8-083a1b994b66")]
	[global::System.CLSCompliant(true)]
	[global::Microsoft.VisualStudio.Modeling.MetaObjectAttribute("a24141d3-9394-90dc-1fed-01e130515792", "Sensor_Sensor")]
	public class Sensor_Sensor : global::Microsoft.VisualStudio.Modeling.NamedElement
	{
		#region MetaClass information
		/// <summary>
		/// MetaClass Guid String
		/// </summary>
		public const string MetaClassGuidString = "a24141d3-9394-90dc-1fed-01e130515792";
		/// <summary>
		/// MetaClass Guid
		/// </summary>
		public static readonly global::System.Guid MetaClassGuid = new global::System.Guid(MetaClassGuidString);
		#endregion MetaClass information

		#region Constructor, domain-specific
		/// <summary>
		/// Initializes a new instance of the <see cref="global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor"/> class
		/// </summary>
		/// <param name="store"> The Store where the new element is to be created </param>
		/// <param name="bag"> The PropertyBag containing attributes for the new element </param>
		public Sensor_Sensor(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(store.DefaultPartition, bag)
		{
		}
		/// <summary>
		/// Creates a new Sensor_Sensor instance.
		/// </summary>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor CreateSensor_Sensor(global::Microsoft.VisualStudio.Modeling.Store store)
		{
			// Creation in a store goes to its default partition, so both overloads share one
			// creation path.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor.CreateSensor_Sensor(store.DefaultPartition);
		}
		/// <summary>
		/// Creates and initializes a new Sensor_Sensor instance.
		/// </summary>
		/// <param name="assignments">
		///	The array of attribute assignments that describe the initial values for the new instance's attributes.
		///	This must include values for any additional properties without default values.
		///	This may include links to be established as part of initializing the new element.
		///	</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor CreateAndInitializeSensor_Sensor(global::Microsoft.VisualStudio.Modeling.Store store, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments are passed on unchanged to the partition overload.
			return global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor.CreateAndInitializeSensor_Sensor(store.DefaultPartition, assignments);
		}
		#endregion Constructor, domain-specific

		#region Constructor, domain-specific extensions
		/// <summary>
		/// Initializes a new instance of the <see cref="global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor"/> class
		/// </summary>
		/// <param name="partition">The store partition where the new element is to be created </param>
		/// <param name="bag">The PropertyBag containing attributes for the new element </param>
		public Sensor_Sensor(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
			: base(partition, bag)
		{
		}
		/// <summary>
		/// Creates a new Sensor_Sensor instance.
		/// </summary>
		/// <param name="partition">The partition that will contain the new element.</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor CreateSensor_Sensor(global::Microsoft.VisualStudio.Modeling.Partition partition)
		{
			// Creation goes through the partition's element factory, which picks the creator
			// registered for Sensor_Sensor, rather than calling the constructor directly.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)));
		}
		/// <summary>
		/// Creates and initializes a new Sensor_Sensor instance.
		/// </summary>
		/// <param name="partition">The partition that will contain the new element.</param>
		/// <param name="assignments">
		///	The array of attribute assignments that describe the initial values for the new instance's attributes.
		///	This must include values for any additional properties without default values.
		///	This may include links to be established as part of initializing the new element.
		///	</param>
		public static global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor CreateAndInitializeSensor_Sensor(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
		{
			// The assignments must include values for properties without defaults; they may also
			// carry links to establish on creation.
			return ((global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)partition.ElementFactory.CreateElement(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor), assignments));
		}
		#endregion Constructor, domain-specific extensions

		#region Association navigator properties


		/// <summary>
		/// Navigate from Sensors to ConfigurationModel across ConfigurationModelHasSensor.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel ConfigurationModel
		{
			get
			{
				// Returns null when no link exists or when the far end is not a
				// ConfigurationModel, because of the as-cast.
				return ((this.GetCounterpartRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.SensorsMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid, false)) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel);
			}
			set
			{
				// The setter first detaches any existing link for this sensor role, then links the
				// new value; only the first link not already removed is examined, so a sensor is
				// treated as having at most one ConfigurationModel.
				bool alreadyInPlace = false;
				global::System.Collections.IList links = this.GetElementLinks(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.SensorsMetaRoleGuid);
				if (links.Count > 0)
				{
					// The opposite role is resolved once, before the loop, and used to read the
					// model at the far end of each link.
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo oppositeRole = this.Partition.MetaDataDirectory.FindMetaRole(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel currentRolePlayer = link.GetRolePlayer(oppositeRole) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModel;
							// Identity, not equality, decides whether the current link can stay;
							// when the same ConfigurationModel is assigned again the link is kept
							// and no new link is created.
							if (currentRolePlayer != null && global::System.Object.ReferenceEquals(currentRolePlayer, value))
							{
								alreadyInPlace = true;
							}
							else
							{
								// A link to a different model is removed before the new one is
								// made, so for a moment the sensor has no ConfigurationModel;
								// assigning null stops here and leaves it unlinked.
								link.Remove();
							}
							// Only one live link is handled; the loop stops after the first one
							// that is not already removed, whether it was kept or deleted.
							break;
						}
					}
				}
				// A new link is created only when the old one was not reused and a non-null value
				// was given. Example: current model A, assign B gives remove A then link B; assign
				// A gives no change; assign null gives remove A only.
				if (!alreadyInPlace && value != null)
				{
					// The role assignments pair the ConfigurationModel role with value and the
					// Sensors role with this element, matching the roles looked up above.
					this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor), new global::Microsoft.VisualStudio.Modeling.RoleAssignment[] { new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.ConfigurationModelMetaRoleGuid, value), new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.ConfigurationModelHasSensor.SensorsMetaRoleGuid, this) });
				}
			}
		}

		/// <summary>
		/// Navigate from Sensors to Robots across Sensor_Sensor_Belongs_Robot_Robot.
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot Robots
		{
			get
			{
				// Returns null when the sensor has no robot link or the far end is not a
				// Robot_Robot.
				return ((this.GetCounterpartRolePlayer(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid, false)) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot);
			}
			set
			{
				// Same replace-or-keep pattern as ConfigurationModel, applied to the link between
				// a sensor and its robot across Sensor_Sensor_Belongs_Robot_Robot.
				bool alreadyInPlace = false;
				global::System.Collections.IList links = this.GetElementLinks(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid);
				if (links.Count > 0)
				{
					// The opposite role is resolved once, before the loop, and used to read the
					// robot at the far end of each link.
					global::Microsoft.VisualStudio.Modeling.MetaRoleInfo oppositeRole = this.Partition.MetaDataDirectory.FindMetaRole(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid);
					foreach (global::Microsoft.VisualStudio.Modeling.ElementLink link in links)
					{
						if (!link.IsRemoved)
						{
							global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot currentRolePlayer = link.GetRolePlayer(oppositeRole) as global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Robot_Robot;
							// Keeping the link only when the robot instance is the same object
							// avoids removing and recreating an identical link.
							if (currentRolePlayer != null && global::System.Object.ReferenceEquals(currentRolePlayer, value))
							{
								alreadyInPlace = true;
							}
							else
							{
								// Any other robot, or a null value, causes the existing link to be
								// removed; with null nothing is recreated afterwards.
								link.Remove();
							}
							break;
						}
					}
				}
				// Example: sensor linked to robot R1 and assigned R2 gives remove R1 then link R2;
				// assigned R1 again changes nothing.
				if (!alreadyInPlace && value != null)
				{
					this.Partition.ElementFactory.CreateElementLink(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot), new global::Microsoft.VisualStudio.Modeling.RoleAssignment[] { new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.RobotsMetaRoleGuid, value), new global::Microsoft.VisualStudio.Modeling.RoleAssignment(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor_Belongs_Robot_Robot.SensorsMetaRoleGuid, this) });
				}
			}
		}
		#endregion Association navigator properties

		#region Non-Storage Role Collection

		/// <summary>
		/// Objects of this class represent related elements collection for the ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass
		/// </summary>
		public global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClass
		{
			get
			{
				// A new collection wrapper is built on every read; it holds no elements itself and
				// reads the live links of this element on each call.
				return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.CnctJoint_CnctJointMoveableCollection(this, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass.ArchitecturalElementAtSourceRoleInAttSenJointCnctJointSensorClassMetaRoleGuid, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.AttSenJointCnctJointSensorClass.ArchitecturalElementAtTargetRoleInAttSenJointCnctJointSensorClassMetaRoleGuid);
			}
		}
		#endregion Non-Storage Role Collection
	}
	#endregion Sensor_Sensor

#endif
	#region Sensor_Sensor
	/// <summary>
	/// Objects of this class represent a collection of instances of Sensor
	/// </summary>
	[global::System.CLSCompliant(true)]
	public sealed class @Sensor_SensorMoveableCollection : global::Microsoft.VisualStudio.Modeling.IMoveableCollection, global::System.Collections.IList
	{
		#region Private members
		private global::Microsoft.VisualStudio.Modeling.ModelElement counterpartMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo sourceRoleMember;
		private global::Microsoft.VisualStudio.Modeling.MetaRoleInfo targetRoleMember;
		#endregion Private members

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="counterpart">The ModelElement on which this collection was obtained. Usually this is the object that played the role whose name is represented by the collection property</param>
		/// <param name="sourceMetaRoleGuid">The source (as RoleBase) instance of the desired Role Metadata information</param>
		/// <param name="targetMetaRoleGuid">The target (as RoleBase) instance of the desired Role Metadata information</param>
		public @Sensor_SensorMoveableCollection(global::Microsoft.VisualStudio.Modeling.ModelElement counterpart, global::System.Guid sourceMetaRoleGuid, global::System.Guid targetMetaRoleGuid)
		{
			this.counterpartMember = counterpart;
			// The counterpart must be non-null, since its partition is read at once to resolve
			// both roles.
			this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion Constructor

		#region Public properties
		/// <summary>
		/// Returns the ModelElement on which this collection was obtained. Usually this is the object that played the role whose name is represented by the collection property
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.ModelElement Counterpart
		{
			get
			{
				return counterpartMember;
			}
		}

		/// <summary>
		/// Returns the source (as RoleBase) instance of the desired Role Metadata information
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo SourceRole
		{
			get
			{
				return sourceRoleMember;
			}
		}

		/// <summary>
		/// Returns the target (as RoleBase) instance of the desired Role Metadata information
		/// </summary>
		public global::Microsoft.VisualStudio.Modeling.MetaRoleInfo TargetRole
		{
			get
			{
				return targetRoleMember;
			}
		}
		#endregion Public properties

		#region ICollection interface methods
		#region IEnumerable Members explicit interface implementation
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			// Every member asks the counterpart for its role players again, so the wrapper always
			// reflects the current links.
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator();
		}
		#endregion IEnumerable Members explicit interface implementation

		#region ICollection Members explicit interface implementation
		void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index);
		}
		int global::System.Collections.ICollection.Count
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count;
			}
		}
		bool global::System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized;
			}
		}
		object global::System.Collections.ICollection.SyncRoot
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot;
			}
		}
		#endregion ICollection Members explicit interface implementation
		#endregion ICollection interface methods

		#region IList interface methods
		#region IList Members explicit interface implementation
		bool global::System.Collections.IList.IsFixedSize
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize;
			}
		}
		bool global::System.Collections.IList.IsReadOnly
		{
			get
			{
				return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly;
			}
		}
		object global::System.Collections.IList.this[int index]
		{
			get
			{
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return ((global::System.Collections.IList)collection)[index];
			}
			set
			{
				// Only Sensor_Sensor or a subclass is accepted; null or any other type throws
				// InvalidCastException before the model is touched.
				if ((value == null) || !(
					(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
					|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
				{
					throw new global::System.InvalidCastException();
				}
				global::Microsoft.VisualStudio.Modeling.IMoveableCollection collection = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				((global::System.Collections.IList)collection)[index] = value;
			}
		}
		int global::System.Collections.IList.Add(object value)
		{
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value);
		}
		void global::System.Collections.IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear();
		}
		bool global::System.Collections.IList.Contains(object value)
		{
			// Contains throws on null or a wrong type instead of returning false.
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}
		int global::System.Collections.IList.IndexOf(object value)
		{
			// IndexOf throws on null or a wrong type instead of returning -1.
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}
		void global::System.Collections.IList.Insert(int index, object value)
		{
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}
		void global::System.Collections.IList.Remove(object value)
		{
			if ((value == null) || !(
				(value.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
				|| value.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}
		void global::System.Collections.IList.RemoveAt(int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}
		#endregion IList Members explicit interface implementation
		#endregion IList interface methods

		#region IMoveableCollection Members explicit interface implementation
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer, int newPosition)
		{
			// The element to move must be a Sensor_Sensor or a subclass; null throws
			// InvalidCastException.
			if ((rolePlayer == null) || !(
				(rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
				|| rolePlayer.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Moving by position takes no element, so no type check is made here.
		/// </summary>
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		void global::Microsoft.VisualStudio.Modeling.IMoveableCollection.ReplaceAt(int position, global::Microsoft.VisualStudio.Modeling.ModelElement rolePlayer)
		{
			// A replacement must be a Sensor_Sensor or a subclass; null throws
			// InvalidCastException.
			if ((rolePlayer == null) || !(
				(rolePlayer.GetType() == typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)) //If value is exactly the expected type
				|| rolePlayer.GetType().IsSubclassOf(typeof(DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)))) //or value is a subclass of the expected type
			{
				throw new global::System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}
		#endregion IMoveableCollection Members explicit interface implementation

		#region Specific static typed accessor members
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="array">The destination array of type Sensor</param>
		/// <param name="index">The first position of the collection that will be copied</param>
		public void CopyTo(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor[] array, int index)
		{
			((global::System.Collections.ICollection)this).CopyTo(array, index);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public int Count
		{
			get
			{
				return ((global::System.Collections.ICollection)this).Count;
			}
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return ((global::System.Collections.IList)this).IsReadOnly;
			}
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor this[int index]
		{
			get
			{
				// The cast succeeds only because every write path checks that stored values are
				// Sensor_Sensor or a subclass.
				return (global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor)((global::System.Collections.IList)this)[index];
			}
			set
			{
				((global::System.Collections.IList)this)[index] = value;
			}
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be added to the collection</param>
		public int Add(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor value)
		{
			return ((global::System.Collections.IList)this).Add(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		public void Clear()
		{
			((global::System.Collections.IList)this).Clear();
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be searched in the collection</param>
		/// <returns>True if value is contained in the collection, false otherwise</returns>
		public bool Contains(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor value)
		{
			return ((global::System.Collections.IList)this).Contains(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be searched in the collection</param>
		/// <returns>The index of the value in the collection if found, -1 otherwise</returns>
		public int IndexOf(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor value)
		{
			return ((global::System.Collections.IList)this).IndexOf(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="index">Index at which value will be inserted</param>
		/// <param name="value">The value that will be inserted in the collection at given index </param>
		public void Insert(int index, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor value)
		{
			((global::System.Collections.IList)this).Insert(index, value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="value">The value that will be removed from the collection if found</param>
		public void Remove(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor value)
		{
			((global::System.Collections.IList)this).Remove(value);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="index">The index from which the value will be removed</param>
		public void RemoveAt(int index)
		{
			((global::System.Collections.IList)this).RemoveAt(index);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="rolePlayer">The element to move</param>
		/// <param name="newPosition">The new position inside the collection</param>
		public void Move(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor rolePlayer, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="oldPosition">The old position (zero-base index) of the element that will be moved</param>
		/// <param name="newPosition">The new position (zero-base index) of the element that will be Moveed</param>
		public void Move(int oldPosition, int newPosition)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		/// <summary>
		/// Specific typed accessor
		/// </summary>
		/// <param name="position">The index of the element that will be replaced (from 0 to Count -1)</param>
		/// <param name="rolePlayer">The new element that will replace the element at given position</param>
		public void ReplaceAt(int position, global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor rolePlayer)
		{
			((global::Microsoft.VisualStudio.Modeling.IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}
		#endregion Specific static typed accessor members
	}
	#endregion Sensor_Sensor
// Left out of the build: this class is built from its other copy, in 001 src/Sensor.cs.
#if OTHER_COPY

	#region Sensor_Sensor
	/// <summary>
	/// Factory object used to create instances of type Sensor_Sensor
	/// </summary>
	[global::Microsoft.VisualStudio.Modeling.ElementFactoryCreatorForAttribute(typeof(global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor))]
	public sealed class Sensor_SensorElementFactoryCreator : global::Microsoft.VisualStudio.Modeling.ElementFactoryCreator
	{
		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		public Sensor_SensorElementFactoryCreator()
		{
		}
		#endregion Constructor

		#region The concrete specific creation method
		public override global::Microsoft.VisualStudio.Modeling.ModelElement Create(global::Microsoft.VisualStudio.Modeling.Partition partition, global::Microsoft.VisualStudio.Modeling.ModelDataBag bag)
		{
			// Creates Sensor_Sensor elements in the given partition using the bag's initial
			// attributes.
			return new global::TORRADOR.DALLARIA.PrismaConfiguration.DomainModel.Sensor_Sensor(partition, bag);
		}
		#endregion The concrete specific creation method

		#region Singleton member
		/// <summary>
		/// The singleton instance of the Sensor_SensorElementFactoryCreator
		/// </summary>
		public static Sensor_SensorElementFactoryCreator Instance
		{
			get
			{
				// Each read returns a new factory creator instance, not a shared one.
				return new Sensor_SensorElementFactoryCreator();
			}
		}
		#endregion Singleton member
	}
	#endregion Sensor_Sensor
#endif
	#endregion Classes
}
