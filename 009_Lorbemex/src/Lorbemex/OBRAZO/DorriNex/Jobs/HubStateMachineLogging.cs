using Appccelerate.StateMachine;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Scrive nel log NLog l'avvio della macchina a stati, ogni transizione e ogni evento
    /// ignorato.
    /// </summary>
    public class HubStateMachineLogging<TState, TEvent> : IExtension<TState, TEvent>
    {
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        public void StartedStateMachine(TState currentState)
        {
            _logger.Trace("Macchina a stati avviata nello stato {0}.", currentState);
        }

        public void SwitchedState(TEvent eventId, TState oldState, TState newState)
        {
            _logger.Debug("Evento {0}: stato {1} -> {2}.", eventId, oldState, newState);
        }

        public void EventDeclined(TEvent eventId, TState currentState)
        {
            _logger.Trace("Evento {0} ignorato nello stato {1}.", eventId, currentState);
        }
    }
}
