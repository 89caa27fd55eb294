/*
 * Shows a dialog for when a name and function pair already exists, and lets the user pick one of
 * three actions, completely replace, rename or skip, through check boxes that behave like radio
 * buttons. The chosen action is kept in SelectStr, and the form's text is localized when it loads.
 * Choosing rename looks for the first free "(n)" suffix and enlarges the form to show the new
 * name. The OK handler checks any typed name and then sets IsOk, EEFunction and AlwaysChoose
 * before closing the form.
 */
namespace test_program_for_Falcon
{
    #region Using Directives

    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Implements the Frm_IREEFChooseForm class.
    /// </summary>
    public partial class Frm_IREEFChooseForm : Form
    {
        #region Attributes

        private Button Okbutton;
        private Button Cancelbutton;
        private PictureBox pictureBox1;
        private Label Messagelabel1;
        private Label Messagelabel2;
        private CheckBox CompletelyReplacecheckBox;
        private CheckBox RenamecheckBox;
        private GroupBox groupBox1;
        private TextBox eeFunctiontextBox;
        private Label Renamelabel;
        private CheckBox SkipcheckBox;
        private CheckBox AutomaticRenamecheckBox;
        /// <summary>
        /// Starts as "CompletelyReplace" so that it matches the designer, where only
        /// CompletelyReplacecheckBox is checked at first; the click handlers change it to "Skip" or
        /// "Rename".
        /// </summary>
        public string SelectStr = "CompletelyReplace";
        /// <summary>
        /// Becomes true only on the accepting paths of Okbutton_Click; closing with Cancel or
        /// Escape leaves it false.
        /// </summary>
        public bool IsOk = false;
        public string EEFunction = string.Empty;
        public bool AlwaysChoose = false;
        public string EEName = string.Empty;
        private string MessageStr = string.Empty;
        /// <summary>
        /// Holds the name found by the automatic suffix search, so that turning automatic rename
        /// back on can restore it after the user has edited the text box.
        /// </summary>
        private string Rename = string.Empty;
        private string Lang_test = string.Empty;
        private CheckBox AlwayscheckBox;

        #endregion

        #region Constructors

        /// <summary>
        /// The designer has already wired IRChooseForm_Load inside InitializeComponent, so the
        /// lambda added here runs after it on Load and sets the localized captions.
        /// </summary>
        public Frm_IREEFChooseForm(string Text, string eeName, string eeFunction)
        {
            this.InitializeComponent();

            // The message is built now but is only put into Messagelabel1 when the form loads.
            this.MessageStr = string.Format(ResourceCulture.GetString("message_Appliances_already_contains_name"), eeName, eeFunction);

            this.Text = Text;
            this.EEFunction = eeFunction;
            this.EEName = eeName;
            this.Load += (sender, e) => this.SetResourceCulture();
        }

        #endregion

        #region Methods

        private void SetResourceCulture()
        {
            this.Okbutton.Text = ResourceCulture.GetString("btn_OK");
            this.Cancelbutton.Text = ResourceCulture.GetString("btn_Cancel");
            this.CompletelyReplacecheckBox.Text = ResourceCulture.GetString("CompletelyReplacecheckBox.Text");
            this.RenamecheckBox.Text = ResourceCulture.GetString("RenamecheckBox.Text");
            this.SkipcheckBox.Text = ResourceCulture.GetString("SkipcheckBox.Text");
            this.Messagelabel2.Text = ResourceCulture.GetString("lbl_handled_follows");
            this.AlwayscheckBox.Text = ResourceCulture.GetString("AlwayscheckBox.Text");
        }

        /// <summary>
        /// Reapplies the designer resources by control name; the loop covers only top-level
        /// controls, so the explicit calls also reach Okbutton, Cancelbutton and AlwayscheckBox,
        /// which sit inside groupBox1.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_IREEFChooseForm));
            foreach (Control control in this.Controls)
            {
                resources.ApplyResources(control, control.Name);
            }

