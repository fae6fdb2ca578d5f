using System;
using System.Collections;
using System.Threading;

using PRISMA.Middleware.TransactionManagerLayer;

namespace PRISMA.Aspects{
    /// <summary>
    /// Summary description for StateCareTaker.
    /// </summary>
    [Serializable]
    public class StateCareTaker{
        private AspectBase parentAspect;
        private Type parentAspectType;
        private ArrayList mementosList;
        [NonSerialized]
        private PRISMA.Middleware.TransactionManagerLayer.TransactionManager TXMngr;
        private string activeTransaction;


        public string ActiveTransaction{
            get{ 
                return activeTransaction;
            }
        }

        public StateCareTaker(AspectBase parent, Type type){
            parentAspect=parent;
            parentAspectType=type;
            activeTransaction=String.Empty;
            mementosList=new ArrayList();
        }

        /// <summary>
        /// Begin a transaction
        /// If the aspect has an active transaction, we create
        /// a child context, otherwise we create a root tx. ctx.
        /// </summary>
        public void BeginTransaction(){
            string txID=String.Empty;
            //The aspect has no active transaction
            if(activeTransaction==String.Empty)
                txID=TXMngr.CreateTransactionalContext();
            else
                txID=TXMngr.CreateTransactionalContext(activeTransaction);
            // The snapshot is taken before activeTransaction changes, so the memento records the
            // previous transaction as its parent.
            AspectMemento memento=parentAspect.GetAspectMemento(txID);
            mementosList.Add(memento);
            activeTransaction=txID;
        }

        public void EndTransaction(){
            TXMngr.EndTransaction(activeTransaction);
        }

        /// <summary>
        /// Join a transaction
        /// </summary>
        /// <param name="ID">The ID of the transaction</param>
        public void JoinTransaction(string ID){
            // The memento takes the current active transaction as its parent, so finishing this
            // one goes back to it.
            TXMngr.JoinTransactionalContext(ID);
            
            AspectMemento memento=parentAspect.GetAspectMemento(ID);
            mementosList.Add(memento);
            activeTransaction=ID;
        }

        /// <summary>
        /// Called when we receive an event
        /// of a transaction has finished
        /// </summary>
        /// <param name="ID">The ID of the transaction</param>
        /// <param name="consistence">Consistent:True, Inconsistent: False</param>
        private void TransactionFinished(object sender,string ID, bool consistence){
            // Events for transactions other than the active one are ignored. This handler is
            // static-subscribed and fires for every context. The lock waits for the aspect
            // thread to finish looking at the active transaction, which is removed after this.
            lock(this)
            if(ID==activeTransaction){
                AspectMemento mem=null;
                
                foreach(AspectMemento memR in mementosList)
                    if(memR.ContextID==activeTransaction){
                        mem=memR;
                        break;
                    }

                // Only an inconsistent outcome restores the snapshot. A consistent one just
                // discards it.
                if(!consistence)
                    parentAspect.SetAspectMemento(mem);

                mementosList.Remove(mem);
                // The aspect falls back to the parent context, or to having no transaction when
                // the parent is empty.
                activeTransaction=mem.ParentContextID;

                // The aspect thread is woken so that calls held back by the finished transaction
                // get their turn.
                if(!parentAspect.AspectThread.IsAlive) parentAspect.AspectThread.Start();
                else if(parentAspect.AspectThread.ThreadState==ThreadState.Suspended||parentAspect.AspectThread.ThreadState==ThreadState.SuspendRequested)

                    parentAspect.AspectThread.Resume();
            }
        }

        public void CheckConsistence(){
            try{
                TXMngr.CheckTransaction(activeTransaction);
            }catch(Exception e){
                throw e;
            }
        }



        public void Start(){
            // This runs when the aspect starts, since TXMngr is not serialized and must be looked
            // up again on each node.
            this.TXMngr=PRISMA.Middleware.MiddlewareSystem.GetInstance().TransactionMngr;

            //In case we have a tx already started.
            foreach(AspectMemento memento in mementosList)
                TXMngr.JoinTransactionalContext(memento.ContextID);


            //add an event handler for LocalTransaction Event   
            PRISMA.Middleware.TransactionManagerLayer.TransactionalContext.TransactionalContextFinish+=
                new PRISMA.Middleware.TransactionManagerLayer.TransactionalContext.TransactionDoneEventHandler(TransactionFinished);
        }

        public void Stop(){
            // After Stop, any method that uses TXMngr throws until Start is called again.
            this.TXMngr=null;
        }

        public void SetConsistecy(bool bit){
            TXMngr.SetConsistecy(activeTransaction, bit);
        }

        public int GetPriority(){
            return TXMngr.GetPriority(activeTransaction);
        }

        public static bool HasSameRoot(string ID1, string ID2){
            PRISMA.Middleware.TransactionManagerLayer.TransactionManager tm=
                PRISMA.Middleware.MiddlewareSystem.GetInstance().TransactionMngr;

            // IDs are compared by their root in the transaction manager, so nested contexts of one
            // root count as the same transaction.
            return tm.RootOf(ID1)==tm.RootOf(ID2);
        }
    }
}
