using System;
using System.Reflection;

namespace PRISMA.Aspects{
    /// <summary>
    /// Snapshot of the fields of an aspect, bound to a transactional context
    /// </summary>
    [Serializable]
    public class AspectMemento{
        private string contextID;
        private string parentContextID;
        /// <summary>
        /// Each row holds the field name, the field type and the value at the moment of the
        /// snapshot.
        /// </summary>
        private object[,] state;

        public string ContextID{
            get{ return contextID;}
        }

        public string ParentContextID{
            get{ return parentContextID;}
        }

        public AspectMemento(string ID){
            contextID=ID;
            // An empty parent ID marks a root snapshot. When it is restored, the aspect goes back
            // to having no active transaction.
            parentContextID="";
        }

        public AspectMemento(string ID, string parentID){
            contextID=ID;
            parentContextID=parentID;
        }

        /// <summary>
        /// Stores name, type and value of each given field of the aspect
        /// </summary>
        /// <param name="args">The fields to store</param>
        /// <param name="aspect">The aspect holding the values</param>
        public void SetState(FieldInfo[] args, AspectBase aspect){
            state=new object[args.Length,3];
            int index=0;
            foreach(FieldInfo field in args){
                state[index,0]=field.Name;
                state[index,1]=field.FieldType;
                // The values are stored by reference, so a change made to a reference-type field
                // after the snapshot also shows up in the memento.
                state[index,2]=field.GetValue(aspect);
                index++;
            }
        }

        public object[,] GetState(){
            return state;
        }
    }
}
