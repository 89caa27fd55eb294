// Stand-in for the ETS SDK (the host program that loads the add-in), which cannot be had here.
// The interfaces declare no member that names a WPF type, so the add-in still loads under Mono.
using System.Collections.Generic;
using System.Xml;
using Knx.Ets.Sdk.Project;

namespace Knx.Ets.Sdk.AddIns.AddInViews
{
    public enum DcaLifeCycleEventReasons
    {
        ExportSetup,
        Download
    }

    public interface IEts4AddIn
    {
        string AppId { get; }
        XmlDocument Configuration { get; }
        XmlDocument UserConfiguration { get; }
        void Initialize(IInitializationContext initializationContext);
        bool ShowConfigurationDialog(XmlDocument configuration, XmlDocument userConfiguration);
    }

    public interface IEts4AddInV2
    {
        void Ets4SelectionChanged(IEnumerable<DomObject> selectedObjects);
        void ToolbarItemClick(string itemIdentifier);
    }

    public interface IDeviceConfigurationAddIn
    {
    }

    public interface IDeviceConfigurationLifeCycleEvent
    {
        void OnProjectOpened(Project.Project openedProject);
        void OnProjectClosing(Project.Project closingProject, bool changesSinceProjectOpened);
        void OnDeviceAffectingOperationIsStarting(DcaLifeCycleEventReasons reason, IEnumerable<Device> affectedDevices);
    }
}