            resources.ApplyResources(this.groupBox1, this.groupBox1.Name);
            resources.ApplyResources(this.Messagelabel1, this.Messagelabel1.Name);
            resources.ApplyResources(this.Okbutton, this.Okbutton.Name);
            resources.ApplyResources(this.Cancelbutton, this.Cancelbutton.Name);
            resources.ApplyResources(this.CompletelyReplacecheckBox, this.CompletelyReplacecheckBox.Name);
            resources.ApplyResources(this.eeFunctiontextBox, this.eeFunctiontextBox.Name);
            resources.ApplyResources(this.pictureBox1, this.pictureBox1.Name);
            resources.ApplyResources(this.RenamecheckBox, this.RenamecheckBox.Name);
            resources.ApplyResources(this.SkipcheckBox, this.SkipcheckBox.Name);
            resources.ApplyResources(this.AlwayscheckBox, this.AlwayscheckBox.Name);
            resources.ApplyResources(this.Renamelabel, this.Renamelabel.Name);

            resources.ApplyResources(this.Messagelabel2, this.Messagelabel2.Name);
        }

        private void IRChooseForm_Load(object sender, System.EventArgs e)
        {
            this.Messagelabel1.Text = this.MessageStr;
            // The three option boxes have AutoCheck set to false, so these click handlers are the
            // only code that changes their checked state.
            this.CompletelyReplacecheckBox.MouseClick += new MouseEventHandler(this.CompletelyReplacecheckBox_MouseClick);
            this.RenamecheckBox.MouseClick += new MouseEventHandler(this.RenamecheckBox_MouseClick);
            this.SkipcheckBox.MouseClick += new MouseEventHandler(this.SkipcheckBox_MouseClick);
            // Enter acts like the OK button and Escape like Cancel, with the same checks and
            // results.
            this.KeyDown += new KeyEventHandler(IREEFChooseForm_KeyDown);

        }

