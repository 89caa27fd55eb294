// Stand-in for the KNX bus that ETS lends the add-in, with the IR transmitter on it (a device
// that cannot be had here). Each device keeps the property elements written to it; a read gives
// back only what was written before.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Knx.Ets.Sdk
{
    public static class KnxBus
    {
        private static readonly Dictionary<string, Dictionary<(byte, byte, int), byte[]>> devices =
            new Dictionary<string, Dictionary<(byte, byte, int), byte[]>>();

        public static bool Connect()
        {
            return true;
        }

        public static void AddDevice(string address)
        {
            lock (devices)
            {
                if (!devices.ContainsKey(address))
                    devices[address] = new Dictionary<(byte, byte, int), byte[]>();
            }
        }

        /// <summary>
        /// Elements startIndex .. startIndex + count - 1, joined; throws when the device is absent
        /// or an element was never written.
        /// </summary>
        public static byte[] ReadProperty(string address, byte objectIndex, byte propertyId, int startIndex, int count)
        {
            lock (devices)
            {
                var elements = Find(address);
                return Enumerable.Range(startIndex, count).SelectMany(index =>
                    elements.TryGetValue((objectIndex, propertyId, index), out var element)
                        ? element
                        : throw new InvalidOperationException($"Element {index} of property {propertyId} was never written on {address}.")).ToArray();
            }
        }

        /// <summary>
        /// Splits data into count equal elements and stores them from startIndex on.
        /// </summary>
        public static void WriteProperty(string address, byte objectIndex, byte propertyId, int startIndex, int count, byte[] data)
        {
            lock (devices)
            {
                var elements = Find(address);
                int size = data.Length / count;
                for (int i = 0; i < count; i++)
                    elements[(objectIndex, propertyId, startIndex + i)] = data.Skip(i * size).Take(size).ToArray();
            }
        }

        private static Dictionary<(byte, byte, int), byte[]> Find(string address)
        {
            if (!devices.TryGetValue(address, out var elements))
                throw new InvalidOperationException($"No device answers at {address}.");
            return elements;
        }
    }
}
