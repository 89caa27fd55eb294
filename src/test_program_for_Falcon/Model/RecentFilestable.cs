using MyORM;
using System;

namespace test_program_for_Falcon.Model
{
    /// <summary>
    /// 近期文件夹路径-存数据库
    /// </summary>
    [MyORM.Table(Name = "RecentFilestable")]
    public class RecentFilestable
    {

        /// <summary>
        /// 主键
        /// </summary>
        [MyORM.Column(Name = "ID", IsPrimaryKey = true)]
        public Int64 ID { get; set; }
        /// <summary>
        /// session文件的路径
        /// </summary>
        [MyORM.Column(Name = "Files")]
        public String Files { get; set; }
        /// <summary>
        /// 最后打开日期
        /// </summary>
        [MyORM.Column(Name = "LoadDate")]
        public DateTime LoadDate { get; set; }
    }
}
