/*
 * Two shapes of an infrared key command. Commandtable is mapped by MyORM to the Commandtable table
 * and serialized by Newtonsoft under lower camel-case names inside the project file. It refers to
 * its appliance by both EEID and the appliance name, and Clone deep-copies it through a JSON round
 * trip. DeviceCommandtable is a plain class with no mapping attributes; it repeats the signal
 * fields and adds a main code, send count, attach codes, compression control, send delay, and a
 * device name and ID.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using test_program_for_Falcon;

namespace test_program_for_Falcon.Model
{
    /// <summary>
    /// 按键设置表
    /// </summary>
    [MyORM.Table(Name = "Commandtable")]
    public class Commandtable: ICloneable
    {
        /// <summary>
        /// 主键
        /// </summary>
        [MyORM.Column(Name = "ID", IsPrimaryKey = true, IsDbGenerated = true)]
        [JsonProperty(PropertyName = "id")]
        public Int64 ID { get; set; }
        /// <summary>
        /// Unlike ID, the Column attributes from here on give no Name.
        /// </summary>
        [MyORM.Column]
        [JsonProperty(PropertyName = "frequency")]
        //载波频率KHz
        public int frequency { get; set; }
        /// <summary>
        /// 压缩数据可用
        /// </summary>
        [MyORM.Column(Name = "CommpressAvaildLen")]
        [JsonProperty(PropertyName = "commpressAvaildLen")]
        public int CommpressAvaildLen { get; set; }
        /// <summary>
        /// 可用次数
        /// </summary>
        [MyORM.Column]
        [JsonProperty(PropertyName = "availdCount")]
        public int AvaildCount { get; set; }
        [MyORM.Column]
        [JsonProperty(PropertyName = "frequencystm")]
        public int frequencystm { get; set; }
        [MyORM.Column]
        [JsonProperty(PropertyName = "pulsecount")]
        public int pulsecount { get; set; }
        [MyORM.Column]
        [JsonProperty(PropertyName = "function")]
        public String function { get; set; }
        [MyORM.Column]
        [JsonProperty(PropertyName = "availabledata")]
        public String availabledata { get; set; }

        [MyORM.Column]
        [JsonProperty(PropertyName = "compressperiod")]
        public String compressperiod { get; set; }
        [MyORM.Column]
        [JsonProperty(PropertyName = "compressdata")]
        public String compressdata { get; set; }
        /// <summary>
        /// The appliance is held by name here as well as by its ID in EEID.
        /// </summary>
        [MyORM.Column]
        [JsonProperty(PropertyName = "electronicEquipment")]
        // 名称
        public string ElectronicEquipment { get; set; }
        [MyORM.Column]
        [JsonProperty(PropertyName = "eeID")]
        // 电器的表ID
        public Int64 EEID { get; set; }
        [MyORM.Column]
        [JsonProperty(PropertyName = "number")]
        // 编号
        public long Number { get; set; }

        //指定新的深度复制对象，返回对象类型为object，使用时需要强制转换
        public object Clone()
        {
            var converter = new IsoDateTimeConverter();
            converter.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
            // A new instance is built from the serialized text, so setting a property on the copy
            // leaves the original as it was.
            Commandtable commandtable = JsonConvert.DeserializeObject<Commandtable>(JsonConvert.SerializeObject(this, converter), converter);
            return commandtable;
        }

    }
    /// <summary>
    /// 设备红外命令表
    /// </summary>
    public class DeviceCommandtable
    {
        /// <summary>
        /// ID and DeviceID are int here, narrower than the Int64 keys used by Commandtable.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 主指令码
        /// </summary>
        public int maincmd { get; set; }
        /// <summary>
        /// 发送次数
        /// </summary>
        public int sendtime { get; set; }
        /// <summary>
        /// 载波频率KHz
        /// </summary>
        public int frequency { get; set; }
        /// <summary>
        /// 压缩数据可用
        /// </summary>
        public int CommpressAvaildLen { get; set; }
        /// <summary>
        /// 可用次数
        /// </summary>
        public int AvaildCount { get; set; }
        /// <summary>
        /// These four fields match Commandtable's properties of the same name and type.
        /// </summary>
        public int frequencystm { get; set; }
        public int pulsecount { get; set; }
        public string function { get; set; }
        public string availabledata { get; set; }
        /// <summary>
        /// 附加码数量
        /// </summary>
        public int attachcmdcount { get; set; }
        public string attachcmd { get; set; }
        /// <summary>
        /// 压缩命令控制
        /// </summary>
        public string compresscontrol { get; set; }
        /// <summary>
        /// compressperiod and compressdata also match Commandtable's string properties of the same
        /// name.
        /// </summary>
        public string compressperiod { get; set; }
        public string compressdata { get; set; }
        /// <summary>
        /// 发送延时时间
        /// </summary>
        public int senddelaytime { get; set; }
        /// <summary>
        /// Unlike Commandtable, there is no EEID: the appliance appears only by name, while the
        /// device has both a name and DeviceID.
        /// </summary>
        public string ElectronicEquipment { get; set; }
        public string Device { get; set; }
        public string CmdFunction { get; set; }
        public int DeviceID { get; set; }
    }
}
