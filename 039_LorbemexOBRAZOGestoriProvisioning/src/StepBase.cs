using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.Gestori.Provisioning
{
    /// <summary>
    /// Uno step del provisioning; il Name è la chiave in ProvisioningBase.StepsDictionary.
    /// </summary>
    public abstract class StepBase
    {
        public abstract string Name { get; }

        /// <summary>Impostato da chi prepara l'esecuzione; gli step che lo leggono saltano se è false.</summary>
        public bool CanBeExecuted { get; set; }

        public Status Status { get; set; }

        public abstract void Execute();

        public abstract Task<Status> ExecuteAsync();
    }
}
