/*
 * Computes the CRC-16/MODBUS checksum of a whole byte array (initial value 0xFFFF, reflected
 * polynomial 0xA001) and returns it in the low 16 bits of an int.
 */
using System;

namespace test_program_for_Falcon.Server
{
    public class CRCHelp
    {
        
        public static int CRCCalc(byte[] crcbuf)
        {
            int reg = 0xFFFF;//CRC寄存器初值0xFFFF
            int high = 0;
            // An empty array skips the loop and returns 0xFFFF.
            int len = crcbuf.Length;
            for (int k = 0; k < len; k++)
            {
                reg = reg ^ crcbuf[k];//关键运算   1	进行“异或”运算 
                for (byte i = 0; i < 8; i++)
                {
                    high = reg & 1;// 2 	把寄存器右移1位
                    reg = reg >> 1;
                    reg &= 32767;
                    if (high == 1)
                    {
                        reg ^= 0xA001;//3	   若最低位为1，则与生成多项式相异或
                    }
                    reg &= 0xFFFF;
                }
            }

            return reg;
        }
    }
}
