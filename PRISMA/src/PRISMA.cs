namespace PRISMA
{
	/// <summary>
	/// Pairs a method name with the delegate that invokes it.
	/// </summary>
	public struct MethodStructure{
		public string methodName;
		public System.Delegate methodDelegate;
		
		public MethodStructure(string methodName, System.Delegate methodDelegate){
			this.methodName=methodName;
			this.methodDelegate=methodDelegate;
		}
	}



	/// <summary>
	/// MethodToListeners encapsulates the data that is sent to the component that the service Controller is to-be
	/// </summary>
	public struct MethodToListeners
	{
		private string serviceName;		//name of the service that data hangs from. The servicename holds the priorities associated to it.
		private object[] args;			//arguments
        private AsyncResult result;		//async result object to support asynchronous calls.
        private string transactionalContextID;

		/// <summary>Name of the service</summary> 
		public string ServiceName
		{
			get{return this.serviceName;}
		}

		/// <summary>array of args for service's invocation</summary>
		public object[] Args{
			get{return this.args;}
		}

		/// <summary>AsyncResult object to support asynchronous calls</summary>
		public AsyncResult Result
		{
			get{return this.result;}
            // Because this is a struct, setting Result on a copy returned by a property or an
            // indexer leaves the stored value unchanged.
            set { this.result = value; }
		}

        /// <summary>
        /// The transaction the call belongs to; it is set only through the constructor.
        /// </summary>
        public string TransactionalContextID
        {
            get { return this.transactionalContextID; }
        }
		
		/// <summary>Constructor</summary>
		/// <param name="serviceName">name of the service</param>
		/// <param name="args">arguments for service's invocation</param>
		/// <param name="result">AsyncResult to carry out asynchronous calls.</param>
        public MethodToListeners(string serviceName, object[] args, AsyncResult result, string txID)
        {
			this.serviceName=serviceName;
			this.args=args;
            this.result = result;
            this.transactionalContextID = txID;
		}
	}//MethodToListeners
}
