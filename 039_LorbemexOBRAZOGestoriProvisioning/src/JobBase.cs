using System.Collections.Generic;

namespace Lorbemex.OBRAZO.Gestori.Provisioning
{
    /// <summary>
    /// Un lavoro del provisioning: gli step eseguiti nell'ordine in cui sono aggiunti.
    /// </summary>
    public abstract class JobBase
    {
        protected JobBase()
        {
            Steps = new LinkedList<StepBase>();
        }

        public abstract string Name { get; }

        public LinkedList<StepBase> Steps { get; private set; }
    }
}
