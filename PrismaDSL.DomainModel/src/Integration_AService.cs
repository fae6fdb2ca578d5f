using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Security.Permissions;
using Microsoft.VisualStudio.Modeling;
using System.Globalization;
using System.Collections;

namespace TORRADOR.DALLARIA.PrismaDSL.DomainModel
{
	#region IService domain class
	[Serializable]
	[MetaObjectAttribute("1869fd21-980a-48d7-89ab-5b9644ed7af3", "IService")]
	[CLSCompliant(true)]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class IService : Service
	{
	    public const string MetaClassGuidString = "1869fd21-980a-48d7-89ab-5b9644ed7af3";
	    public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

	    public Interface Interface
	    {
	        get
	        {
	            return this.GetCounterpartRolePlayer(InterfaceHasIService.IServicesMetaRoleGuid, InterfaceHasIService.InterfaceMetaRoleGuid, false) as Interface;
	        }
	        set
	        {
	            // Setting the same Interface keeps the existing link untouched. Setting a
	            // different one removes the old link and then creates a new one. Setting null only
	            // removes the old link, leaving the service detached.
	            bool sameValue = false;
	            IList links = this.GetElementLinks(InterfaceHasIService.IServicesMetaRoleGuid);
	            if (links.Count > 0)
	            {
	                // This is checked in debug builds only. In release builds, only the first link
	                // that is not already removed is examined, because of the break below.
	                Debug.Assert(1 == links.Count);
	                MetaRoleInfo oppositeRole = this.Partition.MetaDataDirectory.FindMetaRole(InterfaceHasIService.InterfaceMetaRoleGuid);
	                foreach (ElementLink link in links)
	                {
	                    if (link.IsRemoved)
	                    {
	                        continue;
	                    }
	                    Interface oppositeEnd = link.GetRolePlayer(oppositeRole) as Interface;
	                    if (oppositeEnd != null && object.ReferenceEquals(oppositeEnd, value))
	                    {
	                        // value already exists
	                        sameValue = true;
	                    }
	                    else
	                    {
	                        // remove the link, so we can add the new role player - if different from this one
	                        link.Remove();
	                    }
	                    break;
	                }
	            }
	            // This is skipped when the matching link was found, so no duplicate link is
	            // created.
	            if (!sameValue && value != null)
	            {
	                // this one is different - create a new one
	                this.Partition.ElementFactory.CreateElementLink(typeof(InterfaceHasIService), new RoleAssignment(InterfaceHasIService.InterfaceMetaRoleGuid, value), new RoleAssignment(InterfaceHasIService.IServicesMetaRoleGuid, this));
	            }
	        }
	    }

	    #region Constructors
	    /// <summary>
	    /// Always places the element in the store's default partition.
	    /// </summary>
	    public IService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	        : base(store.DefaultPartition, bag)
	    {
	    }

	    public static IService CreateIService(Microsoft.VisualStudio.Modeling.Store store)
	    {
	        return IService.CreateIService(store.DefaultPartition);
	    }

	    public static IService CreateAndInitializeIService(Microsoft.VisualStudio.Modeling.Store store, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
	    {
	        return IService.CreateAndInitializeIService(store.DefaultPartition, assignments);
	    }

	    public IService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	        : base(partition, bag)
	    {
	    }

	    public static IService CreateIService(Microsoft.VisualStudio.Modeling.Partition partition)
	    {
	        return (IService)partition.ElementFactory.CreateElement(typeof(IService));
	    }

	    public static IService CreateAndInitializeIService(Microsoft.VisualStudio.Modeling.Partition partition, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
	    {
	        return (IService)partition.ElementFactory.CreateElement(typeof(IService), assignments);
	    }
	    #endregion

	    #region Overridden methods
	    /// <summary>
	    /// This is called by the framework to get a prefix for sequential default names
	    /// </summary>
	    public override string RootName
	    {
	        get
	        {
	            return "IService";
	        }
	    }

	    /// <summary>
	    /// Builds a sequential default name from the root name and a static element counter.
	    /// </summary>
	    /// <param name="rootName">The RootName as defined by the overridden RootName property</param>
	    public override string GenerateName(string rootName)
	    {
	        // The counter is static, so every IService in every partition and store shares it. It
	        // is seeded only while it is still 0. With 3 IService elements present, the first call
	        // sets count to 3, yields "IService 3" and leaves count at 4.
	        if (count == 0)
	        {
	            count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
	        }
	        // Instance is included so the property is found whether it is generated static or not.
	        // GetValue passes a null target, so only a static property can actually be read.
	        System.Reflection.BindingFlags lookupFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;
	        System.Reflection.Assembly assembly = System.Reflection.Assembly.GetAssembly(GetType());

	        string str = "";
	        Type resourcesType = assembly.GetType(this.GetType().Namespace + ".DomainModel_Resource", false);
	        if (resourcesType != null)
	        {
	            System.Reflection.PropertyInfo staticProperty = resourcesType.GetProperty("NewObjectName", lookupFlags);
	            if (staticProperty != null)
	            {
	                str = staticProperty.GetValue(null, new object[] { }) as string;
	            }
	        }

	        // If no resources for older SDK, then try the old way.
	        if (string.IsNullOrEmpty(str))
	        {
	            resourcesType = assembly.GetType(this.GetType().Namespace + ".Properties.Resources", false);
	            if (resourcesType != null)
	            {
	                System.Reflection.PropertyInfo staticProperty = resourcesType.GetProperty("NewConceptName", lookupFlags);
	                if (staticProperty != null)
	                {
	                    str = staticProperty.GetValue(null, new object[] { }) as string;
	                }
	            }
	        }

	        if (string.IsNullOrEmpty(str))
	        {
	            // Used when neither resource class nor property exists, or both give null or
	            // empty.
	            str = "{0} {1}";
	        }
	        // {0} takes the root name and {1} the counter. The counter advances even when the
	        // chosen format has no {1}. The increment is not synchronized across threads.
	        return string.Format(CultureInfo.CurrentCulture, str, rootName, count++);
	    }
	    #endregion // Overridden methods

	    #region Static counter methods
	    private static int count = 0;
	    #endregion // Static counter methods
	}

	/// <summary>
	/// Provides a CLS-compliant acceptor for a collection of IService elements.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class IServiceMoveableCollection : IMoveableCollection, IList, ICollection, IEnumerable
	{
	    #region Member variables
	
	    private ModelElement counterpartMember;
	    private MetaRoleInfo sourceRoleMember;
	    private MetaRoleInfo targetRoleMember;
	    #endregion // Member variables
	
	    #region Public Accessor methods
	    /// <summary>
	    /// Exposes the counterpart to the current <see cref="IServiceMoveableCollection"/>.
	    /// </summary>
	    public ModelElement Counterpart
	    {
	        get
	        {
	            return this.counterpartMember;
	        }
	    }
	
	    /// <summary>
	    /// Exposes the source <see cref="MetaRoleInfo"/> of the <see cref="IServiceMoveableCollection"/>.
	    /// </summary>
	    public MetaRoleInfo SourceRole
	    {
	        get
	        {
	            return this.sourceRoleMember;
	        }
	    }
	
	    /// <summary>
	    /// Exposes the target <see cref="MetaRoleInfo"/> of the association between counterpart and this <see cref="IServiceMoveableCollection"/>.
	    /// </summary>
	    public MetaRoleInfo TargetRole
	    {
	        get
	        {
	            return this.targetRoleMember;
	        }
	    }
	    #endregion // Public Accessor methods
	
	    #region Constructor
	    /// <summary>
	    /// Initializes a new instance of the <see cref="IServiceMoveableCollection"/> type.
	    /// </summary>
	    public IServiceMoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
	    {
	        this.counterpartMember = counterpart;
	        // Roles are resolved once here. The counterpart must be non-null and already in a
	        // partition.
	        this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
	        this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
	        
	    }
	    #endregion // Constructor
	
	    #region IEnumerable methods
	
	    /// <summary>
	    /// Gets the type of enumerator to be used to enumerate items in a <see cref="IService"/>.
	    /// </summary>
	    /// <returns>An enumerator over the items in the collection.</returns>
	    System.Collections.IEnumerator IEnumerable.GetEnumerator()
	    {
	        // Each member re-fetches the role players from the counterpart. The collection
	        // therefore always reflects the current links and caches nothing.
	        return ((IEnumerable)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).GetEnumerator();
	    }
	    
	    #endregion // IEnumerable methods
	    
	    #region ICollection methods
	    void ICollection.CopyTo(Array array, int index)
	    {
	        ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).CopyTo(array, index);
	    }
	    
	    /// <summary>
	    /// Returns the number of items in the collection.
	    /// </summary>
	    /// <returns>An integer indicating the number of items in the collection.</returns>
	    int ICollection.Count
	    {
	        get
	        {
	            return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Count;
	        }
	    }
	    
	    bool ICollection.IsSynchronized
	    {
	        get
	        {
	            return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsSynchronized;
	        }
	    }
	    object System.Collections.ICollection.SyncRoot
	    {
	        get
	        {
	            return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).SyncRoot;
	        }
	    }
	    #endregion // ICollection methods
	
	    #region IList methods
	    bool IList.IsFixedSize
	    {
	        get
	        {
	            return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsFixedSize;
	        }
	    }
	
	    bool IList.IsReadOnly
	    {
	        get
	        {
	            return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsReadOnly;
	        }
	    }
	    
	    object IList.this[int index]
	    {
	        get
	        {
	            IMoveableCollection element = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
	            return ((IList)element)[index];
	        }
	        set
	        {
	            // Accepts only IService or a subclass of it. Null is also rejected with
	            // InvalidCastException rather than ArgumentNullException.
	            if (value == null || (value.GetType() != typeof(IService) && !value.GetType().IsSubclassOf(typeof(IService))))
	            {   
	                throw new InvalidCastException();
	            }
	            IMoveableCollection element = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
	            ((IList)element)[index] = value;
	        }
	    }
	    
	    int IList.Add(object value)
	    {
	        if (value == null || (value.GetType() != typeof(IService) && !value.GetType().IsSubclassOf(typeof(IService))))
	        {   
	            throw new InvalidCastException();
	        }
	        
	        return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Add(value);
	    }   
	    
	    void IList.Clear()
	    {   
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Clear();
	    }
	    
	    bool IList.Contains(object value)
	    {   
	        // Null or a foreign type throws here instead of returning false.
	        if (value == null || (value.GetType() != typeof(IService) && !value.GetType().IsSubclassOf(typeof(IService))))
	        {   
	            throw new InvalidCastException();
	        }
	        return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Contains(value);
	    }
	    
	    int IList.IndexOf(object value)
	    {
	        // Null or a foreign type throws here instead of returning -1.
	        if (value == null || (value.GetType() != typeof(IService) && !value.GetType().IsSubclassOf(typeof(IService))))
	        {   
	            throw new InvalidCastException();
	        }
	        return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IndexOf(value);
	    }
	    
	    void IList.Insert(int index, object value)
	    {
	        if (value == null || (value.GetType() != typeof(IService) && !value.GetType().IsSubclassOf(typeof(IService))))
	        {   
	            throw new InvalidCastException();
	        }
	        
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Insert(index, value);
	    }
	    
	    void IList.Remove(object value)
	    {   
	        if (value == null || (value.GetType() != typeof(IService) && !value.GetType().IsSubclassOf(typeof(IService))))
	        {   
	            throw new InvalidCastException();
	        }
	        
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Remove(value);
	    }
	    
	    /// <summary>
	    /// Index-only operations skip the type check because no new element enters the list.
	    /// </summary>
	    void IList.RemoveAt(int index)
	    {
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).RemoveAt(index);
	    }
	    #endregion // IList methods
	
