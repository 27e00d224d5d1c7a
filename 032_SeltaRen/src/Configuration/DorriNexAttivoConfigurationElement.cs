/*
 * Maps four string attributes of one configuration element to typed properties. Each getter and
 * setter goes through the ConfigurationElement indexer, keyed by the attribute name. There are
 * separate normal and Debug variants of a relative path and an absolute path.
 */
using System.Configuration;

namespace SeltaRen.Configuration
{
    public class DorriNexAttivoConfigurationElement : ConfigurationElement
    {
		[ConfigurationProperty("relativePath")]
        public string RelativePath
        {
            // The indexer key must match the name in the ConfigurationProperty attribute above.
            // The stored value is cast back to string.
            get  {  return (string)this["relativePath"];  }
            set  {  this["relativePath"] = value;  }
        }
		[ConfigurationProperty("absolutePath")]
        public string AbsolutePath
        {
            get { return (string)this["absolutePath"]; }
            set { this["absolutePath"] = value; }
        }
		/// <summary>
		/// The Debug paths are independent attributes, and nothing here chooses between them and
		/// the normal paths.
		/// </summary>
		[ConfigurationProperty("relativePathDebug")]
        public string RelativePathDebug
        {
            get  {  return (string)this["relativePathDebug"];  }
            set  {  this["relativePathDebug"] = value;  }
        }
		[ConfigurationProperty("absolutePathDebug")]
        public string AbsolutePathDebug
        {
            get { return (string)this["absolutePathDebug"]; }
            set { this["absolutePathDebug"] = value; }
        }
    }
}