        private void IREEFChooseForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.Okbutton_Click(sender, e);
            if (e.KeyCode == Keys.Escape) this.Cancelbutton_Click(sender, e);
        }


        private void SkipcheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking a box that is already checked does nothing, so one option always stays
            // selected, as in a radio group.
            if (this.SkipcheckBox.Checked) return;
            this.SelectStr = "Skip";
            this.SkipcheckBox.Checked = true;
            this.RenamecheckBox.Checked = false;
            this.CompletelyReplacecheckBox.Checked = false;
        }

        private void RenamecheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.RenamecheckBox.Checked) return;
            this.SelectStr = "Rename";
            this.SkipcheckBox.Checked = false;
            this.RenamecheckBox.Checked = true;
            this.CompletelyReplacecheckBox.Checked = false;
        }

        /// <summary>
        /// Runs whenever the Rename box changes, including when another option clears it. The width
        /// is kept and only the height changes: 244 shows the rename controls and 202 hides them.
        /// </summary>
        private void RenamecheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            int beforesize = this.Size.Width;
            this.AutoSize = false;
            if (this.RenamecheckBox.Checked)
            {
                int i = 1, max = 41;
                string eeFunction = this.EEFunction;

                // Tries the suffixes (1) to (40) in turn. For example, if "Power(1)" is taken and
                // "Power(2)" has a count of 0, the loop stops at i = 2 and "Power(2)" is proposed.
                for (i = 1; i < max; i++)
                {
                    eeFunction = this.EEFunction + "(" + i.ToString() + ")";

                    int count = new test_program_for_Falcon.BLL.Commandtable().GetCountByElectronicEquipmentAndFunction(this.EEName, eeFunction, Knx.Sdk.Demos.DcaApp.View.UserControl_Main.IRProjectConfigHelper);

                    if (count == 0)
                    {
                        break;
                    }
                }

                // i reaches max only when all 40 suffixes are taken. Turning off automatic rename
                // then makes the text box editable, so the user can type a name.
                if (i == max)
                {
                    this.AutomaticRenamecheckBox.Checked = false;
                    MessageBoxClass.Show(ResourceCulture.GetString("message_cannot_auto_named"), ResourceCulture.GetString("lbl_Message"));
                    this.IsOk = false;
                }
                else
                {
                    this.eeFunctiontextBox.Text = eeFunction;
                    this.Rename = eeFunction;
                }

                this.Size = new System.Drawing.Size(beforesize, 244);
                this.Renamelabel.Visible = true;
                this.eeFunctiontextBox.Visible = true;
                this.AutomaticRenamecheckBox.Visible = true;
            }
            else
            {
                this.Renamelabel.Visible = false;
                this.eeFunctiontextBox.Visible = false;
                this.AutomaticRenamecheckBox.Visible = false;
                this.IsOk = false;
                this.Size = new System.Drawing.Size(beforesize, 202);
            }
        }

        /// <summary>
        /// Checking the box restores the name found by the search and locks the text box.
        /// Unchecking it unlocks the text box and clears and disables the always option, so
        /// AlwaysChoose cannot be true for a name the user typed.
        /// </summary>
        private void AutomaticRenamecheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.AutomaticRenamecheckBox.Checked)
            {
                this.eeFunctiontextBox.Text = this.Rename;
                this.eeFunctiontextBox.ReadOnly = true;
                this.AlwayscheckBox.Enabled = true;
            }
            else
            {
                this.eeFunctiontextBox.ReadOnly = false;
                this.AlwayscheckBox.Enabled = false;
                this.AlwayscheckBox.Checked = false;
            }
        }

        private void CompletelyReplacecheckBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.CompletelyReplacecheckBox.Checked) return;
            this.SelectStr = "CompletelyReplace";
            this.SkipcheckBox.Checked = false;
            this.RenamecheckBox.Checked = false;
            this.CompletelyReplacecheckBox.Checked = true;
        }

        private void Okbutton_Click(object sender, System.EventArgs e)
        {
            // Read before any check, so it is also recorded when a check fails and the dialog
            // stays open.
            this.AlwaysChoose = this.AlwayscheckBox.Checked;

            // The automatic name was already found free by the suffix search, so it is accepted
            // without checking it again.
            if (this.SelectStr == "Rename" && this.AutomaticRenamecheckBox.Checked)
            {
                this.IsOk = true;
                this.EEFunction = this.Rename;
                this.Close();
            }
            else if (this.SelectStr == "Rename" && !this.AutomaticRenamecheckBox.Checked)
            {
                // Only manual names are trimmed and checked here; each failure shows an error and
                // returns, so the dialog stays open for correction.
                string EEFunction = this.eeFunctiontextBox.Text.Trim();
                if (EEFunction == string.Empty)
                {
                    CYMessageBox.Show(ResourceCulture.GetString("message_enter_valid_name"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
                else if (EEFunction.Length > 255)
                {
                    CYMessageBox.Show(ResourceCulture.GetString("message_name_len_limite"), ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
                else
                {
                    // Any existing row with this name and function rejects the typed name, just as
                    // a nonzero count skipped a suffix during the automatic search.
                    int count = new test_program_for_Falcon.BLL.Commandtable().GetCountByElectronicEquipmentAndFunction(this.EEName, EEFunction, Knx.Sdk.Demos.DcaApp.View.UserControl_Main.IRProjectConfigHelper);

                    if (count > 0)
                    {
                        string message = ResourceCulture.GetString("message_name_already_exists");
                        CYMessageBox.Show(message, ResourceCulture.GetString("lbl_Message"), CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        return;
                    }
                }
                this.EEFunction = EEFunction;
                this.IsOk = true;
            }
            else if (this.SelectStr == "Merger")
            {
                this.IsOk = true;
            }
            else if (this.SelectStr == "CompletelyReplace")
            {
                this.IsOk = true;
            }
            else if (this.SelectStr == "Skip")
            {
                this.IsOk = true;
            }
            // If SelectStr matches none of the branches, the form still closes, with IsOk
            // unchanged.
            this.Close();
        }

        private void Cancelbutton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
