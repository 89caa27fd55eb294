using System;
using System.Collections.Generic;
using Knx.Ets.Sdk.Project;

namespace Knx.Sdk.Demos.DcaApp.ViewModel
{
    /// <summary>
    /// The add-in view's data context: the selected devices, the title and the project.
    /// </summary>
    public class DcaDemoVM : ViewModelBase
    {
        private readonly Func<string> titleGetter;

        public DcaDemoVM(IEnumerable<Device> devices, Func<string> titleGetter, Project project)
        {
            Devices = devices;
            this.titleGetter = titleGetter;
            Project = project;
        }

        public IEnumerable<Device> Devices { get; }

        public string Title
        {
            get { return titleGetter(); }
        }

        public Project Project { get; }
    }
}
