/*
 * Maps played-role names to PlayedRoleClass objects in a SortedList and supplies per-state method
 * priorities from them to the aspect's call queue.
 */
using System;
using System.Collections;

namespace PRISMA.Aspects{
    /// <summary>
    /// Summary description for PlayedRoleCollection.
    /// </summary>
    [Serializable]
    public class PlayedRoleCollection {
        private SortedList playedRoleList;

        public PlayedRoleCollection(){
            playedRoleList = new SortedList();
        }

        /// <summary>
        /// Throws for an unknown name instead of returning null, so AddPriorityService stops on a
        /// played role that was never added.
        /// </summary>
        public PlayedRoleClass this[string search_name]{
            get{
                if(!playedRoleList.Contains(search_name))
                    throw new Exception("This playedrole: "+search_name+" doesn't exist in this aspect");
                return (PlayedRoleClass)playedRoleList[search_name];
            }
        }

        public void Add(PlayedRoleClass playedRoleClass){
            // The SortedList indexer returns null for a missing key, which is how duplicates are
            // detected; a second role with the same PlayedRoleName throws.
            if(playedRoleList[playedRoleClass.PlayedRoleName]!=null)
                throw new Exception("This SubProcess exist and Nobody can create add SubProcess that already exists");
            playedRoleList.Add(playedRoleClass.PlayedRoleName,playedRoleClass);
        }

        public bool Contains(string playedRole){
            return playedRoleList.Contains(playedRole);
        }

        public void Remove(string playedRole){
            playedRoleList.Remove(playedRole);
        }

        /// <summary>
        /// Yields DictionaryEntry pairs in key order, not PlayedRoleClass values directly.
        /// </summary>
        public IEnumerator GetEnumerator(){
            return playedRoleList.GetEnumerator();
        }

        /// <summary>
        /// Unlike the indexer, an unknown name gives null here and the call throws
        /// NullReferenceException.
        /// </summary>
        public void AddStatePlayedRoleServicePriority(string playedRoleName, string methodName, string stateName, int priority){
            ((PlayedRoleClass)playedRoleList[playedRoleName]).AddStatePriority(methodName, stateName, priority);
        }

        /// <summary>
        /// Returns the Array list with states and priorities for a method
        /// For a given played role
        /// </summary>
        /// <param name="playedRoleName">Played role name</param>
        /// <param name="methodName">method name</param>
        /// <returns>An array of tuples with states/priorities</returns>
        public ArrayList GetStatesPriority(string playedRoleName, string methodName){
            // Null for an unknown played role; Enqueue treats null as having no per-state
            // priorities and uses the default for every state.
            if(playedRoleList.Contains(playedRoleName))
                return ((PlayedRoleClass)playedRoleList[playedRoleName]).GetStatesPriority(methodName);
            else return null;
        }
    }
}
