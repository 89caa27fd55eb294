/*
 * Marks a property with the column mapping metadata an ORM reads: column name, primary key,
 * nullability, database generation, type and read/write formats. At most one may be applied per
 * property. Every value is optional, and unset strings stay null.
 */
using System;

namespace MyORM
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnAttribute:Attribute
    {
        public ColumnAttribute()
        {
        }


        private String strReadFormat = null;
        private String strWriteFormat = null;


        
        // 对应的列名
        public string Name { set; get; }
        // 是主键
        public bool IsPrimaryKey { set; get; }
        // 允许为 null
        public bool CanBeNull { set; get; }
        // 自增
        public bool IsDbGenerated { set; get; }
        // 资料类型
        public string DbType { get; set; }



        public string ReadFormat
        {
            set { strReadFormat = value; }
            get { return strReadFormat; }
        }
        public string WriteFormat
        {
            set { strWriteFormat = value; }
            get { return strWriteFormat; }
        }
    }
}
