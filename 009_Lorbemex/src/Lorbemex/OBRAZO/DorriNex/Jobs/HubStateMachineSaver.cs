using System.Collections.Generic;
using Appccelerate.StateMachine;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Scrive lo stato raggiunto dalla macchina in IDStatoDocumento; il salvataggio su database
    /// resta al chiamante. La storia non ha colonne e non viene salvata.
    /// </summary>
    internal class HubStateMachineSaver : IStateMachineSaver<int>
    {
        private HubStateMachineEventArgs _args;

        public HubStateMachineSaver(HubStateMachineEventArgs args)
        {
            _args = args;
        }

        public void SaveCurrentState(int currentState)
        {
            _args.Document.IDStatoDocumento = currentState;
        }

        public void SaveHistoryStates(IDictionary<int, int> historyStates)
        {
        }
    }
}
