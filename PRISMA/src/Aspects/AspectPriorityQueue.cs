/*
 * Keeps one priority queue per aspect state, keyed by state name, and puts every call into each of
 * them so that whichever state the aspect is in can serve it. Enqueue picks each entry's priority.
 * Calls from a related transaction use the transaction's priority; other calls use a per-state
 * priority from the played-role collection, or the default. Peek, Count and Dequeue first drop
 * served entries from the head of the named queue, so a call served in one state is discarded
 * lazily by the rest. States must be registered before Enqueue, which reaches only queues existing
 * at that moment.
 */
using System;
using System.Collections;
using System.Threading;

namespace PRISMA.Aspects{
    /// <summary>
    /// This implements the data structure of such a queue
    /// </summary>
    [Serializable]
    public class AspectPriorityQueue{
        private PlayedRoleCollection playedRoleCollection;
        private SortedList priorityQueues;
        private int defaultPriority;

        public int DefaultPriority{
            get{return defaultPriority;}
            set{defaultPriority=value;}
        }

        public AspectPriorityQueue(PlayedRoleCollection playedRoleCollection){
            defaultPriority=10;
            this.playedRoleCollection=playedRoleCollection;
            priorityQueues = new SortedList();
        }

        public void Enqueue(string playedRoleName, Delegate serviceDelegate, object[] parameters,
            AsyncResult result, string txID, bool activeTX, int txPriority){

            // One ClassQueueService instance is shared by all state queues, so marking it served
            // in one is seen by every other; the calling thread is recorded so it can be resumed
            // after execution.
            ClassQueueService serv = new ClassQueueService(playedRoleName,serviceDelegate,parameters,Thread.CurrentThread,result,txID);

            bool containsStatePrio=false;
            ArrayList statesPriority=playedRoleCollection.GetStatesPriority(playedRoleName,serviceDelegate.Method.Name);

            // Calls in the active or a related transaction get the transaction priority in every
            // state, ignoring per-state priorities.
            if(activeTX){
                foreach(string state in priorityQueues.Keys)
                    ((PriorityQueue) priorityQueues[state]).Enqueue(serv,txPriority);
            }else{
                foreach(string state in priorityQueues.Keys){
                    containsStatePrio=false;
                    int priority=defaultPriority;

                    if(statesPriority!=null){
                        //Search for a certain state
                        foreach(ClassStatePriority csp in statesPriority){
                            if(csp.StateName==state){
                                containsStatePrio=true;
                                priority=csp.Priority;
                                break;
                            }
                        }
                    }

                    // Each state gets its own lookup; e.g. a method with a priority only for state
                    // A gets it in A's queue and defaultPriority in every other queue.
                    if(containsStatePrio)
                        ((PriorityQueue) priorityQueues[state]).Enqueue(serv,priority);
                    else
                        ((PriorityQueue) priorityQueues[state]).Enqueue(serv,defaultPriority);
                }
            }
        }

        /// <summary>
        /// Duplicate names are ignored, so registering the current state again is harmless.
        /// </summary>
        public void AddStatePriorityQueue(string stateName){
            if(!priorityQueues.Contains(stateName))
                priorityQueues.Add(stateName, new PriorityQueue(stateName));
        }

        /// <summary>
        /// Marking the dequeued entry served makes every other state's queue drop its copy once
        /// that copy reaches the head.
        /// </summary>
        public ClassQueueService Dequeue(string stateName){
            RemoveAttendedService(stateName);
            ClassQueueService srv=((ClassQueueService)((PriorityQueue) priorityQueues[stateName]).Dequeue());
            srv.ServiceState=ClassQueueService.serviceStatus.SERVIDO;
            return srv;
        }

        public ClassQueueService Peek(string stateName){
            RemoveAttendedService(stateName);
            return((ClassQueueService)((PriorityQueue) priorityQueues[stateName]).Peek());
        }

        /// <summary>
        /// Only the head is purged, so served copies deeper in the queue still count until they
        /// reach the front.
        /// </summary>
        public int Count(string stateName){
            RemoveAttendedService(stateName);
            return((PriorityQueue) priorityQueues[stateName]).Count;
        }

        private void RemoveAttendedService(string stateName){
            if(((PriorityQueue) priorityQueues[stateName]).Count>0){
                ClassQueueService service=(ClassQueueService)((PriorityQueue) priorityQueues[stateName]).Peek();
                // This loop drops served entries from the head. If every entry is served, it stops
                // once the queue is empty.
                while(service.ServiceState==ClassQueueService.serviceStatus.SERVIDO){
                    ((PriorityQueue) priorityQueues[stateName]).Dequeue();
                    if(((PriorityQueue) priorityQueues[stateName]).Count==0)
                        break;

                    service=(ClassQueueService)((PriorityQueue) priorityQueues[stateName]).Peek();
                }
            }
        }
    }
}
