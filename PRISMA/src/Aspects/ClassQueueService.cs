/*
 * Holds one queued aspect call: its delegate and parameters, the played role and transaction it
 * came from, the calling thread and the AsyncResult handed back to the caller. ServiceState starts
 * PENDIENTE and Dequeue sets it to SERVIDO; since the same instance sits in every state queue,
 * this public field is how the other queues learn the call is done.
 */
using System;
using System.Threading;

namespace PRISMA.Aspects{
    public class ClassQueueService{
        private Delegate methodDelegate;
        private string playedRole;
        public serviceStatus ServiceState;
        private string transactionalContextID;
        /// <summary>
        /// This array is passed to DynamicInvoke and then to the result, so values the method
        /// writes into it reach the caller.
        /// </summary>
        private object[] parameters;
        private Thread callthread;
        private AsyncResult result;
        private int attemptsToExecute;

        public Delegate MethodDelegate{
            get{ return methodDelegate;}
        }

        public string MethodName{
            get{ return methodDelegate.Method.Name;}
        }

        public string PlayedRole{
            get{ return playedRole;}
        }

        public string TransactionalContextID{
            get{ return transactionalContextID;}
        }

        public object[] Parameters{
            get{ return parameters;}
        }


        public Thread CallThread{
            get{ return  callthread;}
        }

        public AsyncResult Result{
            get{ return result;}
            set{ result= value;}
        }

        public int AttemptsToExecute{
            get { return attemptsToExecute;}
        }

        public void IncrementAttemptsToExecute(){
            attemptsToExecute++;
        }

        public ClassQueueService(string playedRole, Delegate namedelegate, object[] parameters,
            Thread thread, AsyncResult result,string txID){
            methodDelegate=namedelegate;
            this.parameters=parameters;
            callthread=thread;
            this.result=result;
            attemptsToExecute=0;
            this.playedRole=playedRole;
            ServiceState= serviceStatus.PENDIENTE;
            transactionalContextID=txID;
        }

        public enum serviceStatus{ PENDIENTE, SERVIDO}
    }
}
