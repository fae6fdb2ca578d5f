using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.Modeling;
using Microsoft.VisualStudio.Modeling.Validation;



namespace TORRADOR.DALLARIA.PrismaConfiguration.DomainModel
{
	/// <summary>
	/// A typed view over the Sensor_Sensor role players linked to one counterpart element. It
	/// stores no elements. Every member fetches the live list again from Counterpart.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class Sensor_SensorMoveableCollection : IMoveableCollection
	{
		#region Constructor, Domain Properties
		private ModelElement counterpartMember;
		private MetaRoleInfo sourceRoleMember;
		private MetaRoleInfo targetRoleMember;
		/// <summary>
		///  The counterpart of the role players stored in this collection.
		/// </summary>
		public ModelElement Counterpart
		{
			get
			{
				return counterpartMember;
			}
		}
		/// <summary>
		///  The role played by the counterpart in the role players stored in this collection.
		/// </summary>
		public MetaRoleInfo SourceRole
		{
			get
			{
				return sourceRoleMember;
			}
		}
		/// <summary>
		/// The role player role played by the role players stored in this collection.
		/// </summary>
		public MetaRoleInfo TargetRole
		{
			get
			{
				return targetRoleMember;
			}
		}
		public Sensor_SensorMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
		{
			counterpartMember = counterpart;
			// Both roles are resolved once, at construction, from the counterpart's partition. A
			// counterpart of null throws here, before any role lookup.
			sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
			targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
		}
		#endregion
		#region IList implementation
		// IEnumerable
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// Each member calls GetMoveableRolePlayers anew, so it always sees the links as they
			// stand at the moment of the call.
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).GetEnumerator();
		}
		// ICollection
		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).CopyTo(array, index);
		}
		/// <summary>
		/// Returns the number of elements in this collection
		/// </summary>
		int System.Collections.ICollection.Count
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Count; }
		}

		/// <summary>
		/// These members pass on whatever the underlying role-player list reports. This type adds
		/// no locking of its own.
		/// </summary>
		bool System.Collections.ICollection.IsSynchronized
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsSynchronized; }
		}

		object System.Collections.ICollection.SyncRoot
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).SyncRoot; }
		}

		bool System.Collections.IList.IsFixedSize
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsFixedSize; }
		}

		bool System.Collections.IList.IsReadOnly
		{
			get { return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IsReadOnly; }
		}

		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns>The element at the specified index, if any.</returns>
		object System.Collections.IList.this[int index]
		{
			get
			{
				IMoveableCollection list = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				return list[index];
			}
			set
			{
				// Only Sensor_Sensor or a subclass passes. Null is rejected too, and the error is
				// InvalidCastException, not ArgumentNullException.
				if( ! (value != null && (value.GetType() == typeof(Sensor_Sensor) || value.GetType().IsSubclassOf(typeof(Sensor_Sensor)))))
				{
					throw new System.InvalidCastException();
				}
				IMoveableCollection list = Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole);
				list[index] = value;
			}
		}

		int System.Collections.IList.Add(object value)
		{
			// Same type guard as the indexer. Anything else, including null, throws before the
			// underlying list is touched.
			if( value == null || (value.GetType() != typeof(Sensor_Sensor) && !value.GetType().IsSubclassOf(typeof(Sensor_Sensor))))
			{
				throw new System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Add(value);
		}

		void System.Collections.IList.Clear()
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Clear();
		}

		bool System.Collections.IList.Contains(object value)
		{
			// Contains and IndexOf throw on a wrong type or null instead of returning false or -1.
			// Callers cannot use them as a quiet membership test.
			if( value == null || (value.GetType() != typeof(Sensor_Sensor) && !value.GetType().IsSubclassOf(typeof(Sensor_Sensor))))
			{
				throw new System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Contains(value);
		}

		int System.Collections.IList.IndexOf(object value)
		{
			if( value == null || (value.GetType() != typeof(Sensor_Sensor) && !value.GetType().IsSubclassOf(typeof(Sensor_Sensor))))
			{
				throw new System.InvalidCastException();
			}
			return Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).IndexOf(value);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			if( value == null || (value.GetType() != typeof(Sensor_Sensor) && !value.GetType().IsSubclassOf(typeof(Sensor_Sensor))))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Insert(index, value);
		}

		void System.Collections.IList.Remove(object value)
		{
			if( value == null || (value.GetType() != typeof(Sensor_Sensor) && !value.GetType().IsSubclassOf(typeof(Sensor_Sensor))))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Remove(value);
		}

		void System.Collections.IList.RemoveAt(int index)
		{
			// RemoveAt and Clear take no element, so they do no type check. They go straight to
			// the underlying list.
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).RemoveAt(index);
		}

		#endregion

		#region IMoveableCollection
		/// <summary>
		/// Moves the specified element to a new position in the collection.
		/// </summary>
		/// <param name="rolePlayer">Element to be moved.</param>
		/// <param name="newPosition">New position.</param>
		void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
		{
			// The type rule matches the IList members. An index-only Move skips it because no
			// element is passed.
			if( !(rolePlayer != null && (rolePlayer.GetType() == typeof(Sensor_Sensor) || rolePlayer.GetType().IsSubclassOf(typeof(Sensor_Sensor)))))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(rolePlayer, newPosition);
		}
		void IMoveableCollection.Move(int oldPosition, int newPosition)
		{
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).Move(oldPosition, newPosition);
		}
		/// <summary>
		/// Replace the element at the specified position with a new element.
		/// </summary>
		/// <param name="position">Position of the element to be replaced.</param>
		/// <param name="rolePlayer">New element.</param>
		void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
		{
			if( !(rolePlayer != null && (rolePlayer.GetType() == typeof(Sensor_Sensor) || rolePlayer.GetType().IsSubclassOf(typeof(Sensor_Sensor)))))
			{
				throw new System.InvalidCastException();
			}
			Counterpart.GetMoveableRolePlayers(SourceRole, TargetRole).ReplaceAt(position, rolePlayer);
		}

		#endregion

		#region IList specific implementations of strongly typed methods
		/// <summary>
		/// Copies the elements of this collection to an array, starting at a particular array index.
		/// </summary>
		/// <param name="array">The destination array.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		public void CopyTo(Sensor_Sensor[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array, index);
		}

		#endregion

		#region IList strongly typed properties and methods
		/// <summary>
		/// Returns the number of Sensor_Sensor elements in this container.
		/// </summary>
		public int Count
		{
			get
			{
				return ((System.Collections.ICollection)this).Count;
			}
		}
		/// <summary>
		/// Gets a value indicating whether this collection is read-only.
		/// </summary>
		/// <returns>true if this collection is read-only; otherwise, false.</returns>
		public bool IsReadOnly
		{
			get
			{
				return ((System.Collections.IList)this).IsReadOnly;
			}
		}
		/// <summary>
		/// Gets or sets the <see cref="Sensor_Sensor"/> element at the specified index.
		/// </summary>
		public Sensor_Sensor this[int index]
		{
			get
			{
                // The cast holds because every write path through this type checks for
                // Sensor_Sensor. Anything that makes the underlying list hold other types would
                // fail here with InvalidCastException.
                return (Sensor_Sensor)((System.Collections.IList)this)[index];
			}
			set
			{
				((System.Collections.IList)this)[index] = value;
			}
		}

		/// <summary>
		/// Adds an item to the Sensor_SensorMoveableCollection.
		/// </summary>
		/// <param name="value">The object to add to the Sensor_SensorMoveableCollection. </param>
		public int Add(Sensor_Sensor value)
		{
			// The strongly typed members go through the explicit interface members, so the null
			// and type checks run for them as well.
			return ((System.Collections.IList)this).Add(value);
		}

		/// <summary>
		/// Removes all items from the Sensor_SensorMoveableCollection.
		/// </summary>
		public void Clear()
		{
			((System.Collections.IList)this).Clear();
		}

		/// <summary>
		/// Determines whether the Sensor_SensorMoveableCollection contains a specific value.
		/// </summary>
		/// <param name="value">The value to locate in the Sensor_SensorMoveableCollection. </param>
		/// <returns>true if the <paramref name="value"/> is found in the Sensor_SensorMoveableCollection; otherwise, false.</returns>
		public bool Contains(Sensor_Sensor value)
		{
			return ((System.Collections.IList)this).Contains(value);
		}

		/// <summary>
		/// Searches for the specified item and returns the zero-based index of the first occurrence within the Sensor_SensorMoveableCollection.
		/// </summary>
		/// <param name="value"> The object to locate in the Sensor_SensorMoveableCollection. </param>
		/// <returns>The zero-based index of the first occurrence of <paramref name="value"/> within the entire Sensor_SensorMoveableCollection, if found; otherwise, -1.</returns>
		public int IndexOf(Sensor_Sensor value)
		{
			return ((System.Collections.IList)this).IndexOf(value);
		}

		/// <summary>
		/// Inserts an item to the Sensor_SensorMoveableCollection at the specified position.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="value"/> should be inserted. </param>
		/// <param name="value">The object to insert into the Sensor_SensorMoveableCollection. </param>
		public void Insert(int index, Sensor_Sensor value)
		{
			((System.Collections.IList)this).Insert(index, value);
		}

		/// <summary>
		/// Removes the specific item from the Sensor_SensorMoveableCollection.
		/// </summary>
		/// <param name="value">The object to remove from the Sensor_SensorMoveableCollection. </param>
		public void Remove(Sensor_Sensor value)
		{
			((System.Collections.IList)this).Remove(value);
		}

		/// <summary>
		/// Removes the Sensor_Sensor item at the specified index.
		/// </summary>
		/// <param name="index"> The zero-based index of the Sensor_Sensor item to remove. </param>
		public void RemoveAt(int index)
		{
			((System.Collections.IList)this).RemoveAt(index);
		}
		#endregion

		#region IMoveableCollection strongly typed methods


		/// <summary>
		/// Moves the specified element to a new position in the collection.
		/// </summary>
		/// <param name="rolePlayer">Sensor_Sensor element to be moved.</param>
		/// <param name="newPosition">New position.</param>
		public void Move(Sensor_Sensor rolePlayer, int newPosition)
		{
			((IMoveableCollection)this).Move(rolePlayer, newPosition);
		}
		/// <summary>
		/// Only positions are passed here. Range checking is left to the underlying moveable
		/// collection.
		/// </summary>
		public void Move(int oldPosition, int newPosition)
		{
			((IMoveableCollection)this).Move(oldPosition, newPosition);
		}
		/// <summary>
		/// Replace the element at the specified position with a new Sensor_Sensor element.
		/// </summary>
		/// <param name="position">Position of the element to be replaced.</param>
		/// <param name="rolePlayer">New Sensor_Sensor element.</param>
		public void ReplaceAt(int position, Sensor_Sensor rolePlayer)
		{
			((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
		}

		#endregion
	}

}
