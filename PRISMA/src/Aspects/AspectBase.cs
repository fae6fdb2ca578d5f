#region Using
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Threading;
using PRISMA.Components;
using PRISMA.Middleware;
using System.Runtime.Serialization.Formatters.Binary;

#endregion

namespace PRISMA.Aspects{
    #region AspectBase
    /// <summary>
    /// Abstract class with basic atribbutes for Aspects types
    /// </summary>
    [Serializable]
    public class AspectBase:IAspect, IDisposable{
        protected string aspectName;
        protected PlayedRoleCollection playedRoleList;

        private string stateName;
        protected ArrayList stateList;

        protected string playedRole;

        protected string interfaceName_ServiceOut;
        protected string playedRoleName_ServiceOut;

        [NonSerialized]
        public AspectPriorityQueue queuecallaspect;
        [NonSerialized]
        private Thread aspectThread;

        private bool finish;
        protected PRISMA.Middleware.MiddlewareSystem middlewareRef;
        protected PRISMA.Components.ComponentBase link;

        protected bool serviceIn;
        protected StateCareTaker aspectStateCareTaker;

        #region Utils

        /// <summary>
        /// Checks if a thread is an Aspect thread.
        /// </summary>
        /// <param name="thread">The Thread to check.</param>
        /// <returns>A boolean indicating whether or not the Thread parameter is an Aspect thread.</returns>
        public static bool IsAspectThread(Thread thread){
            // The match is on the "[AspectThread]" prefix that StartAspect puts on every aspect
            // thread name; a thread with a null Name is not an aspect thread.
            return thread.Name != null && thread.Name.StartsWith("[AspectThread]");
        }
        #endregion

        public AspectBase(string aspectName){
            middlewareRef=null;
            playedRoleList=new PlayedRoleCollection();
            stateList=new ArrayList();
            serviceIn=true;
            // The state name is set before any queue exists, so the dequeue loop always has a
            // state key to look up.
            if(StateName==null) StateName="DEFAULT";
            this.aspectName=aspectName;
            // The care taker keeps a back reference to this aspect, so it can snapshot and restore
            // the fields declared on the concrete aspect type.
            this.aspectStateCareTaker=new StateCareTaker(this,this.GetType());
        }

        public string AspectName{
            get{
                return aspectName;
            }
        }

        public PlayedRoleCollection PlayedRoleList{
            get{
                return playedRoleList;
            }
        }

        public string StateName{
            get{
                return stateName;
            }
            set{
                stateName=value;
            }
        }

        public Thread AspectThread{
            get{return aspectThread;}
        }

        #region IAspectBase Members

        /// <summary>
        /// MiddlewareRef
        /// </summary>
        public PRISMA.Middleware.MiddlewareSystem middlewareServer{
            get{
                return middlewareRef;
            }
            set{
                middlewareRef=value;
            }
        }

        /// <summary>
        /// Component link to aspect
        /// if component link is not null component is linked
        /// </summary>
        public PRISMA.Components.ComponentBase componentLink{
            get{
                return link;
            }
            set{
                link=value;

            }
        }

        public bool IsLinked(){
            // This returns true when a component is set.
            return componentLink != null;
        }

        public bool ServiceIn{
            get{
                return serviceIn;
            }
            set{
                serviceIn=value;
            }
        }


        /// <summary>
        /// Call thread
        /// </summary>
        public virtual void StartAspect(){
            // The queue has to be built before the thread is created, because EnqueueService and
            // DequeueMethod both read it straight away.
            InicializeQueueCallAspect();
            finish=false;
            // The thread is created here but not started; the first EnqueueService call starts it.
            aspectThread = new Thread(new ThreadStart(DequeueMethod));

            // The "[AspectThread]" prefix is what IsAspectThread checks for. The link must already
            // be set, or this line throws.
            aspectThread.Name = "[AspectThread] " + link.componentName + "-" + this.ToString();

            middlewareServer.LoggingLayer.AddMessage(this.ToString() + " aspect has started in " + this.ToString() + " thread");
            // The care taker rejoins any transactions it already holds and subscribes to
            // transaction-finished events.
            aspectStateCareTaker.Start();
        }

        /// <summary>
        /// Enqueue a service (delegate)  of a played role with the given parameters
        /// By now only methods with one parameteres and needs to copy/clonate in order to be sincronized
        /// </summary>
        /// <param name="playedRole">Played role name</param>
        /// <param name="serviceDelegate">a delegate to the method which is being called</param>
        /// <param name="txID">Transaction ID</param>
        /// <param name="parameters">The parameters to be passed to the method.</param>
        /// <returns>AsyncResult</returns>

