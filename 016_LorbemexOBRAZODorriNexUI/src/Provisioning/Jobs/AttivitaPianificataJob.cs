/*
 * A provisioning job whose only own behaviour is the name "AttivitaPianificata"; everything else
 * comes from JobBase.
 */
using Lorbemex.OBRAZO.Gestori.Provisioning;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Jobs
{
    class AttivitaPianificataJob : JobBase
    {
        public AttivitaPianificataJob()
            : base()
        {
        }

        public override string Name { get { return "AttivitaPianificata"; } }

    }
}
