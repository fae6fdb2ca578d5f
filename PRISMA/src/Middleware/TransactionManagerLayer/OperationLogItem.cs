namespace PRISMA.Middleware.TransactionManagerLayer{
	/// <summary>
	/// Estructure that stands for an operation in the log. 
	/// </summary>
	internal struct OperationLogItem{
		
		/// <summary>
		/// Operation's LSN.
		/// </summary>
  		private string lsn;
  		/// <summary>
		/// Last operation's LSN.
		/// </summary>
  		private string prevLSN;
  		/// <summary>
  		/// What the operation does.
  		/// </summary>
  		private string operation;
  		
  		/// <summary>
  		/// LSN value.
  		/// </summary>
  		public string LSN{get{return lsn;}}
  		/// <summary>
  		/// Last transaction's LSN.
  		/// </summary>
  		public string PrevLSN{get{return prevLSN;}}
  		/// <summary>
  		/// Que hace la operación.
  		/// </summary>
  		public string Operation{get{return operation;}}
  		
  		
  		/// <summary>
  		/// Stores the three values as given with no check, so null or empty LSNs are kept. A
  		/// default instance has all three fields null.
  		/// </summary>
  		public OperationLogItem(string lsn, string prevLsn, string operation){
  			this.lsn = lsn;
  			this.prevLSN = prevLsn;
  			this.operation = operation;
  		}
		
	}
}
