using System;
using System.Collections;


namespace PRISMA.Components.Ports
{
    /// <summary>
    /// Class that represent the general methods and data for the 
    /// In and out Port collection classes.
    /// </summary>
    [Serializable]
    public class PortsCollection
    {
        /// <summary>
        /// List of Ports belong to this collection
        /// </summary>
        protected ArrayList portList;

        #region public methods

        /// <summary>
        /// PortCollection Contructor
        /// </summary>
        public PortsCollection()
        {
            portList = new ArrayList();
        }
        /// <summary>
        /// Remove method.
        /// </summary>
        /// <param name="interfaceName">Interface name with the port.</param>
        /// <param name="subProcesses">Sup processes of the component.</param>
        public virtual void Remove(string interfaceName, string subProcesses)
        {
        }
        /// <summary>
        /// Remove a port by name.
        /// </summary>
        /// <param name="portName"></param>
        public virtual void Remove(string portName)
        {
        }

        /// <summary>
        /// Get the enumerator of the port list.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return portList.GetEnumerator();
        }

        /// <summary>
        /// Get the number or ports avaliables
        /// </summary>
        public int Count
        {
            get
            {
                return portList.Count;
            }
        }
        #endregion

    } //End class PortsCollection
}
