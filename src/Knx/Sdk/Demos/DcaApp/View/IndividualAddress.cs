using System;

namespace Knx.Sdk.Demos.DcaApp.View
{
    /// <summary>
    /// A KNX individual address, area.line.device: area and line 0-15, device 0-255.
    /// </summary>
    public class IndividualAddress
    {
        private readonly int area;
        private readonly int line;
        private readonly int device;

        /// <summary>
        /// Any text other than three numbers in range, separated by dots, throws FormatException.
        /// </summary>
        public IndividualAddress(string address)
        {
            string[] parts = (address ?? string.Empty).Split('.');
            if (parts.Length != 3
                || !byte.TryParse(parts[0], out byte a) || a > 15
                || !byte.TryParse(parts[1], out byte l) || l > 15
                || !byte.TryParse(parts[2], out byte d))
            {
                throw new FormatException("Not an individual address: " + address);
            }
            area = a;
            line = l;
            device = d;
        }

        public override string ToString()
        {
            return area + "." + line + "." + device;
        }
    }
}
