/*
 * Device record mapped to the IRDevicestable table: a database-generated ID, the device name, its
 * physical address as text, and creation and modification dates. The date columns carry no
 * ReadFormat or WriteFormat, unlike ElectronicEquipmenttable.
 */
using System;

namespace test_program_for_Falcon.Model
{
    /// <summary>
    /// 设备模型
    /// </summary>
    [MyORM.Table(Name = "IRDevicestable")]
    public class IRDevicestable
    {
        /// <summary>
        /// IsDbGenerated marks ID as assigned by the database on insert.
        /// </summary>
        [MyORM.Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        //主键
        public Int64 ID { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        [MyORM.Column(Name = "Device")]
        public String Device { get; set; }
        /// <summary>
        /// 设备物理拼接地址
        /// </summary>
        [MyORM.Column(Name = "Phyaddress")]
        public String Phyaddress { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        [MyORM.Column(Name = "CreationDate")]
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [MyORM.Column(Name = "ModificationDate")]
        public DateTime ModificationDate { get; set; }
    }
}
