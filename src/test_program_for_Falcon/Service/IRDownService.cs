/*
 * Builds and sends KNX property reads for an infrared device. GetReadIrDeviceInfoPropReqData fills
 * a PropReqData for the device-info object and property from ETS_IR.Config, one element from index
 * 1, at the given individual address. ReadIrInfoMethod sends such a request through
 * knxbus.DaliConnect.Property_Read when DcaAppMain.Instance exists. If the read throws, it waits
 * one second and tries once more.
 */
using FalconDemo.DevRes;
using Knx.Sdk.Demos.DcaApp;
using Knx.Sdk.Demos.DcaApp.View;
using knxbus = Knx.Sdk.Demos.DcaApp.knxbus;
using System;
using System.Threading;

namespace test_program_for_Falcon.Service
{
    public class IRDownService
    {
        //获取制造厂号和设备ID
        public PropReqData GetReadIrDeviceInfoPropReqData(IndividualAddress nPhsyAddr)
        {

            int nElementId = 1; 
            byte nObjIdx = ETS_IR.Config.DeviceInfo_ObjectIndex;                              
            byte nPropId = ETS_IR.Config.DeviceInfo_PropertyId;                               
            Knx.Ets.Common.Types.Enumerations.PropType nPropDataType = ETS_IR.Config.DeviceInfo_PropertyDataType;

            return new PropReqData()
            {
                objectIndex = nObjIdx,
                propertyId = nPropId,
                propertyDataType = nPropDataType,
                index = 1,
                numberOfElements = nElementId,
                nPhsyAddr = nPhsyAddr
            };

        }

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="nPropWrite"></param>
        /// <returns></returns>
        public byte[] ReadIrInfoMethod(PropReqData nPropWrite)
        {
            byte[] nBytes = null;
            int maxCount = 2;
            if (DcaAppMain.Instance != null)
            {
                // i grows only when a read throws, and a successful read breaks out at once. For
                // example, a failure, a one-second wait and then a success returns the bytes from
                // the second try; two failures return null.
                for (int i=0;i< maxCount;) 
                {
                    try
                    {
                        nBytes = knxbus.DaliConnect.Property_Read(nPropWrite);
                        LogHelper.Log($"执行knxbus.DaliConnect.Property_Write(nPropWrite) 结果={ nBytes},count={i}");
                    }
                    catch (Exception)
                    {
                        i++;
                        if(i == maxCount)
                        {
                            return null;
                        }
                        Thread.Sleep(1000);
                        continue;
                    }
                    break;
                }
                return nBytes;
            }
            else
            {
                // Without a DcaAppMain instance nothing is read: the method only logs and returns
                // null.
                LogHelper.Log("执行pc下载");
            }
            return nBytes;
        }
    }
}
