/*
 * A public provisioning job whose only own behaviour is the name "ConfigurazioneHub"; everything
 * else is inherited from JobBase.
 */
using Lorbemex.OBRAZO.Gestori.Provisioning;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.Jobs
{
    public class ConfigurazioneHubJob : JobBase
    {
        public ConfigurazioneHubJob()
            : base()
        {
        }

        public override string Name { get { return "ConfigurazioneHub"; } }

    }
}
