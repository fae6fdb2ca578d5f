/*
 * Tracks a transaction on the middleware that started it. It keeps the URLs of involved
 * middlewares, the IDs of child transactions and a counter for issuing LSNs. Commit and RollBack
 * first advance this context's state. When the state becomes final, they pass the call to the
 * children, newest first, either through the local manager or a remote one. They pass it to every
 * involved middleware on every call, and then finish the context. A root context goes straight to
 * the final state, so one call completes the whole tree.
 */
using System;
using System.Collections;
using PRISMA.Middleware;

namespace PRISMA.Middleware.TransactionManagerLayer
{
	/// <summary>
	/// Summary description for TransactionalContextOriginator.
	/// </summary>
	public class TransactionalContextOriginator : TransactionalContext{
    /// <summary>
    /// URLs of the other middlewares taking part in this transaction, without duplicates.
    /// </summary>
    private ArrayList involveList;
    /// <summary>
    /// Counter that makes each LSN from CreateLSN unique within this context. LastLSN holds the
    /// most recent one.
    /// </summary>
    private int sequentialCount = 0;
    private string lastLSN = string.Empty;
    public string LastLSN { get { return lastLSN; } }


    /// <summary>
    /// Contains the transactions created by the transaction of this originator context. 
    /// </summary>
    private ArrayList kidTransactions = null;



