/*
 * Hosts an ETS add-in that supplies a device configuration UI: the host calls Initialize with its
 * configuration documents and project, may call ShowConfigurationDialog to edit the user
 * configuration, and calls GetDcaUi to get the control for a device selection. The project, the
 * current device and the last constructed instance live in static fields, so every instance and
 * every static caller shares them. The title flows from the user configuration's AppTitle element
 * into Title, and the view model reads it later through a delegate. Before device-affecting
 * operations, write access is enforced on the affected devices.
 */
using System;
using System.AddIn;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Knx.Ets.Sdk;
using Knx.Ets.Sdk.AddIns.AddInViews;
using Knx.Ets.Sdk.Project;
using Knx.Sdk.Demos.DcaApp.View;
using Knx.Sdk.Demos.DcaApp.ViewModel;
using test_program_for_Falcon;

namespace Knx.Sdk.Demos.DcaApp
{
    [AddIn("IR Transmitter plug", Publisher = "JALRATIX", Version = "2.1.2.8")]
    public class DcaAppMain : IDeviceConfigurationAddIn, IEts4AddInV2, IEts4AddIn, IDisposable, IDeviceConfigurationLifeCycleEvent
    {


        private Logger _logger = new Logger(typeof(DcaAppMain));
        private XmlDocument _configuration;
        private XmlDocument _userConfiguration;

        /// <summary>
        /// It is recommended to hold a reference to the project.
        /// It can be used later, e.g. you find a device with certain property (like address)
        /// and want to delete it - for that you need project and can pass it to the delete method.
        /// </summary>
        private static Project _project;

        private IEnumerable<Device> _devices;
        /// <summary>
        /// GetDcaUi sets this to the first selected device, or to null for an empty selection.
        /// Because it is static, any code calling SetNowDevice shares it.
        /// </summary>
        private static Device _NowDevice;
        private bool mIsDisposed;

        public static void SetNowDevice(Device pDevice)
        {
            _NowDevice = pDevice;
        }

        public void Dispose()
        {


        }

        public DcaAppMain()
        {
            // Each construction replaces the static instance, so Instance returns the most
            // recently created add-in.
            mInstance = this;
            // This default title is used until SetTitle finds an AppTitle element.
            // UserConfiguration also writes it into a freshly built document.
            Title = "Dali Config Plug";

        }
        private static DcaAppMain mInstance;
        public static DcaAppMain Instance
        {
            get { return mInstance; }
        }

        public Project ActiveProject
        {
            get { return _project; }
        }

        public Device NowDevice
        {
            get { return _NowDevice; }
        }

        public static string Id
        {
            get { return "M0085-A0159"; }
        }

        public static string ProjectNotesId
        {
            get { return "ProjectNotes"; }
        }


        #region IAddInBase Membern

        public string AppId
        {
            get { return Id; }
        }

        public XmlDocument Configuration
        {
            // The document is built lazily. When the host has supplied none, or a cancelled dialog
            // has reset the field to null, a new document holding only the root element is created
            // and kept.
            get { return _configuration ?? (_configuration = CreateDoc()); }
        }

        public XmlDocument UserConfiguration
        {
            get
            {
                // A freshly built user configuration gets an AppTitle child under the root
                // carrying the current Title, so SetTitle reads the same value back. Documents
                // supplied by the host are returned untouched.
                if (_userConfiguration == null)
                {
                    _userConfiguration = CreateDoc();
                    var applicationNode = _userConfiguration.SelectSingleNode(String.Format("//{0}", AppId));
                    if (applicationNode != null)
                    {
                        var element = _userConfiguration.CreateElement(String.Empty, "AppTitle", String.Empty);               
                        element.InnerText = Title;
                        applicationNode.AppendChild(element);
                    }
                }

                return _userConfiguration;
            }
        }

        /// <summary>
        /// Produces a document with a UTF-8 declaration and one empty root element named by AppId.
        /// The XPath lookups in UserConfiguration and SetTitle search for that root.
        /// </summary>
        private XmlDocument CreateDoc()
        {
            var xmlDoc = new XmlDocument();
            var declaration = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            var root = xmlDoc.DocumentElement;

            // A new document has no DocumentElement, so root is null here and InsertBefore appends
            // the declaration as the first node. The root element is added after it.
            xmlDoc.InsertBefore(declaration, root);

            // No configuration yet. Create a new empty one.
            var element = xmlDoc.CreateElement(string.Empty, AppId, string.Empty);
            xmlDoc.AppendChild(element);
            return xmlDoc;
        }

        private string Title { get; set; }


        private void SetTitle()
        {
            // Title stays unchanged when the document has no AppTitle under the AppId root.
            XmlNode node = UserConfiguration.SelectSingleNode(String.Format("//{0}/AppTitle", AppId));
            if (node != null)
            {
                Title = node.InnerText;
            }
        }

        #endregion

        #region IDeviceConfigurationAddIn Membern

        public FrameworkElement GetAddInUI()
        {
            return null;
        }


