/*
 * Declares a transaction manager keyed by transaction ID. It tracks involved middlewares, state,
 * priority, nesting and parent and root links. It logs architectural operations under numbers from
 * CreateLSN so they can be read back in blocks or undone, and it commits or rolls back.
 */
using System;

namespace PRISMA.Middleware.TransactionManagerLayer
{
	public interface I_TransactionManager
	{
        void AddInvolvedMW(string ID, string url);
		void EndTransaction(string ID);
		void RollBack(string ID);
		void Commit(string ID);

		void SetConsistecy(string ID, bool bit);


		int GetPriority(string ID);
		int NextSequential();

		string RootOf(string ID);
		TransactionalContext.States StateOf(string ID);
        void SetStateOf(string ID, TransactionalContext.States state);
		string ParentOf(string ID);
		int NestingLevelOf(string ID);


		string CreateLSN(string ID, string txID);
		string LastLSN(string ID);
		void AddArchitecturalOperation(string ID, String operation);
		string[] RetrieveLastOperationBlock(string ID, string lsn);
		string LastBlockRetirevedPrevLSN(string ID);
		void AddKid(string ID, string kidID);
		void UndoArchitecturalOperations(string ID);

        void RemoveTransaction(string TxID);
        void LogMessage(string message);
        
        
	}
}