    /// <summary>
    /// Constructor. Crea uno de estos por cada identificador de transacción que le llega. 
    /// Inicializa los atributos con los valores por defecto.
    /// </summary>
    /// <param name="ID">The Transactions Identifier</param>
    public TransactionalContextOriginator(string ID):base(ID){
      involveList = new ArrayList();
      kidTransactions = new ArrayList();
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="TransactionalContextOriginator"/> class. This constructor is called when 
    /// a transacxtion is nested and we need to create the child context.
    /// </summary>
    /// <param name="ID">Child transaction id.</param>
    /// <param name="parent">The parent transaction id.</param>
    /// <param name="root">The root transaction id.</param>
    /// <param name="nestLevel">The level of transactional nesting.</param>
    public TransactionalContextOriginator(string ID, string parent, string root, int nestLevel):base(ID, parent, root, nestLevel){
      // A nested context also adds itself to its parent's kid list through the local manager.
      involveList = new ArrayList();
      kidTransactions = new ArrayList();
      
      // Register the transaction in the father unit
      MiddlewareSystem.GetInstance().TransactionMngr.AddKid(parent, ID);

    }
	
	
	#region TxCxt´s methods.
    //*****************************************************************************    

    override public void RollBack(){
      // A root context first undoes its logged architectural operations through the manager. It is
      // then marked Rollbacked, so the Active branch below is skipped and children and involved
      // middlewares are rolled back in this same call.
      if(this.ImRoot){
          //First undo the architectural operations.
          MiddlewareSystem.GetInstance().TransactionMngr.UndoArchitecturalOperations(ContextID);
          this.state = States.Rollbacked;
      }
      this.consistence = false;
      this.done        = true;
         
      if( this.state == States.Active ){
          this.state = States.Prerollbacked;
          // On the first rollback of a nested context, the parent is marked inconsistent. The
          // parent is reached at ParentURL, the text between the braces of ParentID.
          if (!ImRoot) {
              Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(ParentURL);
              middleware.TransactionMgr.SetConsistecy(ParentID, false);
          }
      }else if( this.state == States.Prerollbacked || this.state == States.Precommitted){
          this.state = States.Rollbacked;           
      }
    
      // PROPAGATE ACTIONS TO SUBTRANSACTIONS
      if(this.state == States.Rollbacked){
          // Children are walked from the last one added to the first. A child whose ID holds this
          // middleware's URL is handled locally, and any other child is handled remotely.
          for (int i = kidTransactions.Count - 1; i >= 0; i--) { 
               string kidID  = (string)kidTransactions[i];
               string mUrl = TransactionalContext.GetURLFromID(kidID);
               if(mUrl == MiddlewareSystem.GetInstance().MiddlewareURL )
                  MiddlewareSystem.GetInstance().TransactionMngr.RollBack(kidID);
               else{
                 Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(mUrl);
                 middleware.TransactionMgr.RollBack(kidID);
               }
         }
      }

      // PROPAGATE ACTIONS TO INVOLVED
      foreach (string mUrl in involveList) {
          Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(mUrl);
          if( this.ImRoot && middleware.TransactionMgr.StateOf(contextID) == States.Active )
             middleware.TransactionMgr.SetStateOf(this.contextID, States.Prerollbacked);
          middleware.TransactionMgr.RollBack(this.contextID);
      }

      // Finishing happens only once the state is final, after all propagation has been done.
      if(this.state == States.Rollbacked){
          LaunchTransactionDoneEvent();                
          MiddlewareSystem.GetInstance().TransactionMngr.RemoveTransaction(this.ContextID); 
          architecturalOperations.Clear();
          MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[TxOR]: originator of " + contextID + " rollbacked");
      }    
  }
  
  override public void Commit(){
      // A root commits in one step. A nested context needs two calls: Active goes to Precommitted,
      // then to Committed.
      if( this.ImRoot ){
          this.state = States.Committed; 
      }
      this.consistence = true;
      this.done        = true;
               
      if( this.state == States.Active ){
          this.state = States.Precommitted;
      }else if (this.state == States.Precommitted ){
          this.state = States.Committed;
      }
      
      // Children are committed only after the final step, using the same local or remote choice as
      // in RollBack.
      if(this.state == States.Committed){

          for (int i = kidTransactions.Count - 1; i >= 0; i--) { 
               string kidID  = (string)kidTransactions[i];
               string mUrl = TransactionalContext.GetURLFromID(kidID);
               if(mUrl == MiddlewareSystem.GetInstance().MiddlewareURL )
                  MiddlewareSystem.GetInstance().TransactionMngr.Commit(kidID);
               else{
                 Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(mUrl);
                 middleware.TransactionMgr.Commit(kidID);
               }
          }
      }
      
      // PROPAGATE ACTIONS TO INVOLVED
      foreach(string mUrl in involveList){
          Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(mUrl);
          // As in RollBack, a root moves an Active involved context to Precommitted first, so the
          // following Commit completes it.
          if(this.ImRoot && middleware.TransactionMgr.StateOf(contextID) == States.Active)
             middleware.TransactionMgr.SetStateOf(this.contextID, States.Precommitted);
          middleware.TransactionMgr.Commit(this.contextID);
      }
    
      if(this.state == States.Committed){
          LaunchTransactionDoneEvent();
          MiddlewareSystem.GetInstance().TransactionMngr.RemoveTransaction(this.ContextID); 
          architecturalOperations.Clear();
          MiddlewareSystem.GetInstance().TransactionMngr.LogMessage("[TxOR]: originator of " + contextID + " committed");
      }    
  }
    override public void AddKid(string kidID){
       // Kid IDs are not checked for duplicates, so a repeated ID is committed or rolled back more
       // than once.
       kidTransactions.Add(kidID);

    }
    
    //*****************************************************************************
  #endregion    
    
    public void AddInvolvedMW(string mw){
      if(!involveList.Contains(mw))
        involveList.Add(mw);
    }
    
    /// <summary>
    /// With sequentialCount 0 and txID "T" the result is "0(T)", and the next call gives "1(T)".
    /// </summary>
    public string CreateLSN(string txID){
    	lastLSN = sequentialCount + "(" + txID + ")";
    	sequentialCount++;
    	return lastLSN;
    }
    
    override public void AddArchitecturalOperation(string LSN, string PrevLSN, string operation){
    	architecturalOperations.AddOperation(LSN, PrevLSN, operation);
    }
    
    override public string[] RetrieveLastOperationBlock(string lsn){
    	string[] operations=null;

    	// The local log is used when lsn is its last operation. Otherwise each involved middleware
    	// is asked in the order it was added, and the first non-null block is returned. The result
    	// is null if none of them matches.
    	if(architecturalOperations.IsLastOperation(lsn)){
    		operations = architecturalOperations.RetrieveLastOperationBlock();
    	}else{
    		foreach(string mUrl in involveList){
        		Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(mUrl);
        		operations = middleware.TransactionMgr.RetrieveLastOperationBlock(contextID, lsn);
        		if(operations != null){
        			break;
        		}
        	}
    	}

		return operations;	
    }
    
 }
}
