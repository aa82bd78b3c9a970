/*
 * Defines a metadata attribute that tags a property with a field name, a field type text, a
 * default value text and a true/false flag. All four are given to its single constructor and can
 * be read or changed afterwards through matching properties.
 */
using System;

namespace IXTEZO.Entities
{
    /// <summary>
    /// AttributeUsage limits it to properties, allows at most one per property, and keeps it from
    /// passing to overriding properties in derived classes.
    /// </summary>
    [global::System.AttributeUsage(System.AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class FieldUpdataAttribute : Attribute
    {
        private bool _IsUpdata;
        private string _FieldName = string.Empty;
        private string _Fieldype = string.Empty;
        private string _DefaultValue = string.Empty;

        /// <summary>
        /// This is the only constructor, so the string.Empty initializers above are always
        /// replaced; passing null for a string argument leaves that value null, not empty.
        /// </summary>
        public FieldUpdataAttribute(string FieldName, string Fieldype, string DefaultValue, bool IsUpdata)
        {
            _FieldName = FieldName;
            _Fieldype = Fieldype;
            _DefaultValue = DefaultValue;
            _IsUpdata = IsUpdata; 
        }

        /// <summary>
        /// 字段类型
        /// </summary>
        public string Fieldype
        {
            get
            {
                return _Fieldype;
            }
            set
            {
                _Fieldype = value;
            }
        }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                _FieldName = value;
            }
        }
        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                _DefaultValue = value;
            }
        }
        /// <summary>
        /// 判断是否数据表更新
        /// </summary>
        public bool IsUpdata
        {
            get
            {
                return _IsUpdata;
            }
            set
            {
                _IsUpdata = value;
            }
        }
    }
}
