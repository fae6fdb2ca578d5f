using PRISMA;

namespace CuentaBancaria
{
    /// <summary>
    /// Interface of the bank role: BankInteraction implements it and SystemBank's ports carry it.
    /// </summary>
    public interface ITransaction
    {
        AsyncResult withdrawal(double money);
    }

    /// <summary>
    /// Delegates.CreateDelegate looks this type up by the name withdrawal + "Delegate".
    /// </summary>
    public delegate AsyncResult withdrawalDelegate(double money);
}
