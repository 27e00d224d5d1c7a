using System.Collections.Generic;
using Appccelerate.StateMachine;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Riporta la macchina a stati sullo stato locale del documento (IDStatoDocumento); un
    /// documento senza stato parte da Sconosciuto. La storia non è conservata.
    /// </summary>
    internal class HubStateMachineLoader : IStateMachineLoader<int>
    {
        private HubStateMachineEventArgs _args;

        public HubStateMachineLoader(HubStateMachineEventArgs args)
        {
            _args = args;
        }

        public int LoadCurrentState()
        {
            return _args.Document.IDStatoDocumento ?? (int)DorriNexCore.Objects.StatoDocumento.Sconosciuto;
        }

        public IDictionary<int, int> LoadHistoryStates()
        {
            return new Dictionary<int, int>();
        }
    }
}
