/*
 * Manages a configuration of infrared appliances and their learned codes, and downloads the codes
 * to a KNX device. RefreshIREETree builds a tree from the configuration: the root node's Tag holds
 * the appliance list, appliance nodes hold an ElectronicEquipmenttable and code nodes hold a
 * Commandtable. Selecting a node sets CurrentEEName, CurrentEEFunction and CurrentEEID, which the
 * context-menu handlers and the grid filter read. Each edit goes through the static
 * IRProjectConfigHelper, is followed by Save and then by a tree or grid refresh. The download
 * handler validates on the UI thread, then a background task sends frames, a CRC block and an
 * enable bitmap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
 
using test_program_for_Falcon.Model;
using test_program_for_Falcon;
using System.Data;
using test_program_for_Falcon.Server;
using System.Threading;
using System.Threading.Tasks;
using test_program_for_Falcon.Service;
using Knx.Sdk.Demos.DcaApp;
using Knx.Sdk.Demos.DcaApp.knxbus;
using Knx.Ets.Common.Types.Enumerations;
using Knx.Ets.Common.Types;
using System.Reflection;

namespace Knx.Sdk.Demos.DcaApp.View
{

    public partial class UserControl_Main : UserControl
    {
        /// <summary>
        /// Directory of the executing assembly, set first in the constructor. The log base path and
        /// the three toolbar image paths in setImageMethod are built from it, so it must be set
        /// before either of them is used.
        /// </summary>
        String path_base;
        /// <summary>
        /// Kept in a field so that _NewLearnIR_AddNewIRCodeEvent, which the dialog invokes while it
        /// is still open, can read the dialog's IsOk. Each call to TreeView_IREE_AddFunction_Click
        /// replaces it with a fresh dialog.
        /// </summary>
        private static Frm_LearnIR _NewLearnIR;
        /// <summary>
        /// Shared by all instances of the control. Every BLL read and write in this class passes
        /// this helper, and each change is followed by its Save, so the configuration file holds
        /// the edit only after that call.
        /// </summary>
        public static IRProjectConfigHelper IRProjectConfigHelper;
        //----PID-----
        const byte PID_DEV1_CONFIG = 1;//红外设备链路1配置PID
        const byte PID_DEV128_CONFIG = 128;//红外设备链路2配置PID
        const byte PID_OP1_STATUS = 201;//长操作报告链路1
        const byte PID_OP2_STATUS = 202;//长操作报告链路2
        const byte PID_BUS1_STATUS = 203;//连接状态指示链路1
        const byte PID_BUS2_STATUS = 204;//连接状态指示链路2
        const byte PID_REQ1_STATUS = 205;//链路1红外编码数据更新请求
        const byte PID_REQ2_STATUS = 206;//链路2红外编码数据更新请求
        const byte PID_DEVS1_STATUS = 207;//链路1红外设备状态更新
        const byte PID_DEVS2_STATUS = 208;//链路2红外设备状态更新

        /// <summary>
        /// 记录当前选中树节点的电器编号
        /// </summary>
        private static string CurrentEEName = string.Empty; 
        /// <summary>
        /// ID of the appliance node selected last in the tree. Codes added through the learn dialog
        /// take it as their EEID. RefreshIREETree resets it to 0, so it is only meaningful after an
        /// appliance node has been selected on the rebuilt tree.
        /// </summary>
        private long CurrentEEID=0;
        /// <summary>
        /// 记录当前选中树节点的红外编码
        /// </summary>
        private string CurrentEEFunction = string.Empty;
        /// <summary>
        ///  当前选中的indexed
        /// </summary>
        private TreeViewItem EECurrentNode = null;
        /// <summary>
        /// Root node of the current tree, set by RefreshIREETree. TreeView_IREE_AddEE_Click appends
        /// new appliance nodes under it, so it is null until the tree has been built at least once.
        /// </summary>
        private TreeViewItem EECodeManagerNode = null;

        private List<IndividualAddress> mGatewayList = new List<IndividualAddress>();
        private readonly object mGatewayList_lock = new object();
        /// <summary>
        /// When true, show_down_ir_success starts another download with the same checks instead of
        /// showing the success message, so downloads would run back to back.
        /// </summary>
        private bool autoDownEnable = false;

        //----下载按钮线程-----
        private bool cancelflag = false;//标志是否取消进度

        /// <summary>
        /// The order of steps matters here. The log base path is set before the first log line is
        /// written, and InitializeComponent creates the named controls before setImageMethod
        /// assigns their images. Loading the tree and the grid waits for the Loaded event.
        /// </summary>
        public UserControl_Main()
        {
           

            // Logs and image resources are found next to the assembly, not relative to the current
            // working directory.
            path_base = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            LogWrite.LogBasePath = path_base + "\\";
            this.InitializeComponent();
            LogWrite.Add_log_common("程序启动");


            // The language menu reuses this same handler by calling it directly, so everything it
            // sets up has to be safe to run more than once.
            this.Loaded += UserControl1_Loaded;
            setImageMethod();

            if (DcaAppMain.Instance != null)
            {
              
            }
        }

        /// <summary>
        /// Each image is read with System.Drawing, saved as PNG into a memory stream and turned
        /// into a WPF ImageSource by ImageSourceConverter. The Bitmap is disposed right after Save,
        /// which releases the handle GDI+ keeps on the source file. A missing file throws from the
        /// Bitmap constructor, and because neither this method nor the constructor catches it, the
        /// control then fails to construct.
        /// </summary>
        private void setImageMethod()
        {

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(path_base + "\\" + "Resources\\a0.png");
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            bitmap.Dispose();
            System.Windows.Media.ImageSourceConverter imageSourceConverter = new System.Windows.Media.ImageSourceConverter();
            image_NewIRDataBase.Source = (System.Windows.Media.ImageSource)imageSourceConverter.ConvertFrom(ms);


            System.Drawing.Bitmap OpenFile_bitmap = new System.Drawing.Bitmap(path_base + "\\" + "Resources\\OpenFile.png");
            System.IO.MemoryStream OpenFile_ms = new System.IO.MemoryStream();
            OpenFile_bitmap.Save(OpenFile_ms, System.Drawing.Imaging.ImageFormat.Png);
            OpenFile_bitmap.Dispose();
            System.Windows.Media.ImageSourceConverter OpenFile_imageSourceConverter = new System.Windows.Media.ImageSourceConverter();
            image_OpenIRDataBase.Source = (System.Windows.Media.ImageSource)OpenFile_imageSourceConverter.ConvertFrom(OpenFile_ms);


            System.Drawing.Bitmap OpenCommunity_bitmap = new System.Drawing.Bitmap(path_base + "\\" + "Resources\\9.png");
            System.IO.MemoryStream OpenCommunity_ms = new System.IO.MemoryStream();
            OpenCommunity_bitmap.Save(OpenCommunity_ms, System.Drawing.Imaging.ImageFormat.Png);
            OpenCommunity_bitmap.Dispose();
            System.Windows.Media.ImageSourceConverter OpenCommunity_imageSourceConverter = new System.Windows.Media.ImageSourceConverter();
            image_OpenKnxCommnunity.Source = (System.Windows.Media.ImageSource)OpenCommunity_imageSourceConverter.ConvertFrom(OpenCommunity_ms);

        }

        /// <summary>
        /// Runs when the control loads and again after each language change. When hosted
        /// (DcaAppMain.Instance set), the address box is disabled, the community button and the KNX
        /// status label are hidden, and the address is taken from the host's current device. With
        /// no configuration path the tree is disabled, its menu is emptied and the grid stays
        /// unbound.
        /// </summary>
        private void UserControl1_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                LogWrite.Add_log_common("UserControl1_Loaded");
                if (DcaAppMain.Instance != null)
                {
                    txt_deviceAddr.IsEnabled = false;
                }
                if (DcaAppMain.Instance != null)
                {
                    _btn_OpenCommunity.Visibility = System.Windows.Visibility.Hidden;
                    lbl_KnxState.Visibility = System.Windows.Visibility.Hidden;

                    // Only the first space-separated token of the device text is used as the
                    // address. For a text like "1.1.5 Device" the box gets "1.1.5".
                    string devicestr = DcaAppMain.Instance.NowDevice.ToString();
                    string[] devinfostr = devicestr.Split(' ');
                    txt_deviceAddr.Text = devinfostr[0];
                }

                // The culture is applied before the tree is built, because the root node's header
                // is read from the resources.
                SetResourceCulture();
                if (string.IsNullOrEmpty(Confige.IRConfigFullPath))
                {
                    tvw_Electrical.IsEnabled = false;
                    tvw_Electrical.ContextMenu.Items.Clear();
                    return;
                }
                // Rebuilding the tree clears CurrentEEName. With an empty appliance name the grid
                // filter keeps every code, whatever CurrentEEFunction holds.
                RefreshIREETree();
                RefreshApplianceslist(CurrentEEName, CurrentEEFunction);

            }
            catch (Exception ex)
            {
                // Any failure during loading is logged and swallowed, so the control still shows,
                // possibly with an empty tree or grid.
                LogHelper.Log_Ex("UserControl1_Loaded 异常 " + ex.Message + ex.ToString());
            }
        }
        /// <summary>
        /// 添加家电
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_AddEE_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Captured before the dialog opens. It is the root from the last RefreshIREETree.
                // If no tree has been built yet it is null, Items.Add below throws, and the catch
                // logs the exception after the appliance has already been saved.
                TreeViewItem ItemEECodeManaged = EECodeManagerNode;
                List<ElectronicEquipmenttable> electronicEquipmenttableList = new test_program_for_Falcon.BLL.ElectronicEquipmenttable().GetList(IRProjectConfigHelper);
                // A null list from the BLL ends the handler without any message.
                if (electronicEquipmenttableList == null) return;

                // At most 100 appliances. With 100 already stored, the dialog is never shown.
                if (electronicEquipmenttableList.Count >= 100)
                {
                    string msg = string.Format(ResourceCulture.GetString("message_configuration_file_contains_max_appliances"), 100);
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Stop);
                    return; 
                }


                Frm_NewElectronicEquipment Frm_NewElectronicEquipment = new Frm_NewElectronicEquipment();
                Frm_NewElectronicEquipment.ShowDialog();
                // The dialog is modal. IsOk is false when it closes without confirmation, and then
                // nothing is written.
                if (!Frm_NewElectronicEquipment.IsOk) return;

                CurrentEEName = Frm_NewElectronicEquipment.EEName;


                ElectronicEquipmenttable newelectronicEquipmenttable = new ElectronicEquipmenttable() { ElectronicEquipment = Frm_NewElectronicEquipment.EEName, CreationDate = DateTime.Now, ModificationDate = DateTime.Now };
                // Insert followed by Save: the new appliance reaches the file only when Save runs.
                new test_program_for_Falcon.BLL.ElectronicEquipmenttable().InsertMethod(newelectronicEquipmenttable, IRProjectConfigHelper);
                IRProjectConfigHelper.Save();//保存写入的文件

                // The node carries the record in its Tag but has no Header. The refresh at the end
                // rebuilds the whole tree from the file, so this node is replaced by one labelled
                // with the appliance name.
                TreeViewItem newNodeItem = new TreeViewItem();

                newNodeItem.Tag = newelectronicEquipmenttable;
                ItemEECodeManaged.Items.Add(newNodeItem);
                EECurrentNode = newNodeItem;
                CurrentEEFunction = string.Empty;
                EECurrentNode.ExpandSubtree();

                // A null sender selects the refresh branch meant for calls from code, which
                // rebuilds tree and grid. Because the rebuild clears CurrentEEName, the grid then
                // lists all codes and not only the new appliance's.
                TreeView_IREE_Reflush_Click(null, null);




            }
            catch (Exception ex)
            {
                AddToKBusAbnormalDiaryTxt("ElectricaltoolStripMenuItem_Click:" + ex.ToString());
            }
        }
        /// <summary>
        /// 添加学习的红外码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_AddFunction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new dialog is created for each call, and the callback is attached before
                // ShowDialog. The dialog raises AddNewIRCodeEvent with the learned code, and the
                // handler's bool result goes back to whoever invoked the event.
                _NewLearnIR = new Frm_LearnIR();
                _NewLearnIR.AddNewIRCodeEvent += new Func<Commandtable, bool>(_NewLearnIR_AddNewIRCodeEvent);
                _NewLearnIR.OpMode = "NewIRCode";
                // The code is tied to the appliance that is selected in the tree. When the root
                // node is selected, or nothing is, CurrentEEName is empty.
                _NewLearnIR.commandtable_IR.ElectronicEquipment = CurrentEEName;
                _NewLearnIR.ShowDialog();

            }
            catch (Exception ex)
            {
                AddToKBusAbnormalDiaryTxt("NewEEFunctiontoolStripMenuItem_Click:" + ex.ToString());
            }
        }
        /// <summary>
        /// 添加一个红外编码
        /// </summary>
        /// <param name="commandtable_IR"></param>
        /// <returns></returns>
        private bool _NewLearnIR_AddNewIRCodeEvent(Commandtable commandtable_IR)
        {
            // Reads the dialog held in _NewLearnIR, so nothing is stored unless that dialog has
            // been confirmed.
            if (!_NewLearnIR.IsOk) return false;


            // EEID is taken from CurrentEEID, the last selected appliance node, while the name
            // check below uses CurrentEEName. Both come from the same tree selection.
            commandtable_IR.EEID = CurrentEEID;
            List<Commandtable> list = new test_program_for_Falcon.BLL.Commandtable().GetListByElectronicEquipment(CurrentEEName, IRProjectConfigHelper);

            // A null list from the lookup counts as failure, and the dialog is told so.
            if (list == null) return false;

            // At most 500 codes per appliance. With 500 already stored, the new code is refused
            // and false is returned.
            if (list.Count >= 500)
            {
                string msg = string.Format(ResourceCulture.GetString("message_appliances_contains_max_functions"), 500);
                CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Stop);
                return false;
            }


            // AddNewIRCode returns whether the record was stored. Only then is the file saved and
            // the tree and grid updated.
            bool result = new test_program_for_Falcon.BLL.Commandtable().AddNewIRCode(commandtable_IR, IRProjectConfigHelper);//数据库



            if (result)
            {
                IRProjectConfigHelper.Save();//保存写入的文件

                //数据库写入成功则更新树
                TreeViewItem newNodeItem = new TreeViewItem();
                newNodeItem.Header = commandtable_IR.function;
                newNodeItem.Tag = commandtable_IR;

                // The new code node goes under the selected node, which is the appliance node the
                // menu was opened on. With no selection, the code is already saved but the tree
                // stays as it was, and false is returned.
                TreeViewItem nodeItemItem = tvw_Electrical.SelectedItem as TreeViewItem;
                if (nodeItemItem == null) return false;

                nodeItemItem.Items.Add(newNodeItem);

                // The grid is narrowed to this appliance's codes, so the new code shows with its
                // siblings.
                RefreshApplianceslist(CurrentEEName, "");
            }
            return result;

        }
        /// <summary>
        /// 修改电器红外码编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_ModCodeNumber_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when the selected node is a code node, that is, when its Tag is a
            // Commandtable. Other nodes leave the handler without a message.
            TreeViewItem nodeItemItem = tvw_Electrical.SelectedItem as TreeViewItem;
            if (nodeItemItem == null) return;

            Commandtable commandtable_IR = nodeItemItem.Tag as Commandtable;
            if (commandtable_IR == null) return;



            // The dialog is pre-filled with the current appliance, name and number. On OK its
            // properties hold the edited values.
            Frm_ModIRNumber Frm_ModIRNumber = new Frm_ModIRNumber(commandtable_IR);
            Frm_ModIRNumber.EEName = commandtable_IR.ElectronicEquipment;
            Frm_ModIRNumber.IRCodeName = commandtable_IR.function;
            Frm_ModIRNumber.Number = commandtable_IR.Number;

            System.Windows.Forms.DialogResult dlgret = Frm_ModIRNumber.ShowDialog();

            if (dlgret == System.Windows.Forms.DialogResult.OK)
            {
                string EEName = Frm_ModIRNumber.EEName;
                // Giving a code an appliance name that does not exist creates and saves that
                // appliance first, so the code always refers to a stored appliance record.
                ElectronicEquipmenttable electronicEquipmenttable = new test_program_for_Falcon.BLL.ElectronicEquipmenttable().GetItemByName(EEName, IRProjectConfigHelper);
                if (electronicEquipmenttable == null)
                {
                    electronicEquipmenttable = new ElectronicEquipmenttable() { CreationDate = DateTime.Now, ModificationDate = DateTime.Now, ElectronicEquipment = EEName };
                    new test_program_for_Falcon.BLL.ElectronicEquipmenttable().InsertMethod(electronicEquipmenttable, IRProjectConfigHelper);
                    IRProjectConfigHelper.Save();//保存写入的文件
                }


                // The node's own record is changed in place, then UpdateIRCodeRecord writes it and
                // Save persists it. The record's EEID and ElectronicEquipment come from the
                // appliance record found or created above.
                commandtable_IR.Number = Frm_ModIRNumber.Number;
                commandtable_IR.function = Frm_ModIRNumber.IRCodeName;
                commandtable_IR.ElectronicEquipment = Frm_ModIRNumber.EEName;
                if (electronicEquipmenttable != null)
                {
                    commandtable_IR.EEID = electronicEquipmenttable.ID;
                    commandtable_IR.ElectronicEquipment = electronicEquipmenttable.ElectronicEquipment;
                }

                new test_program_for_Falcon.BLL.Commandtable().UpdateIRCodeRecord(commandtable_IR, IRProjectConfigHelper);
                IRProjectConfigHelper.Save();//保存写入的文件

                nodeItemItem.Header = commandtable_IR.function;
                // The full rebuild is needed because a change of appliance moves the code to
                // another parent node.
                RefreshIREETree();
            }
        }


        /// <summary>
        /// 修改电器红外名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_ModFunction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TreeViewItem nodeItemItem = tvw_Electrical.SelectedItem as TreeViewItem;
                if (nodeItemItem == null) return;



                Commandtable commandtable_IR = null;
                Frm_LearnIR Frm_LearnIR = new Frm_LearnIR();
                Frm_LearnIR.OpMode = "ModifyIRCode";



                // The dialog's own record is filled field by field from the stored one. The stored
                // list entry therefore stays unchanged unless the dialog is confirmed, and the
                // update then writes the dialog's record.
                Frm_LearnIR.commandtable_IR.ElectronicEquipment = CurrentEEName;
                Frm_LearnIR.commandtable_IR.function = CurrentEEFunction;

                // The lookup uses the appliance and function names that the selected code node put
                // into CurrentEEName and CurrentEEFunction.
                List<Commandtable> CuList = new test_program_for_Falcon.BLL.Commandtable().GetListByElectronicEquipmentAndFunction(CurrentEEName, CurrentEEFunction, IRProjectConfigHelper);
                // A null list means the lookup failed. The user is asked to refresh the appliance
                // manager.
                if (CuList == null)
                {
                    string msg = ResourceCulture.GetString("message_refresh_appliance_manager");
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                    return;
                }

                // Two codes with the same appliance and function cannot be told apart by this
                // lookup, so editing is refused until the duplicates are removed. An empty list
                // passes this check, First then throws, and the catch logs it.
                if (CuList.Count > 1)
                {
                    string msg = ResourceCulture.GetString("message_refresh_appliance_manager_delete_duplicate_appliances");
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                    return;
                }
                commandtable_IR = CuList.First();


                Frm_LearnIR.commandtable_IR.ID = commandtable_IR.ID;
                Frm_LearnIR.commandtable_IR.EEID = commandtable_IR.EEID;
                Frm_LearnIR.commandtable_IR.pulsecount = commandtable_IR.pulsecount;
                Frm_LearnIR.commandtable_IR.frequencystm = commandtable_IR.frequencystm;
                Frm_LearnIR.commandtable_IR.frequency = commandtable_IR.frequency;
                Frm_LearnIR.commandtable_IR.CommpressAvaildLen = commandtable_IR.CommpressAvaildLen;
                Frm_LearnIR.commandtable_IR.AvaildCount = commandtable_IR.AvaildCount;
                Frm_LearnIR.commandtable_IR.function = commandtable_IR.function;
                Frm_LearnIR.commandtable_IR.availabledata = commandtable_IR.availabledata;
                Frm_LearnIR.commandtable_IR.compressperiod = commandtable_IR.compressperiod;
                Frm_LearnIR.commandtable_IR.compressdata = commandtable_IR.compressdata;
                Frm_LearnIR.commandtable_IR.Number = commandtable_IR.Number;
                Frm_LearnIR.ShowDialog();
                // On cancel nothing is written. The dialog's copy is simply dropped.
                if (!Frm_LearnIR.IsOk) return;
                new test_program_for_Falcon.BLL.Commandtable().UpdateIRCodeRecord(Frm_LearnIR.commandtable_IR, IRProjectConfigHelper);
                IRProjectConfigHelper.Save();//保存写入的文件


                // The node's header and Tag now show the edited record, so later handlers see the
                // new name.
                nodeItemItem.Header = Frm_LearnIR.commandtable_IR.function;
                nodeItemItem.Tag = Frm_LearnIR.commandtable_IR;

                // Deselecting and reselecting raises SelectedItemChanged again, so
                // CurrentEEFunction and the grid filter follow the edited function name.
                nodeItemItem.IsSelected = false;
                nodeItemItem.IsSelected = true;
            }
            catch (Exception ex)
            {
                AddToKBusAbnormalDiaryTxt("ModifyEFunctiontoolStripMenuItem_Click:" + ex.ToString());
            }
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
        }
        /// <summary>
        /// 修改电器 名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_ModName_Click(object sender, RoutedEventArgs e)
        {


            TreeViewItem nodeItemItem = tvw_Electrical.SelectedItem as TreeViewItem;
            if (nodeItemItem == null) { 
            
            
            } 
        }
        /// <summary>
        /// 删除具体的电器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_Delete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With nothing selected, nodeItemItem is null and the Tag access throws, which the
                // catch logs. The root node's Tag is a list, so neither branch below runs for it.
                TreeViewItem nodeItemItem = tvw_Electrical.SelectedItem as TreeViewItem;

                ElectronicEquipmenttable electronicEquipmenttable_IR = nodeItemItem.Tag as ElectronicEquipmenttable;
                Commandtable electronicEquipmentCommanttable_IR = nodeItemItem.Tag as Commandtable;


                if (electronicEquipmenttable_IR != null)
                {

                    string msg = string.Format(ResourceCulture.GetString("message_is_delete_appliances"), nodeItemItem.Header);
                    // Both branches ask for confirmation first. Any answer other than Yes leaves
                    // the configuration untouched.
                    if (CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

                    // All codes of the appliance are deleted before the appliance itself, so none
                    // are left pointing at a removed EEID. One Save covers all of these deletions.
                    List<Commandtable> commandtableList = new test_program_for_Falcon.BLL.Commandtable().GetListByElectronicEquipmentID((int)electronicEquipmenttable_IR.ID, IRProjectConfigHelper);
                    foreach (Commandtable commandtable in commandtableList)
                    {
                        new test_program_for_Falcon.BLL.Commandtable().Delete(commandtable, IRProjectConfigHelper);
                    }

                    new test_program_for_Falcon.BLL.ElectronicEquipmenttable().DeleteByID((int)electronicEquipmenttable_IR.ID, IRProjectConfigHelper);
                    IRProjectConfigHelper.Save();//保存写入的文件

                    // Appliance nodes sit under the root and code nodes under an appliance, so the
                    // parent is always a TreeViewItem. Removing the node avoids a full rebuild.
                    TreeViewItem nodeParent = nodeItemItem.Parent as TreeViewItem;
                    nodeParent.Items.Remove(nodeItemItem);
                }

                if (electronicEquipmentCommanttable_IR != null)
                {

                    string msg = string.Format(ResourceCulture.GetString("message_is_delete_function"), nodeItemItem.Header);
                    if (CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

                    new test_program_for_Falcon.BLL.Commandtable().Delete(electronicEquipmentCommanttable_IR, IRProjectConfigHelper);
                    IRProjectConfigHelper.Save();//保存写入的文件

                    TreeViewItem nodeParent = nodeItemItem.Parent as TreeViewItem;
                    nodeParent.Items.Remove(nodeItemItem);
                }
            }
            catch (Exception ex)
            {
                AddToKBusAbnormalDiaryTxt("TreeView_IREE_Delete_Click:" + ex.ToString());
            }
        }

        /// <summary>
        /// 导入红外码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_Daoru_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // LoadFlag is false when the import dialog closes without a source. The progress
                // window performs the import, using the helper the dialog opened for the source
                // file.
                FrmInmportIRCode2 FrmInmportIRCode = new FrmInmportIRCode2();
                FrmInmportIRCode.ShowDialog();
                if (!FrmInmportIRCode.LoadFlag)
                {
                    return;
                }
                // The status text shows the import while the modal progress window runs, and is
                // reset to ready afterwards.
                setOperationStatusText(ResourceCulture.GetString("lbl_Import_IR_code"));

                Frm_ImportExportProgress imIrProStep = new Frm_ImportExportProgress(FrmInmportIRCode.InIRProjectConfigHelper);
                imIrProStep.Text = ResourceCulture.GetString("lbl_Import_IR_code");
                imIrProStep.ShowDialog();

                setOperationStatusText(ResourceCulture.GetString("lbl_ready"));


                // The tree and grid are rebuilt from the file so that imported appliances and
                // codes appear.
                TreeView_IREE_Reflush_Click(null, null);
            }
            catch (Exception ex)
            {
                AddToKBusAbnormalDiaryTxt("ImportIRCodetoolStripMenuItem_Click:" + ex.ToString());
            }
        }
        private void AddToKBusAbnormalDiaryTxt(string v)
        {

            LogWrite.Add_log_unusual(v);
        }
        /// <summary>
        /// 导出红外码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_Daochu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Frm_NewOutputIRCodeDatabase Frm_NewOutputIRCodeDatabase = new Frm_NewOutputIRCodeDatabase();
                Frm_NewOutputIRCodeDatabase.ShowDialog();
                // DatabaseCreating is false when no target file was created, and then nothing is
                // exported.
                if (!Frm_NewOutputIRCodeDatabase.DatabaseCreating)
                {
                    return;
                }
                setOperationStatusText(ResourceCulture.GetString("msg_Export_IR"));
                // The selected node's Tag decides what is exported: the root carries the full
                // appliance list, an appliance node its own record. The menu offers export only on
                // those two kinds of node. With no selection EECurrentNode is null, and the catch
                // logs the exception.
                Frm_ImportExportProgress imIrProStep = new Frm_ImportExportProgress(EECurrentNode.Tag, Frm_NewOutputIRCodeDatabase.OutIRProjectConfigHelper);
                imIrProStep.Text = ResourceCulture.GetString("msg_Export_IR");
                imIrProStep.ShowDialog();
                setOperationStatusText(ResourceCulture.GetString("lbl_ready"));
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("EmportIRcodetoolStripMenuItem_Click:" + ex.ToString());
            }
        }

        private void setOperationStatusText(string v)
        {
            // The single status label that both the UI-thread handlers and the download task
            // (through Dispatcher.Invoke) write to.
            lbl_state.Content = v;
        }

        /// <summary>
        /// 显示所有电器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_ShowAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Two empty strings make RefreshApplianceslist skip both filters and list every
                // code.
                RefreshApplianceslist(string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("DisplayAlltoolStripMenuItem_Click:" + ex.ToString());
            }
        }
        /// <summary>
        /// 刷新整个Eecode列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_Reflush_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // From code: rebuild the tree, then filter the grid by CurrentEEName, which the
                // rebuild has just cleared, so all codes are shown.
                if (sender == null)//说明从外部调用到本函数了
                {
                    RefreshIREETree();
                    RefreshApplianceslist(CurrentEEName, "");
                }
                else//说明是右键菜单中的刷新函数，直接找到正确的刷新参数刷新
                {
                    // From the menu, only the root node (whose Tag is the appliance list) triggers
                    // a refresh. The final bind shows all codes unfiltered and replaces the
                    // filtered bind made just before it.
                    TreeViewItem nodeItemItem = tvw_Electrical.SelectedValue as TreeViewItem;
                    if (nodeItemItem != null)
                    {
                        List<ElectronicEquipmenttable> ElectronicEquipmenttableList = nodeItemItem.Tag as List<ElectronicEquipmenttable>;
                        if (ElectronicEquipmenttableList != null)
                        {
                            //Eecode列表正常刷新
                            RefreshIREETree();
                            RefreshApplianceslist(CurrentEEName, "");
                            List<Commandtable> EEcommandtableList = new test_program_for_Falcon.BLL.Commandtable().GetList(IRProjectConfigHelper);
                            bindDgvIRCodeList(EEcommandtableList);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log_Ex(ex.Message + ex.ToString());
            }
        }
        /// <summary>
        /// 选择变化响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_IREE_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                // Dispatches on the Tag type that RefreshIREETree assigned: a list marks the root,
                // an ElectronicEquipmenttable an appliance and a Commandtable a code. Each kind
                // sets the current name and function and builds its own context menu, and the grid
                // is then filtered by those names.
                TreeView treeView = sender as TreeView;
                TreeViewItem nodeItemItem = treeView.SelectedItem as TreeViewItem;
                // EECurrentNode follows the selection and is what export reads. After a rebuild it
                // can refer to a node that is no longer in the tree.
                EECurrentNode = tvw_Electrical.SelectedItem as TreeViewItem;
                if (nodeItemItem == null)
                {
                    // No selection clears both names, so the grid shows every code.
                    CurrentEEName = "";
                    CurrentEEFunction = "";

                }
                else
                {
                    List<ElectronicEquipmenttable> ElectronicEquipmenttableList = nodeItemItem.Tag as List<ElectronicEquipmenttable>;
                    ElectronicEquipmenttable electronicEquipmenttable = nodeItemItem.Tag as ElectronicEquipmenttable;
                    Commandtable commandtable_IR = nodeItemItem.Tag as Commandtable;

                    // The tree's shared context menu is emptied and refilled on each selection, so
                    // the menu matches the kind of node that is selected.
                    if (treeView.ContextMenu == null)    nodeItemItem.ContextMenu = new ContextMenu();
                    treeView.ContextMenu.Items.Clear();
                   
                    if (ElectronicEquipmenttableList != null) //电器编码管理
                    {
                        // With the root selected both names are cleared, and the menu offers new
                        // appliance, import, export and refresh.
                        CurrentEEName = "";
                        CurrentEEFunction = "";
                        // 电器编码管理，响应的菜单：新电器，导入，导出，刷新
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_AddEE);
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_Daoru);
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_Daochu);
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_Reflush);
                    }
                    if (electronicEquipmenttable != null) //电器
                    {
                        // The header holds the appliance name, as set in RefreshIREETree.
                        // CurrentEEID is set only here and is used for new codes learned under
                        // this appliance.
                        CurrentEEName = nodeItemItem.Header.ToString();
                        CurrentEEFunction = string.Empty;
                        CurrentEEID = electronicEquipmenttable.ID;
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_AddFunction);
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_Delete);
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_Daochu);
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_Reflush);
                    }
                    if (commandtable_IR != null)//具体的功能
                    {
                        // For a code node the names come from the record, and the grid then shows
                        // only rows matching both appliance and function.
                        CurrentEEName = commandtable_IR.ElectronicEquipment;
                        CurrentEEFunction = commandtable_IR.function;
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_ModFunction);
                        treeView.ContextMenu.Items.Add(MenuItem_TreeView_IREE_Delete);
                    }
                }
                // Runs for every kind of selection, including none, so the grid always matches the
                // tree.
                RefreshApplianceslist(CurrentEEName, CurrentEEFunction);
            }
            catch (Exception ex)
            {
                // Any exception from the menu or filter is logged and the selection change is
                // kept.
                LogWrite.Add_log_unusual("tvw_Electrical_AfterSelect:" + ex.ToString());
            }
        }

        private void BtnAction1_Click(object sender, RoutedEventArgs e)
        {
 
        }

        /// <summary>
         /// 点击电器列表 测试按钮。
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void BtnAction_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // Column 0 of a grid row holds the record ID (see bindDgvIRCodeList). The grid's
                // Tag holds the bound Commandtable list, and the record is found by matching that
                // ID.
                DataGrid dataGrid = dgv_IRCode;
                if (dataGrid.SelectedItem == null) return;

                DataRowView temp = dataGrid.SelectedItem as DataRowView;
                int ID = Convert.ToInt32(temp.Row.ItemArray[0]);
                List<Commandtable> commandtableList = dataGrid.Tag as List<Commandtable>;
                Commandtable commandtable = commandtableList.Where(d => d.ID == ID).FirstOrDefault();
                if (commandtable == null) return;

                Frm_LearnIR Frm_LearnIR = new Frm_LearnIR();
                Frm_LearnIR.OpMode = "TestIRCode";
                // The live record from the bound list is handed to the test dialog, not a copy.
                Frm_LearnIR.commandtable_IR = commandtable;
                Frm_LearnIR.ShowDialog();

            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("menuItem_TestIRCode_Click" + ex.Message + ex.ToString());
            }
        }


        /// <summary>
        /// 从数据库重新读取树结构数据，并刷新树结构
        /// </summary>
        private void RefreshIREETree()
        {
            try
            {
                // Without a configuration path the tree is disabled, its menu is emptied and the
                // existing items are left in place.
                if (string.IsNullOrEmpty(Confige.IRConfigFullPath))
                {
                    tvw_Electrical.IsEnabled = false;
                    tvw_Electrical.ContextMenu.Items.Clear();
                    return;
                }
                tvw_Electrical.IsEnabled = true;
                // Items are cleared and rebuilt from the file. Node objects held elsewhere, such
                // as EECurrentNode, no longer belong to the tree after this.
                tvw_Electrical.Items.Clear();
                //添加电器编码管理节点
                TreeViewItem ItemEECodeManaged = new TreeViewItem();
                ItemEECodeManaged.Header = ResourceCulture.GetString("lbl_IR_Learning_Code_Manager");
                // Stored so that new appliances can be attached to this root without a search.
                EECodeManagerNode = ItemEECodeManaged;
                tvw_Electrical.Items.Add(ItemEECodeManaged);
                //添加电器节点

                List<ElectronicEquipmenttable> mylist = new test_program_for_Falcon.BLL.ElectronicEquipmenttable().GetList(IRProjectConfigHelper);
                // Appliances are listed in name order. The sorted list becomes the root's Tag,
                // which the selection handler and export read.
                var sortedItems = from items in mylist
                                  orderby items.ElectronicEquipment
                                  select items;
                mylist = sortedItems.ToList();

                ItemEECodeManaged.Tag = mylist;


                foreach (ElectronicEquipmenttable vv in mylist)
                {
                    TreeViewItem ItemEEName = new TreeViewItem();
                    ItemEEName.Header = vv.ElectronicEquipment;
                    ItemEECodeManaged.Items.Add(ItemEEName);
                    ItemEEName.Tag = vv;



                    // One query per appliance loads its codes, in the order the BLL returns them.
                    // A null list here would throw, and the catch would empty the menu.
                    List<Commandtable> commandtableList = new test_program_for_Falcon.BLL.Commandtable().GetListByElectronicEquipmentID((int)vv.ID, IRProjectConfigHelper);
                    foreach (Commandtable cv in commandtableList)
                    {
                        TreeViewItem ItemIRFunName = new TreeViewItem();
                        ItemIRFunName.Header = cv.function;
                        ItemEEName.Items.Add(ItemIRFunName);
                        ItemIRFunName.Tag = cv;
                    }
                }
                // Selection state is reset because no node is selected after a rebuild.
                // CurrentEEFunction is left as it was.
                CurrentEEID = 0;

                ItemEECodeManaged.ExpandSubtree();


                CurrentEEName = string.Empty;

            }
            catch (Exception ex)
            {
                // On failure the context menu is emptied, so no action can run on a tree that was
                // only partly built.
                tvw_Electrical.ContextMenu.Items.Clear();
                LogWrite.Add_log_unusual("RefreshIREETree异常" + ex.Message + ex.ToString());
            }
        }

        /// <summary>
        /// Filters all codes by the given names. Name only keeps that appliance's codes. Name and
        /// function keep the matching code. An empty name keeps every code, whatever function is
        /// passed. For example ("TV", "") keeps the codes whose ElectronicEquipment equals "TV"
        /// exactly, since Equals is case-sensitive.
        /// </summary>
        private void RefreshApplianceslist(string eeName, string functionName)
        {
            try
            {
                if (string.IsNullOrEmpty(Confige.IRConfigFullPath))
                {
                    return;
                }
                //先把返回的全部按照序号升序排列一次吧 
                List<Commandtable> commandtableList = new test_program_for_Falcon.BLL.Commandtable().GetList(IRProjectConfigHelper).OrderBy(d => d.Number.ToString("D4")).ToList();



                if (string.IsNullOrEmpty(functionName) && !string.IsNullOrEmpty(eeName))
                {

                    //根据电器名进行过滤
                    commandtableList = commandtableList.Where(d => d.ElectronicEquipment.Equals(eeName)).ToList();



                }
                else if (!string.IsNullOrEmpty(functionName) && !string.IsNullOrEmpty(eeName))
                {
                    //根据电器名和功能名进行过滤
                    commandtableList = commandtableList.Where(d => d.ElectronicEquipment.Equals(eeName) && d.function.Equals(functionName)).ToList();
                }

                bindDgvIRCodeList(commandtableList);
               
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("RefreshApplianceslist异常"+ex.Message+ex.ToString());
            }
        }
        /// <summary>
        /// Builds a DataTable of string columns whose positions other handlers depend on: 0 ID, 1
        /// appliance, 2 function, 5 number, read by ItemArray index. The bound list is kept in the
        /// grid's Tag so a row can be mapped back to its Commandtable by ID.
        /// </summary>
        private void bindDgvIRCodeList(List<Commandtable> commandtables)
        {
            double frequency;//频率方法
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(string));//0ID
            table.Columns.Add("ElectronicEquipment", typeof(string));//1电器名
            table.Columns.Add("function", typeof(string));//2红外码名
            table.Columns.Add("frequency", typeof(string));//3频率
            table.Columns.Add("pulsecount", typeof(string));//4脉冲数
            table.Columns.Add("Number", typeof(string));//5编号
            table.Columns.Add("BtnActionStr", typeof(string));
            foreach (Commandtable v in commandtables)
            {
                DataRow row = table.NewRow();
                row["ID"] = v.ID;
                row["function"] = v.function;
                row["ElectronicEquipment"] = v.ElectronicEquipment;
                frequency = v.frequency;
                // Converts the stored frequency value for display. For 96: 96 × 0.00000027126736 ≈
                // 0.0000260417, whose reciprocal ≈ 38400, divided by 1000 gives "38.40KHZ". A
                // stored 0 yields an infinite reciprocal, because double division does not throw.
                frequency = frequency * 0.0000002712673611111111;
                frequency = 1 / frequency;
                frequency = frequency / 1000;

                row["frequency"] = (frequency.ToString("#0.00") + "KHZ");
                row["pulsecount"] = v.pulsecount;
                row["Number"] = v.Number.ToString();
                // Localised caption for the per-row action button column.
                row["BtnActionStr"] = ResourceCulture.GetString("btn_Test");

                table.Rows.Add(row);
            }
            DataView dataView = table.DefaultView;
            // Rows are shown sorted by appliance name, while the Tag list keeps its own order. Row
            // position and list position can therefore differ, which is why lookups go by ID.
            dataView.Sort = "ElectronicEquipment asc";
            DataTable SortDataTable = dataView.ToTable();
            dgv_IRCode.ItemsSource = SortDataTable.DefaultView;
            dgv_IRCode.Tag = commandtables;
            
        }

        /// <summary>
        /// 新建IR码数据库按钮响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_NewIRDataBase_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Frm_NewIRConfigDatabase Frm_NewIRConfigDatabase = new Frm_NewIRConfigDatabase();
                Frm_NewIRConfigDatabase.ShowDialog();

                // DatabaseCreating is true only when a new file was created. The tree and grid
                // then show that file, and subscribers receive its full path.
                if (Frm_NewIRConfigDatabase.DatabaseCreating)
                {
                    //窗口创建时候更新IR码数据库
                    RefreshIREETree();
                    RefreshApplianceslist(CurrentEEName, CurrentEEFunction);
                    // Raised only when a handler is attached. The host learns the new file path
                    // this way.
                    if (NewIRFileEvent != null)
                    {
                        NewIRFileEvent(Frm_NewIRConfigDatabase.FullPath);
                    }

                }
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("新建IR数据库异常"+ex.Message+ex.ToString());
            }
        }

        /// <summary>
        /// 打开IR码数据库文件按钮单击，传进去一个文件路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OpenIRDataBase_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Frm_LoadIRDatabase Frm_LoadIRDatabase = new Frm_LoadIRDatabase();
                Frm_LoadIRDatabase.ShowDialog();

                // LoadFlag is true only when a file was opened. After the refresh, subscribers
                // receive its path.
                if (Frm_LoadIRDatabase.LoadFlag)
                {

                    RefreshIREETree();
                    RefreshApplianceslist(CurrentEEName, CurrentEEFunction);

                    if (OpenIRFileEvent != null)
                    {
                        OpenIRFileEvent(Frm_LoadIRDatabase.dbPath);
                    }
                }

            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("btn_OpenIRDataBase_Click异常" + ex.Message + ex.ToString());
            }
        }
        /// <summary>
        /// Raised after a database file is opened or created, with that file's path, so a host can
        /// track which file is in use.
        /// </summary>
        public event Action<string> OpenIRFileEvent;
        public event Action<string> NewIRFileEvent;


        /// <summary>
        /// knx社区按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _btn_OpenCommunity_Click(object sender, RoutedEventArgs e)
        {

        }
       

        /// <summary>
        /// Property响应事件
        /// </summary>
        /// <param name="arg1">PropResReq类型，GroupObjectReference:Group对象的引用，Index:属性值的数组索引，PropertyId：属性ID</param>
        /// <param name="arg2">属性数据读请求对象：GroupObjectIndex:Group对象索引，ObjectIndex:设备对象种类,PropertyDataType：属性数据类型，PropertyId：属性ID</param>
        /// <returns>返回值:i</returns>
        private int Prop_Resp_Read(byte[] arg1, FalconDemo.DevRes.PropReqData arg2)
        {

            return 1;
        }
        /// <summary>
        /// 写－应该也没用
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void Prop_Resp_Write(byte[] arg1, FalconDemo.DevRes.PropReqData arg2)
        {

        }




        /// <summary>
        /// 设置KNX的通讯状态
        /// </summary>
        /// <param name="v"></param>
        private void setKnxState(string v)
        {
            lbl_KnxState.Content = ResourceCulture.GetString("lbl_KNX_status") + " " + v;
        }
        private void setOperateState(string str)
        {
      
        }

        private void dgv_IRCode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// 菜单测试红外码函数：按选中行的ID找到红外码，打开测试窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_TestIRCode_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same lookup as BtnAction_Click: column 0 of the row is the ID, matched against
                // the list held in the grid's Tag.
                DataGrid dataGrid = dgv_IRCode;
                if (dataGrid.SelectedItem == null) return;

                DataRowView temp = dataGrid.SelectedItem as DataRowView;
                int ID = Convert.ToInt32(temp.Row.ItemArray[0]);
                List<Commandtable> commandtableList = dataGrid.Tag as List<Commandtable>;
                Commandtable commandtable = commandtableList.Where(d => d.ID == ID).FirstOrDefault();
                if (commandtable == null) return;

                Frm_LearnIR Frm_LearnIR = new Frm_LearnIR();
                Frm_LearnIR.OpMode = "TestIRCode";
                Frm_LearnIR.commandtable_IR = commandtable;
                Frm_LearnIR.ShowDialog();




            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("menuItem_TestIRCode_Click" + ex.Message + ex.ToString());
            }
        }

        /// <summary>
        /// 菜单：修改红外码编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_ModIRCodeNumber_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Grid counterpart of TreeView_IREE_ModCodeNumber_Click. The record is found by
                // the row's ID and edited through Frm_ModIRNumber, then stored and saved, and
                // finally the grid is rebound from the same list and the tree is rebuilt.
                DataGrid dataGrid = dgv_IRCode;
                if (dataGrid.SelectedItem == null) return;

                DataRowView temp = dataGrid.SelectedItem as DataRowView;
                int ID = Convert.ToInt32(temp.Row.ItemArray[0]);
                List<Commandtable> commandtableList = dataGrid.Tag as List<Commandtable>;
                Commandtable commandtable = commandtableList.Where(d => d.ID == ID).FirstOrDefault();
                if (commandtable != null)
                {

                    Frm_ModIRNumber Frm_ModIRNumber = new Frm_ModIRNumber(commandtable);
                    Frm_ModIRNumber.EEName = commandtable.ElectronicEquipment;
                    Frm_ModIRNumber.IRCodeName = commandtable.function;
                    Frm_ModIRNumber.Number = commandtable.Number;

                    System.Windows.Forms.DialogResult dlgret = Frm_ModIRNumber.ShowDialog();

                    if (dlgret == System.Windows.Forms.DialogResult.OK)
                    {
                        string EEName = Frm_ModIRNumber.EEName;
                        // Moving the code to an unknown appliance name creates and saves that
                        // appliance first. Its record then supplies EEID and the stored name for
                        // the code.
                        ElectronicEquipmenttable electronicEquipmenttable = new test_program_for_Falcon.BLL.ElectronicEquipmenttable().GetItemByName(EEName, IRProjectConfigHelper);
                        if (electronicEquipmenttable == null)
                        {
                            electronicEquipmenttable = new ElectronicEquipmenttable() { CreationDate = DateTime.Now, ModificationDate = DateTime.Now, ElectronicEquipment = EEName };
                            new test_program_for_Falcon.BLL.ElectronicEquipmenttable().InsertMethod(electronicEquipmenttable, IRProjectConfigHelper);
                            IRProjectConfigHelper.Save();//保存写入的文件
                        }


                        // The bound record itself is edited. The grid's Tag list therefore already
                        // holds the new values when it is rebound below.
                        commandtable.Number = Frm_ModIRNumber.Number;
                        commandtable.function = Frm_ModIRNumber.IRCodeName;
                        commandtable.ElectronicEquipment = Frm_ModIRNumber.EEName;
                        if (electronicEquipmenttable != null)
                        {
                            commandtable.EEID = electronicEquipmenttable.ID;
                            commandtable.ElectronicEquipment = electronicEquipmenttable.ElectronicEquipment;
                        }

                        new test_program_for_Falcon.BLL.Commandtable().UpdateIRCodeRecord(commandtable, IRProjectConfigHelper);
                        IRProjectConfigHelper.Save();//保存写入的文件

                        temp.Row.ItemArray[0] = commandtable.Number;
                        temp.Row.ItemArray[1] = commandtable.EEID;
                        temp.Row.ItemArray[2] = commandtable.ElectronicEquipment;

                        // Rebinding from the edited in-memory list makes the row show the new
                        // values without reading the file again.
                        bindDgvIRCodeList(commandtableList);

                        // The tree is rebuilt because a changed appliance moves the code to
                        // another parent node.
                        RefreshIREETree();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("menuItem_ModIRCodeNumber_Click" + ex.Message + ex.ToString());
            }
        }
        /// <summary>
        /// 菜单：修改红外名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_ModIRCodeRecord_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DataGrid GetDataGridView = dgv_IRCode;
                if (GetDataGridView.SelectedItem == null) return;

                DataRowView temp = GetDataGridView.SelectedItem as DataRowView;

                // Reads ID, appliance, function and number by column position. Convert throws on a
                // non-numeric cell, and the catch logs it.
                int ID = Convert.ToInt32(temp.Row.ItemArray[0]);
                string EEName = temp.Row.ItemArray[1].ToString();
                string IRname = temp.Row.ItemArray[2].ToString();
                int Number = Convert.ToInt32(temp.Row.ItemArray[5]);
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("menuItem_ModIRCodeNumber_Click" + ex.Message + ex.ToString());
            }
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_language_Click(object sender, RoutedEventArgs e)
        {
            // Maps the clicked item to a stored language code: the DE item gives "DE", the CN item
            // "CH", and any other sender "EN". The code is set in Confige and persisted, then the
            // Loaded handler is run again so that SetResourceCulture applies it to every text.
            string str = "CH";
            if (sender == menuItem_language_DE)
            {
                str = "DE";
            }
            else if (sender == menuItem_language_CN)
            {
                str = "CH";
            }
            else
            {
                str = "EN";
            }

            Confige.LastLanguageConfigImformation = str;
            new test_program_for_Falcon.BLL.Language().SaveLanguage(str);

            this.UserControl1_Loaded(null,null);
        }
        /// <summary>
        /// 设置界面文字部分
        /// </summary>
        private void SetResourceCulture()
        {
            // Translate
            menuItem_language_CN.IsChecked = false;
            menuItem_language_EN.IsChecked = false;
            menuItem_language_DE.IsChecked = false;


            // The stored code "CH" selects zh-CN, "DE" selects de-DE and anything else en-US, and
            // the matching menu item is checked. All three items are unchecked first, so only one
            // stays checked. A null stored value makes Equals throw, which the Loaded handler's
            // catch logs.
            String LanguageConfigInfo = Confige.LastLanguageConfigImformation;
            if (LanguageConfigInfo.Equals("CH"))
            {
                menuItem_language_CN.IsChecked = true;
                ResourceCulture.SetCurrentCulture("zh-CN");
            }
            else if (LanguageConfigInfo.Equals("DE"))
            {
                menuItem_language_DE.IsChecked = true;
                ResourceCulture.SetCurrentCulture("de-DE");
           
            }
            else
            {
                menuItem_language_EN.IsChecked = true;
                ResourceCulture.SetCurrentCulture("en-US");

              
            }

            // Every label, tooltip, column header and menu header is set again from the resources,
            // so switching language updates them without recreating the control.
            menuItem_language.Header = ResourceCulture.GetString("LanguageToolStripMenuItem.Text");
            image_NewIRDataBase.ToolTip = ResourceCulture.GetString("NewFiletoolStripDropDownButton.ToolTipText");



            lbl_deviceAddr.Content = ResourceCulture.GetString("lbl_device_addr") + ":";



            btn_DownIRCode.Content = ResourceCulture.GetString("btn_DownIRCode");


            dgv_column_eename.Header = ResourceCulture.GetString("dgv_column_eename");
            dgv_column_function.Header = ResourceCulture.GetString("dgv_column_function");
            dgv_column_frequency.Header = ResourceCulture.GetString("dgv_column_frequency");
            dgv_column_pulsecount.Header = ResourceCulture.GetString("dgv_column_pulsecount");
            dgv_column_number.Header = ResourceCulture.GetString("dgv_column_number");
            UserAction.Header = ResourceCulture.GetString("btn_operation");

            btn_OpenIRDataBase.ToolTip = ResourceCulture.GetString("btn_OpenIRDataBase");
            _btn_OpenCommunity.ToolTip = ResourceCulture.GetString("_btn_OpenCommunity");

            // The status label is cleared, so a message left from an earlier operation does not
            // carry over into the new language.
            lbl_state.Content = string.Empty;
            lbl_KnxState.Content = ResourceCulture.GetString("lbl_KNX_status");

            // The tree is rebuilt here so its root header is read in the new culture. The menu
            // item headers below do not depend on it.
            RefreshIREETree();
            MenuItem_TreeView_IREE_AddEE.Header = ResourceCulture.GetString("btn_New_appliances");
            MenuItem_TreeView_IREE_AddFunction.Header = ResourceCulture.GetString("btn_New_function");
            MenuItem_TreeView_IREE_ModFunction.Header = ResourceCulture.GetString("btn_Modify_function");
            MenuItem_TreeView_IREE_ModName.Header = ResourceCulture.GetString("RenamecheckBox.Text");
            MenuItem_TreeView_IREE_Delete.Header = ResourceCulture.GetString("btn_Delete");
            MenuItem_TreeView_IREE_Daoru.Header = ResourceCulture.GetString("btn_Import");
            MenuItem_TreeView_IREE_Daochu.Header = ResourceCulture.GetString("btn_Export");
            MenuItem_TreeView_IREE_ShowAll.Header = ResourceCulture.GetString("Show all");
            MenuItem_TreeView_IREE_Reflush.Header = ResourceCulture.GetString("btn_Refresh");


            //菜单：
            menuItem_language.Header = ResourceCulture.GetString("LanguageToolStripMenuItem.Text");
            menuItem_language_CN.Header = ResourceCulture.GetString("lbl_Chinese");
            menuItem_language_EN.Header = ResourceCulture.GetString("EnglishToolStripMenuItem.Text");
            menuItem_language_DE.Header = ResourceCulture.GetString("lbl_German");


            //界面显示版本号
            String softVersion = ResourceCulture.GetString("lbl_version") + test_program_for_Falcon.ETS_IR.Config.softversion;
            SetVersion(softVersion);
        }

        private bool checkDeviceAddr(string addr)
        {
      
            // The parameter is not read; the text box is checked instead. Hosted in ETS, the
            // address comes from the host device, so no check is made. Otherwise the text must be
            // non-empty, contain a dot and be accepted by the IndividualAddress constructor. For
            // example "1.1.5" passes the dot test and is then judged by the constructor, while
            // "115" is rejected before it.
            if (DcaAppMain.Instance != null)//如果是在ETS中运行
            {
                LogHelper.Log("(Knx.Sdk.Demos.DcaApp.DcaAppMain.Instance != null成立");
                return true;
            }

            if (string.IsNullOrEmpty(txt_deviceAddr.Text))
            {
                MessageBoxClass.Show(ResourceCulture.GetString("message_enter_device_address"));
                return false;
            }
            else
            {
                int index = (txt_deviceAddr.Text).IndexOf(".");
                if (index == -1)
                {
               
                    CYMessageBox.Show(ResourceCulture.GetString("message_ir_error4"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                    return false;
                }
                else
                {
                    try
                    {
                        new IndividualAddress(txt_deviceAddr.Text);
                    }
                    catch (Exception)
                    {
                        CYMessageBox.Show(ResourceCulture.GetString("message_ir_error4"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                            
                        
                        return false;
                    }
                   
                    return true;
                }
            }
        }

        /// <summary>
        /// Returns true on both paths. In ETS the write goes through ets_sendIrDataMethod, and an
        /// exception still thrown after its last retry reaches the caller. Outside ETS only a log
        /// line is written and nothing is sent.
        /// </summary>
        private bool sendIrDataMethod(FalconDemo.DevRes.PropReqData nPropWrite)
        {
                if (DcaAppMain.Instance != null)//如果是在ETS中运行
                {
                    ets_sendIrDataMethod(nPropWrite);
                    return true;
                }
                else
                {
                    LogHelper.Log("执行pc下载");
                    return true;
                }
        }

        /// <summary>
        /// Makes up to three attempts, counted only when an exception is thrown, with a one-second
        /// pause between attempts; the third exception is rethrown. A write that returns false is
        /// logged with its attempt count and is not retried.
        /// </summary>
        private static void ets_sendIrDataMethod(FalconDemo.DevRes.PropReqData nPropWrite)
        {
            int icount = 0;
            while (icount < 3)
            {
                try
                {
                    bool flag = DaliConnect.Property_Write(nPropWrite);
                    LogHelper.Log(string.Format("执行knxbus.DaliConnect.Property_Write(nPropWrite) 结果={0},count={1}", flag, icount));
                }
                catch (Exception ex)
                {
                    icount++;
                    if (icount == 3)
                    {
                        throw ex;
                    }
                    Thread.Sleep(1000);
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// 下载红外码按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DownIRCode_Click(object sender, RoutedEventArgs e)
        {
          
            try
            {
               
                // Validation runs on the UI thread before anything is sent: address, configuration
                // path, host connection, device identity and code numbers. Only after all of these
                // pass does a background task do the writes.
                if (!checkDeviceAddr(txt_deviceAddr.Text)) {
                    txt_deviceAddr.Focus();
                    return;
                }
                // Phyaddress and Device both start as the typed address. In ETS both are replaced
                // with the host device's address below.
                IRDevicestable dev = new IRDevicestable() { Phyaddress = txt_deviceAddr.Text, Device = txt_deviceAddr.Text };



                if (string.IsNullOrEmpty(Confige.IRConfigFullPath))
                {
                    String msg = ResourceCulture.GetString("msg_not_ircode_to_down");
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }





                if (DcaAppMain.Instance != null)
                {
                    // In ETS the address is taken again from the host's current device, and it
                    // overrides the typed text.
                    string devicestr = DcaAppMain.Instance.NowDevice.ToString();
                    string[] devinfostr = devicestr.Split(' ');

                    dev.Device = devinfostr[0];
                    dev.Phyaddress = devinfostr[0];
                    txt_deviceAddr.Text = devinfostr[0];
                    LogHelper.Log("this.txt_deviceAddr.Text=" + devinfostr[0]);

                    bool Isconnect = false;
                    btn_DownIRCode.Content = ResourceCulture.GetString("lbl_down_ir2device");
                    // Connect runs on a pool thread and the UI thread waits at most 2 s for it. If
                    // it takes longer, Isconnect is still false and the download stops without a
                    // message, while the Connect call keeps running in the background.
                    Task.Run(() =>
                    {
                        Isconnect = DaliConnect.Connect();
                     }).Wait(TimeSpan.FromMilliseconds(2000));//等待2秒钟
                    btn_DownIRCode.Content = ResourceCulture.GetString("btn_DownIRCode");

                    if (!Isconnect) return;

                    LogHelper.Log("knxbus.DaliConnect.Connect()返回为true");
                    LogHelper.Log("Knx.Sdk.Demos.DcaApp.DcaAppMain.Instance= " + (DcaAppMain.Instance != null).ToString());
                }


                // This address is used for the info read and for both enable-bitmap writes. Each
                // frame write builds its own from dev.Phyaddress.
                IndividualAddress nPhsyAddr = new IndividualAddress(dev.Phyaddress);


                LogWrite.Add_log_common("读取设备信息");
                FalconDemo.DevRes.PropReqData nPropWrite = new IRDownService().GetReadIrDeviceInfoPropReqData(nPhsyAddr);

                // ReadIrInfoMethod returns the data read, or null. A null result gives the
                // read-failure message and stops the download.
                byte[] data = new IRDownService().ReadIrInfoMethod(nPropWrite);

                LogHelper.Log(string.Format("执行knxbus.DaliConnect.Property_Write(nPropWrite) 结果={0},count={1}", data, data));
                if (data != null)
                {
                    LogWrite.Add_log_common(string.Format("读取设备信息:nPropWrite.propertyId={0},nPropWrite.index={1},nPropWrite.numberOfElements={2},nPropWrite.data={3}", nPropWrite.propertyId, nPropWrite.index, nPropWrite.numberOfElements, string.Join(" ", data.Select(d => d.ToString("X2")))));

                    // The first two bytes form a big-endian 16-bit identity, so data {0x12, 0x34}
                    // gives 0x1234. It must equal one of the two configured values. A reply
                    // shorter than two bytes throws here, and the outer catch sets the failure
                    // status.
                    int data_int = (data[0] << 8 | data[1]);
                    //设备信息对比
                    if ((test_program_for_Falcon.ETS_IR.Config.DeviceInfo_Decribe1 != data_int) && (test_program_for_Falcon.ETS_IR.Config.DeviceInfo_Decribe2 != data_int))
                    {
                        String msg1 = ResourceCulture.GetString("message_Download_failed") + "\r\n" + ResourceCulture.GetString("message_ir_error3");
                        CYMessageBox.Show(msg1, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                        return;
                        
                    }
                }
                else
                {
                    String msg1 = ResourceCulture.GetString("message_Download_failed") + "\r\n" + ResourceCulture.GetString("message_ir_error1");
                    CYMessageBox.Show(msg1, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                    return;
                }//end if (data != null)

                //判断能否下载红外,如果红外码的编号为0或大于300，则不下
                List<Commandtable> allCommandtableList = new test_program_for_Falcon.BLL.Commandtable().GetList(IRProjectConfigHelper);
                //1，判断电器列表中Number列是否存在0或300以上的数字
                IEnumerable<Commandtable> findCommandtableList = allCommandtableList.Where(d => d.Number == 0 || d.Number > test_program_for_Falcon.ETS_IR.Config.IR_MaxCount);
                // Any code numbered 0 or above IR_MaxCount blocks the whole download. Each number
                // is both a device slot and a row of the CRC table.
                if (findCommandtableList.Count() > 0)
                {
                    String msg = ResourceCulture.GetString("message_ir_error5");
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
                IOrderedEnumerable<Commandtable> commandtableListResult = allCommandtableList.Where(d => d.Number > 0 && d.Number <= test_program_for_Falcon.ETS_IR.Config.IR_MaxCount).OrderBy(d => d.Number);
                // After that check, the filtered list equals all codes, so it is empty only when
                // the configuration has no codes at all.
                if (commandtableListResult.Count() <= 0)
                {
                    String msg = ResourceCulture.GetString("msg_not_ircode_to_down");
                    CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }




                // The cancel flag, progress bar and button are reset on the UI thread before the
                // task starts. The button is enabled again only in the task's finally block.
                cancelflag = false;
                IrProgressBar.Minimum = 0;
                IrProgressBar.Value = 0;
                IrProgressBar.Maximum = 100;
                btn_DownIRCode.IsEnabled = false;



                // Everything below runs on a pool thread, and each UI change goes through
                // Dispatcher.Invoke. The order is: cleared enable bitmap, one frame per code, CRC
                // block, final enable bitmap.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // One row per code number (row = Number − 1), each as long as a frame.
                        // Rows for numbers with no code stay zero and still get a CRC.
                        byte[,] irdata = new byte[test_program_for_Falcon.ETS_IR.Config.IR_MaxCount, test_program_for_Falcon.ETS_IR.Config.IR_Frame_Len];//记录CRC校验数据
                        this.Dispatcher.Invoke(new Action(() => { setOperationStatusText(ResourceCulture.GetString("lbl_down_ir2device")); }));

                        //发送红外数据到设备
                        LogWrite.Add_log_common("测试给设备发送编码数据");
                        // Codes are read again here, so the frames come from the configuration as
                        // it stands when the task runs.
                        List<Commandtable> commandtable = new test_program_for_Falcon.BLL.Commandtable().GetList(IRProjectConfigHelper);
                        IOrderedEnumerable<Commandtable> commandtableList = commandtable.Where(d => d.Number > 0 && d.Number <= test_program_for_Falcon.ETS_IR.Config.IR_MaxCount).OrderBy(d => d.Number);

                        //增加红外使能状态
                        initSendEnableStateMethod(nPhsyAddr);




                        //进度条显示数量设置：红外条数+CRC+使能状态
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            // One progress step per code, plus one for the CRC block and one for
                            // the enable bitmap. Ten codes give a maximum of 12.
                            IrProgressBar.Maximum = commandtableList.Count() + 1 + 1;
                        }));

                        foreach (Commandtable item in commandtableList)
                        {
                            try
                            {
                                // Frame layout: byte 0 frequency, byte 1 flags, byte 2
                                // AvaildCount, byte 3 low byte of CommpressAvaildLen, then the
                                // comma-separated compress periods and compress data as decimal
                                // bytes. Bytes after the data stay 0.
                                byte[] data1 = new byte[test_program_for_Falcon.ETS_IR.Config.IR_Frame_Len];
                                string[] CPArray = item.compressperiod.Split(',');//压缩周期
                                string[] CDArray = item.compressdata.Split(',');//压缩数据
                                int i = 0;
                                // Convert.ToByte throws OverflowException for values above 255.
                                // That reaches the general catch below and stops the download.
                                data1[i++] = Convert.ToByte(item.frequency);  // 0 byte

                                int CommpressAvaildLen = item.CommpressAvaildLen;//压缩有效长度
                                byte ByteInfo = 0x00;//存放压缩有效长度的高位
                                //当长度不小于256的时候，byte1 的bit1置1
                                if (CommpressAvaildLen >= 256)
                                {
                                    // Lengths of 256 or more set bit 1 of byte 1 and store length
                                    // − 256. A length of 300 gives byte 1 = 0x02 and byte 3 = 44,
                                    // and a length of 200 gives 0x00 and 200.
                                    data1[i++] = Convert.ToByte((ByteInfo) | (1 << 1));
                                    data1[i++] = Convert.ToByte(item.AvaildCount);
                                    data1[i++] = (byte)(CommpressAvaildLen - 256);

                                }
                                else
                                {
                                    data1[i++] = ByteInfo;  // 长度小于256；
                                    data1[i++] = Convert.ToByte(item.AvaildCount);
                                    data1[i++] = (byte)CommpressAvaildLen;
                                }

                                //压缩周期
                                for (int j = 0; j < CPArray.Length - 2; j++)
                                {
                                    data1[i++] = Convert.ToByte(CPArray[j]);
                                }
                                // The loop writes all period values except the last two, which are
                                // written here. An empty compressperiod string splits into one
                                // element, so index Length − 2 is −1 and the
                                // IndexOutOfRangeException path reports the code as not supported.
                                data1[i++] = Convert.ToByte(CPArray[CPArray.Length - 2]);
                                data1[i++] = Convert.ToByte(CPArray[CPArray.Length - 1]);

                                //压缩数据
                                foreach (string compressdata in CDArray)
                                {
                                    // A frame longer than IR_Frame_Len raises
                                    // IndexOutOfRangeException here too, and the message then
                                    // names this code as not supported.
                                    data1[i++] = Convert.ToByte(compressdata);
                                }

                                // A frame travels as IR_Frame_Len / 8 elements of 8 bytes each.
                                int numberOfElements = test_program_for_Falcon.ETS_IR.Config.IR_Frame_Len / 8; //通过8字节一个元素传输
                                byte objectIndex = test_program_for_Falcon.ETS_IR.Config.IR_ObjectIndex;//注册后得到的PID值
                                //设置不同的PID值：以两个作为分界
                                byte propertyId = test_program_for_Falcon.ETS_IR.Config.IR_PropertyId;

                                // Codes numbered above IR_Area1MaxCount go to the next property
                                // ID, and their element index starts again at 1.
                                if (item.Number > test_program_for_Falcon.ETS_IR.Config.IR_Area1MaxCount)
                                {
                                    propertyId = Convert.ToByte(test_program_for_Falcon.ETS_IR.Config.IR_PropertyId + 1);
                                }

                                Knx.Ets.Common.Types.Enumerations.PropType propertyDataType = test_program_for_Falcon.ETS_IR.Config.IR_PropertyDataType;



                                
                                FalconDemo.DevRes.PropReqData PropWrite = new FalconDemo.DevRes.PropReqData();
                                PropWrite.objectIndex = objectIndex;
                                PropWrite.propertyId = propertyId;
                                PropWrite.propertyDataType = propertyDataType;
                                if (item.Number > test_program_for_Falcon.ETS_IR.Config.IR_Area1MaxCount)
                                {
                                    // The element index is 1-based. With 8 elements per frame,
                                    // number 3 starts at (3 − 1) × 8 + 1 = 17, and the first
                                    // number above IR_Area1MaxCount starts again at element 1 in
                                    // the second property.
                                    PropWrite.index = Convert.ToInt16((item.Number - 1 - test_program_for_Falcon.ETS_IR.Config.IR_Area1MaxCount) * numberOfElements + 1);
                                }
                                else
                                {
                                    PropWrite.index = Convert.ToInt16((item.Number - 1) * numberOfElements + 1);
                                }

                                PropWrite.numberOfElements = numberOfElements;//红外码长度占数位
                                PropWrite.nPhsyAddr = new IndividualAddress(dev.Phyaddress);
                                PropWrite.data = data1;

                                for (int idataflag = 0; idataflag < data1.Length; idataflag++)
                                {
                                    // The frame is copied into its CRC row before sending, so the
                                    // CRC covers exactly the bytes sent for that number.
                                    irdata[(int)(item.Number - 1), idataflag] = data1[idataflag];

                                }

                                //发给总线
                                sendIrDataMethod(PropWrite);

                                LogWrite.Add_log_common(string.Format("发送编码数据:nPropWrite.propertyId={0},nPropWrite.index={1},nPropWrite.numberOfElements={2},nPropWrite.data={3}", PropWrite.propertyId, PropWrite.index.ToString("D4"), PropWrite.numberOfElements, string.Join(" ", PropWrite.data.Select(d => d.ToString("X2")))));

                                    // After a cancel the bar is no longer advanced. The loop
                                    // returns after this frame.
                                    if (!cancelflag)
                                    {
                                        this.Dispatcher.Invoke(new Action(() => { IrProgressBar.Value += 1; }));
                                    }

                            }
                            catch (System.IndexOutOfRangeException ex)
                            {
                                LogWrite.Add_log_unusual(ex.Message + ex.ToString());
                                // An index error means the code's data does not fit the frame. The
                                // download stops with a message naming appliance and function.
                                show_down_ir_notsuport("\"" + item.ElectronicEquipment + "-" + item.function + "\"");
                                return;
                            }
                            catch (Exception ex)
                            {
                                // Any other error stops the download with the generic failure
                                // message, including a bus write failure rethrown by
                                // ets_sendIrDataMethod.
                                LogWrite.Add_log_unusual(ex.Message + ex.ToString());
                                show_down_ir_fail();
                                return;
                            }

                            // Cancel is checked after each frame. Returning here skips the CRC and
                            // enable writes, and the finally block enables the button again.
                            if (cancelflag)
                            {
                                return;
                            }
                        }



                        try
                        {
                            // Two bytes per table row, low byte first: a CRC of 0xABCD is stored
                            // as 0xCD, 0xAB at 2·row and 2·row + 1. The 600-byte buffer holds 300
                            // rows, and with IR_MaxCount above 300 the write overruns and the
                            // failure message is shown.
                            byte[] CRCResult = new byte[600];
                            for (int iArrayIr = 0; iArrayIr < irdata.GetLength(0); iArrayIr++)
                            {
                                byte[] irdataindex = new byte[irdata.GetLength(1)];
                                for (int ir = 0; ir < irdataindex.Length; ir++)
                                {
                                    irdataindex[ir] = irdata[iArrayIr, ir];
                                }
                                int CRCUint16 = CRCHelp.CRCCalc(irdataindex);
                                byte[] CRC = new byte[2];
                                CRC[1] = (byte)((CRCUint16 >> 8) & 0xff);
                                CRC[0] = (byte)(CRCUint16 & 0xff);

                                CRCResult[iArrayIr * 2] = CRC[0];
                                CRCResult[iArrayIr * 2 + 1] = CRC[1];
                            }


                            LogWrite.Add_log_common("测试给设备发送CRC数据");

                            //发送CRC校验数据到设备
                            for (int iv = 0; iv < CRCResult.Length / CRCResult.Length; iv++)
                            {
                                byte[] tmp = new byte[CRCResult.Length];
                                Array.Copy(CRCResult, CRCResult.Length * iv, tmp, 0, CRCResult.Length);

                                int numberOfElements = tmp.Length / 8;
                                byte objectIndex = test_program_for_Falcon.ETS_IR.Config.IR_ObjectIndex;//注册后得到的PID值
                                byte propertyId = test_program_for_Falcon.ETS_IR.Config.CRC_PropertyId;//注册后得到的PID值
                                Knx.Ets.Common.Types.Enumerations.PropType propertyDataType = test_program_for_Falcon.ETS_IR.Config.IR_PropertyDataType;//设置红外码的类型



                                
                                FalconDemo.DevRes.PropReqData PropWrite = new FalconDemo.DevRes.PropReqData();
                                PropWrite.objectIndex = objectIndex;
                                PropWrite.propertyId = propertyId;
                                PropWrite.propertyDataType = propertyDataType;
                                // The element index comes from the configured start offset. A
                                // start of 800 would give 800 / 8 + 1 = 101.
                                PropWrite.index = Convert.ToInt16((test_program_for_Falcon.ETS_IR.Config.CRC_DevAddrStartIndex / 8) + 1 + iv);//物理操作位
                                PropWrite.numberOfElements = numberOfElements;
                                PropWrite.nPhsyAddr = new IndividualAddress(dev.Phyaddress);
                                PropWrite.data = tmp;

                                sendIrDataMethod(PropWrite);


                                LogWrite.Add_log_common(string.Format("发送CRC数据:nPropWrite.propertyId={0},nPropWrite.index={1},nPropWrite.numberOfElements={2},nPropWrite.data={3}", PropWrite.propertyId, PropWrite.index, PropWrite.numberOfElements, string.Join(" ", PropWrite.data.Select(d => d.ToString("X2")))));
                            }

                            // The CRC block counts as one progress step, whatever its size.
                            if (!cancelflag)
                            {
                                this.Dispatcher.Invoke(new Action(() => { IrProgressBar.Value += 1; }));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWrite.Add_log_unusual(ex.Message + ex.ToString());
                            show_down_ir_fail();
                            return;
                        }

                        // Cancel is checked once more before the enable bitmap. Past this point
                        // the download runs to its end.
                        if (cancelflag)
                        {
                            return;
                        }


                        //发送使能状态
                        try
                        {
                            // Enabling the downloaded codes comes last, after all frames and the
                            // CRC are on the device.
                            finishSendEnableStateMethod(nPhsyAddr, commandtableList);
                            this.Dispatcher.Invoke(new Action(() => { setOperationStatusText(ResourceCulture.GetString("lbl_down_ir2device_success")); }));

                            if (!cancelflag)
                            {
                                this.Dispatcher.Invoke(new Action(() => { IrProgressBar.Value += 1; }));
                            }

                            // Marshals to the UI thread itself, so it is called directly from the
                            // task.
                            show_down_ir_success();
                        }
                        catch (Exception ex)
                        {
                            LogWrite.Add_log_unusual(ex.Message + ex.ToString());
                            show_down_ir_fail();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWrite.Add_log_unusual(ex.Message + ex.ToString());
                        show_down_ir_fail();
                    }
                    finally
                    {
                        // Runs on every exit from the task, including cancel and error returns, so
                        // the button is never left disabled.
                        this.Dispatcher.Invoke(new Action(() => { btn_DownIRCode.IsEnabled = true; }));
                    }
                });//end task
            }
            catch (Exception ex)
            {
                // Only exceptions thrown before the task starts land here. Errors inside the task
                // are handled within the task.
                setOperationStatusText(ResourceCulture.GetString("lbl_down_ir2device_fail"));
                LogWrite.Add_log_unusual(ex.Message + ex.ToString());
            }

        }

        /// <summary>
        /// Builds a 40-byte bitmap (320 bits) in which code number n sets bit (n − 1) % 8 of byte
        /// (n − 1) / 8. Number 1 sets byte 0 bit 0. Number 8 takes the bitIndex 0 branch and sets
        /// 0x80 in byte 0. Number 9 sets byte 1 bit 0. The bitmap is written as 5 elements at the
        /// switch property's start index.
        /// </summary>
        private void finishSendEnableStateMethod(IndividualAddress nPhsyAddr, IOrderedEnumerable<Commandtable> commandtableList)
        {
            byte[] data2 = new byte[40];
            foreach (Commandtable item in commandtableList)
            {
                int byteIndex = Convert.ToInt32(item.Number / 8);
                int bitIndex = Convert.ToInt32(item.Number % 8);
                if (bitIndex == 0)
                {
                    data2[byteIndex - 1] |= 0x80;
                }
                else
                {
                    data2[byteIndex] |= Convert.ToByte(1 << (bitIndex - 1));
                }
            }
            LogWrite.Add_log_common("测试给设备发送使能开关数据");

            int numberOfElements = data2.Length / 8;//总长度40
            byte objectIndex = test_program_for_Falcon.ETS_IR.Config.IR_ObjectIndex;//注册后得到的PID值
            byte propertyId = test_program_for_Falcon.ETS_IR.Config.Switch_PropertyId;//注册后得到的PID值
            Knx.Ets.Common.Types.Enumerations.PropType propertyDataType = test_program_for_Falcon.ETS_IR.Config.IR_PropertyDataType;//设置红外码的类型

            
            FalconDemo.DevRes.PropReqData PropWrite = new FalconDemo.DevRes.PropReqData();
            PropWrite.objectIndex = objectIndex;
            PropWrite.propertyId = propertyId;
            PropWrite.propertyDataType = propertyDataType;
            // Same index as in initSendEnableStateMethod, so this write replaces the all-zero
            // bitmap sent before the frames.
            PropWrite.index = Convert.ToInt16((test_program_for_Falcon.ETS_IR.Config.Switch_DevAddrStartIndex / 8) + 1);//物理操作位
            PropWrite.numberOfElements = numberOfElements;
            PropWrite.nPhsyAddr = nPhsyAddr;
            PropWrite.data = data2;

            sendIrDataMethod(PropWrite);

            LogWrite.Add_log_common(string.Format("发送使能开关数据:nPropWrite.propertyId={0},nPropWrite.index={1},nPropWrite.numberOfElements={2},nPropWrite.data={3}", PropWrite.propertyId, PropWrite.index, PropWrite.numberOfElements, string.Join(" ", PropWrite.data.Select(d => d.ToString("X2")))));
        }

        /// <summary>
        /// Writes 40 zero bytes to the enable property before any frame is sent, so every enable
        /// bit is 0 while the frames change. finishSendEnableStateMethod later sets the bits of the
        /// downloaded codes.
        /// </summary>
        private void initSendEnableStateMethod(IndividualAddress nPhsyAddr)
        {
            byte[] data2 = new byte[40];
            LogWrite.Add_log_common("测试给设备发送使能开关数据");

            int numberOfElements = data2.Length / 8;//总长度40
            byte objectIndex = test_program_for_Falcon.ETS_IR.Config.IR_ObjectIndex;//注册后得到的PID值
            byte propertyId = test_program_for_Falcon.ETS_IR.Config.Switch_PropertyId;//注册后得到的PID值
            Knx.Ets.Common.Types.Enumerations.PropType propertyDataType = test_program_for_Falcon.ETS_IR.Config.IR_PropertyDataType;//设置红外码的类型

            
            FalconDemo.DevRes.PropReqData PropWrite = new FalconDemo.DevRes.PropReqData();
            PropWrite.objectIndex = objectIndex;
            PropWrite.propertyId = propertyId;
            PropWrite.propertyDataType = propertyDataType;
            PropWrite.index = Convert.ToInt16((test_program_for_Falcon.ETS_IR.Config.Switch_DevAddrStartIndex / 8) + 1);//物理操作位
            PropWrite.numberOfElements = numberOfElements;
            PropWrite.nPhsyAddr = nPhsyAddr;
            PropWrite.data = data2;
            sendIrDataMethod(PropWrite);

            LogWrite.Add_log_common(string.Format("发送使能开关数据:nPropWrite.propertyId={0},nPropWrite.index={1},nPropWrite.numberOfElements={2},nPropWrite.data={3}", PropWrite.propertyId, PropWrite.index, PropWrite.numberOfElements, string.Join(" ", PropWrite.data.Select(d => d.ToString("X2")))));
        }

        /// <summary>
        /// Sets the flag that the download task checks after each frame and after the CRC block.
        /// </summary>
        private void Myprogress_CancelAction()
        {
            cancelflag = true;
        }

    

        /// <summary>
        /// Runs on the UI thread through the Dispatcher because it is called from the download
        /// task. It shows both the status text and a message box.
        /// </summary>
        private void show_down_ir_fail()
        {
            this.Dispatcher.Invoke(new Action(() =>
            {
                String msg = ResourceCulture.GetString("message_Download_failed") + "\r\n" + ResourceCulture.GetString("message_ir_error2");
                setOperationStatusText(ResourceCulture.GetString("lbl_down_ir2device_fail"));
                CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
            }));
           
        }

        /// <summary>
        /// The name arrives already quoted, as "appliance-function", from the frame loop.
        /// </summary>
        private void show_down_ir_notsuport(string name)
        {
            this.Dispatcher.Invoke(new Action(() =>
            {
                 
                setOperationStatusText(ResourceCulture.GetString("lbl_down_ir2device_fail"));
                CYMessageBox.Show(ResourceCulture.GetString("message_Download_failed") + "\r\n" + name + " " + ResourceCulture.GetString("message_ir_notsuport"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
            }));

        }

        /// <summary>
        /// With autoDownEnable set, the success message is replaced by a fresh download started
        /// with null sender and arguments, which runs all checks again.
        /// </summary>
        private void show_down_ir_success()
        {
            this.Dispatcher.Invoke(new Action(() =>
            {
                if (!autoDownEnable)
                {
                    MessageBoxClass.Show(ResourceCulture.GetString("message_Download_successful"));
                }
                else
                {
                    btn_DownIRCode_Click(null, null);
                }
            }));
        }

       
        /// <summary>
        /// 界面显示.应用程序的ir版本
        /// </summary>
        /// <param name="version"></param>
        public void SetVersion(string version)
        {
            lbl_softversion.Content = version;
        }
        /// <summary>
        /// 右键对于空白节点，禁止显示右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvw_Electrical_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Hides the shared context menu when nothing is selected, so right-clicking empty tree
            // space shows no menu.
            TreeView treeView = sender as TreeView;
            if (treeView.SelectedItem == null)
            {
                treeView.ContextMenu.Visibility = Visibility.Hidden;
            }
            else
            {
                treeView.ContextMenu.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// 检查物理地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_deviceAddr_LostFocus(object sender, RoutedEventArgs e)
        {
            // The address is checked only through the IndividualAddress constructor. If it is
            // accepted the border turns black, and if it throws the border turns red and a warning
            // is shown.
            try
            {
                new IndividualAddress(txt_deviceAddr.Text);

                txt_deviceAddr.BorderBrush = System.Windows.Media.Brushes.Black;
            }
            catch (Exception)
            {
                txt_deviceAddr.BorderBrush = System.Windows.Media.Brushes.Red;
                CYMessageBox.Show(ResourceCulture.GetString("message_ir_error4"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);

            }

        }

        private void dgv_IRCode_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                //隐藏ID列，其余列平分宽度
                {

                    // Column 0 (ID) is collapsed to width 0, and the other columns share the
                    // grid's width. For example, 600 pixels over 7 columns gives 6 visible columns
                    // of 100 each. Any exception is swallowed.
                    dgv_IRCode.Columns[0].Width = 0;
                    for (int i = 1; i < dgv_IRCode.Columns.Count; i++)
                    {
                        dgv_IRCode.Columns[i].Width = dgv_IRCode.ActualWidth / (dgv_IRCode.Columns.Count - 1);
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void dgv_IRCode_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            
        }

        private void dgv_IRCode_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Only display columns 1, 2 and 5 (appliance, function, number) are handled. The row
            // still holds the old values at this point, so the edited text replaces only the
            // edited field before validation.
            if (e.Column.DisplayIndex == 1 || e.Column.DisplayIndex == 2 || e.Column.DisplayIndex == 5)
            {
                {
                    // The editing element of these columns is read as a TextBox, and its Text is
                    // the value typed.
                    string editedText = ((TextBox)e.EditingElement).Text;
                    DataGrid dataGrid = sender as DataGrid;
                    if (dataGrid == null) return;

                    if (dataGrid.CurrentItem == null) return;
                    DataRowView temp = (DataRowView)dataGrid.SelectedItem;
                    if (temp == null) return;

                    //生成Commandtable
                    int ID = Convert.ToInt32(temp.Row.ItemArray[0]);
                    List<Commandtable> commandtableList = dataGrid.Tag as List<Commandtable>;
                    // First throws when the ID is not in the bound list. No catch surrounds this
                    // handler.
                    Commandtable commandtable = commandtableList.Where(d => d.ID == ID).First();


                    // Changes go to a clone first, so the bound record keeps its values if
                    // validation or storage fails. The bound record is updated only after the
                    // save.
                    Commandtable commandtableCopy = (Commandtable)commandtable.Clone();

                    string EEName = temp.Row.ItemArray[1].ToString();
                    string EEfunction = temp.Row.ItemArray[2].ToString();

                    string Number = temp.Row.ItemArray[5].ToString();

                    if (e.Column.DisplayIndex == 1)
                    {
                        EEName = editedText;
                    }
                    else if (e.Column.DisplayIndex == 2)
                    {
                        EEfunction = editedText;
                    }
                    else if (e.Column.DisplayIndex ==5)
                    {
                        Number =editedText;
                    }
                    
                    // check shows its own message on failure. Cancelling the edit then puts the
                    // old cell value back.
                    if(check(EEName, EEfunction, Number, commandtable))
                    {
                        string EENameR = EEName;
                        string IRcodeR = EEfunction;

                        // check already converted this same text with Convert.ToInt64, so this
                        // conversion succeeds.
                        long IRcodeNumber = Convert.ToInt64(Number);

                        // An unknown appliance name creates and saves the appliance first. Its
                        // record then supplies EEID and the stored name.
                        ElectronicEquipmenttable electronicEquipmenttable = new test_program_for_Falcon.BLL.ElectronicEquipmenttable().GetItemByName(EENameR, IRProjectConfigHelper);
                        if (electronicEquipmenttable == null)
                        {
                            electronicEquipmenttable = new ElectronicEquipmenttable() { CreationDate = DateTime.Now, ModificationDate = DateTime.Now, ElectronicEquipment = EENameR };
                            new test_program_for_Falcon.BLL.ElectronicEquipmenttable().InsertMethod(electronicEquipmenttable, IRProjectConfigHelper);
                            IRProjectConfigHelper.Save();//保存写入的文件
                        }

                        commandtableCopy.Number = IRcodeNumber;
                        commandtableCopy.function = IRcodeR;
                        commandtableCopy.ElectronicEquipment = EENameR;
                        if (electronicEquipmenttable != null)
                        {
                            commandtableCopy.EEID = electronicEquipmenttable.ID;
                            commandtableCopy.ElectronicEquipment = electronicEquipmenttable.ElectronicEquipment;
                        }

                        new test_program_for_Falcon.BLL.Commandtable().UpdateIRCodeRecord(commandtableCopy, IRProjectConfigHelper);
                        IRProjectConfigHelper.Save();//保存写入的文件

                        //设置原来记录
                        commandtable.Number = commandtableCopy.Number;
                        commandtable.function = commandtableCopy.function;
                        commandtable.ElectronicEquipment = commandtableCopy.ElectronicEquipment; 

                        // The tree is rebuilt so renamed or moved codes appear under the right
                        // appliance.
                        RefreshIREETree();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
 
        }

        /// <summary>
        /// Validates an edit of a code. All three texts must be non-blank, and the number must pass
        /// IRCodeService.CheckIRCodeNum. When either part changes, the appliance/function pair must
        /// not already exist, and a changed non-zero number must not belong to another code. Each
        /// failure shows its own message and returns false.
        /// </summary>
        private bool check(string txt_EEName, string txt_IRCodeName, string txt_IRCodeNumber, Commandtable commandtable)
        {
            #region 检查合法性
            //需要检查三个输入值是否为空以及编号是否重复
            if (string.IsNullOrWhiteSpace(txt_EEName))
            {


                MessageBoxClass.Show( ResourceCulture.GetString("message_appliance_cannot_empty") ,ResourceCulture.GetString("lbl_Message"));

                return false;

            }

            if (string.IsNullOrWhiteSpace(txt_IRCodeName))
            {

                MessageBoxClass.Show( ResourceCulture.GetString("message_appliance_function_cannot_empty"),ResourceCulture.GetString("lbl_Message"));
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_IRCodeNumber))
            {

                MessageBoxClass.Show(ResourceCulture.GetString("message_Infrared_number_cannot_empty"),ResourceCulture.GetString("lbl_Message"));

                return false;
            }






            if (new IRCodeService().CheckIRCodeNum(txt_IRCodeNumber) == false)
            {
				
                CYMessageBox.Show(ResourceCulture.GetString("message_Infrared_number_not_right"),ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Warning);
                return false;
            }




            // A changed appliance name or function name makes the new pair be looked up, and any
            // existing match counts as a clash.
            if (commandtable.ElectronicEquipment != txt_EEName)
            {
                {
                    int commPart = new test_program_for_Falcon.BLL.Commandtable().GetCountByElectronicEquipmentAndFunction(txt_EEName, txt_IRCodeName, IRProjectConfigHelper);
                    if (commPart > 0)
                    {
                        string msg = String.Format(ResourceCulture.GetString("message_function_name_already_exists"), txt_EEName);
                        CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        return false;
                    }
                }

            }

            if (commandtable.function != txt_IRCodeName)
            {
                {
                    int commPart = new test_program_for_Falcon.BLL.Commandtable().GetCountByElectronicEquipmentAndFunction(txt_EEName, txt_IRCodeName, IRProjectConfigHelper);
                    if (commPart > 0)
                    {
                        string msg = String.Format(ResourceCulture.GetString("message_function_name_already_exists"), txt_EEName);
                        CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        return false;
                    }
                }

            }


            long newIRcode_Number = Convert.ToInt64(txt_IRCodeNumber);
            // Number 0 and an unchanged number skip the duplicate lookup. Changing 5 to 7 while 7
            // belongs to another code fails, and the message names that code's appliance and
            // function.
            if ((commandtable.Number != newIRcode_Number) && (newIRcode_Number != 0))
            {
                {
                    

                    Commandtable t = new test_program_for_Falcon.BLL.Commandtable().GetItemByNumber(Convert.ToInt32(newIRcode_Number), IRProjectConfigHelper);
                    if (t != null)
                    {
                        String msg = String.Format(ResourceCulture.GetString("message_IRcode_number_already_exists"), t.ElectronicEquipment + "  " + t.function);
                        CYMessageBox.Show(msg, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        return false;
                    }
                }

            }
            return true;
            #endregion
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Cancel button. The task stops at its next check and the bar is reset here, but a bus
            // write already in progress is not interrupted.
            cancelflag = true;
            
            IrProgressBar.Value = 0;
        }
    }
}
