/*
 * Checks a key number string: it must parse as an Int32 from 1 to ETS_IR.Config.IR_MaxCount
 * inclusive.
 */
using System;

namespace test_program_for_Falcon.Service
{
    public class IRCodeService
    {

        /// <summary>
        /// 校验编号
        /// </summary>
        /// <param name="strNum"></param>
        /// <returns></returns>
        public bool CheckIRCodeNum(string strNum)
        {

            try
            {
                // Null converts to 0 and fails the range test. Non-numeric or overflowing text
                // throws, which also yields false.
                int num = Convert.ToInt32(strNum);
                if (num > ETS_IR.Config.IR_MaxCount || num < 1)
                {
                    throw new Exception("编号输入不合法");
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
