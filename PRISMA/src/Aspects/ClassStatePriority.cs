/*
 * Immutable pair of a state name and the priority a method's calls get in that state's queue;
 * Enqueue matches StateName against queue keys.
 */
using System;

namespace PRISMA.Aspects{
    [Serializable]
    public class ClassStatePriority{
        private string stateName;
        private int   priority;

        public string StateName{
            get{return stateName;}
        }

        public int Priority{
            get{return priority;}
        }

        public ClassStatePriority(string stateName, int priority){
            this.priority=priority;
            this.stateName=stateName;
        }
    }
}
