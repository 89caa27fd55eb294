// An example host, not part of the product: it does the part ETS plays for the add-in and no
// more. It makes a project with one device, the IR transmitter, puts the transmitter on the
// stand-in bus with its device-info element, initializes DcaAppMain and shows its view for that
// device in a WPF window.
using System;
using System.Windows;
using System.Xml;
using Knx.Ets.Sdk;
using Knx.Ets.Sdk.Project;
using Knx.Sdk.Demos.DcaApp;

namespace EtsHost
{
    internal class InitializationContext : IInitializationContext
    {
        public XmlDocument Configuration { get; set; }
        public XmlDocument UserConfiguration { get; set; }
        public Project Project { get; set; }
    }

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var project = new Project();
            var transmitter = new Device { IndividualAddressString = "1.1.10", Name = "IR transmitter" };

            // The transmitter answers the device-info read of a download with 0x005F = 95.
            KnxBus.AddDevice(transmitter.IndividualAddressString);
            KnxBus.WriteProperty(transmitter.IndividualAddressString, 4, 0x42, 1, 1, new byte[] { 0x00, 0x5F });

            var addIn = new DcaAppMain();
            addIn.Initialize(new InitializationContext { Project = project });
            new Application().Run(new Window { Title = "ETS", Content = addIn.GetDcaUi(new[] { transmitter }) });
        }
    }
}
