/*
 * Copies appliance records and their IR command records between project config helpers on a
 * background thread while this dialog shows progress. The export constructor takes a node and an
 * output helper, and the import constructor takes an input helper whose records are merged into
 * the shared helper held in fileHelper. On Load, one worker thread is started: ImportIRCode or
 * ExportIRCode, chosen by IsExport. The worker reports only through the Set* methods and sets
 * IsOPOK when it stops for any reason. timer1 polls that flag on the UI thread and closes the
 * form, and closing goes through Stopbutton_Click, which aborts the worker if it is still alive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using test_program_for_Falcon.Model;
using test_program_for_Falcon.Service;

namespace test_program_for_Falcon
{
    public partial class Frm_ImportExportProgress : Form
    {
        /// <summary>
        /// Shared project helper taken from UserControl_Main in both constructors. Import writes
        /// new records into it and saves it. Export only reads from it.
        /// </summary>
        private IRProjectConfigHelper fileHelper;

        /// <summary>
        /// Export source, stored only by the export constructor. ExportIRCode tests its runtime
        /// type: a List&lt;ElectronicEquipmenttable&gt; selects every appliance, and a single
        /// ElectronicEquipmenttable selects just that appliance. Any other value selects nothing,
        /// and only the output file is saved.
        /// </summary>
        private object EECurrentNode;

        /// <summary>
        /// Export target. Records are appended to its FileObj lists and then the whole helper is
        /// saved.
        /// </summary>
        private IRProjectConfigHelper _OutIRProjectConfigHelper;
        /// <summary>
        /// Import source. It is only read, through the BLL GetList calls.
        /// </summary>
        private IRProjectConfigHelper _INIRProjectConfigHelper;

        /// <summary>
        /// Completion flag, set by the worker on success, cancel, limit exit and exception alike.
        /// The Start methods reset it before the timer starts, because a leftover true would close
        /// the form on the first tick. It is public, so it can be read from outside the form.
        /// </summary>
        public bool IsOPOK = false;
        /// <summary>
        /// Fixed by whichever constructor ran. ImportExportForm_Load uses it to pick the worker
        /// method.
        /// </summary>
        private bool IsExport = false;

        /// <summary>
        /// Null until Load starts the worker. Stopbutton_Click reads it, and a null here only
        /// surfaces as an exception that is caught and logged there.
        /// </summary>
        private Thread thread_Op = null;

        /// <summary>
        /// Export constructor. fileHelper is read before InitializeComponent, and the layout is
        /// then adjusted for a single progress bar.
        /// </summary>
        public Frm_ImportExportProgress(object node, IRProjectConfigHelper _OutIRProjectConfigHelper)
        {
            fileHelper = Knx.Sdk.Demos.DcaApp.View.UserControl_Main.IRProjectConfigHelper;
            this._OutIRProjectConfigHelper = _OutIRProjectConfigHelper;             
            InitializeComponent();
            EECurrentNode = node;
            IsExport = true;   
            Size = new Size(619, 213);
            // The function box holds progressBar2, which ExportIRCode never touches because it
            // reports all progress on progressBar1.
            groupBox2.Visible = false;
            groupBox1.Text = "";
            // The designer already attached ImportExportForm_Load inside InitializeComponent, so
            // that handler runs first and the worker is already started when this one runs.
            Load += Frm_ImportExport_Load;
        }

        /// <summary>
        /// Second Load handler in both constructors. It only applies localized texts, after the
        /// worker thread has been started.
        /// </summary>
        private void Frm_ImportExport_Load(object sender, EventArgs e)
        {
            SetResourceCulture();
        }

        /// <summary>
        /// Import constructor. Both progress bars stay visible: progressBar1 tracks appliances and
        /// progressBar2 tracks the commands of the current appliance.
        /// </summary>
        public Frm_ImportExportProgress(IRProjectConfigHelper _INIRProjectConfigHelper)
        {
            fileHelper = Knx.Sdk.Demos.DcaApp.View.UserControl_Main.IRProjectConfigHelper;
            this._INIRProjectConfigHelper = _INIRProjectConfigHelper;             
            InitializeComponent();
            IsExport = false;
            Load += Frm_ImportExport_Load;
        }

        /// <summary>
        /// Replaces the designer texts with strings looked up by key in ResourceCulture and clears
        /// any status text.
        /// </summary>
        private void SetResourceCulture()
        {
            OpStatuslabel.Text = string.Empty;
            groupBox1.Text = ResourceCulture.GetString("lbl_Appliances");
            groupBox2.Text = ResourceCulture.GetString("lbl_Function");
            Stopbutton.Text = ResourceCulture.GetString("lbl_Stop");
        }

        /// <summary>
        /// Called from the worker thread. It never sets the label directly; it goes through
        /// LableDelegateClass and then forces a repaint so the text shows during long loops.
        /// </summary>
        public void SetStatusText(string value)
        {
            MiteTor.ControlDelegateClass.LableDelegateClass.SetText(OpStatuslabel, value);
            SetOpStatuslabelUpdate();
        }

        /// <summary>
        /// Callers keep values within this maximum. For example, import sets count+1 and counts
        /// from 1 upward.
        /// </summary>
        public void SetProgressBar1Maximum(int value)
        {
            MiteTor.ControlDelegateClass.ProgressBarDelegateClass.SetMaximum(progressBar1, value);
        }

        public void SetProgressBar2Maximum(int value)
        {
            MiteTor.ControlDelegateClass.ProgressBarDelegateClass.SetMaximum(progressBar2, value);
        }


        /// <summary>
        /// In import, progressBar1 starts at 1 and gains one per appliance. With 3 appliances the
        /// maximum is 4, and the value ends at 4.
        /// </summary>
        public void SetProgressBar1Value(int value)
        {
            MiteTor.ControlDelegateClass.ProgressBarDelegateClass.SetValue(progressBar1, value);
        }

        public void SetProgressBar2Value(int value)
        {
            MiteTor.ControlDelegateClass.ProgressBarDelegateClass.SetValue(progressBar2, value);
        }

        /// <summary>
        /// Repaints the status label through the delegate class. SetStatusText calls this after
        /// every text change.
        /// </summary>
        public void SetOpStatuslabelUpdate()
        {
            MiteTor.ControlDelegateClass.LableDelegateClass.Update(OpStatuslabel, null);
        }

        /// <summary>
        /// The worker is STA because ImportIRCode shows modal dialogs from its own thread, and
        /// Windows Forms expects an STA thread for UI. The timer starts before the thread, so
        /// completion is caught however quickly the thread ends.
        /// </summary>
        private void SetImportIRCodeStart()
        {
            IsOPOK = false;
            timer1.Enabled = true;
            timer1.Start();
            thread_Op = new Thread(ImportIRCode);
            thread_Op.SetApartmentState(ApartmentState.STA);
            thread_Op.Priority = ThreadPriority.Normal;
            thread_Op.Start();
        }

        /// <summary>
        /// Same setup as import. The thread runs ExportIRCode, which shows no dialogs.
        /// </summary>
        private void SetExportIRCodeStart()
        {
            IsOPOK = false;
            timer1.Enabled = true;
            timer1.Start();
            thread_Op = new Thread(ExportIRCode);
            thread_Op.SetApartmentState(ApartmentState.STA);
            thread_Op.Priority = ThreadPriority.Normal;
            thread_Op.Start();
        }

        /// <summary>
        /// Merges each source appliance into fileHelper by name. An unknown name is inserted
        /// together with its commands. A known name leads to a choice between "Rename", which
        /// inserts the appliance under a new name, and "Merger", which adds its commands to the
        /// existing appliance and resolves clashes per function. Limits are 100 appliances in the
        /// target and 500 commands per merged appliance.
        /// </summary>
        private void ImportIRCode()
        {
            try
            {
                List<ElectronicEquipmenttable> eetableList = null;
                List<Commandtable> ctableList = null;

                List<Commandtable> ctableListTemp = null;

                Frm_IREEChoose m_FrmEeChoose = null;

                var eeName = string.Empty;
                var eeNameNew = string.Empty;
                // Once the user ticks AlwaysChoose, later name clashes reuse selectStr without
                // asking. Hitting the appliance limit resets it to false, so the next clash shows
                // the dialog again.
                var isAlwaysChoose = false;
                var selectStr = string.Empty;

                var _eetable = new BLL.ElectronicEquipmenttable();
                var _ctable = new BLL.Commandtable();

                // Both lists come from the import source. A null command list still lets
                // appliances be created, just with no commands.
                eetableList = _eetable.GetList(_INIRProjectConfigHelper);
                ctableList = _ctable.GetList(_INIRProjectConfigHelper);

                // Only null ends the import early. An empty list skips the loop and still reaches
                // the save.
                if (eetableList == null)
                {
                    SetStatusText(ResourceCulture.GetString("lbl_ready"));
                    IsOPOK = true;
                    return;
                }
                var hint = string.Empty;
                SetStatusText(ResourceCulture.GetString("lbl_Import_IR_code"));
                // This list is used only for its count. eeCountAll then tracks the target size by
                // hand, adding one per insert.
                var allEetableList = new BLL.ElectronicEquipmenttable().GetList(fileHelper);
                var eeCountAll = allEetableList.Count;
                var ctableListCount = 0;
                // The maximum is count+1 so that the starting value of 1 fits. For 3 appliances
                // the bar reads 1, 2, 3, 4.
                SetProgressBar1Maximum(0);
                SetProgressBar1Maximum(eetableList.Count + 1);
                var progress = 1;
                var progressFunction = 1;
                SetProgressBar1Value(progress);

                // In-memory copy of the target commands. It grows with each command added in this
                // run, so number clashes are detected across appliances too.
                var allCtableList = new BLL.Commandtable().GetList(fileHelper);

                foreach (ElectronicEquipmenttable electronicEquipmenttable in eetableList)
                {
                    // progressBar2 restarts for each appliance. Its maximum is set again only in
                    // the branches that copy commands.
                    SetProgressBar2Value(0);
                    eeName = electronicEquipmenttable.ElectronicEquipment;
                    hint = string.Format(ResourceCulture.GetString("message_Import_Retrieving"), eeName);
                    SetStatusText(hint);
                    // The name lookup runs against the target. A null result means there is no
                    // clash and the appliance is inserted as new.
                    var eetableTemp = new BLL.ElectronicEquipmenttable().GetItemByName(eeName,fileHelper);
                    if (eetableTemp == null)
                    {
                        // Appliance cap. With 99 in the target, one more is inserted and
                        // eeCountAll becomes 100, so the next new name is refused with a message.
                        if (eeCountAll < 100)
                        {
                            var eeNew = _eetable.ExecuteInsert(eeName, electronicEquipmenttable.CreationDate,
                                electronicEquipmenttable.ModificationDate,fileHelper);
                            var eeId = eeNew.ID;
                            eeCountAll++;
                            if (ctableList != null)
                            {
                                // Commands are matched to the appliance by exact string equality
                                // on the name. Example: 4 matches give a maximum of 5 and values
                                // from 1 to 5.
                                ctableListTemp = ctableList.Where(d => d.ElectronicEquipment.Equals(eeName)).ToList();
                                SetProgressBar2Maximum(ctableListTemp.Count + 1);
                                progressFunction = 1;
                                SetProgressBar2Value(progressFunction);
                                foreach (var commandtable in ctableListTemp)
                                {
                                    hint = string.Format(ResourceCulture.GetString("message_Import_Function"),
                                        eeName, commandtable.function);
                                    SetStatusText(hint);
                                    // A source number already used in the target is replaced by 0.
                                    // Example: source Number 5 with a target command numbered 5 is
                                    // stored as 0, while an unused 6 stays 6.
                                    var number = (int)commandtable.Number;
                                    if (allCtableList.Count(d=>d.Number == number)>0)
                                    {
                                        number = 0;
                                    }
                                    var newCtable = new Commandtable()
                                    {
                                        frequencystm = commandtable.frequencystm,
                                        CommpressAvaildLen = commandtable.CommpressAvaildLen,
                                        AvaildCount = commandtable.AvaildCount,
                                        frequency = commandtable.frequency,
                                        pulsecount = commandtable.pulsecount,
                                        function = commandtable.function,
                                        availabledata = commandtable.availabledata,
                                        compressperiod = commandtable.compressperiod,
                                        compressdata = commandtable.compressdata,
                                        ElectronicEquipment = commandtable.ElectronicEquipment,
                                        EEID = eeId,
                                        Number = number
                                    };
                                    new BLL.Commandtable().AddNewIRCode(newCtable, fileHelper);
                                    // Recording the new command here lets later commands in this
                                    // run see its number as taken.
                                    allCtableList.Add(newCtable);
                                    SetProgressBar2Value(++progressFunction);
                                }
                            }
                        }
                        else
                        {
                            // The appliance name is appended to the message, and this appliance
                            // and all its commands are skipped. The loop continues with the next
                            // appliance.
                            CYMessageBox.Show(
                                ResourceCulture.GetString("message_number_of_appliances_predetermined") + eeName,
                                ResourceCulture.GetString("lbl_Message"),
                                CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Stop);
                            isAlwaysChoose = false;
                        }
                    }
                    else
                    {
                        // Cancelling this dialog ends the whole import through the early return,
                        // before fileHelper.Save runs.
                        if (!isAlwaysChoose)
                        {
                            var alertMessage = ResourceCulture.GetString("message_Import_electrical_conflict_management");
                            m_FrmEeChoose = new Frm_IREEChoose(alertMessage, eeName);
                            m_FrmEeChoose.ShowDialog();
                            if (!m_FrmEeChoose.IsOk)
                            {
                                SetStatusText(ResourceCulture.GetString("lbl_ready"));
                                IsOPOK = true;
                                return;
                            }
                            // SelectStr is compared below against the literals "Rename" and
                            // "Merger". EEName supplies the new name used by a manual rename.
                            selectStr = m_FrmEeChoose.SelectStr;
                            isAlwaysChoose = m_FrmEeChoose.AlwaysChoose;
                            eeNameNew = m_FrmEeChoose.EEName;
                        }
                        else
                        {
                            // Automatic rename: tries name(1) up to name(100) and keeps the first
                            // that is free. Example: "TV" with "TV(1)" taken becomes "TV(2)". If
                            // all 100 are taken, num reaches 101 and the import ends without
                            // saving. For "Merger" nothing is done here.
                            int num = 0;
                            int max = 101;
                            if (selectStr == "Rename")
                            {
                                num = 1;
                                for (; num < max; num++)
                                {
                                    eeNameNew = eeName + "(" + num + ")";
                                    var eetableTempIndex =
                                        new BLL.ElectronicEquipmenttable().GetItemByName(eeNameNew,fileHelper);
                                    if (eetableTempIndex == null)
                                    {
                                        break;
                                    }
                                }
                                if (num == max)
                                {
                                    SetStatusText(ResourceCulture.GetString("lbl_ready"));
                                    IsOPOK = true;
                                    return;
                                }
                            }
                        }

                        // Rename inserts a new appliance under eeNameNew, subject to the same 100
                        // cap as new appliances.
                        if (selectStr == "Rename")
                        {
                            if (eeCountAll < 100)
                            {
                                var eeNew = _eetable.ExecuteInsert(eeNameNew,
                                    electronicEquipmenttable.CreationDate,
                                    electronicEquipmenttable.ModificationDate,fileHelper);
                                eeCountAll++;
                                var eeId = eeNew.ID;
                                    if (ctableList != null)
                                {
                                    // Commands are still selected by the source name eeName, but
                                    // each copy is stored under eeNameNew with the new record's
                                    // ID.
                                    ctableListTemp = ctableList.Where(d => d.ElectronicEquipment.Equals(eeName)).ToList();
                                        SetProgressBar2Maximum(ctableListTemp.Count + 1);
                                        progressFunction = 1;
                                        SetProgressBar2Value(progressFunction);
                                        foreach (var commandtable in ctableListTemp)
                                        {
                                        // The status text shows the source name, not the new name.
                                        hint = string.Format(ResourceCulture.GetString("message_Import_Function"),
                                        eeName, commandtable.function);
                                        SetStatusText(hint);
                                        var number = (int)commandtable.Number;
                                        if (allCtableList.Count(d => d.Number == number) > 0)
                                        {
                                            number = 0;
                                        }
                                        var newCtable = new Commandtable()
                                        {
                                            frequencystm = commandtable.frequencystm,
                                            CommpressAvaildLen = commandtable.CommpressAvaildLen,
                                            AvaildCount = commandtable.AvaildCount,
                                            frequency = commandtable.frequency,
                                            pulsecount = commandtable.pulsecount,
                                            function = commandtable.function,
                                            availabledata = commandtable.availabledata,
                                            compressperiod = commandtable.compressperiod,
                                            compressdata = commandtable.compressdata,
                                            ElectronicEquipment = eeNameNew,
                                            EEID = eeId,
                                            Number = number
                                        };
                                        new BLL.Commandtable().AddNewIRCode(newCtable, fileHelper);
                                        allCtableList.Add(newCtable);
                                        SetProgressBar2Value(++progressFunction);
                                    }
                                }
                            }
                            else
                            {
                                // The cap is reached, so the renamed appliance and its commands
                                // are skipped and the next clash asks again.
                                CYMessageBox.Show(
                                    ResourceCulture.GetString("message_number_of_appliances_predetermined") + eeName,
                                    ResourceCulture.GetString("lbl_Message"),
                                    CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Stop);
                                isAlwaysChoose = false;
                            }

                        }
                        else if (selectStr == "Merger")
                        {
                            // Merge adds commands to the existing target appliance found by
                            // eeName. With no source commands there is nothing to merge.
                            if (ctableList != null)
                            {

                                int number = 0;
                                var commandTable4New = string.Empty;
                                var commandTable4NewName = string.Empty;
                                // Declared inside the merge block, so a remembered function choice
                                // lasts only for the current appliance's commands.
                                var isAlwaysChoose1 = false;
                                string function = string.Empty;

                                // The appliance is known to exist because the earlier lookup by
                                // the same name was not null. Its ID is used for every merged
                                // command.
                                var electronicEquipmenttableTemp = _eetable.GetItemByName(eeName,fileHelper);
                                var eeTempId = electronicEquipmenttableTemp.ID;

                                // Starts from the commands the existing appliance already has.
                                // Only added commands increment it, and it is capped at 500.
                                var ctableCountNew = _ctable.GetListByElectronicEquipment(eeName,fileHelper);
                                ctableListCount = ctableCountNew.Count;

                                ctableListTemp = ctableList.Where(d => d.ElectronicEquipment.Equals(eeName)).ToList();
                                SetProgressBar2Maximum(ctableListTemp.Count + 1);
                                progressFunction = 1;
                                SetProgressBar2Value(progressFunction);
                                foreach (var commandtable in ctableListTemp)
                                {
                                    hint = string.Format(ResourceCulture.GetString("message_Import_Function"), eeName,
                                        commandtable.function);
                                    SetStatusText(hint);
                                    function = commandtable.function;
                                    // A count above zero means this appliance already has a
                                    // command with the same function name in the target.
                                    var countByElectronicEquipmentAndFunction =
                                        new BLL.Commandtable().GetCountByElectronicEquipmentAndFunction(eeName, function,fileHelper);
                                    if (countByElectronicEquipmentAndFunction > 0)
                                    {
                                        if (!isAlwaysChoose1)
                                        {
                                            var informationText =
                                                ResourceCulture.GetString("message_Import_data_conflict_management");

                                            // The dialog returns SelectStr, compared against
                                            // "CompletelyReplace" or "Rename", and EEFunction, the
                                            // new function name for a manual rename. Cancelling
                                            // ends the import without saving.
                                            var eEFChooseForm = new Frm_IREEFChooseForm(informationText, eeName,
                                                function);
                                            eEFChooseForm.ShowDialog();
                                            if (eEFChooseForm.IsOk)
                                            {
                                                isAlwaysChoose1 = eEFChooseForm.AlwaysChoose;
                                                commandTable4New = eEFChooseForm.SelectStr;
                                                commandTable4NewName = eEFChooseForm.EEFunction;
                                            }
                                            else
                                            {
                                                SetStatusText(ResourceCulture.GetString("lbl_ready"));
                                                IsOPOK = true;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Automatic function rename: tries function(1) up to
                                            // function(500) within this appliance. If all are
                                            // taken, num2 reaches 501 and the import ends without
                                            // saving.
                                            if (commandTable4New == "Rename")
                                            {
                                                int num2 = 0;
                                                int max = 501;
                                                num2 = 1;
                                                for (; num2 < max; num2++)
                                                {
                                                    commandTable4NewName = function + "(" + num2 + ")";
                                                    int countByElectronicEquipmentAndFunctionIndex =
                                                        new BLL.Commandtable()
                                                            .GetCountByElectronicEquipmentAndFunction(eeName,
                                                                commandTable4NewName,fileHelper);
                                                    if (countByElectronicEquipmentAndFunctionIndex == 0)
                                                    {
                                                        break;
                                                    }
                                                }
                                                if (num2 == max)
                                                {
                                                    SetStatusText(ResourceCulture.GetString("lbl_ready"));
                                                    IsOPOK = true;
                                                    return;
                                                }
                                            }
                                        }

                                        // Deletes the target commands with this appliance and
                                        // function, then removes the first matching cached entry
                                        // so its number counts as free. Example: target "Power"
                                        // numbered 7, replaced by source "Power" numbered 7, keeps
                                        // 7. ctableListCount is left unchanged.
                                        if (commandTable4New == "CompletelyReplace")
                                        {
                                            _ctable.DeleteByElectronicEquipmentAndFunction(eeName, function,fileHelper);
                                           number = (int)commandtable.Number;
                                            var cTemp = allCtableList.Where(d => d.ElectronicEquipment.Equals(eeName) && d.function.Equals(function)).FirstOrDefault();
                                            if (cTemp != null)
                                            {
                                                allCtableList.Remove(cTemp);
                                            }
                                            if (allCtableList.Count(d => d.Number == number) > 0)
                                            {
                                                number = 0;
                                            }
                                            var newCtable = new Commandtable
                                            {
                                                frequencystm = commandtable.frequencystm,
                                                CommpressAvaildLen = commandtable.CommpressAvaildLen,
                                                AvaildCount = commandtable.AvaildCount,
                                                frequency = commandtable.frequency,
                                                pulsecount = commandtable.pulsecount,
                                                function = commandtable.function,
                                                availabledata = commandtable.availabledata,
                                                compressperiod = commandtable.compressperiod,
                                                compressdata = commandtable.compressdata,
                                                ElectronicEquipment = commandtable.ElectronicEquipment,
                                                EEID = eeTempId,
                                                Number = number
                                            };
                                            new BLL.Commandtable().AddNewIRCode(newCtable, fileHelper);
                                            allCtableList.Add(newCtable);
                                        }
                                        else if (commandTable4New == "Rename")
                                        {
                                            // A renamed function is a new command, so it counts
                                            // toward the 500 cap.
                                            if (ctableListCount < 500)
                                            {
                                                number = (int)commandtable.Number;

                                                if (allCtableList.Count(d => d.Number == number) > 0)
                                                {
                                                    number = 0;
                                                }
                                                // Same copy as for new appliances, except the
                                                // function name comes from the rename and EEID
                                                // points at the existing appliance.
                                                var newCtable = new Commandtable
                                                {
                                                    frequencystm = commandtable.frequencystm,
                                                    CommpressAvaildLen = commandtable.CommpressAvaildLen,
                                                    AvaildCount = commandtable.AvaildCount,
                                                    frequency = commandtable.frequency,
                                                    pulsecount = commandtable.pulsecount,
                                                    function = commandTable4NewName,
                                                    availabledata = commandtable.availabledata,
                                                    compressperiod = commandtable.compressperiod,
                                                    compressdata = commandtable.compressdata,
                                                    ElectronicEquipment = commandtable.ElectronicEquipment,
                                                    EEID = eeTempId,
                                                    Number = number
                                                };
                                                new BLL.Commandtable().AddNewIRCode(newCtable, fileHelper);
                                                allCtableList.Add(newCtable);

                                                ctableListCount++;
                                            }
                                            else
                                            {
                                                // This command is skipped and the merge goes on with
                                                // the next one. The remembered function choice is
                                                // dropped, so the next clash asks again.
                                                var message = string.Format(
                                                    ResourceCulture.GetString("message_Appliances_function_has_reached"), eeName, commandtable.function);
                                                CYMessageBox.Show(message, ResourceCulture.GetString("lbl_Message"),
                                                    CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Stop);
                                                isAlwaysChoose1 = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // No function clash, so the command is added as-is if the
                                        // appliance still has room under the cap.
                                        if (ctableListCount < 500)
                                        {
                                            number = (int)commandtable.Number;
                                            if (allCtableList.Count(d => d.Number == number) > 0)
                                            {
                                                number = 0;
                                            }
                                            var newCtable = new Commandtable
                                            {
                                                frequencystm = commandtable.frequencystm,
                                                CommpressAvaildLen = commandtable.CommpressAvaildLen,
                                                AvaildCount = commandtable.AvaildCount,
                                                frequency = commandtable.frequency,
                                                pulsecount = commandtable.pulsecount,
                                                function = commandtable.function,
                                                availabledata = commandtable.availabledata,
                                                compressperiod = commandtable.compressperiod,
                                                compressdata = commandtable.compressdata,
                                                ElectronicEquipment = commandtable.ElectronicEquipment,
                                                EEID = eeTempId,
                                                Number = number
                                            };
                                            new BLL.Commandtable().AddNewIRCode(newCtable, fileHelper);
                                            allCtableList.Add(newCtable);

                                            ctableListCount++;
                                        }
                                        else
                                        {
                                            var message = string.Format(
                                                ResourceCulture.GetString("message_Appliances_function_has_reached"), eeName, commandtable.function);
                                            CYMessageBox.Show(message, ResourceCulture.GetString("lbl_Message"),
                                                CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Stop);
                                            isAlwaysChoose1 = false;
                                        }
                                    }

                                    // Advances for every source command of this appliance, whether
                                    // it was added, replaced or skipped, so the bar always ends at
                                    // its maximum.
                                    SetProgressBar2Value(++progressFunction);
                                }
                            }
                        }
                    }

                    // Advances once per appliance, including appliances skipped at the cap.
                    SetProgressBar1Value(++progress);
                }

                // Saving happens only after every appliance has been handled, and only on this
                // path. The early returns and the catch block set IsOPOK without saving. IsOPOK is
                // set after the save, so the timer does not close the form while it runs.
                SetStatusText(ResourceCulture.GetString("lbl_ready"));
                fileHelper.Save();
                IsOPOK = true;
            }
            catch (Exception ex)
            {
                // Catches any failure in the run, including the abort raised by Stopbutton_Click.
                // The message is prefixed with the method name, and the timer then closes the
                // form.
                IsOPOK = true;
                LogWrite.Add_log_unusual("ImportIRCode():" + ex);
            }
        }


        /// <summary>
        /// Copies the selected appliances from fileHelper into the output helper's FileObj lists,
        /// then the commands for them, then saves the output. The source is only read.
        /// </summary>
        private void ExportIRCode()
        {
            try
            {
                string eeName = string.Empty;
                List<ElectronicEquipmenttable> eetableList = null;
                List<Commandtable> ctableList = null;

                int codeCount = 0;
                int progressLoop = 0;

                // Only whether the node is a list matters. Its contents are not read, and every
                // appliance in fileHelper is exported.
                var eeList = EECurrentNode as List<ElectronicEquipmenttable>;

                var ee = EECurrentNode as ElectronicEquipmenttable;

                var _eetable = new BLL.ElectronicEquipmenttable();
                var _ctable = new BLL.Commandtable();

                if (eeList != null)
                {
                    eetableList = _eetable.GetList(fileHelper);
                    ctableList = _ctable.GetList(fileHelper);
                }
                else if (ee != null)
                {
                    // A single appliance is selected by name equality. Both its record and its
                    // commands are filtered from fully loaded lists.
                    eetableList =
                        new BLL.ElectronicEquipmenttable().GetList(fileHelper).Where(d => d.ElectronicEquipment.Equals(ee.ElectronicEquipment))
                            .ToList();
                    ctableList = new BLL.Commandtable().GetList(fileHelper)
                        .Where(d => d.ElectronicEquipment.Equals(ee.ElectronicEquipment)).ToList();
                }

                // If EECurrentNode matched neither type, eetableList stays null, nothing is added,
                // and the output is still saved.
                if (eetableList != null)
                {
                    codeCount = 0;
                    if (ctableList != null)
                    {
                        codeCount = ctableList.Count;
                    }
                    // One bar covers both passes: with 2 appliances and 10 codes the maximum is
                    // 12, and progressLoop reaches 12 after the last code.
                    SetProgressBar1Maximum(eetableList.Count + codeCount);
                    foreach (var electronicEquipmenttable in eetableList)
                    {
                        string showText = string.Empty;
                        eeName = electronicEquipmenttable.ElectronicEquipment;
                        showText = string.Format(ResourceCulture.GetString("message_Export_Appliances"), eeName);
                        SetStatusText(showText);
                        // The source object itself is added to the output list, while commands
                        // below go through Clone.
                        _OutIRProjectConfigHelper.FileObj.ElectronicEquipmenttableList.Add(electronicEquipmenttable);
                        SetProgressBar1Value(progressLoop = progressLoop + 1);
                    }


                    // Commands are written only if at least one appliance was exported.
                    if (ctableList != null && eetableList.Count > 0)
                    {
                        foreach (var commandtable in ctableList)
                        {
                            var hint = string.Format(ResourceCulture.GetString("message_Export_Appliances_Function"),
                                commandtable.ElectronicEquipment, commandtable.function);
                            SetStatusText(hint);
                            // Clone returns object, so the cast is needed before adding to the
                            // typed list.
                            var newCtable = (Commandtable) commandtable.Clone();
                            _OutIRProjectConfigHelper.FileObj.CommandtableList.Add(newCtable);
                            SetProgressBar1Value(progressLoop = progressLoop + 1);
                        }
                    }
                }

                // The output file is saved before IsOPOK is set, so the timer does not close the
                // form while the save runs.
                _OutIRProjectConfigHelper.Save();
                IsOPOK = true;
            }
            catch
                (Exception ex)
            {
                // Failures are logged with the method name, and IsOPOK lets the timer close the
                // form anyway.
                IsOPOK = true;
                LogWrite.Add_log_unusual("ExportIRCode():" + ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread at the Windows Forms Timer interval, 100 ms by default since the
        /// designer sets none. It stops the timer before Close, so the form is closed once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsOPOK)
            {
                timer1.Stop();
                timer1.Enabled = false;
                IsOPOK = true;
                // Close raises FormClosing, which runs Stopbutton_Click before the form goes away.
                Close();
            }
        }


        /// <summary>
        /// Attached by the designer, so it runs before Frm_ImportExport_Load. It starts exactly one
        /// worker, chosen by the constructor's IsExport.
        /// </summary>
        private void ImportExportForm_Load(object sender, EventArgs e)
        {
            if (!IsExport)
                SetImportIRCodeStart();
            else
                SetExportIRCodeStart();
        }


        #region "多语言处理"

        /// <summary>
        /// Reapplies designer resources by control name. The loop covers only direct children, so
        /// the progress bars and button inside the group boxes are applied explicitly afterward.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Frm_ImportExportProgress));
            foreach (Control ctrl in Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }
            resources.ApplyResources(this.OpStatuslabel, this.OpStatuslabel.Name);
            resources.ApplyResources(this.groupBox1, this.groupBox1.Name);
            resources.ApplyResources(this.progressBar1, this.progressBar1.Name);
            resources.ApplyResources(this.progressBar2, this.progressBar2.Name);
            resources.ApplyResources(this.groupBox2, this.groupBox2.Name);
            resources.ApplyResources(this.groupBox3, this.groupBox3.Name);
            resources.ApplyResources(this.Stopbutton, this.Stopbutton.Name);
        }

        #endregion

        /// <summary>
        /// Aborting raises an abort exception inside the worker, whose catch block sets IsOPOK and
        /// logs it. The form then closes on the next timer tick. A null thread or a failing abort
        /// is logged here instead.
        /// </summary>
        private void Stopbutton_Click(object sender, EventArgs e)
        {
            try
            {

                if (thread_Op.IsAlive)
                    thread_Op.Abort();
            }
            catch (Exception ex)
            {
                LogWrite.Add_log_unusual("Stopbutton_Click异常" + ex.Message + ex.ToString());

            }
           
         
        }

        /// <summary>
        /// Every close, including the one started by timer1_Tick, first tries to abort the worker.
        /// </summary>
        private void ImportExportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Stopbutton_Click(sender, e);
        }
    }
}