        public AsyncResult EnqueueService(string playedRole, Delegate serviceDelegate, string txID, params object [] parameters){
            AsyncResult result;
            // A call with no parameters gets a result with zero slots; otherwise there is one slot
            // for each parameter.
            if(parameters == null) result = new AsyncResult(0);
            else result = new AsyncResult(parameters.Length);

            //Is this service from the a transaction
            bool sameTransaction=false;
            // A priority of -1 means the call is not part of any transaction.
            int txPriority=-1;
            //It's part of a transaction
            if(txID != String.Empty){
                //Is it the same transaction or is an active one
                if(txID==aspectStateCareTaker.ActiveTransaction) sameTransaction=true;
                //Two transactions from the same world
                else if(aspectStateCareTaker.ActiveTransaction!=String.Empty)
                    //Have they the same root?
                    sameTransaction=StateCareTaker.HasSameRoot(txID,aspectStateCareTaker.ActiveTransaction);
                //We get tx priority
                txPriority=MiddlewareSystem.GetInstance().TransactionMngr.GetPriority(txID);
            }
            //The service is queued with this information
            queuecallaspect.Enqueue(playedRole,serviceDelegate,parameters,result,txID,sameTransaction,txPriority);

            // The aspect thread is started lazily by the first enqueued call. After that, it is
            // only woken while it waits.
            lock(queuecallaspect){
            if((aspectThread.ThreadState & ThreadState.Unstarted)!=0){
                aspectThread.Start();
                return result;
            }
            else
            {
                if(aspectThread.ThreadState==ThreadState.Suspended||aspectThread.ThreadState==ThreadState.SuspendRequested)

                    AspectThread.Resume();
                Monitor.Pulse(queuecallaspect);
            }
            }

            return result;
        }

        /// <summary>
        /// The thread waits when the current state's queue is empty, and EnqueueService
        /// wakes it. Once finish is set, only the count taken at that moment is drained.
        /// </summary>
        protected void DequeueMethod(){
            while(!finish) {
                if(queuecallaspect.Count(stateName)>0) {
                    ProcessEnqueuedService();
                }
                else lock(queuecallaspect){
                    if(queuecallaspect.Count(stateName)==0) Monitor.Wait(queuecallaspect);
                }
            }
            int c=queuecallaspect.Count(stateName);
            for(int i=0;i<c;i++)
            ProcessEnqueuedService();
        }

        private void ProcessEnqueuedService(){
            // The call is only peeked here. Removal happens in the finally block, after it has
            // run.
            string queueState=stateName;
            ClassQueueService service=queuecallaspect.Peek(queueState);
            bool executeSrv=false;

            // While a transaction is active, a call from an unrelated transaction stays at the
            // head of the queue and is looked at again on the next loop pass.
            // The care taker's lock keeps a transaction that ends meanwhile from being removed
            // while its context is still looked up here.
            lock(aspectStateCareTaker)
            if(aspectStateCareTaker.ActiveTransaction != String.Empty){
                //Is it the same transaction?
                if(service.TransactionalContextID == aspectStateCareTaker.ActiveTransaction)
                    executeSrv=true;
                else if(StateCareTaker.HasSameRoot(aspectStateCareTaker.ActiveTransaction,service.TransactionalContextID)){
                    //Do they have the same origin?
                    int srvSeqnb=PRISMA.Middleware.TransactionManagerLayer.TransactionalContext.GetSequenceNumberFromID(aspectStateCareTaker.ActiveTransaction);
                    int trSeqnb=PRISMA.Middleware.TransactionManagerLayer.TransactionalContext.GetSequenceNumberFromID(service.TransactionalContextID);
                    //Is newer so we join it
                    if(srvSeqnb<trSeqnb) aspectStateCareTaker.JoinTransaction(service.TransactionalContextID);
                    //In any case we let it run
                    executeSrv=true;
                }
                else
                //It has to wait for our actual transaction concludes
                executeSrv=false;
            //There's not any tx in progress
            }else{
                //Could this be a MP? Aspects can accept services from external calls and these may be
                //part of a MP
                if(service.TransactionalContextID != String.Empty)
                //We have to join it
                aspectStateCareTaker.JoinTransaction(service.TransactionalContextID);
                executeSrv=true;
            }

            //We execute the service
            if(executeSrv){
                try{
                    //In order to use out services I need to know what playedRole is calling them
                    this.playedRole=service.PlayedRole;

                    //Todo aspecto asume que está en el dominio
                    serviceIn = true;
                    service.MethodDelegate.DynamicInvoke(service.Parameters);
                    // The parameters are copied back into the result, so changes the method made
                    // to by-ref arguments reach the caller.
                    service.Result.SetParameters(service.Parameters);
                }catch(Exception e){

                    // The exception is handed to the caller first. The log line after it reads
                    // InnerException when DynamicInvoke wrapped an exception thrown by the
                    // target, and the exception itself otherwise.
                    service.Result.ThrowExceptionToClient(e);

                    string mensaje="Error en la ejecución del servicio: "+service.MethodDelegate.Method.Name+
                        " en "+Thread.CurrentThread.Name;
                    mensaje+= "\nDetalles: "+(e.InnerException!=null ? e.InnerException.Message+" Stack: "+e.InnerException.StackTrace : e.Message+" Stack: "+e.StackTrace);
                    middlewareRef.LoggingLayer.AddMessage(mensaje);
                }finally{
                    // A caller that suspended itself while waiting on this call is resumed here,
                    // whether the call succeeded or failed.
                    if(service.CallThread.ThreadState == ThreadState.Suspended||service.CallThread.ThreadState == ThreadState.SuspendRequested)
                        service.CallThread.Resume();
                    // A call that runs is removed only from the queue of the state it was taken
                    // from. Its copies in other states are marked served, and those queues skip them lazily.
                    queuecallaspect.Dequeue(queueState);
                }
            }
        }