	    #region Move methods
	
	    void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
	    {
	        // Null or a non-IService element throws before the move is attempted.
	        if (rolePlayer == null || (rolePlayer.GetType() != typeof(IService) && !rolePlayer.GetType().IsSubclassOf(typeof(IService))))
	        {   
	            throw new InvalidCastException();
	        }    
	        
	        this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition);
	    }
	    
	    /// <summary>
	    /// There is no type check; the positions are passed straight to the underlying list.
	    /// </summary>
	    void IMoveableCollection.Move(int oldPosition, int newPosition)
	    {
	        this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
	    }
	
	    void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
	    {
	        // Null or a non-IService element throws before the replacement is attempted.
	        if (rolePlayer == null || (rolePlayer.GetType() != typeof(IService) && !rolePlayer.GetType().IsSubclassOf(typeof(IService))))
	        {
	            throw new InvalidCastException();
	        }
	        
	        this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).ReplaceAt(position, rolePlayer);
	    }
	
	    #endregion // Move methods
	
	
	    #region IServiceMoveableCollection implementation
	    /// <summary>
	    /// Copies the items in the <see cref="IService"/> to the given array.
	    /// </summary>
	    /// <param name="array">The array into which the collection's contents are to be copied.</param>
	    /// <param name="index">The zero-based starting index in the target array at which copying begins.</param>
	    public void CopyTo(IService[] array, int index)
	    {
	        ((ICollection)this).CopyTo(array, index);
	    }
	
	    /// <summary>
	    /// Provides the total number of items in the collection.
	    /// </summary>
	    public int Count { get { return ((ICollection)this).Count; } }
	
	    /// <summary>
	    /// Indicates if the collection is read-only or not.
	    /// </summary>
	    public bool IsReadOnly { get { return ((IList)this).IsReadOnly; } }
	
	    /// <summary>
	    /// Allows access to the items in the collection via index-based access, i.e. "IService item = services[3];" (C#).
	    /// </summary>
	    /// <param name="index">The position in the collection of the item to be returned.</param>
	    public IService this[int index]
	    {
	        get
	        {
	            return (IService)((IList)this)[index];
	        }
	        set
	        {
	            ((IList)this)[index] = value;
	        }
	    }
	
	    /// <summary>
	    /// Allows items in the collection to be added, i.e. "services.Add(myIServiceInstance);".
	    /// </summary>
	    /// <param name="value">The item to be added to the collection.</param>
	    public int Add(IService value)
	    {
	        return ((IList)this).Add(value);
	    }
	    
	    /// <summary>
	    /// Allows items in the collection to be cleared, i.e. "services.Clear();".
	    /// </summary>
	    public void Clear()
	    {
	        ((IList)this).Clear();
	    }
	
	    /// <summary>
	    /// Allows items to be queried if they are contained in the collection, i.e. "services.Contains(myIServiceInstance);".
	    /// </summary>
	    /// <param name="value">The item being looked for.</param>
	    /// <returns>A boolean indicating whether or not the item is contained in the collection.</returns>
	    public bool Contains(IService value)
	    {
	        return ((IList)this).Contains(value);
	    }
	
	    /// <summary>
	    /// Indicates the index of a item in the collection.
	    /// </summary>
	    /// <param name="value">The item for which the index is being queried.</param>
	    /// <returns>An integer representing the index of the item in the collection.</returns>
	    public int IndexOf(IService value)
	    {
	       return ((IList)this).IndexOf(value);
	    }
	
	    /// <summary>
	    /// Allows for an item to be inserted at a specific index, i.e. "services.Insert(4, myIServiceInstance);".
	    /// </summary>
	    /// <param name="index">The index to where the item should be inserted.</param>
	    /// <param name="value">The item to be inserted.</param>
	    public void Insert(int index, IService value)
	    {
	        ((IList)this).Insert(index, value);
	    }
	
	    /// <summary>
	    /// Removes an item from the collection, i.e. "services.Remove(myIServiceInstance);".
	    /// </summary>
	    /// <param name="value">The item to be removed from the collection.</param>
	    public void Remove(IService value)
	    {
	        ((IList)this).Remove(value);
	    }
	    
	    /// <summary>
	    /// Removes an item from the collection at a specific index, i.e. "services.RemoveAt(2);".
	    /// </summary>
	    /// <param name="index">The index to where an item should be removed from.</param>
	    public void RemoveAt(int index)
	    {
	        ((IList)this).RemoveAt(index);
	    }
	
	    /// <summary>
	    /// Moves an item to a new position in the collection, i.e. "services.Move(services[2], 3);" 
	    /// to move services[2] to services[3].
	    /// </summary>
	    /// <param name="rolePlayer">The item being re-positioned in the collection.</param>
	    /// <param name="newPosition">The new zero-relative position of the item.</param>
	    public void Move(IService rolePlayer, int newPosition)
	    {
	        ((IMoveableCollection)this).Move(rolePlayer, newPosition);
	    }
	    
	    /// <summary>
	    /// Moves an item to a new position in the collection, i.e. "services.Move(2, 3);" 
	    /// to move services[2] to services[3].
	    /// </summary>
	    /// <param name="oldPosition">The old zero-relative position of the item in the collection.</param>
	    /// <param name="newPosition">The new zero-relative position of the item.</param>
	    public void Move(int oldPosition, int newPosition)
	    {
	        ((IMoveableCollection)this).Move(oldPosition, newPosition);
	    }
	
	    /// <summary>
	    /// Replaces an item at a specific index, i.e. "services.ReplaceAt(2, myIServiceInstance);".
	    /// </summary>
	    /// <param name="position">The zero-relative position of the item being replaced from the collection.</param>
	    /// <param name="rolePlayer">The new IService being added to the collection.</param>
	    public void ReplaceAt(int position, IService rolePlayer)
	    {
	        ((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
	    }
	    #endregion // IServiceMoveableCollection implementation
	}
	
	
	/// <summary>
	/// The attribute registers this creator for IService with the element factory. Create builds
	/// the element from the given partition and data bag.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(IService))]
	public sealed class IServiceElementFactoryCreator : ElementFactoryCreator
	{
	    #region Constructor
	    public IServiceElementFactoryCreator()
	    {
	    }
	    #endregion // Constructor
	
	    #region Methods
	    
	    public override ModelElement Create(Partition partition, ModelDataBag bag)
	    {
	        return new IService(partition, bag);
	    }
	        
	    #endregion // Methods
	
	    #region Singleton pattern
	    public static IServiceElementFactoryCreator Instance
	    {
	        get
	        {
	            // Every access returns a fresh instance.
	            return new IServiceElementFactoryCreator();
	        }
	    }
	    #endregion // Singleton pattern
	}
	#endregion // IService
	
	#region Transaction domain class
	/// <summary>
	/// Provides a CLS-compliant acceptor for a collection of Transaction_ elements.
	/// </summary>
	[CLSCompliant(true)]
	public sealed class Transaction_MoveableCollection : IMoveableCollection, IList, ICollection, IEnumerable
	{
	    #region Member variables
	
	    private ModelElement counterpartMember;
	    private MetaRoleInfo sourceRoleMember;
	    private MetaRoleInfo targetRoleMember;
	    #endregion // Member variables
	
	    #region Public Accessor methods
	    /// <summary>
	    /// Exposes the counterpart to the current <see cref="Transaction_MoveableCollection"/>.
	    /// </summary>
	    public ModelElement Counterpart
	    {
	        get
	        {
	            return this.counterpartMember;
	        }
	    }
	
	    /// <summary>
	    /// Exposes the source <see cref="MetaRoleInfo"/> of the <see cref="Transaction_MoveableCollection"/>.
	    /// </summary>
	    public MetaRoleInfo SourceRole
	    {
	        get
	        {
	            return this.sourceRoleMember;
	        }
	    }
	
	    /// <summary>
	    /// Exposes the target <see cref="MetaRoleInfo"/> of the association between counterpart and this <see cref="Transaction_MoveableCollection"/>.
	    /// </summary>
	    public MetaRoleInfo TargetRole
	    {
	        get
	        {
	            return this.targetRoleMember;
	        }
	    }
	    #endregion // Public Accessor methods
	
	    #region Constructor
	    /// <summary>
	    /// Initializes a new instance of the <see cref="Transaction_MoveableCollection"/> type.
	    /// </summary>
	    public Transaction_MoveableCollection(ModelElement counterpart, Guid sourceMetaRoleGuid, Guid targetMetaRoleGuid)
	    {
	        this.counterpartMember = counterpart;
	        // Roles are resolved once here. The counterpart must be non-null and already in a
	        // partition.
	        this.sourceRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(sourceMetaRoleGuid);
	        this.targetRoleMember = counterpart.Partition.MetaDataDirectory.FindMetaRole(targetMetaRoleGuid);
	        
	    }
	    #endregion // Constructor
	
	    #region IEnumerable methods
	
	    /// <summary>
	    /// Gets the type of enumerator to be used to enumerate items in a <see cref="Transaction_"/>.
	    /// </summary>
	    /// <returns>An enumerator over the items in the collection.</returns>
	    System.Collections.IEnumerator IEnumerable.GetEnumerator()
	    {
	        // Each member re-fetches the role players, so the collection always reflects the
	        // current links.
	        return ((IEnumerable)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).GetEnumerator();
	    }
	    
	    #endregion // IEnumerable methods
	    
	    #region ICollection methods
	    void ICollection.CopyTo(Array array, int index)
	    {
	        ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).CopyTo(array, index);
	    }
	    
	    /// <summary>
	    /// Returns the number of items in the collection.
	    /// </summary>
	    /// <returns>An integer indicating the number of items in the collection.</returns>
	    int ICollection.Count
	    {
	        get
	        {
	            return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Count;
	        }
	    }
	    
	    bool ICollection.IsSynchronized
	    {
	        get
	        {
	            return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsSynchronized;
	        }
	    }
	    object System.Collections.ICollection.SyncRoot
	    {
	        get
	        {
	            return ((ICollection)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).SyncRoot;
	        }
	    }
	    #endregion // ICollection methods
	
	    #region IList methods
	    bool IList.IsFixedSize
	    {
	        get
	        {
	            return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsFixedSize;
	        }
	    }
	
	    bool IList.IsReadOnly
	    {
	        get
	        {
	            return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IsReadOnly;
	        }
	    }
	    
	    object IList.this[int index]
	    {
	        get
	        {
	            IMoveableCollection element = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
	            return ((IList)element)[index];
	        }
	        set
	        {
	            // Accepts only Transaction_ or a subclass of it. Null is also rejected with
	            // InvalidCastException.
	            if (value == null || (value.GetType() != typeof(Transaction_) && !value.GetType().IsSubclassOf(typeof(Transaction_))))
	            {   
	                throw new InvalidCastException();
	            }
	            IMoveableCollection element = this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole);
	            ((IList)element)[index] = value;
	        }
	    }
	    
	    int IList.Add(object value)
	    {
	        if (value == null || (value.GetType() != typeof(Transaction_) && !value.GetType().IsSubclassOf(typeof(Transaction_))))
	        {   
	            throw new InvalidCastException();
	        }
	        
	        return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Add(value);
	    }   
	    
	    void IList.Clear()
	    {   
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Clear();
	    }
	    
	    bool IList.Contains(object value)
	    {   
	        // Null or a foreign type throws here instead of returning false.
	        if (value == null || (value.GetType() != typeof(Transaction_) && !value.GetType().IsSubclassOf(typeof(Transaction_))))
	        {   
	            throw new InvalidCastException();
	        }
	        return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Contains(value);
	    }
	    
	    int IList.IndexOf(object value)
	    {
	        // Null or a foreign type throws here instead of returning -1.
	        if (value == null || (value.GetType() != typeof(Transaction_) && !value.GetType().IsSubclassOf(typeof(Transaction_))))
	        {   
	            throw new InvalidCastException();
	        }
	        return ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).IndexOf(value);
	    }
	    
	    void IList.Insert(int index, object value)
	    {
	        if (value == null || (value.GetType() != typeof(Transaction_) && !value.GetType().IsSubclassOf(typeof(Transaction_))))
	        {   
	            throw new InvalidCastException();
	        }
	        
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Insert(index, value);
	    }
	    
	    void IList.Remove(object value)
	    {   
	        if (value == null || (value.GetType() != typeof(Transaction_) && !value.GetType().IsSubclassOf(typeof(Transaction_))))
	        {   
	            throw new InvalidCastException();
	        }
	        
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).Remove(value);
	    }
	    
	    /// <summary>
	    /// Index-only operations skip the type check because no new element enters the list.
	    /// </summary>
	    void IList.RemoveAt(int index)
	    {
	        ((IList)this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole)).RemoveAt(index);
	    }
	    #endregion // IList methods
	
	    #region Move methods
	
	    void IMoveableCollection.Move(ModelElement rolePlayer, int newPosition)
	    {
	        // Null or a non-Transaction_ element throws before the move is attempted.
	        if (rolePlayer == null || (rolePlayer.GetType() != typeof(Transaction_) && !rolePlayer.GetType().IsSubclassOf(typeof(Transaction_))))
	        {   
	            throw new InvalidCastException();
	        }    
	        
	        this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(rolePlayer, newPosition);
	    }
	    
	    void IMoveableCollection.Move(int oldPosition, int newPosition)
	    {
	        this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).Move(oldPosition, newPosition);
	    }
	
	    void IMoveableCollection.ReplaceAt(int position, ModelElement rolePlayer)
	    {
	        // Null or a non-Transaction_ element throws before the replacement is attempted.
	        if (rolePlayer == null || (rolePlayer.GetType() != typeof(Transaction_) && !rolePlayer.GetType().IsSubclassOf(typeof(Transaction_))))
	        {
	            throw new InvalidCastException();
	        }
	        
	        this.Counterpart.GetMoveableRolePlayers(this.SourceRole, this.TargetRole).ReplaceAt(position, rolePlayer);
	    }
	
	    #endregion // Move methods
	
	
	    #region Transaction_MoveableCollection implementation
	    /// <summary>
	    /// Copies the items in the <see cref="Transaction_"/> to the given array.
	    /// </summary>
	    /// <param name="array">The array into which the collection's contents are to be copied.</param>
	    /// <param name="index">The zero-based starting index in the target array at which copying begins.</param>
	    public void CopyTo(Transaction_[] array, int index)
	    {
	        ((ICollection)this).CopyTo(array, index);
	    }
	
	    /// <summary>
	    /// Provides the total number of items in the collection.
	    /// </summary>
	    public int Count { get { return ((ICollection)this).Count; } }
	
	    /// <summary>
	    /// Indicates if the collection is read-only or not.
	    /// </summary>
	    public bool IsReadOnly { get { return ((IList)this).IsReadOnly; } }
	
	    /// <summary>
	    /// Allows access to the items in the collection via index-based access, i.e. "Transaction_ item = transactions[3];" (C#).
	    /// </summary>
	    /// <param name="index">The position in the collection of the item to be returned.</param>
	    public Transaction_ this[int index]
	    {
	        get
	        {
	            return (Transaction_)((IList)this)[index];
	        }
	        set
	        {
	            ((IList)this)[index] = value;
	        }
	    }
	
	    /// <summary>
	    /// Allows items in the collection to be added, i.e. "transactions.Add(myTransaction_Instance);".
	    /// </summary>
	    /// <param name="value">The item to be added to the collection.</param>
	    public int Add(Transaction_ value)
	    {
	        return ((IList)this).Add(value);
	    }
	    
	    /// <summary>
	    /// Allows items in the collection to be cleared, i.e. "transactions.Clear();".
	    /// </summary>
	    public void Clear()
	    {
	        ((IList)this).Clear();
	    }
	
	    /// <summary>
	    /// Allows items to be queried if they are contained in the collection, i.e. "transactions.Contains(myTransaction_Instance);".
	    /// </summary>
	    /// <param name="value">The item being looked for.</param>
	    /// <returns>A boolean indicating whether or not the item is contained in the collection.</returns>
	    public bool Contains(Transaction_ value)
	    {
	        return ((IList)this).Contains(value);
	    }
	
	    /// <summary>
	    /// Indicates the index of a item in the collection.
	    /// </summary>
	    /// <param name="value">The item for which the index is being queried.</param>
	    /// <returns>An integer representing the index of the item in the collection.</returns>
	    public int IndexOf(Transaction_ value)
	    {
	       return ((IList)this).IndexOf(value);
	    }
	
	    /// <summary>
	    /// Allows for an item to be inserted at a specific index, i.e. "transactions.Insert(4, myTransaction_Instance);".
	    /// </summary>
	    /// <param name="index">The index to where the item should be inserted.</param>
	    /// <param name="value">The item to be inserted.</param>
	    public void Insert(int index, Transaction_ value)
	    {
	        ((IList)this).Insert(index, value);
	    }
	
	    /// <summary>
	    /// Removes an item from the collection, i.e. "transactions.Remove(myTransaction_Instance);".
	    /// </summary>
	    /// <param name="value">The item to be removed from the collection.</param>
	    public void Remove(Transaction_ value)
	    {
	        ((IList)this).Remove(value);
	    }
	    
	    /// <summary>
	    /// Removes an item from the collection at a specific index, i.e. "transactions.RemoveAt(2);".
	    /// </summary>
	    /// <param name="index">The index to where an item should be removed from.</param>
	    public void RemoveAt(int index)
	    {
	        ((IList)this).RemoveAt(index);
	    }
	
	    /// <summary>
	    /// Moves an item to a new position in the collection, i.e. "transactions.Move(transactions[2], 3);" 
	    /// to move transactions[2] to transactions[3].
	    /// </summary>
	    /// <param name="rolePlayer">The item being re-positioned in the collection.</param>
	    /// <param name="newPosition">The new zero-relative position of the item.</param>
	    public void Move(Transaction_ rolePlayer, int newPosition)
	    {
	        ((IMoveableCollection)this).Move(rolePlayer, newPosition);
	    }
	    
	    /// <summary>
	    /// Moves an item to a new position in the collection, i.e. "transactions.Move(2, 3);" 
	    /// to move transactions[2] to transactions[3].
	    /// </summary>
	    /// <param name="oldPosition">The old zero-relative position of the item in the collection.</param>
	    /// <param name="newPosition">The new zero-relative position of the item.</param>
	    public void Move(int oldPosition, int newPosition)
	    {
	        ((IMoveableCollection)this).Move(oldPosition, newPosition);
	    }
	
	    /// <summary>
	    /// Replaces an item at a specific index, i.e. "transactions.ReplaceAt(2, myTransaction_Instance);".
	    /// </summary>
	    /// <param name="position">The zero-relative position of the item being replaced from the collection.</param>
	    /// <param name="rolePlayer">The new Transaction_ being added to the collection.</param>
	    public void ReplaceAt(int position, Transaction_ rolePlayer)
	    {
	        ((IMoveableCollection)this).ReplaceAt(position, rolePlayer);
	    }
	    #endregion // Transaction_MoveableCollection implementation
	}
	
	
	/// <summary>
	/// The attribute registers this creator for Transaction_ with the element factory.
	/// </summary>
	[ElementFactoryCreatorFor(typeof(Transaction_))]
	public sealed class Transaction_ElementFactoryCreator : ElementFactoryCreator
	{
	    #region Constructor
	    public Transaction_ElementFactoryCreator()
	    {
	    }
	    #endregion // Constructor
	
	    #region Methods
	    
	    public override ModelElement Create(Partition partition, ModelDataBag bag)
	    {
	        return new Transaction_(partition, bag);
	    }
	        
	    #endregion // Methods
	
	    #region Singleton pattern
	    public static Transaction_ElementFactoryCreator Instance
	    {
	        get
	        {
	            // Every access returns a fresh instance.
	            return new Transaction_ElementFactoryCreator();
	        }
	    }
	    #endregion // Singleton pattern
	}
	#endregion // Transaction
	
	#region Integration_AService domain class
	
	[Serializable]
	[MetaObjectAttribute("61339f64-4224-4d67-99eb-d4321c3bbe9b", "Integration_AService")]
	[CLSCompliant(true)]
	[MetaClass("741e338c-cfac-45db-96dc-f33cbe7b2283")]
	public class Integration_AService : Service
	{
	    /// <summary>
	    /// Keep this guid identical to the MetaObjectAttribute guid. GenerateName counts existing
	    /// elements by it.
	    /// </summary>
	    public const string MetaClassGuidString = "61339f64-4224-4d67-99eb-d4321c3bbe9b";
	    public static readonly Guid MetaClassGuid = new Guid(MetaClassGuidString);

		public Integration_Aspect Integration_Aspect
	    {
	        get
	        {
	            return this.GetCounterpartRolePlayer(Integration_AspectHasAService.AServicesMetaRoleGuid, Integration_AspectHasAService.Integration_AspectMetaRoleGuid, false) as Integration_Aspect;
	        }
	        set
	        {
	            // Setting the same Integration_Aspect keeps the existing link. Setting a different
	            // one replaces the link. Setting null only removes it.
	            bool sameValue = false;
	            IList links = this.GetElementLinks(Integration_AspectHasAService.AServicesMetaRoleGuid);
	            if (links.Count > 0)
	            {
	                // This is checked in debug builds only. Removed links are skipped, and the
	                // loop stops after the first live link.
	                Debug.Assert(1 == links.Count);
	                MetaRoleInfo oppositeRole = this.Partition.MetaDataDirectory.FindMetaRole(Integration_AspectHasAService.Integration_AspectMetaRoleGuid);
	                for (int i = 0; i < links.Count; ++i)
	                {
	                    if (((ModelElement)links[i]).IsRemoved)
	                    {
	                        continue;
	                    }
	                    Integration_Aspect oppositeEnd = ((ElementLink)links[i]).GetRolePlayer(oppositeRole) as Integration_Aspect;
	                    if (oppositeEnd != null && object.ReferenceEquals(oppositeEnd, value))
	                    {
	                        sameValue = true;
	                        // value already exists
	                    }
	                    else
	                    {
	                        ((ModelElement)links[i]).Remove();
	                    // remove the link, so we can add the new role player - if different from this one
	                    }
	                    break;
	                }
	            }
	            // This is skipped when the matching link was found, so no duplicate link is
	            // created.
	            if (!sameValue && value != null)
	            {
	                // this one is different - create a new one
	                this.Partition.ElementFactory.CreateElementLink(typeof(Integration_AspectHasAService), new RoleAssignment(Integration_AspectHasAService.Integration_AspectMetaRoleGuid, value), new RoleAssignment(Integration_AspectHasAService.AServicesMetaRoleGuid, this));
	            }
	        }
	    }

		/// <summary>
		/// Gets the StateHasState elements linked to this <see cref="Integration_AService"/>.
		/// </summary>
		public StateHasStateMoveableCollection StateHasState
		{
			get
			{
				// A new wrapper is built on every get. It reads the live links, so it never holds
				// a snapshot.
				return new StateHasStateMoveableCollection(this, StateHasStateHasIntegration_AService.Integration_AServiceMetaRoleGuid, StateHasStateHasIntegration_AService.StateHasStateMetaRoleGuid);
			}
		}
		
	    #region Constructors
	    /// <summary>
	    /// Always places the element in the store's default partition.
	    /// </summary>
	    public Integration_AService(Microsoft.VisualStudio.Modeling.Store store, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	        : base(store.DefaultPartition, bag)
	    {
	
	    }
	
	    public static Integration_AService CreateIntegration_AService(Microsoft.VisualStudio.Modeling.Store store)
	    {
	        return Integration_AService.CreateIntegration_AService(store.DefaultPartition);
	    }
	
	    public static Integration_AService CreateAndInitializeIntegration_AService(Microsoft.VisualStudio.Modeling.Store store, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
	    {
	        return Integration_AService.CreateAndInitializeIntegration_AService(store.DefaultPartition, assignments);
	    }

	    public Integration_AService(Microsoft.VisualStudio.Modeling.Partition partition, Microsoft.VisualStudio.Modeling.ModelDataBag bag)
	        : base(partition, bag)
	    {
	
	    }
	
	    public static Integration_AService CreateIntegration_AService(Microsoft.VisualStudio.Modeling.Partition partition)
	    {
	        return (Integration_AService)partition.ElementFactory.CreateElement(typeof(Integration_AService));
	    }

	    public static Integration_AService CreateAndInitializeIntegration_AService(Microsoft.VisualStudio.Modeling.Partition partition, params Microsoft.VisualStudio.Modeling.AttributeAssignment[] assignments)
	    {
	        return (Integration_AService)partition.ElementFactory.CreateElement(typeof(Integration_AService), assignments);
	    }
		
	    #endregion
	    
	    #region Overridden methods
	    /// <summary>
	    /// This is called by the framework to get a prefix for sequential default names
	    /// </summary>
	    public override string RootName
	    {
	        get
	        {
	            return "Integration_AService";
	        }
	    }

	    /// <summary>
	    /// This can be used to keep track of the element count so they can be ordered sequentially
	    /// One way is to count up using a static member that wraps all the instances of the model element.
	    /// </summary>
	    /// <param name="rootName">The RootName as defined by the overridden RootName property</param>
	    public override string GenerateName(string rootName)
	    {
	        // Same scheme as IService.GenerateName, but with its own static counter.
	        // Integration_AService and IService names are numbered independently.
	        if (count == 0)
	        {
	            count = Partition.ElementDirectory.GetElements(MetaClassGuid).Count;
	        }
	        string resourceName = this.GetType().Namespace + ".DomainModel_Resource";
	        
	        Type resourcesType =System.Reflection.Assembly.GetAssembly(GetType()).GetType(resourceName, false);
	        string str = "";
	        if (resourcesType != null)
	        {
	            System.Reflection.PropertyInfo staticProperty =resourcesType.GetProperty("NewObjectName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static |System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Public);
	            if (staticProperty != null)
	            {
	                str = staticProperty.GetValue(null, new object[] { }) as string;
	            }
	        }

	        // If no resources for older SDK, then try the old way.
	        if (string.IsNullOrEmpty(str))
	        {
	            resourceName = this.GetType().Namespace + ".Properties.Resources";
	            resourcesType =System.Reflection.Assembly.GetAssembly(GetType()).GetType(resourceName, false);
	            if (resourcesType != null)
	            {
	                System.Reflection.PropertyInfo staticProperty = resourcesType.GetProperty("NewConceptName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
	                if (staticProperty != null)
	                {
	                    str = staticProperty.GetValue(null, new object[] { }) as string;
	                }
	            }
	        }
	        
	        // Used when neither resource class nor property exists, or both give null or empty.
	        if (string.IsNullOrEmpty(str))
	        {
	            str = "{0} {1}";
	        }
	        // For example, with 2 existing elements and count at 0, this yields
	        // "Integration_AService 2" and count becomes 3.
	        return string.Format(CultureInfo.CurrentCulture, str, rootName, count++);
	    }
	    #endregion // Overridden methods
	    
	    #region Static counter methods
	    private static int count = 0;
	    #endregion // Static counter methods
	}
	#endregion // Integration_AService

}
