/*
 * Names the database table a class maps to, with at most one per class.
 */
using System;

namespace MyORM
{
    [AttributeUsage(AttributeTargets.Class,AllowMultiple=false)]
    public class TableAttribute : Attribute
    {
        public TableAttribute()
        {
        }
        public String Name
        {
            get;
            set;
        }
    }
}
