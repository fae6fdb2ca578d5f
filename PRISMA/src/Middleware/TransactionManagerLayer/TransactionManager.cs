namespace PRISMA.Middleware.TransactionManagerLayer
{
	using System;
	using System.Collections;
	using System.IO;

	using PRISMA.Middleware;

	/// <summary>
	/// Represents the I_TransactionManager interface and it is in charge of the
	/// manipulation of transactions.
	/// </summary>
	public class TransactionManager : MarshalByRefObject, I_TransactionManager
	{
		/// <summary>
		/// Stores the core of the Middleware, namely MiddlewareSystem.
		/// </summary>
		private MiddlewareSystem core;
		/// <summary>
		/// Keeps track of the parameters of the ContextID for
		/// each transaction. This is the data strcuture for this purpose.
		/// </summary>
		private ArrayList contextsList;
		/// <summary>
		/// Used for generating a unique Context id.
		/// </summary>
		static int sequentialCount = 0;
		/// <summary>
		/// Type of a delegate to invoke into the middleware to move an object
		/// to another place.
		/// </summary>
		public delegate void MoveDelegate (LOC place, string sourceObjectName,
			string txID);
		/// <summary>
		/// The file in which transactions are stored.
		/// Built with Path.Combine: under Mono, File.Exists does not read a backslash as a separator.
		/// </summary>
		protected static string LoggingFile = Path.Combine ("log", "transactionsLog.txt");

		/// <summary>
		/// Generates a unique ID to the Transaction Context and returns the string
		/// representing it.
		/// </summary>
		/// <returns>The new transaction context ID.</returns>
		public static string GenerateContextID ()
		{
			string contextID;
			string middlewareString = MiddlewareSystem.GetInstance().MiddlewareURL;

			contextID = sequentialCount + "{" + middlewareString
				+ "}[" + middlewareString + "]";

			sequentialCount++;

			return contextID;
		}
		/// <summary>
		/// Generates a nested transaction context ID and returns the string
		/// representing it.
		/// </summary>
		/// <param name="rootID">The root of the transaction context.</param>
		/// <returns>The new transaction context ID.</returns>
		public static string GenerateContextID (string rootID)
		{
			string contextID;
			string rootMW = TransactionalContext.GetURLFromID (rootID);

			contextID = sequentialCount +"{" + rootMW + "}["
				+ MiddlewareSystem.GetInstance().MiddlewareURL + "]";

			sequentialCount++;
			return contextID;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="mwS">The Middleware core.</param>
		public TransactionManager(MiddlewareSystem mwS)
		{
			// Client calls and aspect threads reach the list at once: adds and removes are locked,
			// and so is the lookup in GetContextID.
			contextsList = ArrayList.Synchronized (new ArrayList()) ;
			core = mwS;

			// Creates the file in which the transactions are stored.
			File.Create (LoggingFile).Close ();
		}

		/// <summary>
		/// Creates the context of a new transaction.
		/// </summary>
		/// <returns>The new transaction context ID.</returns>
		public string CreateTransactionalContext()
		{
			string id = GenerateContextID();

			// A new transaction has started in this moment for this origin Middleware
			// becomes a TRANSACTIONAL CONTEXT ORIGINATOR
			contextsList.Add(new TransactionalContextOriginator(id));
			MiddlewareSystem.GetInstance ().TransactionMngr.LogMessage
				("[MwTxMgr]: New transaction started: " + id);

			return id;
		}
		/// <summary>
		/// Creates the context of a new subtransaction.
		/// </summary>
		/// <param name="parentID">The transaction context ID of the parent.</param>
		/// <returns>The new subtransaction context ID.</returns>
		public string CreateTransactionalContext(string parentID)
		{
			// Obtain the url of the Originator of the parent transaction
			string parentOrigURL = TransactionalContext.GetURLFromID(parentID);

			// Synchronize the sequential. Get the next sequential of the parent MW to
			// make it work properly.
			// Only if it is required (i.e. remote transaction)
			int sequential =
				Middleware2MiddlewareLayer.GetConnectionToMiddleware(parentOrigURL).TransactionMgr.NextSequential();

			// If it is required (i.e. the delegation has been involved in a previous
			// distributed transaction subordinated to the parent transaction), 
			// we must synchronize the sequential. Local sequential 
			// must be greatter than the remote sequential of the parent MW
			if (sequentialCount < sequential)
			{
				// Solve the syncrhonization problem
				sequentialCount = sequential;
			}

			// Obtain the parent TransactionalContext
			TransactionalContext parent = GetContextID(parentID);

			if (parent == null) throw new Exception("Parent transaction not found");

			// Assign the rootID of the parent to the new transaction.
			string id = GenerateContextID(parent.RootID);

			// The parent becomes the KID_TO_BECOME_FATHER
			contextsList.Add(new TransactionalContextOriginator(id, parentID, parent.RootID, parent.NestingLevel + 1));
			MiddlewareSystem.GetInstance().TransactionMngr.LogMessage
				("[MwTxMgr]: New subtransaction started: " + id + "; parent: " + parentID);

			//Return the ID of the new transaction
			return id;
		}
		/// <summary>
		/// Joins the transactional context to all the involved structures.
		/// </summary>
		/// <param name="contextID">Previously created transaction/subtransaction
		/// ID to be passed between MWs.</param>
		public void JoinTransactionalContext(string contextID)
		{
			if (GetContextID(contextID) == null)
			{
				// Transaction was not added before
				// Calculate the root of the transaction
				string rootID = RootOf (contextID);
				if (rootID == contextID)
				{	// I am the root
					// Create the context for the transaction as an application
					contextsList.Add (new TransactionalContextInvolved (contextID));
				}
				else
				{	// I will be a subtransaction
					// Obtain the parentID
					string parentID = ParentOf (contextID);
					// Obtain the nesting level of the parent transaction
					int nestingLevelParent = NestingLevelOf (contextID);
					// Create the context for the subtransaction as an application
					contextsList.Add (
						new TransactionalContextInvolved 
						(contextID, parentID, rootID, nestingLevelParent + 1));
				}
			}
		}
		/// <summary>
		/// Adds a new Middleware to involved Middlewares.
		/// </summary>
		public void AddInvolvedMW (string ID, string url)
		{
			// Search the TransactionalContext belonging to this ID
			TransactionalContext context = GetContextID(ID);
			if (context == null)
				throw new Exception("Transactional Context" + ID + "not found");

			// Add the new involved
			((TransactionalContextOriginator) context).AddInvolvedMW(url);
		}
		/// <summary>
		/// Checks the state of the transaction ensuring that it is correct and can be committed.
		/// Else, throws an exception.
		/// </summary>
		/// <param name="ID">Transaction context ID.</param>
		public void CheckTransaction(string ID)
		{
			// Search the TransactionalContext belonging to this originatorID
			TransactionalContext context = GetContextID(ID);
			if (context == null)
				throw new Exception("Transactional Context" + ID + "not found");

			if (!context.Consistence)
				throw new Exception("The transaction within " + ID + " has failed.");
		}
		/// <summary>
		/// Ends the execution of the transaction.
		/// </summary>
		/// <param name="ID">Transaction context ID.</param>
		public void EndTransaction (string ID)
		{
			// Search the TransactionalContext belonging to this ID
			TransactionalContext context = GetContextID(ID);
			if (context == null)
				throw new Exception ("Context ID not found");

			if (context is TransactionalContextInvolved)
			{	// Delegate de EndTransaction to the originator
				Middleware2MiddlewareLayer.GetConnectionToMiddleware
					(((TransactionalContextInvolved) context).Originator).TransactionMgr.EndTransaction (ID);
			}
			else
			{
				context.Done = true;
				if (context.Consistence == true)
				{	// Commit things related with the transaction
					context.Commit();
				}
				else
				{	// RollBack things related with the transaction
					context.RollBack();
				}
			}
			MiddlewareSystem.GetInstance().TransactionMngr.LogMessage
				("[MwTxMgr]: Transaction finished: " + ID);
		}
		/// <summary>
		/// Invokes the RollBack method for the transactional context.
		/// </summary>
		/// <param name="ID">The transaction ID.</param>
		public void RollBack (string ID)
		{
			TransactionalContext context = GetContextID (ID);
			if (context == null)
				throw new Exception ("Transactional Context " + ID + " not found");

			context.RollBack();
		}
		/// <summary>
		/// Invokes the Commit method for the transactional context.
		/// </summary>
		/// <param name="ID">The transaction ID.</param>
		public void Commit (string ID)
		{
			// Search the TransactionalContext belonging to this originatorID
			TransactionalContext context = GetContextID(ID);
			if (context == null)
				throw new Exception("Transactional Context " + ID + " not found");

			context.Commit();
		}
		/// <summary>
		/// Searches the transactional context associated to the ID.
		/// </summary>
		/// <param name="ID">Context ID of the searched transaction.</param>
		private TransactionalContext GetContextID(string ID)
		{
			TransactionalContext tx = null;

			lock (contextsList.SyncRoot)
			foreach (TransactionalContext txT in contextsList)
				if (txT.ContextID == ID)
				{
					tx = txT; break;
				}

			return tx;
		}
		/// <summary>
		/// Modifies the consistency with the bit passed as parameter.
		/// </summary>
		/// <param name="ID">The transaction ID.</param>
		/// <param name="bit">New value of the Consistency bit.</param>
		public void SetConsistecy(string ID, bool bit)
		{
			// Search the TransactionalContext belonging to this originatorID
			TransactionalContext context = GetContextID(ID);
			if (context == null)
				throw new Exception("Transactional Context " + ID + " not found");

			// Change the value of Consistency to bit
			context.Consistence = bit;
			if (context is TransactionalContextInvolved)
			{
				if (!bit)
					Middleware2MiddlewareLayer.GetConnectionToMiddleware
						(((TransactionalContextInvolved) context).Originator).TransactionMgr.SetConsistecy(
						ID, bit);
			}
		}
		/// <summary>
		/// Gets the priority of the execution for the transaction. Higher
		/// priority for lower nesting level. This is useful for specifying
		/// it to the network listeners.
		/// </summary>
		/// <param name="ID">The ID of the transaction.</param>
		/// <returns>The priority of the transaction.</returns>
		public int GetPriority (string ID)
		{
			if (ID == String.Empty)
				return 1;	// If the ID is empty, then the priority must be 1 since the
							// listeners add the priority through MAX sentences. Setting 1
							// gets the real priority of the remote call.
			string scopeURL = TransactionalContext.GetURLFromID (ID);
			string localURL = core.MiddlewareURL;
			if (scopeURL == localURL)
			{	// The transaction has origin in the current middleware.
				// Search the TransactionalContext belonging to this ID.
				TransactionalContext context = GetContextID(ID);
				if (context == null)
					throw new Exception("Transactional Context '" + ID + "' not found");
				// Lower nesting level number, higher priority.
				return -context.NestingLevel;
			}
			else
			{
				Middleware2MiddlewareLayer layer = 
					Middleware2MiddlewareLayer.GetConnectionToMiddleware (scopeURL);
				return layer.TransactionMgr.GetPriority (ID);
			}
		}
		/// <summary>
		/// Returns a different value of a variable for each invocation
		/// to this method in this middleware.
		/// </summary>
		public int NextSequential ()
		{
			sequentialCount++;
			return sequentialCount - 1;
		}
		/// <summary>
		/// Calculates the root of a transaction. This is the way to appreciate
		/// the difference between a transaction and a subtransaction.
		/// </summary>
		/// <param name="ID">The ID of the transaction.</param>
		/// <returns>The ID of the root of the transaction.</returns>
		public string RootOf (string ID)
		{
			if (ID == String.Empty)
				return String.Empty;
			string scopeURL = TransactionalContext.GetURLFromID (ID);
			if (core.MiddlewareURL == scopeURL)
			{	// This ID starts in this MW.
				// Search the TransactionalContext belonging to this ID
				TransactionalContext context = GetContextID(ID);
				return context.RootID;
			}
			else
			{	// MW2MWLayer must be used.
				Middleware2MiddlewareLayer layer = 
					Middleware2MiddlewareLayer.GetConnectionToMiddleware (scopeURL);
				return layer.TransactionMgr.RootOf (ID);
			}
		}

		/// <summary>
		/// Calculates the StateOf a transaction. This is the way to determine wether
		/// a transaction is aborted or not.
		/// </summary>
		/// <param name="ID">The ID of the transaction.</param>
		/// <returns>The state of the transaction.</returns>
		public TransactionalContext.States StateOf (string ID)
		{
			if (ID == String.Empty)
				return TransactionalContext.States.Unknown;
			TransactionalContext context = GetContextID (ID);
			if (context == null)
			{	// We must ask the remote Middleware for the Root State.
				string scopeURL = TransactionalContext.GetURLFromID (ID);
				Middleware2MiddlewareLayer layer = 
					Middleware2MiddlewareLayer.GetConnectionToMiddleware (scopeURL);
				return layer.TransactionMgr.StateOf (ID);
			}
			else
				return context.State;
		}

		/// <summary>
		/// Updates the state of a transaction in order to ensure that if an ack
		/// is lost, the transaction problem can be detected later.
		/// </summary>
		/// <param name="ID">The ID of the transaction.</param>
		/// <param name="state">The state to be set.</param>
		public void SetStateOf (string ID, TransactionalContext.States state)
		{
			if (ID == String.Empty)
				return;
			TransactionalContext context = GetContextID (ID);
			if (context == null)
			{	// We must ask the remote Middleware for the Root State.
				string scopeURL = TransactionalContext.GetURLFromID (ID);
				Middleware2MiddlewareLayer layer = 
					Middleware2MiddlewareLayer.GetConnectionToMiddleware (scopeURL);
				layer.TransactionMgr.SetStateOf (ID, state);
			}
			else
				context.State = state;
		}

		/// <summary>
		/// Calculates the father of a subtransaction.
		/// </summary>
		/// <param name="ID">The ID of the transaction.</param>
		/// <returns>The ID of the parent of the subtransaction.</returns>
		public string ParentOf (string ID)
		{
			string scopeURL = TransactionalContext.GetURLFromID (ID);
			if (core.MiddlewareURL == scopeURL)
			{	// This ID starts in this MW.
				// Search the TransactionalContext belonging to this ID
				TransactionalContext context = GetContextID(ID);
				return context.ParentID;
			}
			else
			{	// MW2MWLayer must be used.
				Middleware2MiddlewareLayer layer = 
					Middleware2MiddlewareLayer.GetConnectionToMiddleware (scopeURL);
				return layer.TransactionMgr.ParentOf (ID);
			}
		}
		/// <summary>
		/// Determines the minimum nesting level of the transaction. It is the
		/// way to appreciate the difference between a transaction and a subtransaction.
		/// </summary>
		/// <param name="ID">The ID of the transaction.</param>
		/// <returns>The nesting level of the subtransaction.</returns>
		public int NestingLevelOf (string ID)
		{
			string scopeURL = TransactionalContext.GetURLFromID (ID);
			if (core.MiddlewareURL == scopeURL)
			{	// This ID starts in this MW.
				// Search the TransactionalContext belonging to this ID
				TransactionalContext context = GetContextID(ID);
				return context.NestingLevel;
			}
			else
			{	// MW2MWLayer must be used.
				Middleware2MiddlewareLayer layer = 
					Middleware2MiddlewareLayer.GetConnectionToMiddleware (scopeURL);
				return layer.TransactionMgr.NestingLevelOf (ID);
			}
		}

		/// <summary>
		/// Creates the LSN for the next operation to be logged.
		/// </summary>
		public string CreateLSN (string ID, string txID)
		{
			TransactionalContext context = GetContextID (ID);
			if (context is TransactionalContextOriginator)
				return ((TransactionalContextOriginator) context).
					CreateLSN (txID);
			else
			{	// Originator and txID are different
				return Middleware2MiddlewareLayer.GetConnectionToMiddleware (
					((TransactionalContextInvolved) context).Originator).
					TransactionMgr.CreateLSN (ID, txID);
			}
		}
		/// <summary>
		/// Gets the last LSN id of the last operation
		/// </summary>
		public string LastLSN (string ID)
		{
			TransactionalContext context = GetContextID (ID);
			if (context is TransactionalContextOriginator)
				return ((TransactionalContextOriginator) context).LastLSN;
			else
			{	// Originator and txID are different
				return Middleware2MiddlewareLayer.GetConnectionToMiddleware (
					((TransactionalContextInvolved) context).Originator).
					TransactionMgr.LastLSN (ID);
			}
		}
		/// <summary>
		/// Appends an architectural operation to the local log of
		/// the transaction ID belonging to this MW.
		/// </summary>
		public void AddArchitecturalOperation (string ID, string operation)
		{
			if (ID == String.Empty)
				return;

			TransactionalContext context = GetContextID (ID);
			string LSN;
			string prevLSN;

			if (context.ImRoot)
			{
				TransactionalContextOriginator originator = 
					context as TransactionalContextOriginator;

				prevLSN = originator.LastLSN;
				LSN = originator.CreateLSN (originator.ContextID);
			}
			else
			{
				Middleware2MiddlewareLayer mw = 
					Middleware2MiddlewareLayer.GetConnectionToMiddleware (context.RootURL);
				prevLSN = mw.TransactionMgr.LastLSN (context.RootID);
				LSN = mw.TransactionMgr.CreateLSN (context.RootID, context.ContextID);
			}

			context.AddArchitecturalOperation (LSN, prevLSN, operation);
		}
		/// <summary>
		/// Retrieves a block of architectural operations log.
		/// </summary>
		public string[] RetrieveLastOperationBlock (string ID, string lsn)
		{
			TransactionalContext context = GetContextID (ID);
			return context.RetrieveLastOperationBlock (lsn);
		}
		/// <summary>
		/// Retrieves the PrevLSN of the last retrieved operation.
		/// </summary>
		public string LastBlockRetirevedPrevLSN (string ID)
		{
			TransactionalContext context = GetContextID (ID);
			return context.LastBlockRetirevedPrevLSN;
		}
		/// <summary>
		/// Adds a kid to the list of kids. This is received on creation.
		/// </summary>
		public void AddKid (string ID, string kidID)
		{
			// Search the TransactionalContext belonging to this ID
			TransactionalContext context = GetContextID(ID);
			context.AddKid (kidID);
		}
		/// <summary>
		/// Removes the transaction object from the list.
		/// </summary>
		public void RemoveTransaction (string TxID)
		{
			// Search the TransactionalContext belonging to this ID
			TransactionalContext context = GetContextID(TxID);
			contextsList.Remove (context);
		}

		/// <summary>
		/// Invokes the UNDO functions in the LIFO order and in
		/// diferent middlewares if the transaction has been distributed.
		/// </summary>
		public void UndoArchitecturalOperations (string ID)
		{
			string middlewareURL =
				TransactionalContext.GetURLFromID (ID);
			Middleware2MiddlewareLayer mw =
				Middleware2MiddlewareLayer.GetConnectionToMiddleware (middlewareURL);

			// Get the prevLSN of the last operation.
			string lsn = mw.TransactionMgr.LastLSN (ID);

			// Get the ID from the LSN mw information
			string currentID = GetIDFromLSN (lsn);
			string[] operations;

			// Update the MWID
			middlewareURL =
				TransactionalContext.GetURLFromID (currentID);
			mw = Middleware2MiddlewareLayer.GetConnectionToMiddleware (middlewareURL);

			// While there are PrevLSN, ask and produce the undo operations
			while (lsn != String.Empty)
			{
				operations = mw.TransactionMgr.RetrieveLastOperationBlock (currentID, lsn);
				ArchitecturalOperationsUndoer.UndoOperations (operations);
				lsn = mw.TransactionMgr.LastBlockRetirevedPrevLSN (currentID);
				// Get the ID from the LSN mw information
				currentID = GetIDFromLSN (lsn);
				// Update the MWID
				middlewareURL =
					TransactionalContext.GetURLFromID (currentID);
				mw = Middleware2MiddlewareLayer.GetConnectionToMiddleware (middlewareURL);
			}
		}
		/// <summary>
		/// Returns the ID of the transaction based on the LSN identifier.
		/// </summary>
		public string GetIDFromLSN (string LSN)
		{
			if (LSN.Length > 0)
			{
				int index = 0;
				int n = 0;
				char [] caracteres = LSN.ToCharArray();
				while ((index < caracteres.Length) && (caracteres[index] != '('))
				{
					index++;
				}
				index++;
				while ((index + n < caracteres.Length) && (caracteres[index + n] != ')'))
				{
					n++;
				}
				String id = LSN.Substring(index, n);
				return id;
			}
			else
				return String.Empty;
		}
		/// <summary>
		/// Moves an object to another place adding an architectural operation log
		/// if a transaction is involved.
		/// </summary>
		public void Move (LOC place, string sourceObjectName, string txID)
		{
			try
			{
				if (txID != String.Empty)
				{
					// Add an architectural operation to the current transaction.
					// This ID belongs to this worker
					string opAdd ="MiddlewareSystem.GetInstance().DistributionLayer.Move(new LOC(\""
						+ core.MiddlewareURL + "\"), \"" + sourceObjectName + "\");";
					AddArchitecturalOperation (txID, opAdd);
				}

				core.DistributionLayer.Move (place, sourceObjectName);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Callback executed when the asynchronous move invocation has finished.
		/// </summary>
		/// <param name="asyncResult">The parameter of this asynchronous invocation.</param>
		public void MoveCallBack (IAsyncResult asyncResult)
		{
			try
			{
				// Retrieve the delegate.
				MoveDelegate dele = (MoveDelegate) asyncResult.AsyncState;

				dele.EndInvoke (asyncResult);
			}
			catch (Exception e)
			{
				// Add a message to the MW log.
				core.LoggingLayer.AddMessage (e.Message);
			}
		}

		/// <summary>
		/// Creates a new attachment IMPLICITLY into the code. This is
		/// a workaround to the limitation of the .NET.
		/// </summary>
		public string[] NewAttachment (string componentName, string portName, string comPath,
			string connectorName, string roleName, string conPath, string txID)
		{
			string[] attachmentNames = null;

			try
			{
				attachmentNames = core.ElementManagementLayer.NewAttachment (componentName,
					portName, comPath, connectorName, roleName, conPath);

				// Add two architectural operations to the current transaction.
				// This ID belongs to this worker
				string opAdd = "Middleware2MiddlewareLayer.GetConnectionToMiddleware(\"" + comPath
					+ "\").ElementManagementLayer.RemoveLocalAttachment(\"" + attachmentNames[0] + "\");";
				AddArchitecturalOperation (txID, opAdd);

				opAdd = "Middleware2MiddlewareLayer.GetConnectionToMiddleware(\"" + conPath
					+ "\").ElementManagementLayer.RemoveLocalAttachment(\"" + attachmentNames[1] + "\");";
				AddArchitecturalOperation (txID, opAdd);

				// The undo operations are added so we can initiate the invocations to the attachments
				// without getting any privilege error. Indeed, the middleware doesnt know any information
				// about any transaction here.
				core.ElementManagementLayer.StartAttachment (attachmentNames[0]);
				core.ElementManagementLayer.StartAttachment (attachmentNames[1]);
			}
			catch (Exception e)
			{
				throw e;
			}

			return attachmentNames;
		}

		/// <summary>
		/// Performs a Prueba de Arquitectura
		/// </summary>
		public void PruebaArquitectura (string txID)
		{
			if (txID != String.Empty)
			{
				string sourceURL =
					TransactionalContext.GetURLFromID (txID);

				string opAdd = "core.TransactionMngr.LogMessage (\"[UNDO] prueba arq en "
					+ txID + "\");";
				
				AddArchitecturalOperation (txID, opAdd);
				core.LoggingLayer.AddMessage ("[ARCH] en " + txID);
			}
		}

		/// <summary>
		/// Performs a Prueba de Arquitectura sobre un objeto movido.
		/// </summary>
		public void PruebaArquitecturaMove (string txID, string objectName)
		{
			if (txID != String.Empty)
			{
				string sourceURL =
					TransactionalContext.GetURLFromID (txID);

				string opAdd = "core.DistributionLayer.Move (new LOC(\"tcp://node.example\"), \""
					+ objectName + "\");\n";
				
				AddArchitecturalOperation (txID, opAdd);
				core.LoggingLayer.AddMessage ("[ARCH] sobre " + objectName + " en " + txID);
			}
		}

		/// <summary>
		/// Abstraction for the LoggingLayer.AddMessage method.
		/// This is the best way to access from a distributed object to
		/// this method.
		/// </summary>
		/// <param name="message">Message to be added.</param>
		public void LogMessage (string message)
		{
			MiddlewareSystem.GetInstance ().LoggingLayer.AddMessage (message);
			if (File.Exists (LoggingFile))
			{
				// Used for debugging transactions programs. It is better than adding a message to
				// the log of the Middleware.
				StreamWriter stream = new StreamWriter (LoggingFile, true);
				stream.WriteLine (message);
				stream.Close();
			}
		}
	}
}
