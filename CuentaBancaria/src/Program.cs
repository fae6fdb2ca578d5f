using PRISMA;
using PRISMA.Aspects.Types;
using PRISMA.Exceptions;
using System;

namespace CuentaBancaria // Nota que el nombre debe coincidir con el del protocolo
{
    // Nota que el aspecto declara heredar de FunctionalAspect   <<<<<<<<<<< ATENCIÓN
    [Serializable]
    public class BankInteraction : FunctionalAspect, ITransaction
    {
        // Variables de estado que usa el código no PRISMA del aspecto
        double money;

        // Constructor. Nota que encapsula todo el código del rol y del protocolo <<<<<<<<<<< ATENCIÓN

        // Estados PRISMA
        enum protocolStates
        {
            /// <summary>
            /// Order of states: the constructor starts in BANKINTERACTION and leaves the aspect in
            /// TRANSACTION, the only state in which an incoming withdrawal is accepted.
            /// </summary>
            BANKINTERACTION,
            TRANSACTION,
            END
        };
        /// <summary>
        /// Assign through State, not this field, or StateName will report a stale state.
        /// </summary>
        protocolStates state;
    
        // Estado que además actualiza StateName
        protocolStates State
        {
            // Reads go to the field directly, while writes must go through this setter so
            // StateName stays in step with the enum.
            get => state;
            set 
            {
                state = value;
                StateName = state.ToString();
            }
        }

        // Constructor
        public BankInteraction(double initialMoney) : base("BankInteraction") // Nota que usa el nombre del protocolo <<<<<<<<<<< ATENCIÓN
        {
            // Protocolo
            State = protocolStates.BANKINTERACTION;

            // Vars no estado PRISMA
            money = initialMoney;

            // Rol que juega el Aspecto
            PlayedRoleClass rolebank = new PlayedRoleClass("bank");
            {
                // Definición de los métodos que el rol R ofrece al exterior
                rolebank.AddMethod("withdrawal", true);

                // Configuración del rol R
                playedRoleList.Add(rolebank);

                // Definición de los servicios asociados a los métodos por estado
                AddPriorityService(protocolStates.TRANSACTION.ToString(), rolebank.PlayedRoleName, "withdrawal", 1);
            }
            // Estado Protocolo tras construcción
            State = protocolStates.TRANSACTION;

        }

        // Métodos de la interfaz que ofrece este aspecto
        public AsyncResult withdrawal(double money) 
        {
            // Dependiendo de si es entrada o salida se trata con Servicios Entrantes o Salientes respectivamente
            if (ServiceIn)
            {
                // EXCEPCIONES PRISMA
                if (state != protocolStates.TRANSACTION)
                    throw new InvalidProtocolStateException("BankInteraction", "withdrawal");

                // Written as !(money > 0) rather than money <= 0 so that NaN is rejected too,
                // since every comparison with NaN is false; zero and negative amounts also throw
                // before the balance is touched.
                if (!(money > 0))
                    throw new InvalidPreconditionException("BankInteraction", "withdrawal");

                // Tras ser recibido se ejecutan las acciones en el aspecto

                // Se retira dinero
                this.money -= money;

                // Estado Protocolo tras recepción
                if (state == protocolStates.TRANSACTION)
                    State = protocolStates.TRANSACTION;
            }
            else
            {
                // Outgoing call: the amount is forwarded unchanged to the connected partner under
                // the active transaction, and the local balance and protocol state are not changed
                // here.
                CallOutService(interfaceName_ServiceOut, playedRoleName_ServiceOut, "withdrawal", aspectStateCareTaker.ActiveTransaction, money);
            }

            // El rol tiene que devolver null porque los métodos de servicio (salida)
            // serán bloqueantes y el control exclusivo de diálogo lo tiene actualmente la tarea de negocio actual
            return null;
        }
    }
}
