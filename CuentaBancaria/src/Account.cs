using PRISMA.Components;
using System;

namespace CuentaBancaria
{
    /// <summary>
    /// An account: the component that carries the BankInteraction aspect on a port playing the
    /// bank role, as SystemBank's port does.
    /// </summary>
    [Serializable]
    public class Account : ComponentBase
    {
        public Account(string name, double initialMoney)
            : base(name)
        {
            AddAspect(new BankInteraction(initialMoney));
            // Its distribution aspect lets the account move to another middleware.
            AddAspect(new PRISMA.Aspects.Types.DistributionAspect("AccountDistribution"));
            InPorts.Add("Port2", "ITransaction", "bank");
            OutPorts.Add("Port2", "ITransaction", "bank");
        }
    }
}
