// Sostituisce la libreria Appccelerate.StateMachine (macchina a stati passiva), con i soli membri
// che la suite chiama: stati gerarchici con sottostato iniziale e storia (None/Shallow/Deep),
// transizioni su evento verso uno stato di destinazione, azioni d'ingresso che ricevono
// l'argomento dell'evento, estensioni, caricamento e salvataggio dello stato corrente.
// Gli eventi lanciati vengono accodati ed eseguiti uno alla volta, a macchina avviata.
using System;
using System.Collections.Generic;

namespace Appccelerate.StateMachine
{
    public enum HistoryType { None, Shallow, Deep }

    /// <summary>Fornisce lo stato da cui la macchina riprende.</summary>
    public interface IStateMachineLoader<TState>
    {
        TState LoadCurrentState();

        /// <summary>Per ogni superstato, il suo ultimo sottostato attivo.</summary>
        IDictionary<TState, TState> LoadHistoryStates();
    }

    /// <summary>Riceve lo stato della macchina da conservare.</summary>
    public interface IStateMachineSaver<TState>
    {
        void SaveCurrentState(TState currentState);

        void SaveHistoryStates(IDictionary<TState, TState> historyStates);
    }

    /// <summary>Riceve le notifiche della macchina, per esempio per scriverle nel log.</summary>
    public interface IExtension<TState, TEvent>
    {
        void StartedStateMachine(TState currentState);

        void SwitchedState(TEvent eventId, TState oldState, TState newState);

        /// <summary>Nessuna transizione per l'evento dallo stato corrente o dai suoi superstati.</summary>
        void EventDeclined(TEvent eventId, TState currentState);
    }

    public class PassiveStateMachine<TState, TEvent>
    {
        internal class State
        {
            public TState Id;
            public State Super, Initial, LastActive;
            public HistoryType History;
            public readonly List<Action<object>> Entry = new List<Action<object>>();
            public readonly Dictionary<TEvent, State> Transitions = new Dictionary<TEvent, State>();
        }

        private readonly Dictionary<TState, State> _states = new Dictionary<TState, State>();
        private readonly List<IExtension<TState, TEvent>> _extensions = new List<IExtension<TState, TEvent>>();
        private readonly Queue<KeyValuePair<TEvent, object>> _queue = new Queue<KeyValuePair<TEvent, object>>();
        private State _current;
        private bool _started, _executing;

        private State Get(TState id)
        {
            if (!_states.TryGetValue(id, out var state))
                _states.Add(id, state = new State { Id = id });
            return state;
        }

        public StateSyntax In(TState state) => new StateSyntax(this, Get(state));

        public HierarchySyntax DefineHierarchyOn(TState superState) => new HierarchySyntax(this, Get(superState));

        public void AddExtension(IExtension<TState, TEvent> extension) => _extensions.Add(extension);

        /// <summary>Porta la macchina nello stato salvato, senza eseguire azioni d'ingresso.</summary>
        public void Load(IStateMachineLoader<TState> loader)
        {
            if (_current != null)
                throw new InvalidOperationException("La macchina a stati è già inizializzata.");
            _current = Get(loader.LoadCurrentState());
            foreach (var history in loader.LoadHistoryStates())
                Get(history.Key).LastActive = Get(history.Value);
        }

        public void Save(IStateMachineSaver<TState> saver)
        {
            saver.SaveCurrentState(CurrentState().Id);
            var historyStates = new Dictionary<TState, TState>();
            foreach (var state in _states.Values)
                if (state.LastActive != null)
                    historyStates.Add(state.Id, state.LastActive.Id);
            saver.SaveHistoryStates(historyStates);
        }

        /// <summary>Avvia la macchina ed esegue gli eventi lanciati prima dell'avvio.</summary>
        public void Start()
        {
            if (_started)
                return;
            var current = CurrentState();
            _started = true;
            _extensions.ForEach(x => x.StartedStateMachine(current.Id));
            Execute();
        }

        /// <summary>Accoda l'evento; a macchina avviata lo esegue subito, dopo quelli già in coda.</summary>
        public void Fire(TEvent eventId, object eventArgument)
        {
            _queue.Enqueue(new KeyValuePair<TEvent, object>(eventId, eventArgument));
            if (_started)
                Execute();
        }