        public virtual void Dispose(){
            aspectName=null;
            aspectThread.Abort();
            aspectThread=null;
            link=null;
            middlewareRef=null;
            queuecallaspect=null;
            playedRoleList=null;
        }

        public virtual void AbortAspect(){
            aspectThread.Abort();
        }

        public virtual void StopAspect(){
            // This polls every 150 ms until the current state's queue is empty. Calls queued under
            // other states are not waited for.
            while(queuecallaspect.Count(stateName)!=0)
                Thread.Sleep(150);
            finish=true;
            //Stop transactions
            aspectStateCareTaker.Stop();
        }


        /// <summary>
        /// This is called to convert a playedrole to a collection of methods
        /// </summary>
        public ArrayList GetValidMethod(PlayedRoleClass playedRoleAux){
            ArrayList MetodosValidos = new ArrayList();
            MethodStructure MetodoAux;
            foreach (string NombreMetodo in playedRoleAux.GetMethodsIn()) {
                // A delegate is built on this aspect for each incoming method name of the played
                // role.
                Delegate DelegadoAux= Delegates.CreateDelegate(this,NombreMetodo);
                MetodoAux= new MethodStructure(NombreMetodo,DelegadoAux);
                MetodosValidos.Add(MetodoAux);
            }
            return MetodosValidos;
        }

        protected AsyncResult CallOutService(string interfaceName,string playedRoleName, string methodName,string txID, params object[] args){
            return link.OutPorts[interfaceName,playedRoleName].AddRequest(methodName,txID,args);
        }

        protected AsyncResult InvokeOutService(string interfaceName, string playedRoleName, string methodName,
            string txID, params object[] args){
            // serviceIn is false only while the out method runs, and the out interface and role
            // are stored for it to use. If the method throws, serviceIn stays false.
            serviceIn=false;
            interfaceName_ServiceOut= interfaceName;
            playedRoleName_ServiceOut= playedRoleName;
            AsyncResult result = (AsyncResult)GetType().GetMethod(methodName).Invoke(this,args);
            serviceIn=true;
            return result;
        }

        protected void AddPriorityService(string stateName,string playedRoleName,string methodName, int priority){
            // The played role must already exist, or the indexer throws. A state added here only
            // gets its own queue when StartAspect is called next.
            playedRoleList[playedRoleName].AddStatePriority(methodName,stateName,priority);
            if(!stateList.Contains(stateName))
                stateList.Add(stateName);
        }

        private void InicializeQueueCallAspect(){
            queuecallaspect= new AspectPriorityQueue(playedRoleList);
            if(StateName==null)StateName="DEFAULT";
             foreach(string state in stateList)
                 queuecallaspect.AddStatePriorityQueue(state);
             // The current state needs a queue too, even with no prioritized service in it.
             queuecallaspect.AddStatePriorityQueue(StateName);
        }

        #endregion

        #region Transaction oriented

        /// <summary>
        /// Get a memento of the aspect
        /// </summary>
        /// <returns>AspectMemento</returns>
        public AspectMemento GetAspectMemento(string ID){
            //Get the active TXID from the State Protocol
            string parentID=aspectStateCareTaker.ActiveTransaction;
            AspectMemento memento=new AspectMemento(ID,parentID);
            // Only the non-public instance fields declared on the concrete type are captured.
            // Fields inherited from AspectBase are not part of the snapshot.
            memento.SetState(this.GetType().GetFields(BindingFlags.NonPublic|BindingFlags.Instance|BindingFlags.DeclaredOnly),this);
            return memento;
        }

        /// <summary>
        /// This method restore the memento
        /// </summary>
        /// <param name="memento">The memento object</param>
        public void SetAspectMemento(AspectMemento memento){
            object[,] state=memento.GetState();
            // The state array holds name, type and value triples, so Length / 3 gives the number
            // of fields. For example, 4 fields give Length 12 and loop 4 times.
            for (int tuple=0;tuple < (state.Length / 3);tuple++){
                FieldInfo field=this.GetType().GetField((string)state[tuple,0],BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                field.SetValue(this, Convert.ChangeType(state[tuple,2],(Type)state[tuple,1]));
            }
        }

        #endregion

    }
    #endregion
}
