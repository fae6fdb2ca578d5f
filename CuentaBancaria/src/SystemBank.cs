/*
 * A serializable system, built from a given name, that adds in and out ports for ITransaction.
 */
using PRISMA.Components;
using System;
using PRISMA;

namespace CuentaBancaria
{
    [Serializable()]
    public class SystemBank : SystemBase
    {
        public SystemBank(string name)
            : base(name)
        {
            // The in and out ports share the name Port2.
            InPorts.Add("Port2", "ITransaction", "bank");
            OutPorts.Add("Port2", "ITransaction", "bank");
        }
    }
}
