/*
 * Appliance record mapped to the ElectronicEquipmenttable table through MyORM attributes and to
 * lower camel-case JSON names through Newtonsoft. These JSON names are the ones written when
 * IRFileDataModel's appliance list is saved to a project file. Clone deep-copies the record
 * through a JSON round trip.
 */
using MyORM;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using test_program_for_Falcon;

namespace test_program_for_Falcon.Model
{
    /// <summary>
    /// 电器类型模型
    /// </summary>
    [MyORM.Table(Name = "ElectronicEquipmenttable")]
    public class ElectronicEquipmenttable: ICloneable
    {
        /// <summary>
        /// 主键
        /// </summary>
        [MyORM.Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        [JsonProperty(PropertyName = "id")]
        public Int64 ID { get; set; }

        /// <summary>
        /// 电器类型名称
        /// </summary>
        [MyORM.Column(Name = "ElectronicEquipment")]
        [JsonProperty(PropertyName = "electronicEquipment")]
        public string ElectronicEquipment { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        [MyORM.Column(Name = "CreationDate", ReadFormat = "yyyy-MM-dd HH:mm:ss", WriteFormat = "yyyy-MM-dd HH:mm:ss")]
        [JsonProperty(PropertyName = "creationDate")]
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        [MyORM.Column(Name = "ModificationDate", ReadFormat = "yyyy-MM-dd HH:mm:ss", WriteFormat = "yyyy-MM-dd HH:mm:ss")]
        [JsonProperty(PropertyName = "modificationDate")]
        public DateTime ModificationDate { get; set; }


        //指定新的深度复制对象，返回对象类型为object，使用时需要强制转换
        public object Clone()
        {
            var converter = new IsoDateTimeConverter();
            converter.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            // Dates pass through the "yyyy-MM-dd HH:mm:ss" format, so sub-second precision is
            // dropped: a time with 750 milliseconds comes back with 0.
            ElectronicEquipmenttable eeTable = JsonConvert.DeserializeObject<ElectronicEquipmenttable>(JsonConvert.SerializeObject(this, converter), converter);
            return eeTable;
        }

    }
}
