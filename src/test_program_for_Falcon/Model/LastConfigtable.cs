using MyORM;
using System;

namespace test_program_for_Falcon.Model
{
    /// <summary>
    /// 最后打开的工程表
    /// </summary>
    [MyORM.Table(Name = "LastConfigtable")]
    public class LastConfigtable
    {

        /// <summary>
        /// 主键
        /// </summary>
        [MyORM.Column(Name = "ID", IsPrimaryKey = true)]
        public Int64 ID { get; set; }
        /// <summary>
        /// 上次打开工程的路径
        /// </summary>
        [MyORM.Column(Name = "Files")]
        public String Files { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        [MyORM.Column(Name="Language")]
        public String Language { get; set; }
    }
}
