/*
 * Checks two reactions of the DcaAppMain add-in to its host. Initialize takes the title from the
 * user configuration and adds project notes only to a project that has no add-in data yet. An
 * operation affecting devices leaves their comments alone.
 */
using System.Linq;
using System.Reflection;
using System.Xml;
using Knx.Ets.Sdk;
using Knx.Ets.Sdk.AddIns.AddInViews;
using Knx.Ets.Sdk.Project;
using Knx.Sdk.Demos.DcaApp;
using Xunit;

namespace test_program_for_Falcon.Tests
{
    public class AddInTests
    {
        /// <summary>
        /// The smallest host context: plain settable properties, so each test passes only what it
        /// needs.
        /// </summary>
        private class Context : IInitializationContext
        {
            public XmlDocument Configuration { get; set; }
            public XmlDocument UserConfiguration { get; set; }
            public Project Project { get; set; }
        }

        [Fact]
        public void RunInsideEts_InitializeTakesTheTitleAndAddsProjectNotesOnlyToAProjectWithoutAddInData()
        {
            var userConfiguration = new XmlDocument();
            userConfiguration.LoadXml("<M0085-A0159><AppTitle>IR plug</AppTitle></M0085-A0159>");
            var addIn = new DcaAppMain();
            var fresh = new Project();
            addIn.Initialize(new Context { UserConfiguration = userConfiguration, Project = fresh });

            Assert.Equal(new[] { "ProjectNotes" }, fresh.AddinData.Keys);
            // Title is not public, so the test reads it by reflection.
            Assert.Equal("IR plug", typeof(DcaAppMain).GetProperty("Title", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(addIn));

            var used = new Project();
            used.AddinData.Add("Other", new byte[] { 1 });
            // This context has no user configuration, and the project already holds add-in data,
            // so its keys must stay exactly as they were.
            new DcaAppMain().Initialize(new Context { Project = used });
            Assert.Equal(new[] { "Other" }, used.AddinData.Keys);
        }

        [Fact]
        public void RunInsideEts_AnOperationOnTheDevicesKeepsTheirComments()
        {
            var addIn = new DcaAppMain();
            var device = new Device { Comment = "kept" };

            addIn.OnDeviceAffectingOperationIsStarting(DcaLifeCycleEventReasons.ExportSetup, new[] { device });
            Assert.Equal("kept", device.Comment);

            addIn.OnDeviceAffectingOperationIsStarting(DcaLifeCycleEventReasons.Download, new[] { device });
            Assert.Equal("kept", device.Comment);
        }
    }
}
