namespace IXTEZO.Web.API
{
    /// <summary>
    /// 配置节 IXTEZO/HttpCompress，同 Web.Module.Configuration（web.config 中登记此类型，两处都能读取），压缩方式取本命名空间的枚举
    /// </summary>
    public class Configuration : Module.Configuration
    {
        public new CompressionType CompressionType
        {
            get { return (CompressionType)(int)base.CompressionType; }
        }
    }
}
