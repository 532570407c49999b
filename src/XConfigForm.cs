/*
 * Configuration and manual-control window for an X10 CM11 interface. It works on the CM11,
 * CM11Stat and logger objects held by XMain. When first shown it places the two shared logs on the
 * third tab, fills the port list, selects the default house code and calls SetConfig. SetConfig
 * binds the form's per-house arrays and house code to the chosen house and loads them into the
 * sixteen unit rows. After that a 250 ms timer repaints the unit status labels, per-unit handlers
 * either write edits into the bound arrays or send commands through the CM11, and changing the
 * port restarts XSerial; the fg_Complete flag keeps the selection handlers idle until the first
 * setup has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace X10Plugin
{
    public partial class XConfigForm : Form
    {

        #region field variables

        /// <summary>
        /// Stays false until the Shown handler finishes. Setting lbxHouse.SelectedIndex and
        /// cbxPort.SelectedIndex during that setup raises their SelectedIndexChanged events, and
        /// this flag makes those handlers do nothing then, so SetConfig is not run an extra time
        /// and the serial port is not restarted just because the list was filled.
        /// </summary>
        private bool fg_Complete = false;
        /// <summary>
        /// Port list index captured when the combo box is clicked, before the user picks an entry;
        /// -1 means no click has happened yet. cbxPort_SelectedIndexChanged restarts the port only
        /// when the new index differs from this one.
        /// </summary>
        private int fg_CbxIndex = -1;

        // variable pointing to global CM11 and CM11status
        private CM11 fg_CM11;
        /// <summary>
        /// Per-house unit state read by refreshGFX on every timer tick, indexed by the house code
        /// in fg_hc.
        /// </summary>
        private CM11Stat fg_CM11status;

        // variable pointing to the offdelays and candims for a particular house
        // depending upon household code selected in combobox
        private int[] fg_offdelays;
        /// <summary>
        /// Both are read with sixteen entries, index 0 for unit 1 through index 15 for unit 16.
        /// SetConfig rebinds them whenever the house changes, and the unit handlers write into
        /// whichever array is bound at that moment.
        /// </summary>
        private bool[] fg_candims;

        // variable set to house code to pass to CM11 control for sending commands
        private int fg_hc;

        /// <summary>
        /// Logger controls taken from XMain in the Shown handler; this form only hosts them on
        /// tabPage3 and removes them again when it closes.
        /// </summary>
        private Logger RcvdLog;
        private Logger SentLog;

        #endregion


        #region controls

        /// <summary>
        /// Designer controls follow one pattern per unit, with the CHnn suffix giving the unit
        /// number 1 to 16: a NumericUpDown off delay, a CanDim check box, On, Off, Dim and Brt
        /// buttons, and Ctrl and Time labels that refreshGFX colours.
        /// </summary>
        private IContainer components;
        private Button bttnOK;
        private ListBox lbxHouse;
        private Button bttnSave;
        private NumericUpDown nudCH09;
        private NumericUpDown nudCH10;
        private NumericUpDown nudCH11;
        private NumericUpDown nudCH12;
        private NumericUpDown nudCH13;
        private NumericUpDown nudCH14;
        private NumericUpDown nudCH15;
        private NumericUpDown nudCH16;
        private Label lblSec09;
        private Label lblSec10;
        private Label lblSec11;
        private Label lblSec12;
        private Label lblSec13;
        private ToolTip toolTip1;
        private Label lblSec14;
        private Label lblSec15;
        private Label lblSec16;
        private Button bttnOffCH09;
        private Button bttnOffCH16;
        private Button bttnOffCH15;
        private Button bttnOffCH14;
        private Button bttnOffCH13;
        private Button bttnOffCH12;
        private Button bttnOffCH11;
        private Button bttnOffCH10;
        private GroupBox gbxSelect;
        private Label lblCH09Time;
        private Button bttnOnCH09;
        private Button bttnOnCH16;
        private Button bttnOnCH15;
        private Button bttnOnCH14;
        private Button bttnOnCH13;
        private Button bttnOnCH12;
        private Button bttnOnCH10;
        private Button bttnOnCH11;
        private Label lblCH16Time;
        private Label lblCH15Time;
        private Label lblCH14Time;
        private Label lblCH13Time;
        private Label lblCH12Time;
        private Label lblCH11Time;
        private Label lblCH10Time;
        private GroupBox gbxConfigTimes;
        private Label lblCH08Time;
        private Label lblCH07Time;
        private Label lblCH06Time;
        private Label lblCH05Time;
        private Label lblCH04Time;
        private Label lblCH03Time;
        private Label lblCH02Time;
        private Label lblCH01Time;
        private Button bttnOffCH01;
        private Button bttnOffCH08;
        private Button bttnOffCH02;
        private Button bttnOffCH03;
        private Button bttnOffCH07;
        private Button bttnOffCH04;
        private Button bttnOffCH05;
        private Button bttnOffCH06;
        private Label lblSec08;
        private Label lblSec03;
        private Label lblSec07;
        private Label lblSec06;
        private Label lblSec04;
        private Label lblSec05;
        private Label lblSec01;
        private Label lblSec02;
        private NumericUpDown nudCH01;
        private NumericUpDown nudCH02;
        private NumericUpDown nudCH03;
        private NumericUpDown nudCH04;
        private NumericUpDown nudCH05;
        private NumericUpDown nudCH06;
        private NumericUpDown nudCH07;
        private NumericUpDown nudCH08;
        private Button bttnOnCH01;
        private Button bttnOnCH08;
        private Button bttnOnCH07;
        private Button bttnOnCH06;
        private Button bttnOnCH05;
        private Button bttnOnCH04;
        private Button bttnOnCH02;
        private Button bttnOnCH03;
        private ComboBox cbxPort;
        private GroupBox gbxComPort;
        private GroupBox gbxManualControls;
        private Button bttnDimCH01;
        private Button bttnBrtCH01;
        private Label lblCH01Ctrl;
        private Label lblCH16Ctrl;
        private Button bttnDimCH09;
        private Button bttnBrtCH09;
        private NumericUpDown nudDimBy;
        private Label lblBrtBy;
        private Label lblCH08Ctrl;
        private Label lblCH07Ctrl;
        private Label lblCH02Ctrl;
        private Label lblCH06Ctrl;
        private Label lblCH03Ctrl;
        private Label lblCH05Ctrl;
        private Label lblCH04Ctrl;
        private Label lblCH09Ctrl;
        private Label lblCH15Ctrl;
        private Label lblCH10Ctrl;
        private Label lblCH14Ctrl;
        private Label lblCH11Ctrl;
        private Label lblCH13Ctrl;
        private Label lblCH12Ctrl;
        private Label lblDimBy;
        private NumericUpDown nudBrtBy;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Panel panel1;
        private Button bttnDimCH02;
        private Button bttnDimCH08;
        private Button bttnDimCH07;
        private Button bttnDimCH06;
        private Button bttnDimCH05;
        private Button bttnDimCH04;
        private Button bttnDimCH03;
        private Button bttnBrtCH08;
        private Button bttnBrtCH07;
        private Button bttnBrtCH06;
        private Button bttnBrtCH05;
        private Button bttnBrtCH04;
        private Button bttnBrtCH03;
        private Button bttnBrtCH02;
        private Button bttnBrtCH16;
        private Button bttnBrtCH15;
        private Button bttnBrtCH14;
        private Button bttnBrtCH13;
        private Button bttnBrtCH12;
        private Button bttnBrtCH11;
        private Button bttnBrtCH10;
        private Button bttnDimCH16;
        private Button bttnDimCH15;
        private Button bttnDimCH14;
        private Button bttnDimCH13;
        private Button bttnDimCH12;
        private Button bttnDimCH11;
        private Button bttnDimCH10;
        private Panel panel2;
        private Button bttnAllOFF;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, which is why refreshGFX can set
        /// label colours directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private CheckBox chkCH16CanDim;
        private CheckBox chkCH08CanDim;
        private Button bttnAllOn;
        private CheckBox chkCH06CanDim;
        private CheckBox chkCH05CanDim;
        private CheckBox chkCH04CanDim;
        private CheckBox chkCH03CanDim;
        private CheckBox chkCH02CanDim;
        private CheckBox chkCH01CanDim;
        private CheckBox chkCH07CanDim;
        private CheckBox chkCH15CanDim;
        private CheckBox chkCH14CanDim;
        private CheckBox chkCH13CanDim;
        private CheckBox chkCH12CanDim;
        private CheckBox chkCH11CanDim;
        private CheckBox chkCH10CanDim;
        private CheckBox chkCH09CanDim;

        #endregion


        /// <summary>
        /// Only builds the designer controls. The links to the CM11, its status and the logs are
        /// made later in XConfigForm_Shown, so no handler that reads fg_CM11 or fg_candims can work
        /// before the form has been shown.
        /// </summary>
        public XConfigForm(bool haveLicense, string owner)
        {
            InitializeComponent();
            
        }


        private void XConfigForm_Shown(object sender, EventArgs e)
        {
            // Layout is suspended while the two loggers are positioned and added, so tabPage3 is
            // laid out once at ResumeLayout rather than after each property change.
            SuspendLayout();
            // Received Codes log
            RcvdLog = XMain._rcvdLog;
            RcvdLog.Title = "X10 Codes Received";
            // The two logs sit side by side, each 208 by 295, at x 14 and x 236; 14 plus 208 ends
            // at 222, leaving a 14 pixel gap before the second log.
            RcvdLog.Location = new Point(14, 6);
            RcvdLog.Name = "RcvdLog";
            RcvdLog.Size = new Size(208, 295);
            RcvdLog.TabStop = false;
            tabPage3.Controls.Add(RcvdLog);

            // Sent Codes log
            SentLog = XMain._sentLog;
            SentLog.Title = "X10 Codes Sent";
            SentLog.Location = new Point(236, 6);
            SentLog.Name = "SentLog";
            SentLog.Size = new Size(208, 295);
            SentLog.TabStop = false;
            tabPage3.Controls.Add(SentLog);
            tabPage3.Update();
            ResumeLayout();


            // get correct pointer for CM11
            fg_CM11 = XMain._CM11;
            // Both must be set before collectPorts, which looks up fg_CM11.Port, and before
            // SetConfig and the timer, which read these fields.
            fg_CM11status = XMain._CM11status;

            // fill combobox with all comm ports
            collectPorts();

            // select default house code from main config
            lbxHouse.SelectedIndex = fg_CM11.DefaultHC;

            // get values for config time boxes from CM11 and assign
            // to variables used in SetConfig()
            nudDimBy.Value = fg_CM11.DefaultDIM;
            // The NumericUpDown Value setter throws ArgumentOutOfRangeException outside the
            // control's Minimum to Maximum, so the stored default dim and bright amounts must fit
            // the ranges set on nudDimBy and nudBrtBy.
            nudBrtBy.Value = fg_CM11.DefaultBRT;

            // fill config timebox values
            SetConfig();

            // setup refresh timer
            // for config form
            timer1.Interval = 250;
            // The timer starts only after SetConfig has bound fg_hc, so the first refreshGFX tick
            // already has a house to read; at 250 ms the labels follow status changes about four
            // times a second.
            timer1.Start();
            // Set last, so the selection handlers react only to changes made after setup.
            fg_Complete = true;
        }

        private void XConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer first keeps refreshGFX from running against controls that are
            // being torn down.
            timer1.Stop();
            // return log controls to form Controls collection
            tabPage3.Controls.Remove(RcvdLog);
            // Detaching the shared loggers means disposing this form's control tree does not also
            // dispose them, since a Windows Forms control disposes its child controls; the same
            // instances can then be hosted by a later form.
            tabPage3.Controls.Remove(SentLog);

        }



        #region event handlers

        private void lbxHouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored until setup is complete. Afterwards each new house selection rebinds the
            // arrays and house code and reloads all sixteen rows.
            if (fg_Complete)
            {
                SetConfig();
            }
        }

        private void cbxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only after setup, and only when the index differs from the one captured by
            // cbxPort_Click. Example: with COM1 and COM3 listed and COM1 selected, the click
            // records 0; choosing COM3 gives 1 and restarts the port, while choosing COM1 again
            // leaves it alone.
            if (fg_Complete && cbxPort.SelectedIndex != fg_CbxIndex)
            {
                // The port name is stored on the CM11 first, because XSerial.Start is then given
                // fg_CM11.Port.
                fg_CM11.Port = cbxPort.SelectedItem.ToString();

                // The serial link is stopped, reconfigured and started on the new port in that
                // order. SetConfig then paints the port group red if XSerial.IsOpen is false and
                // enables or disables the command buttons to match.
                XSerial.Stop();
                XSerial.Config();
                XSerial.Start(fg_CM11.Port);
                SetConfig();
            }
        }

        private void cbxPort_Click(object sender, EventArgs e)
        {
            // Runs when the box is clicked, before a new item is chosen, so fg_CbxIndex holds the
            // index the next selection change is compared with.
            fg_CbxIndex = cbxPort.SelectedIndex;
        }

        private void bttnSave_Click(object sender, EventArgs e)
        {
            // Nothing else in this form writes the configuration file; settings edited here reach
            // disk only through this call, using the CM11's Config and XMain._configpath.
            XUtil.saveConfig(XMain._CM11.Config, XMain._configpath);
        }


        private void bttnOK_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which stops the refresh timer and detaches the shared
            // logs.
            Close();
        }

        #endregion


        #region support functions

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 250 ms while the form is open, repainting the status labels for the house
            // currently bound in fg_hc.
            refreshGFX();
        }

        private void SetConfig()
        {
            // List index 0 to 15 maps to house letters A to P, choosing that house's off-delay
            // array, dim-flag array and XConst house code. Example: index 2 binds HC_C_OffDelays,
            // HC_C_CanDims and XConst.HOUSE_C. An index outside 0 to 15, such as -1 when nothing
            // is selected, matches no case and leaves the previous bindings in place.
            switch (lbxHouse.SelectedIndex)
            {
                case 0:
                    fg_offdelays = fg_CM11.HC_A_OffDelays;
                    fg_candims = fg_CM11.HC_A_CanDims;
                    fg_hc = XConst.HOUSE_A;
                    break;
                case 1:
                    fg_offdelays = fg_CM11.HC_B_OffDelays;
                    fg_candims = fg_CM11.HC_B_CanDims;
                    fg_hc = XConst.HOUSE_B;
                    break;
                case 2:
                    fg_offdelays = fg_CM11.HC_C_OffDelays;
                    fg_candims = fg_CM11.HC_C_CanDims;
                    fg_hc = XConst.HOUSE_C;
                    break;
                case 3:
                    fg_offdelays = fg_CM11.HC_D_OffDelays;
                    fg_candims = fg_CM11.HC_D_CanDims;
                    fg_hc = XConst.HOUSE_D;
                    break;
                case 4:
                    fg_offdelays = fg_CM11.HC_E_OffDelays;
                    fg_candims = fg_CM11.HC_E_CanDims;
                    fg_hc = XConst.HOUSE_E;
                    break;
                case 5:
                    fg_offdelays = fg_CM11.HC_F_OffDelays;
                    fg_candims = fg_CM11.HC_F_CanDims;
                    fg_hc = XConst.HOUSE_F;
                    break;
                case 6:
                    fg_offdelays = fg_CM11.HC_G_OffDelays;
                    fg_candims = fg_CM11.HC_G_CanDims;
                    fg_hc = XConst.HOUSE_G;
                    break;
                case 7:
                    fg_offdelays = fg_CM11.HC_H_OffDelays;
                    fg_candims = fg_CM11.HC_H_CanDims;
                    fg_hc = XConst.HOUSE_H;
                    break;
                case 8:
                    fg_offdelays = fg_CM11.HC_I_OffDelays;
                    fg_candims = fg_CM11.HC_I_CanDims;
                    fg_hc = XConst.HOUSE_I;
                    break;
                case 9:
                    fg_offdelays = fg_CM11.HC_J_OffDelays;
                    fg_candims = fg_CM11.HC_J_CanDims;
                    fg_hc = XConst.HOUSE_J;
                    break;
                case 10:
                    fg_offdelays = fg_CM11.HC_K_OffDelays;
                    fg_candims = fg_CM11.HC_K_CanDims;
                    fg_hc = XConst.HOUSE_K;
                    break;
                case 11:
                    fg_offdelays = fg_CM11.HC_L_OffDelays;
                    fg_candims = fg_CM11.HC_L_CanDims;
                    fg_hc = XConst.HOUSE_L;
                    break;
                case 12:
                    fg_offdelays = fg_CM11.HC_M_OffDelays;
                    fg_candims = fg_CM11.HC_M_CanDims;
                    fg_hc = XConst.HOUSE_M;
                    break;
                case 13:
                    fg_offdelays = fg_CM11.HC_N_OffDelays;
                    fg_candims = fg_CM11.HC_N_CanDims;
                    fg_hc = XConst.HOUSE_N;
                    break;
                case 14:
                    fg_offdelays = fg_CM11.HC_O_OffDelays;
                    fg_candims = fg_CM11.HC_O_CanDims;
                    fg_hc = XConst.HOUSE_O;
                    break;
                case 15:
                    fg_offdelays = fg_CM11.HC_P_OffDelays;
                    fg_candims = fg_CM11.HC_P_CanDims;
                    fg_hc = XConst.HOUSE_P;
                    break;
            }

            // Value raises ValueChanged only when the value actually changes. Where a box has a
            // handler such as nudCH01_ValueChanged, that handler writes the same number back into
            // fg_offdelays, so loading leaves the array unchanged. A stored delay outside a box's
            // Minimum to Maximum range makes the setter throw.
            nudCH01.Value = fg_offdelays[0];
            nudCH02.Value = fg_offdelays[1];
            nudCH03.Value = fg_offdelays[2];
            nudCH04.Value = fg_offdelays[3];
            nudCH05.Value = fg_offdelays[4];
            nudCH06.Value = fg_offdelays[5];
            nudCH07.Value = fg_offdelays[6];
            nudCH08.Value = fg_offdelays[7];
            nudCH09.Value = fg_offdelays[8];
            nudCH10.Value = fg_offdelays[9];
            nudCH11.Value = fg_offdelays[10];
            nudCH12.Value = fg_offdelays[11];
            nudCH13.Value = fg_offdelays[12];
            nudCH14.Value = fg_offdelays[13];
            nudCH15.Value = fg_offdelays[14];
            nudCH16.Value = fg_offdelays[15];

            // Where a check box has a CheckedChanged handler, as units 1 to 3 do here, a change
            // writes the flag back and recomputes button states part way through loading. The
            // setBttnStates call at the end repeats that once all sixteen flags are loaded.
            chkCH01CanDim.Checked = fg_candims[0];
            chkCH02CanDim.Checked = fg_candims[1];
            chkCH03CanDim.Checked = fg_candims[2];
            chkCH04CanDim.Checked = fg_candims[3];
            chkCH05CanDim.Checked = fg_candims[4];
            chkCH06CanDim.Checked = fg_candims[5];
            chkCH07CanDim.Checked = fg_candims[6];
            chkCH08CanDim.Checked = fg_candims[7];
            chkCH09CanDim.Checked = fg_candims[8];
            chkCH10CanDim.Checked = fg_candims[9];
            chkCH11CanDim.Checked = fg_candims[10];
            chkCH12CanDim.Checked = fg_candims[11];
            chkCH13CanDim.Checked = fg_candims[12];
            chkCH14CanDim.Checked = fg_candims[13];
            chkCH15CanDim.Checked = fg_candims[14];
            chkCH16CanDim.Checked = fg_candims[15];

            // The group titles embed the list entry's text, so they always name the house whose
            // values were just loaded.
            gbxConfigTimes.Text = "House " + lbxHouse.SelectedItem + " Settings";
            gbxManualControls.Text = "House " + lbxHouse.SelectedItem + " Manual Control";

            // A red port group marks a closed serial link; the same IsOpen value gates the command
            // buttons.
            gbxComPort.BackColor = XSerial.IsOpen ? SystemColors.Control : Color.Red;

            // The chosen house becomes the CM11's default, so the Shown handler preselects it the
            // next time the form opens.
            fg_CM11.DefaultHC = lbxHouse.SelectedIndex;
            setBttnStates(XSerial.IsOpen);
        }

        /// <summary>
        /// On, Off and both All buttons follow only the serial state. A unit's Dim and Brt buttons
        /// also need that unit's fg_candims flag set. Example: with the port open and fg_candims[4]
        /// false, unit 5 can be switched but not dimmed or brightened. fg_candims must already be
        /// bound, which SetConfig does before it calls this.
        /// </summary>
        private void setBttnStates(bool en)
        {
            bttnOffCH01.Enabled = en;
            bttnOnCH01.Enabled = en;
            bttnOffCH02.Enabled = en;
            bttnOnCH02.Enabled = en;
            bttnOffCH03.Enabled = en;
            bttnOnCH03.Enabled = en;
            bttnOffCH04.Enabled = en;
            bttnOnCH04.Enabled = en;
            bttnOffCH05.Enabled = en;
            bttnOnCH05.Enabled = en;
            bttnOffCH06.Enabled = en;
            bttnOnCH06.Enabled = en;
            bttnOffCH07.Enabled = en;
            bttnOnCH07.Enabled = en;
            bttnOffCH08.Enabled = en;
            bttnOnCH08.Enabled = en;
            bttnOffCH09.Enabled = en;
            bttnOnCH09.Enabled = en;
            bttnOffCH10.Enabled = en;
            bttnOnCH10.Enabled = en;
            bttnOffCH11.Enabled = en;
            bttnOnCH11.Enabled = en;
            bttnOffCH12.Enabled = en;
            bttnOnCH12.Enabled = en;
            bttnOffCH13.Enabled = en;
            bttnOnCH13.Enabled = en;
            bttnOffCH14.Enabled = en;
            bttnOnCH14.Enabled = en;
            bttnOffCH15.Enabled = en;
            bttnOnCH15.Enabled = en;
            bttnOffCH16.Enabled = en;
            bttnOnCH16.Enabled = en;

            // The chained assignment gives each unit's Dim and Brt buttons the same enabled state.
            bttnDimCH01.Enabled = bttnBrtCH01.Enabled = en && fg_candims[0];
            bttnDimCH02.Enabled = bttnBrtCH02.Enabled = en && fg_candims[1];
            bttnDimCH03.Enabled = bttnBrtCH03.Enabled = en && fg_candims[2];
            bttnDimCH04.Enabled = bttnBrtCH04.Enabled = en && fg_candims[3];
            bttnDimCH05.Enabled = bttnBrtCH05.Enabled = en && fg_candims[4];
            bttnDimCH06.Enabled = bttnBrtCH06.Enabled = en && fg_candims[5];
            bttnDimCH07.Enabled = bttnBrtCH07.Enabled = en && fg_candims[6];
            bttnDimCH08.Enabled = bttnBrtCH08.Enabled = en && fg_candims[7];
            bttnDimCH09.Enabled = bttnBrtCH09.Enabled = en && fg_candims[8];
            bttnDimCH10.Enabled = bttnBrtCH10.Enabled = en && fg_candims[9];
            bttnDimCH11.Enabled = bttnBrtCH11.Enabled = en && fg_candims[10];
            bttnDimCH12.Enabled = bttnBrtCH12.Enabled = en && fg_candims[11];
            bttnDimCH13.Enabled = bttnBrtCH13.Enabled = en && fg_candims[12];
            bttnDimCH14.Enabled = bttnBrtCH14.Enabled = en && fg_candims[13];
            bttnDimCH15.Enabled = bttnBrtCH15.Enabled = en && fg_candims[14];
            bttnDimCH16.Enabled = bttnBrtCH16.Enabled = en && fg_candims[15];

            bttnAllOFF.Enabled = en;
            bttnAllOn.Enabled = en;
        }

        // refresh graphics
        private void refreshGFX()
        {
            // refresh house control
            lblCH01Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 0) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            // Each unit's label is checked with XDefs.TEST_BIT on Status[fg_hc] using the bit
            // index one below the unit number, bit 0 for unit 1 up to bit 15 for unit 16. A true
            // result paints the label lime and a false one restores the system control colour.
            lblCH02Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 1) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH03Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 2) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH04Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 3) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH05Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 4) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH06Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 5) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH07Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 6) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH08Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 7) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH09Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 8) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH10Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 9) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH11Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 10) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH12Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 11) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH13Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 12) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH14Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 13) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH15Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 14) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH16Ctrl.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 15) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;

            // refresh timer status
            lblCH01Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 0) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            // The Time labels on the settings tab use the same status bits as the Ctrl labels, so
            // both tabs show the same pattern for the bound house.
            lblCH02Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 1) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH03Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 2) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH04Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 3) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH05Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 4) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH06Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 5) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH07Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 6) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH08Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 7) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH09Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 8) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH10Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 9) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH11Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 10) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH12Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 11) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH13Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 12) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH14Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 13) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH15Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 14) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
            lblCH16Time.BackColor = XDefs.TEST_BIT(fg_CM11status.Status[fg_hc], 15) ? System.Drawing.Color.Lime : System.Drawing.SystemColors.Control;
        }

        // collect all com port names installed in system and 
        // fill cbxPort
        private void collectPorts()
        {
            // The list is rebuilt from scratch on each call, so ports added or removed since the
            // last call are reflected.
            cbxPort.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            if (ports.Length == 0)
            {
                // With no ports, a single placeholder entry is shown selected and the box is
                // disabled, so the placeholder can never be chosen as a port name.
                cbxPort.Items.Add("No Ports");
                cbxPort.Enabled = false;
                cbxPort.SelectedIndex = 0;
            }
            else
            {
                cbxPort.Items.AddRange(ports);
                // IndexOf returns -1 when the CM11's saved port is not among the present ports.
                // That leaves nothing selected rather than defaulting to the first port.
                cbxPort.SelectedIndex = cbxPort.Items.IndexOf(fg_CM11.Port);
                cbxPort.Enabled = true;
            }
        }

        #endregion


        private void bttnAllOFF_Click(object sender, EventArgs e)
        {
            // The all-units and all-lights commands go to the house bound in fg_hc, so they follow
            // the list selection. Their buttons are enabled only while XSerial.IsOpen.
            fg_CM11.AllUnitsOFF(fg_hc);
        }

        private void bttnAllOn_Click(object sender, EventArgs e)
        {
            fg_CM11.AllLightsOn(fg_hc);
        }

        private void nudCH01_ValueChanged(object sender, EventArgs e)
        {
            // Unit handlers map the 1-based unit number to array index unit minus 1. The int cast
            // truncates the box's decimal value toward zero.
            fg_offdelays[0] = (int)nudCH01.Value;
        }

        private void chkCH01CanDim_CheckedChanged(object sender, EventArgs e)
        {
            // Changing a dim flag immediately re-enables or disables that unit's Dim and Brt
            // buttons, using the current serial state.
            fg_candims[0] = chkCH01CanDim.Checked;
            setBttnStates(XSerial.IsOpen);
        }

        private void bttnOffCH01_Click(object sender, EventArgs e)
        {
            // Device commands take the bound house code and the 1-based unit number, here unit 1.
            fg_CM11.TurnDeviceOFF(fg_hc, 1);
        }

        private void bttnOnCH01_Click(object sender, EventArgs e)
        {
            fg_CM11.TurnDeviceON(fg_hc, 1);
        }

        private void bttnDimCH01_Click(object sender, EventArgs e)
        {
            // The dim and bright amounts are read from nudDimBy and nudBrtBy at click time, so one
            // setting applies to every unit's Dim or Brt button.
            fg_CM11.DIMDeviceByPcnt(fg_hc, 1, (int)nudDimBy.Value);
        }

        private void bttnBrtCH01_Click(object sender, EventArgs e)
        {
            fg_CM11.BRTDeviceByPcnt(fg_hc, 1, (int)nudBrtBy.Value);
        }

        private void nudCH02_ValueChanged(object sender, EventArgs e)
        {
            // Unit 2 writes index 1, following the unit minus 1 rule.
            fg_offdelays[1] = (int)nudCH02.Value;
        }

        private void chkCH02CanDim_CheckedChanged(object sender, EventArgs e)
        {
            fg_candims[1] = chkCH02CanDim.Checked;
            setBttnStates(XSerial.IsOpen);
        }

        private void bttnOffCH02_Click(object sender, EventArgs e)
        {
            // Unit 2's commands pass 2 as the unit number, while its array slot is index 1.
            fg_CM11.TurnDeviceOFF(fg_hc, 2);
        }

        private void bttnOnCH02_Click(object sender, EventArgs e)
        {
            fg_CM11.TurnDeviceON(fg_hc, 2);
        }

        private void bttnDimCH02_Click(object sender, EventArgs e)
        {
            fg_CM11.DIMDeviceByPcnt(fg_hc, 2, (int)nudDimBy.Value);
        }

        private void bttnBrtCH02_Click(object sender, EventArgs e)
        {
            fg_CM11.BRTDeviceByPcnt(fg_hc, 2, (int)nudBrtBy.Value);
        }

        private void nudCH03_ValueChanged(object sender, EventArgs e)
        {
            fg_offdelays[2] = (int)nudCH03.Value;
        }

        private void chkCH03CanDim_CheckedChanged(object sender, EventArgs e)
        {
            fg_candims[2] = chkCH03CanDim.Checked;
            setBttnStates(XSerial.IsOpen);
        }

        private void bttnOffCH03_Click(object sender, EventArgs e)
        {
            fg_CM11.TurnDeviceOFF(fg_hc, 3);
        }

        private void bttnOnCH03_Click(object sender, EventArgs e)
        {
            fg_CM11.TurnDeviceON(fg_hc, 3);
        }

        private void bttnDimCH03_Click(object sender, EventArgs e)
        {
            fg_CM11.DIMDeviceByPcnt(fg_hc, 3, (int)nudDimBy.Value);
        }

        private void bttnBrtCH03_Click(object sender, EventArgs e)
        {
            fg_CM11.BRTDeviceByPcnt(fg_hc, 3, (int)nudBrtBy.Value);
        }

        private void nudCH04_ValueChanged(object sender, EventArgs e)
        {
            // Unit 4 writes index 3, following the same unit minus 1 rule.
            fg_offdelays[3] = (int)nudCH04.Value;
        }
    }
}
