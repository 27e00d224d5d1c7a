/*
 * A provisioning job whose only own behaviour is the name "AggiornaHubID"; everything else comes
 * from JobBase.
 */
using Lorbemex.OBRAZO.Gestori.Provisioning;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Jobs
{
    class AggiornaHubIDJob : JobBase
    {   
        public AggiornaHubIDJob()
            : base()
        {
        }

        public override string Name { get { return "AggiornaHubID"; } }

    }
}
