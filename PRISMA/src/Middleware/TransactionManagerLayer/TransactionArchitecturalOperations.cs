namespace PRISMA.Middleware.TransactionManagerLayer
{
	using System;
	using System.Collections;

	/// <summary>
	/// Represents a set of architectural operations added by other transactions
	/// who are involved in the current transaction.
	/// This is how to appreciate dependencies between operations.
	/// </summary>
	public class TransactionArchitecturalOperations
	{
		/// <summary>
		/// Stores the local copy of the architectural operations added
		/// for the current transcaction.
		/// Operations stores OperationLogItem instances.
		/// </summary>
		private Stack operations;
		/// <summary>
		/// Gets the LSN of the operation block retirieved with
		/// RetrieveLastOperationBlock.
		/// </summary>
		public string LastBlockRetirevedPrevLSN
		{
			get
			{
				return lastBlockRetirevedPrevLSN;
			}
		}
		/// <summary>
		/// Contains the LSN of the operation block retirieved with
		/// RetrieveLastOperationBlock.
		/// </summary>
		private string lastBlockRetirevedPrevLSN = String.Empty;

		/// <summary>
		/// Constructor.
		/// </summary>
		public TransactionArchitecturalOperations ()
		{
			operations = new Stack();
		}

		/// <summary>
		/// Adds the operation to the local list of operations.
		/// </summary>
		public void AddOperation (string LSN, string PrevLSN, string operation)
		{
			OperationLogItem item = new OperationLogItem (LSN, PrevLSN, operation);
			operations.Push (item);
		}

		public void Clear ()
		{
			operations.Clear ();
		}

		/// <summary>
		/// Retrieves a block of OPERATIONS.
		/// </summary>
		public string[] RetrieveLastOperationBlock ()
		{
			if (!HasOperationsLeft)
				return (new string [0]);

			ArrayList returnedArray = new ArrayList ();
			OperationLogItem popped, next;
			bool sameBlock = true;
			while (HasOperationsLeft && sameBlock != false)
			{
				popped = (OperationLogItem) operations.Pop ();
				returnedArray.Add (popped);
				if (HasOperationsLeft)
				{
					next = (OperationLogItem) operations.Peek ();
					sameBlock = SameBlockOperations (popped,next);
				}
				lastBlockRetirevedPrevLSN = popped.PrevLSN;
			}

			string[] operationsString = new string [returnedArray.Count];
			int i = 0;
			foreach (OperationLogItem item in returnedArray)
			{
				operationsString [i] = item.Operation;
				i++;
			}

			return operationsString;
		}
		/// <summary>
		/// Determines wether there are operations left in the stack.
		/// </summary>
		public bool HasOperationsLeft
		{
			get
			{
				return operations.Count > 0;
			}
		}
		/// <summary>
		/// Determines wether the stack is empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return operations.Count <= 0;
			}
		}
		/// <summary>
		/// Checks wether the two operations belong to the same
		/// block by analyzing their LSN.
		/// </summary>
		private static bool SameBlockOperations (OperationLogItem op1, OperationLogItem op2)
		{
			if (op1.LSN == op2.PrevLSN)
				return true;
			else if (op2.LSN == op1.PrevLSN)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Checks wether the operation with LSN passed as a parameter is the
		/// last one added to the reified transactions. 
		/// Note that it maybe be different from the
		/// last log entry added to this transaction since we are allowed to log
		/// some operations outside this transaction.
		/// </summary>
		public bool IsLastOperation (string LSN)
		{
			return ((OperationLogItem) operations.Peek()).LSN == LSN;
		}
	}
}
