using FalconDemo.DevRes;
using Knx.Ets.Sdk;

namespace Knx.Sdk.Demos.DcaApp.knxbus
{
    /// <summary>
    /// Property reads and writes on the bus that ETS lends the add-in.
    /// </summary>
    public static class DaliConnect
    {
        public static bool Connect()
        {
            return KnxBus.Connect();
        }

        /// <summary>
        /// The bytes of the requested elements; throws when the device does not answer.
        /// </summary>
        public static byte[] Property_Read(PropReqData nPropRead)
        {
            return KnxBus.ReadProperty(nPropRead.nPhsyAddr.ToString(), nPropRead.objectIndex, nPropRead.propertyId, nPropRead.index, nPropRead.numberOfElements);
        }

        public static bool Property_Write(PropReqData nPropWrite)
        {
            KnxBus.WriteProperty(nPropWrite.nPhsyAddr.ToString(), nPropWrite.objectIndex, nPropWrite.propertyId, nPropWrite.index, nPropWrite.numberOfElements, nPropWrite.data);
            return true;
        }
    }
}
