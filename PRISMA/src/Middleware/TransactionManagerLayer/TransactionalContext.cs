using System;

namespace PRISMA.Middleware.TransactionManagerLayer{

  public class TransactionalContext{
    /// <summary>
    /// This enum stands for the possibles States a Transaction Context can have.
    /// </summary>
    public enum States {Active, Precommitted, Committed, Prerollbacked, Rollbacked, Unknown};

	/// <summary>
	/// The identificator of the context. 
	/// </summary>
	protected string contextID;

    /// <summary>
    /// Level of the context in the given nested transaction.
    /// </summary>
    protected int nestingLevel;

    /// <summary>The root transacction id.</summary>
	private string rootID;

	/// <summary>
	/// Indicate if the transaction was commited complete or was rollback.
	/// </summary>
	protected bool consistence;
	/// <summary>
	/// The transaction was resolved.
	/// </summary>
	protected bool done;
    /// <summary>
    /// The parent transaction identificator.
    /// </summary>
    private string parentID;

    
    /// <summary> TransactionalContext's identificator.</summary>
    public string ContextID{ get { return this.contextID; } }


    /// <summary> Return the nestingLevel property value . </summary>
    public int NestingLevel{ get { return nestingLevel; } }

    /// <summary> Return the root property value . </summary>
    public string RootID { get{return rootID;} }

    public string RootURL { get{ return GetRootURLFromID(this.ContextID);}}
    
    /// <summary> Indicates if this is the root transaction</summary>
    public bool ImRoot{get{
            return parentID == string.Empty;
        }
    }

    /// <summary> Indicates if the TransactionalContext has detect any transactional problem. </summary>
    public bool Consistence { get { return this.consistence; } set { this.consistence = value; } }

    /// <summary> Set this property in order to force the transaction to rollback.</summary>
    public bool Done { get { return this.done; } set { this.done = value; } }

    /// <summary> The identificator of the parent commited unit.  </summary>
    public string ParentID { get { return this.parentID; } }

    /// <summary> The URL witch is in the parent commited unit. </summary>
    public string ParentURL { get { string[] ids = parentID.Split('{', '}'); return ids[1]; } }

    /// <summary>The current state of the Transaction</summary>
    public TransactionalContext.States State {
        get {return this.state;}
        set { state = value; }
    }
    
    /// <summary>The PrevLSN of the last retrieved operation block</summary>
    public string LastBlockRetirevedPrevLSN {
        get {return architecturalOperations.LastBlockRetirevedPrevLSN;}
    }


    protected States state = States.Active;

    protected TransactionArchitecturalOperations architecturalOperations = null;


    private static TransactionDoneEventHandler _transactionDone;

    public static event TransactionDoneEventHandler TransactionalContextFinish {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        add { _transactionDone += value; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        remove { _transactionDone -= value; }
    }

    public delegate void TransactionDoneEventHandler(object sender, string ID, bool consistence);

    /// <summary>
    /// Constructor. Crea uno de estos por cada identificador de transacción que le llega. 
    /// Inicializa los atributos con los valores por defecto.
    /// </summary>
    /// <param name="ID"> Identificador de la atomic unit.</param>
    public TransactionalContext(string ID) {
        this.contextID = ID;
	    this.consistence = true;
	    this.done        = false;
        this.parentID    = string.Empty;
        this.rootID      = ID;
        this.architecturalOperations = new TransactionArchitecturalOperations();
        this.state       = TransactionalContext.States.Active;
        this.nestingLevel= 0;
    }

    /// <summary>
    /// Used to create a TransactionalContext. 
    /// </summary>
    /// <param name="ID">String that represents the Id of the TransactionalContext.</param>
    /// <param name="parent">String that represents the Id of the Parent Unit.</param>
    /// <param name="root">String that represents the Id of the root unit.</param>
    /// <param name="nestLevel">Int that determines the nesting level of the transaction.</param>
    public TransactionalContext(string ID, string parent, string root, int nestLevel) {
      this.contextID    = ID;
	  this.parentID     = parent;    
      this.nestingLevel = nestLevel;
      this.rootID       = root;
	  this.consistence = true;
	  this.done        = false;
      this.architecturalOperations = new TransactionArchitecturalOperations();
      this.state = TransactionalContext.States.Active;
    }

    /// <summary>
    /// Stub. 
    /// </summary>
    virtual public void RollBack() {}

    /// <summary>
    /// Stub. 
    /// </summary>
    virtual public void Commit() {}

    /// <summary>
    /// Stub. 
    /// </summary>
    /// <param name="kidID"></param>
    virtual public void AddKid(string kidID) {}

    /// <summary>
    /// Get the transaction priority (its level of nesting, root transactions are -1, their children are -2, etc) 
    ///Y el último es el que menos importa.
    /// </summary>
    /// <returns> An integer representing the priority of the transaction</returns>
    public int GetPriority(){return -(nestingLevel + 1);}
    
    
    protected void LaunchTransactionDoneEvent() {
        if (_transactionDone != null)
            _transactionDone(this, contextID, consistence);
    }
    
     virtual public void AddArchitecturalOperation(string LSN, string PrevLSN, string operation){}

    virtual public string[] RetrieveLastOperationBlock(string lsn){return null;}
    
    /// <summary>
    /// Returns the integer part of the transaction identifier, wich is a sequential number assigned to the transaction (just for debugging purposes).
    /// </summary>
    /// <param name="ID">Represents the identifier of the transaction</param>
    /// <returns>
    /// Integer value with the sequential number of the transaction.
    /// If it isn't possible to get the value it returns -1.
    /// </returns>
    static public int GetSequenceNumberFromID(string ID) {
        if (ID.Length <= 0) return -1;
        int seqNumberLength = 0;
        char[] chArr = ID.ToCharArray();
        for (; seqNumberLength < chArr.Length && chArr[seqNumberLength] != '{'; seqNumberLength++) ;
        int seqNumber = Int32.Parse(ID.Substring(0, seqNumberLength));
        return seqNumber;
    }

    static public string GetURLFromID(string ID){
        if (ID.Length <= 0) return string.Empty;
        int intStrIndex = 0, intStrLength = 0;
        char[] chArr = ID.ToCharArray();
        //skip the seqNumber
        for (; intStrIndex < chArr.Length && chArr[intStrIndex] != '['; intStrIndex++) ;
        intStrIndex++;
        for (; intStrIndex + intStrLength < chArr.Length && chArr[intStrIndex + intStrLength] != ']'; intStrLength++) ;
        string url = ID.Substring(intStrIndex, intStrLength);
        return url;
    }
    static public string GetRootURLFromID(string ID){
        if (ID.Length <= 0) return string.Empty;
        int intStrIndex = 0, intStrLength = 0;
        char[] chArr = ID.ToCharArray();
        for (; intStrIndex < chArr.Length && chArr[intStrIndex] != '{'; intStrIndex++) ;
        intStrIndex++;
        for (; intStrIndex + intStrLength < chArr.Length && chArr[intStrIndex + intStrLength] != '}'; intStrLength++) ;
        string url = ID.Substring(intStrIndex, intStrLength);
        return url;
    }
  }
}
