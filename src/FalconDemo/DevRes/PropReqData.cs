/*
 * Plain struct that bundles everything one property request needs, from target address and
 * property selectors to payload and polling settings; copies made by assignment still share the
 * same data array.
 */
using System;
using Knx.Ets.Common.Types.Enumerations;
using Knx.Sdk.Demos.DcaApp.View;

namespace FalconDemo.DevRes
{
    //属性服务请求数据的数据结构
    public struct PropReqData
    {
        public Knx.Sdk.Demos.DcaApp.View.IndividualAddress nPhsyAddr;
        public byte objectIndex;
        public byte propertyId;
        public Int16 index;
        public int numberOfElements;
        public PropType propertyDataType;
        public byte[] data;
        public string nStringDPT;
        public string nStringData;
        public bool nOnlyRead;
        public int nSleepMs;
        public Int32 nPollInterval;
        public int nPollRetryCnt;
        public byte nPollStopMode;
    }
}
