using Newtonsoft.Json;
using System.Collections.Generic;
using test_program_for_Falcon.Model;

namespace test_program_for_Falcon.Model
{
    /// <summary>
    /// 红外配置的文件模型
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class IRFileDataModel
    {
        /// <summary>
        /// 命令列表
        /// </summary>
        [JsonProperty("commandtableList")]
        public List<Commandtable> CommandtableList { get; set; }


        /// <summary>
        /// 电器列表
        /// </summary>
        [JsonProperty("electronicEquipmenttableList")]
        public List<ElectronicEquipmenttable> ElectronicEquipmenttableList { get; set; }
        /// <summary>
        /// PC版文件版本
        /// </summary>
        [JsonProperty("fileVersion")]
        public int FileVersion { get; set; }
       
    }
}
