/*
 * These tests drive the IR transmitter's test-code, learn and download paths through KnxBus,
 * seeding or reading the device's properties directly around each call. The constructor registers
 * one bus address, builds DcaAppMain and sets that device as current, so every test reaches the
 * same transmitter. Private static helpers of Frm_LearnIR are reached by name through reflection,
 * and its learn button by its click handler.
 */
using System;
using System.Linq;
using System.Reflection;
using FalconDemo.DevRes;
using Knx.Ets.Sdk;
using Knx.Ets.Sdk.Project;
using Knx.Sdk.Demos.DcaApp;
using Knx.Sdk.Demos.DcaApp.knxbus;
using Knx.Sdk.Demos.DcaApp.View;
using test_program_for_Falcon.ETS_IR;
using test_program_for_Falcon.Model;
using test_program_for_Falcon.Server;
using test_program_for_Falcon.Service;
using Xunit;

namespace test_program_for_Falcon.Tests
{
    /// <summary>
    /// Learn and test reach the transmitter inside ETS: the add-in is built and its device set,
    /// as the host does.
    /// </summary>
    public class TransmitterTests
    {
        /// <summary>
        /// The registered transmitter; addresses not added here, such as 1.1.99, make property
        /// reads throw.
        /// </summary>
        private const string Address = "1.1.20";

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets this setup again.
        /// </summary>
        public TransmitterTests()
        {
            KnxBus.AddDevice(Address);
            new DcaAppMain();
            DcaAppMain.SetNowDevice(new Device { IndividualAddressString = Address, Name = "IR transmitter" });
        }

        /// <summary>
        /// Invokes a private static Frm_LearnIR method by name and casts its result to T; a wrong
        /// name or signature fails inside the call.
        /// </summary>
        private static T Call<T>(string method, params object[] args)
        {
            return (T)typeof(Frm_LearnIR).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        [Fact]
        public void CheckDeviceAddress_AcceptsAreaLineDeviceInRange_RefusesOtherText()
        {
            // Area and line run 0 to 15 and device 0 to 255; text with two or four parts, letters,
            // empty or null is refused.
            Assert.Equal("15.15.255", new IndividualAddress("15.15.255").ToString());
            foreach (string text in new[] { "16.1.1", "1.16.1", "1.1.256", "1.1", "1.1.1.1", "a.b.c", "", null })
                Assert.Throws<FormatException>(() => new IndividualAddress(text));
        }

        [Fact]
        public void TestCodeOnTransmitter_WritesTheDownloadFrameIntoTheNumbersSlot()
        {
            // The frame written is frequency, a 0 byte, AvaildCount, CommpressAvaildLen, then the
            // periods and the data, as checked below.
            var code = new Commandtable { Number = 2, frequency = 98, AvaildCount = 2, CommpressAvaildLen = 3, compressperiod = "10,20", compressdata = "1,2,3" };
            PropReqData request = Call<PropReqData>("SlotRequest", code.Number, Address);
            request.data = Call<byte[]>("BuildFrame", code);

            Assert.True(DaliConnect.Property_Write(request));

            // Number 2 starts at element 24 of the first code property, 23 elements of 8 bytes.
            byte[] slot = KnxBus.ReadProperty(Address, 0, 0xcf, 24, 23);
            // The trailing 0 shows the rest of the slot is zero-filled.
            Assert.Equal(new byte[] { 98, 0, 2, 3, 10, 20, 1, 2, 3, 0 }, slot.Take(10).ToArray());
            // 23 elements of 8 bytes give 184.
            Assert.Equal(184, slot.Length);
        }

        [Fact]
        public void LearnIRCode_TurnsTheFrameInTheNumbersSlotIntoTheCodesFields()
        {
            // Number 180 lies past IR_Area1MaxCount: next property, element numbering restarted.
            byte[] frame = new byte[184];
            // AvaildCount 3 takes periods 7,8,9 and CommpressAvaildLen 4 takes data 11 to 14.
            new byte[] { 56, 0, 3, 4, 7, 8, 9, 11, 12, 13, 14 }.CopyTo(frame, 0);
            KnxBus.WriteProperty(Address, 0, 0xd0, 24, 23, frame);

            var form = new Frm_LearnIR();
            TestFiles.SetText(typeof(Frm_LearnIR), form, "NumbertextBox", "180");
            TestFiles.Click(typeof(Frm_LearnIR), form, "Learnbutton_Click");

            Commandtable code = form.commandtable_IR;
            Assert.Equal(56, code.frequency);
            Assert.Equal(3, code.AvaildCount);
            Assert.Equal(4, code.CommpressAvaildLen);
            Assert.Equal("7,8,9", code.compressperiod);
            Assert.Equal("11,12,13,14", code.compressdata);
        }
    
        [Fact]
        public void Download_ChecksTheDeviceInfoElement_AndSendsCrcsOfTheFrames()
        {
            // The transmitter's device-info element, as the host writes it.
            KnxBus.WriteProperty(Address, 4, 0x42, 1, 1, new byte[] { 0x00, 0x5F });
            PropReqData request = new IRDownService().GetReadIrDeviceInfoPropReqData(new IndividualAddress(Address));
            byte[] info = DaliConnect.Property_Read(request);
            // The two bytes are read high first: 0x00, 0x5F gives 0x005F.
            Assert.Equal(Config.DeviceInfo_Decribe1, info[0] << 8 | info[1]);

            Assert.Throws<InvalidOperationException>(() => DaliConnect.Property_Read(new IRDownService().GetReadIrDeviceInfoPropReqData(new IndividualAddress("1.1.99"))));

            Assert.Equal(0x4B37, CRCHelp.CRCCalc(System.Text.Encoding.ASCII.GetBytes("123456789")));
            // Empty input leaves the register at its starting value, 0xFFFF.
            Assert.Equal(0xFFFF, CRCHelp.CRCCalc(new byte[0]));
        }
    }
}