        public void Ets4SelectionChanged(IEnumerable<DomObject> selectedObjects)
        {
        }

        public void ToolbarItemClick(string itemIdentifier)
        {
        }





        public void Initialize(IInitializationContext initializationContext)
        {
            // Host documents replace any lazily built ones. SetTitle then reads the title from the
            // host's user configuration.
            _configuration = initializationContext.Configuration;
            _userConfiguration = initializationContext.UserConfiguration;
            _project = initializationContext.Project;

            SetTitle();

            #region Project Notes

            // The ProjectNotes entry, holding an empty byte array, is added only when the project
            // has no add-in data at all, so existing entries are left as they are.
            if (!initializationContext.Project.AddinData.Any())
                initializationContext.Project.AddinData.Add(ProjectNotesId, new byte[] { });
            #endregion
        }


        public FrameworkElement GetSidebarControl(IEnumerable<object> selectedObjects)
        {
            return null;
        }

        public bool ShowConfigurationDialog(XmlDocument configuration, XmlDocument userConfiguration)
        {
            _configuration = configuration;
            _userConfiguration = userConfiguration;

            // Because the field was just set, UserConfiguration returns the passed document, or
            // builds a default one if null was passed. The dialog edits that document in place.
            var dialog = new DcaAppConfigurationDialog { DataContext = UserConfiguration, Owner = Application.Current.MainWindow };
            // A null result from ShowDialog counts as cancel. Clearing both fields makes the next
            // property access rebuild defaults rather than keep the dialog's edits.
            if (!dialog.ShowDialog().GetValueOrDefault())
            {
                _configuration = null;
                _userConfiguration = null;
                return false;
            }

            // After OK, the title is reread from the edited document, so the view model's title
            // delegate sees the new value.
            SetTitle();
            return true;
        }

        #endregion

        #region ISidebarAddItemsProvider Membern
        public FrameworkElement GetSidebarProperties(IEnumerable<object> selectedObjects)
        {
            return null;
        }
        #endregion

        #region Write access
        /// <summary>
        /// Writes every given device's Comment back unchanged, so the host checks write access
        /// without losing the user's comment.
        /// </summary>
        private void EnforceWriteAccess(IEnumerable<Device> devices)
        {
            foreach (var device in devices)
            {
                device.Comment = device.Comment;
            }
        }
        #endregion





        #region IDcaAddIn Membern
        public FrameworkElement GetDcaUi(IEnumerable<Device> devices)
        {

            if (_devices != null)
            {

            }
            _devices = devices;
            // FirstOrDefault yields null for an empty selection.
            SetNowDevice(devices.FirstOrDefault());
            _logger.Info(string.Format("DCA DEMO current selection (count {0}): {1}", devices.Count(), string.Join(", ", devices.Select(d => string.Format("{0} {1}", d.IndividualAddressString, d.Name)))));

            #region 基础处理 20190719
            try
            {
                // Logs and configuration are placed next to the add-in assembly, and both base
                // paths end with a backslash.
                string BaseDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                LogWrite.LogBasePath = BaseDir + @"\";
                Confige.BaseDirectory = BaseDir + @"\";

                test_program_for_Falcon.BLL.Language languageBll = new test_program_for_Falcon.BLL.Language();
                string analyseLanguage = languageBll.ReadLanguage();//返回CH或EN
                // Language_flag follows the language just read, which then replaces the stored one.
                if (analyseLanguage == "CH")
                {
                    Confige.Language_flag = true;
                }
                else
                {
                    Confige.Language_flag = false;
                }
                Confige.LastLanguageConfigImformation = analyseLanguage;

            }
            catch (Exception ex)
            {
                // The failure is logged with its message and full exception text, then rethrown,
                // so the host still sees the error and no UI is returned.
                LogWrite.Add_log_unusual("GetDcaUi 初始化异常" + ex.Message + ex.ToString());
                throw ex;
            }

            #endregion


            UserControl_Main userDevice = null;

            try
            {
                // The view model gets a delegate rather than the current string. Title changes
                // made later by ShowConfigurationDialog are therefore seen whenever it reads the
                // title.
                userDevice = new UserControl_Main
                {
                    DataContext = new DcaDemoVM(devices, () => Title, _project)
                };
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("UserControl_Main 初始化异常" + ex.Message + ex.ToString());
                throw ex;
            }
            return userDevice;
        }
        #endregion

        #region IDcaLifeCycleEvents Membern

        public void OnProjectOpened(Project openedProject)
        {
        }

        public void OnProjectClosing(Project closingProject, bool changesSinceProjectOpened)
        {

        }

        public void OnDeviceAffectingOperationIsStarting(DcaLifeCycleEventReasons reason, IEnumerable<Device> affectedDevices)
        {
            // For every reason except ExportSetup, write access to the affected devices is
            // enforced before the operation starts.
            if (reason != DcaLifeCycleEventReasons.ExportSetup)
                EnforceWriteAccess(affectedDevices);
        }

        #endregion
    }
}
