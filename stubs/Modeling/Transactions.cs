// Stand-in for the DSL Tools transactions (Microsoft.VisualStudio.Modeling): every change to a
// store happens inside a (possibly nested) transaction, which keeps what undoes the change;
// Commit fires the rules waiting for it, Rollback (or Dispose without Commit) undoes it all.
using System;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Modeling
{
	public sealed class TransactionManager
	{
		private static readonly CommandFactory commandFactory = new CommandFactory();
		private readonly Stack<Transaction> open = new Stack<Transaction>();

		internal TransactionManager(Store store) { Store = store; }

		public Store Store { get; private set; }
		public static CommandFactory CommandFactory { get { return commandFactory; } }
		public bool InTransaction { get { return open.Count > 0; } }
		public Transaction CurrentTransaction { get { return open.Count > 0 ? open.Peek() : null; } }

		public Transaction BeginTransaction() { return BeginTransaction(string.Empty, false); }
		public Transaction BeginTransaction(string name) { return BeginTransaction(name, false); }

		/// <summary>isSerializing: a load, during which no rule fires.</summary>
		public Transaction BeginTransaction(string name, bool isSerializing)
		{
			Transaction t = new Transaction(this, CurrentTransaction, name, isSerializing || (CurrentTransaction != null && CurrentTransaction.IsSerializing));
			open.Push(t);
			return t;
		}

		internal Transaction RequireTransaction()
		{
			if (open.Count == 0) throw new InvalidOperationException("The store can only be changed inside a transaction.");
			return open.Peek();
		}

		internal void End(Transaction t)
		{
			if (open.Count == 0 || open.Peek() != t) throw new InvalidOperationException("Transaction " + t.Name + " is not the innermost one.");
			open.Pop();
		}
	}

	public sealed class Transaction : IDisposable
	{
		private readonly List<Action> undo = new List<Action>();
		internal readonly Queue<RuleCall> localCommitRules = new Queue<RuleCall>();
		internal readonly Queue<RuleCall> topLevelCommitRules = new Queue<RuleCall>();

		internal Transaction(TransactionManager manager, Transaction parent, string name, bool isSerializing)
		{
			TransactionManager = manager; Parent = parent; Name = name; IsSerializing = isSerializing;
			IsActive = true;
		}

		public TransactionManager TransactionManager { get; private set; }
		public Store Store { get { return TransactionManager.Store; } }
		public Transaction Parent { get; private set; }
		public string Name { get; private set; }
		internal bool IsSerializing { get; private set; }
		public bool IsActive { get; private set; }

		internal void Log(Action undoAction) { undo.Add(undoAction); }

		/// <summary>Fires the local-commit rules (and at top level the top-level-commit ones), then ends.</summary>
		public void Commit()
		{
			if (!IsActive) throw new InvalidOperationException("Transaction " + Name + " has ended.");
			bool topLevel = Parent == null;
			while (localCommitRules.Count > 0 || (topLevel && topLevelCommitRules.Count > 0))
			{
				RuleCall call = localCommitRules.Count > 0 ? localCommitRules.Dequeue() : topLevelCommitRules.Dequeue();
				call.Fire();
			}
			if (!IsActive) return; // a rule rolled the transaction back
			TransactionManager.End(this);
			IsActive = false;
			if (Parent == null) return;
			Parent.undo.AddRange(undo);
			while (topLevelCommitRules.Count > 0) Parent.topLevelCommitRules.Enqueue(topLevelCommitRules.Dequeue());
		}

		/// <summary>Undoes every change made in this transaction, newest first.</summary>
		public void Rollback()
		{
			if (!IsActive) return;
			for (int i = undo.Count - 1; i >= 0; i--) undo[i]();
			undo.Clear();
			localCommitRules.Clear();
			topLevelCommitRules.Clear();
			TransactionManager.End(this);
			IsActive = false;
		}

		public void Dispose() { Rollback(); }
	}
}
