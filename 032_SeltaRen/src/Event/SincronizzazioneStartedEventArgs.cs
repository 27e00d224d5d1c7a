/*
 * Carries a single flag, Sincro, which is set once at construction and is read-only afterwards.
 */
using System;

namespace SeltaRen.Event
{
    public class SincronizzazioneStartedEventArgs : EventArgs
    {
        public SincronizzazioneStartedEventArgs(bool sincro)
        {
            Sincro = sincro;
        }

        public bool Sincro { get; private set; }
    }
}
