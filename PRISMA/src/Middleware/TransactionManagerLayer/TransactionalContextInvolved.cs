/*
 * Tracks one transaction on a middleware that takes part in it but did not start it. Construction
 * registers this middleware's URL with the originating middleware, so the originator can later
 * forward Commit and RollBack here. Both methods are two-step: the first call from Active moves to
 * a Pre state, and the next call ends the transaction. Ending it raises the done event, removes
 * the context from the manager and clears the logged architectural operations.
 */
namespace PRISMA.Middleware.TransactionManagerLayer{
  using PRISMA.Middleware;
  public class TransactionalContextInvolved : TransactionalContext{
    
    protected  string originator;       
    public string Originator { get { return originator; } }

    /// <summary>
    /// Constructor. Crea uno de estos por cada identificador de transacción que le llega. 
    /// Inicializa los atributos con los valores por defecto.
    /// </summary>
    /// <param name="ID">Context ID</param> 
    public TransactionalContextInvolved(string ID): base(ID){
      // The originator is the text between '[' and the next ']' of the ID; for an ID shaped like
      // 4{r}[m] it is "m". The remote manager at that URL then records this middleware as involved
      // in ID.
      originator   = TransactionalContext.GetURLFromID(ID);
      string myUrl = MiddlewareSystem.GetInstance().MiddlewareURL;
      Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(originator);
      middleware.TransactionMgr.AddInvolvedMW(ID, myUrl); 
    }
    
    /// <summary>
    /// This constructor is used when we need to create a nested transaction. 
    /// </summary>
    /// <param name="ID">Child transaction id.</param>
    /// <param name="parent">The parent transaction id.</param>
    /// <param name="root">The root transaction id.</param>
    /// <param name="nestLevel">The level of transactional nesting.</param> 
    public TransactionalContextInvolved(string ID, string parent, string root, int nestLevel):base(ID, parent, root, nestLevel){ 
      // Registers with the originator in the same way as the single-ID constructor, keyed by the
      // child ID.
      originator    = TransactionalContext.GetURLFromID(ID);
      string myUrl  = MiddlewareSystem.GetInstance().MiddlewareURL;
      Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(originator);
      middleware.TransactionMgr.AddInvolvedMW(ID, myUrl); 
    } 
       
    /// <summary>
    /// Consistence and done are set on every call. A call made while Committed leaves the state as
    /// it is and finishes nothing. A root originator sets an Active involved context to
    /// Prerollbacked before calling this, so a single call reaches Rollbacked.
    /// </summary>
    override public void RollBack(){
        this.consistence = false;
        this.done = true;
                 
        if( this.state == States.Active ){
          this.state = States.Prerollbacked;
        }else if( this.state == States.Prerollbacked || this.state == States.Precommitted){          
          this.state = States.Rollbacked; 
        }
        
        if(this.state == States.Rollbacked){
          LaunchTransactionDoneEvent();
          MiddlewareSystem.GetInstance().TransactionMngr.RemoveTransaction(this.ContextID); 
          architecturalOperations.Clear();
          MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[TxOR]: involved of " + contextID + " rollbacked");
        }
    }
    
    override public void Commit(){
        this.consistence = true;
        this.done        = true;
                
        // Active becomes Precommitted and Precommitted becomes Committed. A Prerollbacked or
        // Rollbacked context keeps its state and is not finished.
        if( this.state == States.Active ){
          this.state = States.Precommitted;
        }else if( this.state == States.Precommitted ){
          this.state = States.Committed;
        }
        
        if(this.state == States.Committed){
          LaunchTransactionDoneEvent();
          MiddlewareSystem.GetInstance().TransactionMngr.RemoveTransaction(this.ContextID); 
          architecturalOperations.Clear();
          MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[TxOR]: involved of " + contextID + " committed");
        }
    }

    override public void AddKid(string kidID){
       // Kids are recorded on the originating middleware under this context's ID, not kept
       // locally.
       Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(Originator);
       middleware.TransactionMgr.AddKid(ContextID, kidID);
    }
    
    override public void AddArchitecturalOperation(string LSN, string PrevLSN, string operation){
    	architecturalOperations.AddOperation(LSN, PrevLSN, operation);
    }
    
    override public string[] RetrieveLastOperationBlock(string lsn){
    	// Null means this middleware does not hold the requested LSN as its last operation. The
    	// originator's lookup relies on that null to move on to the next involved middleware.
    	if(!architecturalOperations.IsLastOperation(lsn))
    		return null;

    	return architecturalOperations.RetrieveLastOperationBlock();
    }

  }
}
