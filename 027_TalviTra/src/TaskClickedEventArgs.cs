/*
 * Carries event data for one of two items, either a Task or a Funzione. Each constructor sets only
 * one of them, so the other property keeps its default value, and receivers must check which one
 * is present.
 */
using System;
using Lorbemex.OBRAZO.Navigator;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace TalviTra
{
    public class TaskClickedEventArgs : EventArgs
    {
        private Task task;
        private Funzione funzione;

        public TaskClickedEventArgs(Task task)
        {
            this.task = task;
        }

        public TaskClickedEventArgs(Funzione funzione)
        {
            this.funzione = funzione;
        }

        public Task Task
        {
            get
            { 
                return task;
            }
        }

        public Funzione Funzione
        {
            get
            {
                return funzione;
            }
        }
    }
}
