/*
 * Holds the settings shared by the IR configuration code: suffixes for project and code files,
 * plus property, object, index and count values for IR, CRC, switch and device-info data. The
 * suffixes are compile-time constants. The rest are mutable static fields, so any code can change
 * them at run time and every reader then sees the new value.
 */
using Knx.Ets.Common.Types;
using Enumerations = Knx.Ets.Common.Types.Enumerations;

namespace test_program_for_Falcon.ETS_IR
{
    public  class Config
    {
        public const string IRProjectLastName = ".IRPrj"; //专属配置工程后缀
        public const string IRCodeLastName = ".IRCode3";  //专属配置红外码数据库后缀
        /// <summary>
        /// IR and CRC use the same frame length, maximum count and first-area maximum.
        /// </summary>
        public static int IR_Frame_Len = 184;
        public static byte IR_PropertyId = 0xcf;
        public static byte IR_ObjectIndex = 0;
        public static int IR_MaxCount = 300;
        public static byte IR_Area1MaxCount = 178;
        public static Enumerations.PropType IR_PropertyDataType = Enumerations.PropType.PDT_GENERIC_05;

        public static Enumerations.PropType DeviceInfo_PropertyDataType = Enumerations.PropType.PDT_CONTROL;

        public static int CRC_Frame_Len = 184;
        public static int CRC_MaxCount = 300;

        public static byte CRC_Area1MaxCount = 178;
        public static byte CRC_PropertyId = 0xd0;
        public static int CRC_DevAddrStartIndex = 22448;

        /// <summary>
        /// Switch_PropertyId holds the same value as CRC_PropertyId; the two settings differ only
        /// in their start indexes.
        /// </summary>
        public static byte Switch_PropertyId = 0xd0;
        public static int Switch_DevAddrStartIndex = 23048;

        public static byte DeviceInfo_PropertyId = 0x42;
        public static byte DeviceInfo_ObjectIndex = 4;
        public static int DeviceInfo_Decribe1 = 95;//描述1第95个位置 功能为开关量
        public static int DeviceInfo_Decribe2 = 94;//描述2第94个位置 对应存储序列号


        public static string softversion = "V2.1.2.8";
        public static string softname = "JALRATIX SMART CO LTD for IR configuration";

    }
}