        private State CurrentState() =>
            _current ?? throw new InvalidOperationException("La macchina a stati non è inizializzata: chiamare Load.");

        private void Execute()
        {
            // Un evento lanciato da un'azione viene eseguito dopo quello in corso.
            if (_executing)
                return;
            _executing = true;
            try
            {
                while (_queue.Count > 0)
                {
                    var e = _queue.Dequeue();
                    Handle(e.Key, e.Value);
                }
            }
            finally
            {
                _executing = false;
            }
        }

        private void Handle(TEvent eventId, object argument)
        {
            // La transizione si cerca nello stato corrente e poi nei suoi superstati.
            State source = _current, target = null;
            while (source != null && !source.Transitions.TryGetValue(eventId, out target))
                source = source.Super;
            if (source == null)
            {
                _extensions.ForEach(x => x.EventDeclined(eventId, _current.Id));
                return;
            }

            // Si esce fino al primo antenato della sorgente che contiene la destinazione (anche
            // quando coincidono la sorgente esce e rientra), poi si entra scendendo fino a essa.
            var common = source.Super;
            while (common != null && !Contains(common, target))
                common = common.Super;
            var path = new Stack<State>();
            for (var state = target; state != common; state = state.Super)
                path.Push(state);
            while (path.Count > 0)
                Enter(path.Pop(), argument);

            var old = _current;
            _current = Descend(target, target.History, argument);
            _extensions.ForEach(x => x.SwitchedState(eventId, old.Id, _current.Id));
        }

        private static bool Contains(State superState, State state)
        {
            for (state = state.Super; state != null; state = state.Super)
                if (state == superState)
                    return true;
            return false;
        }

        private static void Enter(State state, object argument)
        {
            if (state.Super != null)
                state.Super.LastActive = state;
            state.Entry.ForEach(action => action(argument));
        }

        // Scende nel sottostato iniziale o, con la storia, nell'ultimo sottostato attivo; la storia
        // Deep vale per tutti i livelli sottostanti, Shallow solo per il primo.
        private static State Descend(State state, HistoryType history, object argument)
        {
            if (state.Initial == null)
                return state;
            var sub = history != HistoryType.None && state.LastActive != null ? state.LastActive : state.Initial;
            Enter(sub, argument);
            return Descend(sub, history == HistoryType.Deep ? history : sub.History, argument);
        }

        public sealed class StateSyntax
        {
            private readonly PassiveStateMachine<TState, TEvent> _machine;
            private readonly State _state;

            internal StateSyntax(PassiveStateMachine<TState, TEvent> machine, State state)
            {
                _machine = machine;
                _state = state;
            }

            /// <summary>L'azione riceve l'argomento dell'evento che fa entrare nello stato.</summary>
            public StateSyntax ExecuteOnEntry<T>(Action<T> action)
            {
                _state.Entry.Add(argument => action((T)argument));
                return this;
            }

            public GotoSyntax On(TEvent eventId) => new GotoSyntax(this, eventId);

            public sealed class GotoSyntax
            {
                private readonly StateSyntax _syntax;
                private readonly TEvent _eventId;

                internal GotoSyntax(StateSyntax syntax, TEvent eventId)
                {
                    _syntax = syntax;
                    _eventId = eventId;
                }

                public StateSyntax Goto(TState target)
                {
                    _syntax._state.Transitions.Add(_eventId, _syntax._machine.Get(target));
                    return _syntax;
                }
            }
        }

        public sealed class HierarchySyntax
        {
            private readonly PassiveStateMachine<TState, TEvent> _machine;
            private readonly State _superState;

            internal HierarchySyntax(PassiveStateMachine<TState, TEvent> machine, State superState)
            {
                _machine = machine;
                _superState = superState;
            }

            public HierarchySyntax WithHistoryType(HistoryType historyType)
            {
                _superState.History = historyType;
                return this;
            }

            public HierarchySyntax WithInitialSubState(TState subState)
            {
                var state = _machine.Get(subState);
                if (state.Super != null && state.Super != _superState)
                    throw new InvalidOperationException($"Lo stato {subState} ha già un superstato.");
                state.Super = _superState;
                _superState.Initial = state;
                return this;
            }
        }
    }
}
