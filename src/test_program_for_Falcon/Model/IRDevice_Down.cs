/*
 * Row shape for a device download list. It has the same mapped columns as IRDevicestable plus
 * CheckedState and carries no Table attribute.
 */
using System;

namespace test_program_for_Falcon.Model
{
    /// <summary>
    /// 设备下载模型
    /// </summary>
    public class IRDevice_Down
    {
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
        /// Unlike ElectronicEquipmenttable, no read or write format is given for the date columns
        /// here.
        /// </summary>
        [MyORM.Column(Name = "CreationDate")]
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// 最后一次下载日期
        /// </summary>
        [MyORM.Column(Name = "ModificationDate")]
        public DateTime ModificationDate { get; set; }

        /// <summary>
        /// CheckedState is the only property here without a Column attribute.
        /// </summary>
        public bool CheckedState { get; set; }
    }
}
