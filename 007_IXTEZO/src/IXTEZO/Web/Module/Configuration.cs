using System.Configuration;

namespace IXTEZO.Web.Module
{
    /// <summary>
    /// 配置节 IXTEZO/HttpCompress：压缩方式，及包含、排除的路径和MIME类型（子元素为 add path=/mime=）
    /// </summary>
    public class Configuration : ConfigurationSection
    {
        [ConfigurationProperty("compressionType", DefaultValue = CompressionType.None)]
        public CompressionType CompressionType
        {
            get { return (CompressionType)this["compressionType"]; }
        }

        [ConfigurationProperty("includedPaths")]
        public IncludedPaths IncludedPaths
        {
            get { return (IncludedPaths)this["includedPaths"]; }
        }

        [ConfigurationProperty("includedMimeTypes")]
        public IncludedMimes IncludedMimeTypes
        {
            get { return (IncludedMimes)this["includedMimeTypes"]; }
        }

        [ConfigurationProperty("excludedPaths")]
        public ExcludedPaths ExcludedPaths
        {
            get { return (ExcludedPaths)this["excludedPaths"]; }
        }

        [ConfigurationProperty("excludedMimeTypes")]
        public ExcludedMimes ExcludedMimeTypes
        {
            get { return (ExcludedMimes)this["excludedMimeTypes"]; }
        }
    }
}
