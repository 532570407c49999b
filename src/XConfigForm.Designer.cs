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
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XConfigForm));
            this.bttnOK = new System.Windows.Forms.Button();
            this.lbxHouse = new System.Windows.Forms.ListBox();
            this.bttnSave = new System.Windows.Forms.Button();
            this.nudCH09 = new System.Windows.Forms.NumericUpDown();
            this.nudCH10 = new System.Windows.Forms.NumericUpDown();
            this.nudCH11 = new System.Windows.Forms.NumericUpDown();
            this.nudCH12 = new System.Windows.Forms.NumericUpDown();
            this.nudCH13 = new System.Windows.Forms.NumericUpDown();
            this.nudCH14 = new System.Windows.Forms.NumericUpDown();
            this.nudCH15 = new System.Windows.Forms.NumericUpDown();
            this.nudCH16 = new System.Windows.Forms.NumericUpDown();
            this.lblSec09 = new System.Windows.Forms.Label();
            this.lblSec10 = new System.Windows.Forms.Label();
            this.lblSec11 = new System.Windows.Forms.Label();
            this.lblSec12 = new System.Windows.Forms.Label();
            this.lblSec13 = new System.Windows.Forms.Label();
            this.lblSec14 = new System.Windows.Forms.Label();
            this.lblSec15 = new System.Windows.Forms.Label();
            this.lblSec16 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bttnOffCH09 = new System.Windows.Forms.Button();
            this.bttnOffCH10 = new System.Windows.Forms.Button();
            this.bttnOffCH11 = new System.Windows.Forms.Button();
            this.bttnOffCH12 = new System.Windows.Forms.Button();
            this.bttnOffCH13 = new System.Windows.Forms.Button();
            this.bttnOffCH14 = new System.Windows.Forms.Button();
            this.bttnOffCH15 = new System.Windows.Forms.Button();
            this.bttnOffCH16 = new System.Windows.Forms.Button();
            this.bttnOnCH09 = new System.Windows.Forms.Button();
            this.bttnOnCH16 = new System.Windows.Forms.Button();
            this.bttnOnCH15 = new System.Windows.Forms.Button();
            this.bttnOnCH14 = new System.Windows.Forms.Button();
            this.bttnOnCH13 = new System.Windows.Forms.Button();
            this.bttnOnCH12 = new System.Windows.Forms.Button();
            this.bttnOnCH10 = new System.Windows.Forms.Button();
            this.bttnOnCH11 = new System.Windows.Forms.Button();
            this.bttnOffCH01 = new System.Windows.Forms.Button();
            this.bttnOffCH08 = new System.Windows.Forms.Button();
            this.bttnOffCH02 = new System.Windows.Forms.Button();
            this.bttnOffCH03 = new System.Windows.Forms.Button();
            this.bttnOffCH07 = new System.Windows.Forms.Button();
            this.bttnOffCH04 = new System.Windows.Forms.Button();
            this.bttnOffCH05 = new System.Windows.Forms.Button();
            this.bttnOffCH06 = new System.Windows.Forms.Button();
            this.nudCH01 = new System.Windows.Forms.NumericUpDown();
            this.nudCH02 = new System.Windows.Forms.NumericUpDown();
            this.nudCH03 = new System.Windows.Forms.NumericUpDown();
            this.nudCH04 = new System.Windows.Forms.NumericUpDown();
            this.nudCH05 = new System.Windows.Forms.NumericUpDown();
            this.nudCH06 = new System.Windows.Forms.NumericUpDown();
            this.nudCH07 = new System.Windows.Forms.NumericUpDown();
            this.nudCH08 = new System.Windows.Forms.NumericUpDown();
            this.bttnOnCH01 = new System.Windows.Forms.Button();
            this.bttnOnCH08 = new System.Windows.Forms.Button();
            this.bttnOnCH07 = new System.Windows.Forms.Button();
            this.bttnOnCH06 = new System.Windows.Forms.Button();
            this.bttnOnCH05 = new System.Windows.Forms.Button();
            this.bttnOnCH04 = new System.Windows.Forms.Button();
            this.bttnOnCH02 = new System.Windows.Forms.Button();
            this.bttnOnCH03 = new System.Windows.Forms.Button();
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.bttnDimCH01 = new System.Windows.Forms.Button();
            this.bttnBrtCH01 = new System.Windows.Forms.Button();
            this.bttnDimCH09 = new System.Windows.Forms.Button();
            this.bttnBrtCH09 = new System.Windows.Forms.Button();
            this.nudDimBy = new System.Windows.Forms.NumericUpDown();
            this.nudBrtBy = new System.Windows.Forms.NumericUpDown();
            this.bttnDimCH02 = new System.Windows.Forms.Button();
            this.bttnDimCH03 = new System.Windows.Forms.Button();
            this.bttnDimCH04 = new System.Windows.Forms.Button();
            this.bttnDimCH05 = new System.Windows.Forms.Button();
            this.bttnDimCH06 = new System.Windows.Forms.Button();
            this.bttnDimCH07 = new System.Windows.Forms.Button();
            this.bttnDimCH08 = new System.Windows.Forms.Button();
            this.bttnBrtCH02 = new System.Windows.Forms.Button();
            this.bttnBrtCH03 = new System.Windows.Forms.Button();
            this.bttnBrtCH04 = new System.Windows.Forms.Button();
            this.bttnBrtCH05 = new System.Windows.Forms.Button();
            this.bttnBrtCH06 = new System.Windows.Forms.Button();
            this.bttnBrtCH07 = new System.Windows.Forms.Button();
            this.bttnBrtCH08 = new System.Windows.Forms.Button();
            this.bttnDimCH10 = new System.Windows.Forms.Button();
            this.bttnDimCH11 = new System.Windows.Forms.Button();
            this.bttnDimCH12 = new System.Windows.Forms.Button();
            this.bttnDimCH13 = new System.Windows.Forms.Button();
            this.bttnDimCH14 = new System.Windows.Forms.Button();
            this.bttnDimCH15 = new System.Windows.Forms.Button();
            this.bttnDimCH16 = new System.Windows.Forms.Button();
            this.bttnBrtCH10 = new System.Windows.Forms.Button();
            this.bttnBrtCH11 = new System.Windows.Forms.Button();
            this.bttnBrtCH12 = new System.Windows.Forms.Button();
            this.bttnBrtCH13 = new System.Windows.Forms.Button();
            this.bttnBrtCH14 = new System.Windows.Forms.Button();
            this.bttnBrtCH15 = new System.Windows.Forms.Button();
            this.bttnBrtCH16 = new System.Windows.Forms.Button();
            this.bttnAllOFF = new System.Windows.Forms.Button();
            this.chkCH16CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH08CanDim = new System.Windows.Forms.CheckBox();
            this.bttnAllOn = new System.Windows.Forms.Button();
            this.chkCH01CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH02CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH03CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH04CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH05CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH06CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH07CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH15CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH14CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH13CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH12CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH11CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH10CanDim = new System.Windows.Forms.CheckBox();
            this.chkCH09CanDim = new System.Windows.Forms.CheckBox();
            this.lblCH16Time = new System.Windows.Forms.Label();
            this.lblCH09Time = new System.Windows.Forms.Label();
            this.lblCH15Time = new System.Windows.Forms.Label();
            this.lblCH10Time = new System.Windows.Forms.Label();
            this.lblCH14Time = new System.Windows.Forms.Label();
            this.lblCH11Time = new System.Windows.Forms.Label();
            this.lblCH13Time = new System.Windows.Forms.Label();
            this.lblCH12Time = new System.Windows.Forms.Label();
            this.gbxSelect = new System.Windows.Forms.GroupBox();
            this.gbxConfigTimes = new System.Windows.Forms.GroupBox();
            this.lblSec08 = new System.Windows.Forms.Label();
            this.lblCH08Time = new System.Windows.Forms.Label();
            this.lblSec03 = new System.Windows.Forms.Label();
            this.lblCH01Time = new System.Windows.Forms.Label();
            this.lblCH07Time = new System.Windows.Forms.Label();
            this.lblSec07 = new System.Windows.Forms.Label();
            this.lblCH02Time = new System.Windows.Forms.Label();
            this.lblSec06 = new System.Windows.Forms.Label();
            this.lblCH06Time = new System.Windows.Forms.Label();
            this.lblSec04 = new System.Windows.Forms.Label();
            this.lblCH03Time = new System.Windows.Forms.Label();
            this.lblSec05 = new System.Windows.Forms.Label();
            this.lblCH05Time = new System.Windows.Forms.Label();
            this.lblCH04Time = new System.Windows.Forms.Label();
            this.lblSec01 = new System.Windows.Forms.Label();
            this.lblSec02 = new System.Windows.Forms.Label();
            this.gbxComPort = new System.Windows.Forms.GroupBox();
            this.gbxManualControls = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDimBy = new System.Windows.Forms.Label();
            this.lblBrtBy = new System.Windows.Forms.Label();
            this.lblCH08Ctrl = new System.Windows.Forms.Label();
            this.lblCH07Ctrl = new System.Windows.Forms.Label();
            this.lblCH02Ctrl = new System.Windows.Forms.Label();
            this.lblCH06Ctrl = new System.Windows.Forms.Label();
            this.lblCH03Ctrl = new System.Windows.Forms.Label();
            this.lblCH01Ctrl = new System.Windows.Forms.Label();
            this.lblCH05Ctrl = new System.Windows.Forms.Label();
            this.lblCH04Ctrl = new System.Windows.Forms.Label();
            this.lblCH09Ctrl = new System.Windows.Forms.Label();
            this.lblCH15Ctrl = new System.Windows.Forms.Label();
            this.lblCH10Ctrl = new System.Windows.Forms.Label();
            this.lblCH14Ctrl = new System.Windows.Forms.Label();
            this.lblCH11Ctrl = new System.Windows.Forms.Label();
            this.lblCH13Ctrl = new System.Windows.Forms.Label();
            this.lblCH12Ctrl = new System.Windows.Forms.Label();
            this.lblCH16Ctrl = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudCH09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrtBy)).BeginInit();
            this.gbxSelect.SuspendLayout();
            this.gbxConfigTimes.SuspendLayout();
            this.gbxComPort.SuspendLayout();
            this.gbxManualControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bttnOK
            // 
            this.bttnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bttnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOK.Location = new System.Drawing.Point(24, 309);
            this.bttnOK.Name = "bttnOK";
            this.bttnOK.Size = new System.Drawing.Size(102, 26);
            this.bttnOK.TabIndex = 3;
            this.bttnOK.Text = "OK";
            this.bttnOK.UseVisualStyleBackColor = true;
            this.bttnOK.Click += new System.EventHandler(this.bttnOK_Click);
            // 
            // lbxHouse
            // 
            this.lbxHouse.ItemHeight = 16;
            this.lbxHouse.Items.AddRange(new object[] {
            "Code A",
            "Code B",
            "Code C",
            "Code D",
            "Code E",
            "Code F",
            "Code G",
            "Code H",
            "Code I",
            "Code J",
            "Code K",
            "Code L",
            "Code M",
            "Code N",
            "Code O",
            "Code P"});
            this.lbxHouse.Location = new System.Drawing.Point(9, 20);
            this.lbxHouse.Name = "lbxHouse";
            this.lbxHouse.Size = new System.Drawing.Size(115, 148);
            this.lbxHouse.TabIndex = 3;
            this.toolTip1.SetToolTip(this.lbxHouse, "Select a House Code to configure");
            this.lbxHouse.SelectedIndexChanged += new System.EventHandler(this.lbxHouse_SelectedIndexChanged);
            // 
            // bttnSave
            // 
            this.bttnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnSave.Location = new System.Drawing.Point(24, 276);
            this.bttnSave.Name = "bttnSave";
            this.bttnSave.Size = new System.Drawing.Size(102, 26);
            this.bttnSave.TabIndex = 2;
            this.bttnSave.Text = "Save to Disk";
            this.toolTip1.SetToolTip(this.bttnSave, "Save configuration data to a file");
            this.bttnSave.UseVisualStyleBackColor = true;
            this.bttnSave.Click += new System.EventHandler(this.bttnSave_Click);
            // 
            // nudCH09
            // 
            this.nudCH09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH09.Location = new System.Drawing.Point(280, 39);
            this.nudCH09.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH09.Name = "nudCH09";
            this.nudCH09.Size = new System.Drawing.Size(64, 20);
            this.nudCH09.TabIndex = 16;
            this.nudCH09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH09.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH09, "Channel 9 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH09.ValueChanged += new System.EventHandler(this.nudCH09_ValueChanged);
            // 
            // nudCH10
            // 
            this.nudCH10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH10.Location = new System.Drawing.Point(280, 67);
            this.nudCH10.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH10.Name = "nudCH10";
            this.nudCH10.Size = new System.Drawing.Size(64, 20);
            this.nudCH10.TabIndex = 18;
            this.nudCH10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH10.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH10, "Channel 10 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH10.ValueChanged += new System.EventHandler(this.nudCH10_ValueChanged);
            // 
            // nudCH11
            // 
            this.nudCH11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH11.Location = new System.Drawing.Point(280, 95);
            this.nudCH11.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH11.Name = "nudCH11";
            this.nudCH11.Size = new System.Drawing.Size(64, 20);
            this.nudCH11.TabIndex = 20;
            this.nudCH11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH11.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH11, "Channel 11 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH11.ValueChanged += new System.EventHandler(this.nudCH11_ValueChanged);
            // 
            // nudCH12
            // 
            this.nudCH12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH12.Location = new System.Drawing.Point(280, 123);
            this.nudCH12.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH12.Name = "nudCH12";
            this.nudCH12.Size = new System.Drawing.Size(64, 20);
            this.nudCH12.TabIndex = 22;
            this.nudCH12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH12.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH12, "Channel 12 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH12.ValueChanged += new System.EventHandler(this.nudCH12_ValueChanged);
            // 
            // nudCH13
            // 
            this.nudCH13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH13.Location = new System.Drawing.Point(280, 151);
            this.nudCH13.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH13.Name = "nudCH13";
            this.nudCH13.Size = new System.Drawing.Size(64, 20);
            this.nudCH13.TabIndex = 24;
            this.nudCH13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH13.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH13, "Channel 13 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH13.ValueChanged += new System.EventHandler(this.nudCH13_ValueChanged);
            // 
            // nudCH14
            // 
            this.nudCH14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH14.Location = new System.Drawing.Point(280, 179);
            this.nudCH14.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH14.Name = "nudCH14";
            this.nudCH14.Size = new System.Drawing.Size(64, 20);
            this.nudCH14.TabIndex = 26;
            this.nudCH14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH14.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH14, "Channel 14 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH14.ValueChanged += new System.EventHandler(this.nudCH14_ValueChanged);
            // 
            // nudCH15
            // 
            this.nudCH15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH15.Location = new System.Drawing.Point(280, 207);
            this.nudCH15.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH15.Name = "nudCH15";
            this.nudCH15.Size = new System.Drawing.Size(64, 20);
            this.nudCH15.TabIndex = 28;
            this.nudCH15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH15.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH15, "Channel 15 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH15.ValueChanged += new System.EventHandler(this.nudCH15_ValueChanged);
            // 
            // nudCH16
            // 
            this.nudCH16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH16.Location = new System.Drawing.Point(280, 235);
            this.nudCH16.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH16.Name = "nudCH16";
            this.nudCH16.Size = new System.Drawing.Size(64, 20);
            this.nudCH16.TabIndex = 30;
            this.nudCH16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH16.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH16, "Channel 16 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH16.ValueChanged += new System.EventHandler(this.nudCH16_ValueChanged);
            // 
            // lblSec09
            // 
            this.lblSec09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec09.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec09.Location = new System.Drawing.Point(344, 39);
            this.lblSec09.Name = "lblSec09";
            this.lblSec09.Size = new System.Drawing.Size(29, 20);
            this.lblSec09.TabIndex = 17;
            this.lblSec09.Text = "Sec";
            this.lblSec09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec10
            // 
            this.lblSec10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec10.Location = new System.Drawing.Point(344, 67);
            this.lblSec10.Name = "lblSec10";
            this.lblSec10.Size = new System.Drawing.Size(29, 20);
            this.lblSec10.TabIndex = 19;
            this.lblSec10.Text = "Sec";
            this.lblSec10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec11
            // 
            this.lblSec11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec11.Location = new System.Drawing.Point(344, 95);
            this.lblSec11.Name = "lblSec11";
            this.lblSec11.Size = new System.Drawing.Size(29, 20);
            this.lblSec11.TabIndex = 21;
            this.lblSec11.Text = "Sec";
            this.lblSec11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec12
            // 
            this.lblSec12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec12.Location = new System.Drawing.Point(344, 123);
            this.lblSec12.Name = "lblSec12";
            this.lblSec12.Size = new System.Drawing.Size(29, 20);
            this.lblSec12.TabIndex = 23;
            this.lblSec12.Text = "Sec";
            this.lblSec12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec13
            // 
            this.lblSec13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec13.Location = new System.Drawing.Point(344, 151);
            this.lblSec13.Name = "lblSec13";
            this.lblSec13.Size = new System.Drawing.Size(29, 20);
            this.lblSec13.TabIndex = 25;
            this.lblSec13.Text = "Sec";
            this.lblSec13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec14
            // 
            this.lblSec14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec14.Location = new System.Drawing.Point(344, 179);
            this.lblSec14.Name = "lblSec14";
            this.lblSec14.Size = new System.Drawing.Size(29, 20);
            this.lblSec14.TabIndex = 27;
            this.lblSec14.Text = "Sec";
            this.lblSec14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec15
            // 
            this.lblSec15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec15.Location = new System.Drawing.Point(344, 207);
            this.lblSec15.Name = "lblSec15";
            this.lblSec15.Size = new System.Drawing.Size(29, 20);
            this.lblSec15.TabIndex = 29;
            this.lblSec15.Text = "Sec";
            this.lblSec15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec16
            // 
            this.lblSec16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec16.Location = new System.Drawing.Point(344, 235);
            this.lblSec16.Name = "lblSec16";
            this.lblSec16.Size = new System.Drawing.Size(29, 20);
            this.lblSec16.TabIndex = 31;
            this.lblSec16.Text = "Sec";
            this.lblSec16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bttnOffCH09
            // 
            this.bttnOffCH09.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH09.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH09.Location = new System.Drawing.Point(294, 63);
            this.bttnOffCH09.Name = "bttnOffCH09";
            this.bttnOffCH09.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH09.TabIndex = 36;
            this.bttnOffCH09.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH09, "Click to turn OFF Channel 9");
            this.bttnOffCH09.UseVisualStyleBackColor = false;
            this.bttnOffCH09.Click += new System.EventHandler(this.bttnOffCH09_Click);
            // 
            // bttnOffCH10
            // 
            this.bttnOffCH10.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH10.Location = new System.Drawing.Point(294, 91);
            this.bttnOffCH10.Name = "bttnOffCH10";
            this.bttnOffCH10.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH10.TabIndex = 40;
            this.bttnOffCH10.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH10, "Click to turn OFF Channel 10");
            this.bttnOffCH10.UseVisualStyleBackColor = false;
            this.bttnOffCH10.Click += new System.EventHandler(this.bttnOffCH10_Click);
            // 
            // bttnOffCH11
            // 
            this.bttnOffCH11.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH11.Location = new System.Drawing.Point(294, 119);
            this.bttnOffCH11.Name = "bttnOffCH11";
            this.bttnOffCH11.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH11.TabIndex = 44;
            this.bttnOffCH11.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH11, "Click to turn OFF Channel 11");
            this.bttnOffCH11.UseVisualStyleBackColor = false;
            this.bttnOffCH11.Click += new System.EventHandler(this.bttnOffCH11_Click);
            // 
            // bttnOffCH12
            // 
            this.bttnOffCH12.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH12.Location = new System.Drawing.Point(294, 147);
            this.bttnOffCH12.Name = "bttnOffCH12";
            this.bttnOffCH12.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH12.TabIndex = 48;
            this.bttnOffCH12.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH12, "Click to turn OFF Channel 12");
            this.bttnOffCH12.UseVisualStyleBackColor = false;
            this.bttnOffCH12.Click += new System.EventHandler(this.bttnOffCH12_Click);
            // 
            // bttnOffCH13
            // 
            this.bttnOffCH13.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH13.Location = new System.Drawing.Point(294, 175);
            this.bttnOffCH13.Name = "bttnOffCH13";
            this.bttnOffCH13.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH13.TabIndex = 52;
            this.bttnOffCH13.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH13, "Click to turn OFF Channel 13");
            this.bttnOffCH13.UseVisualStyleBackColor = false;
            this.bttnOffCH13.Click += new System.EventHandler(this.bttnOffCH13_Click);
            // 
            // bttnOffCH14
            // 
            this.bttnOffCH14.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH14.Location = new System.Drawing.Point(294, 203);
            this.bttnOffCH14.Name = "bttnOffCH14";
            this.bttnOffCH14.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH14.TabIndex = 56;
            this.bttnOffCH14.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH14, "Click to turn OFF Channel 14");
            this.bttnOffCH14.UseVisualStyleBackColor = false;
            this.bttnOffCH14.Click += new System.EventHandler(this.bttnOffCH14_Click);
            // 
            // bttnOffCH15
            // 
            this.bttnOffCH15.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH15.Location = new System.Drawing.Point(294, 231);
            this.bttnOffCH15.Name = "bttnOffCH15";
            this.bttnOffCH15.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH15.TabIndex = 60;
            this.bttnOffCH15.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH15, "Click to turn OFF Channel 15");
            this.bttnOffCH15.UseVisualStyleBackColor = false;
            this.bttnOffCH15.Click += new System.EventHandler(this.bttnOffCH15_Click);
            // 
            // bttnOffCH16
            // 
            this.bttnOffCH16.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH16.Location = new System.Drawing.Point(294, 259);
            this.bttnOffCH16.Name = "bttnOffCH16";
            this.bttnOffCH16.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH16.TabIndex = 64;
            this.bttnOffCH16.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH16, "Click to turn OFF Channel 16");
            this.bttnOffCH16.UseVisualStyleBackColor = false;
            this.bttnOffCH16.Click += new System.EventHandler(this.bttnOffCH16_Click);
            // 
            // bttnOnCH09
            // 
            this.bttnOnCH09.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH09.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH09.Location = new System.Drawing.Point(322, 63);
            this.bttnOnCH09.Name = "bttnOnCH09";
            this.bttnOnCH09.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH09.TabIndex = 37;
            this.bttnOnCH09.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH09, "Click to turn ON Channel 9");
            this.bttnOnCH09.UseVisualStyleBackColor = false;
            this.bttnOnCH09.Click += new System.EventHandler(this.bttnOnCH09_Click);
            // 
            // bttnOnCH16
            // 
            this.bttnOnCH16.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH16.Location = new System.Drawing.Point(322, 259);
            this.bttnOnCH16.Name = "bttnOnCH16";
            this.bttnOnCH16.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH16.TabIndex = 65;
            this.bttnOnCH16.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH16, "Click to turn ON Channel 16");
            this.bttnOnCH16.UseVisualStyleBackColor = false;
            this.bttnOnCH16.Click += new System.EventHandler(this.bttnOnCH16_Click);
            // 
            // bttnOnCH15
            // 
            this.bttnOnCH15.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH15.Location = new System.Drawing.Point(322, 231);
            this.bttnOnCH15.Name = "bttnOnCH15";
            this.bttnOnCH15.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH15.TabIndex = 61;
            this.bttnOnCH15.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH15, "Click to turn ON Channel 15");
            this.bttnOnCH15.UseVisualStyleBackColor = false;
            this.bttnOnCH15.Click += new System.EventHandler(this.bttnOnCH15_Click);
            // 
            // bttnOnCH14
            // 
            this.bttnOnCH14.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH14.Location = new System.Drawing.Point(322, 203);
            this.bttnOnCH14.Name = "bttnOnCH14";
            this.bttnOnCH14.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH14.TabIndex = 57;
            this.bttnOnCH14.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH14, "Click to turn ON Channel 14");
            this.bttnOnCH14.UseVisualStyleBackColor = false;
            this.bttnOnCH14.Click += new System.EventHandler(this.bttnOnCH14_Click);
            // 
            // bttnOnCH13
            // 
            this.bttnOnCH13.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH13.Location = new System.Drawing.Point(322, 175);
            this.bttnOnCH13.Name = "bttnOnCH13";
            this.bttnOnCH13.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH13.TabIndex = 53;
            this.bttnOnCH13.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH13, "Click to turn ON Channel 13");
            this.bttnOnCH13.UseVisualStyleBackColor = false;
            this.bttnOnCH13.Click += new System.EventHandler(this.bttnOnCH13_Click);
            // 
            // bttnOnCH12
            // 
            this.bttnOnCH12.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH12.Location = new System.Drawing.Point(322, 147);
            this.bttnOnCH12.Name = "bttnOnCH12";
            this.bttnOnCH12.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH12.TabIndex = 49;
            this.bttnOnCH12.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH12, "Click to turn ON Channel 12");
            this.bttnOnCH12.UseVisualStyleBackColor = false;
            this.bttnOnCH12.Click += new System.EventHandler(this.bttnOnCH12_Click);
            // 
            // bttnOnCH10
            // 
            this.bttnOnCH10.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH10.Location = new System.Drawing.Point(322, 91);
            this.bttnOnCH10.Name = "bttnOnCH10";
            this.bttnOnCH10.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH10.TabIndex = 41;
            this.bttnOnCH10.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH10, "Click to turn ON Channel 10");
            this.bttnOnCH10.UseVisualStyleBackColor = false;
            this.bttnOnCH10.Click += new System.EventHandler(this.bttnOnCH10_Click);
            // 
            // bttnOnCH11
            // 
            this.bttnOnCH11.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH11.Location = new System.Drawing.Point(322, 119);
            this.bttnOnCH11.Name = "bttnOnCH11";
            this.bttnOnCH11.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH11.TabIndex = 45;
            this.bttnOnCH11.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH11, "Click to turn ON Channel 11");
            this.bttnOnCH11.UseVisualStyleBackColor = false;
            this.bttnOnCH11.Click += new System.EventHandler(this.bttnOnCH11_Click);
            // 
            // bttnOffCH01
            // 
            this.bttnOffCH01.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH01.Location = new System.Drawing.Point(58, 63);
            this.bttnOffCH01.Name = "bttnOffCH01";
            this.bttnOffCH01.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH01.TabIndex = 4;
            this.bttnOffCH01.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH01, "Click to turn OFF Channel 1");
            this.bttnOffCH01.UseVisualStyleBackColor = false;
            this.bttnOffCH01.Click += new System.EventHandler(this.bttnOffCH01_Click);
            // 
            // bttnOffCH08
            // 
            this.bttnOffCH08.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH08.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH08.Location = new System.Drawing.Point(58, 259);
            this.bttnOffCH08.Name = "bttnOffCH08";
            this.bttnOffCH08.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH08.TabIndex = 32;
            this.bttnOffCH08.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH08, "Click to turn OFF Channel 8");
            this.bttnOffCH08.UseVisualStyleBackColor = false;
            this.bttnOffCH08.Click += new System.EventHandler(this.bttnOffCH08_Click);
            // 
            // bttnOffCH02
            // 
            this.bttnOffCH02.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH02.Location = new System.Drawing.Point(58, 91);
            this.bttnOffCH02.Name = "bttnOffCH02";
            this.bttnOffCH02.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH02.TabIndex = 8;
            this.bttnOffCH02.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH02, "Click to turn OFF Channel 2");
            this.bttnOffCH02.UseVisualStyleBackColor = false;
            this.bttnOffCH02.Click += new System.EventHandler(this.bttnOffCH02_Click);
            // 
            // bttnOffCH03
            // 
            this.bttnOffCH03.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH03.Location = new System.Drawing.Point(58, 119);
            this.bttnOffCH03.Name = "bttnOffCH03";
            this.bttnOffCH03.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH03.TabIndex = 12;
            this.bttnOffCH03.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH03, "Click to turn OFF Channel 3");
            this.bttnOffCH03.UseVisualStyleBackColor = false;
            this.bttnOffCH03.Click += new System.EventHandler(this.bttnOffCH03_Click);
            // 
            // bttnOffCH07
            // 
            this.bttnOffCH07.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH07.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH07.Location = new System.Drawing.Point(58, 231);
            this.bttnOffCH07.Name = "bttnOffCH07";
            this.bttnOffCH07.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH07.TabIndex = 28;
            this.bttnOffCH07.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH07, "Click to turn OFF Channel 7");
            this.bttnOffCH07.UseVisualStyleBackColor = false;
            this.bttnOffCH07.Click += new System.EventHandler(this.bttnOffCH07_Click);
            // 
            // bttnOffCH04
            // 
            this.bttnOffCH04.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH04.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH04.Location = new System.Drawing.Point(58, 147);
            this.bttnOffCH04.Name = "bttnOffCH04";
            this.bttnOffCH04.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH04.TabIndex = 16;
            this.bttnOffCH04.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH04, "Click to turn OFF Channel 4");
            this.bttnOffCH04.UseVisualStyleBackColor = false;
            this.bttnOffCH04.Click += new System.EventHandler(this.bttnOffCH04_Click);
            // 
            // bttnOffCH05
            // 
            this.bttnOffCH05.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH05.Location = new System.Drawing.Point(58, 175);
            this.bttnOffCH05.Name = "bttnOffCH05";
            this.bttnOffCH05.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH05.TabIndex = 20;
            this.bttnOffCH05.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH05, "Click to turn OFF Channel 5");
            this.bttnOffCH05.UseVisualStyleBackColor = false;
            this.bttnOffCH05.Click += new System.EventHandler(this.bttnOffCH05_Click);
            // 
            // bttnOffCH06
            // 
            this.bttnOffCH06.BackColor = System.Drawing.Color.LightCoral;
            this.bttnOffCH06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOffCH06.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOffCH06.Location = new System.Drawing.Point(58, 203);
            this.bttnOffCH06.Name = "bttnOffCH06";
            this.bttnOffCH06.Size = new System.Drawing.Size(23, 24);
            this.bttnOffCH06.TabIndex = 24;
            this.bttnOffCH06.Text = "0";
            this.toolTip1.SetToolTip(this.bttnOffCH06, "Click to turn OFF Channel 6");
            this.bttnOffCH06.UseVisualStyleBackColor = false;
            this.bttnOffCH06.Click += new System.EventHandler(this.bttnOffCH06_Click);
            // 
            // nudCH01
            // 
            this.nudCH01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH01.Location = new System.Drawing.Point(56, 39);
            this.nudCH01.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH01.Name = "nudCH01";
            this.nudCH01.Size = new System.Drawing.Size(64, 20);
            this.nudCH01.TabIndex = 0;
            this.nudCH01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH01.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH01, "Channel 1 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH01.ValueChanged += new System.EventHandler(this.nudCH01_ValueChanged);
            // 
            // nudCH02
            // 
            this.nudCH02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH02.Location = new System.Drawing.Point(56, 67);
            this.nudCH02.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH02.Name = "nudCH02";
            this.nudCH02.Size = new System.Drawing.Size(64, 20);
            this.nudCH02.TabIndex = 2;
            this.nudCH02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH02.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH02, "Channel 2 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH02.ValueChanged += new System.EventHandler(this.nudCH02_ValueChanged);
            // 
            // nudCH03
            // 
            this.nudCH03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH03.Location = new System.Drawing.Point(56, 95);
            this.nudCH03.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH03.Name = "nudCH03";
            this.nudCH03.Size = new System.Drawing.Size(64, 20);
            this.nudCH03.TabIndex = 4;
            this.nudCH03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH03.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH03, "Channel 3 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH03.ValueChanged += new System.EventHandler(this.nudCH03_ValueChanged);
            // 
            // nudCH04
            // 
            this.nudCH04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH04.Location = new System.Drawing.Point(56, 123);
            this.nudCH04.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH04.Name = "nudCH04";
            this.nudCH04.Size = new System.Drawing.Size(64, 20);
            this.nudCH04.TabIndex = 6;
            this.nudCH04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH04.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH04, "Channel 4 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH04.ValueChanged += new System.EventHandler(this.nudCH04_ValueChanged);
            // 
            // nudCH05
            // 
            this.nudCH05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH05.Location = new System.Drawing.Point(56, 151);
            this.nudCH05.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH05.Name = "nudCH05";
            this.nudCH05.Size = new System.Drawing.Size(64, 20);
            this.nudCH05.TabIndex = 8;
            this.nudCH05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH05.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH05, "Channel 5 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH05.ValueChanged += new System.EventHandler(this.nudCH05_ValueChanged);
            // 
            // nudCH06
            // 
            this.nudCH06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH06.Location = new System.Drawing.Point(56, 179);
            this.nudCH06.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH06.Name = "nudCH06";
            this.nudCH06.Size = new System.Drawing.Size(64, 20);
            this.nudCH06.TabIndex = 10;
            this.nudCH06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH06.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH06, "Channel 6 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH06.ValueChanged += new System.EventHandler(this.nudCH06_ValueChanged);
            // 
            // nudCH07
            // 
            this.nudCH07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH07.Location = new System.Drawing.Point(56, 207);
            this.nudCH07.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH07.Name = "nudCH07";
            this.nudCH07.Size = new System.Drawing.Size(64, 20);
            this.nudCH07.TabIndex = 12;
            this.nudCH07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH07.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH07, "Channel 7 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH07.ValueChanged += new System.EventHandler(this.nudCH07_ValueChanged);
            // 
            // nudCH08
            // 
            this.nudCH08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudCH08.Location = new System.Drawing.Point(56, 235);
            this.nudCH08.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCH08.Name = "nudCH08";
            this.nudCH08.Size = new System.Drawing.Size(64, 20);
            this.nudCH08.TabIndex = 14;
            this.nudCH08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCH08.ThousandsSeparator = true;
            this.toolTip1.SetToolTip(this.nudCH08, "Channel 8 Automatic Off Delay Time. (0 = No Auto-Off)");
            this.nudCH08.ValueChanged += new System.EventHandler(this.nudCH08_ValueChanged);
            // 
            // bttnOnCH01
            // 
            this.bttnOnCH01.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH01.Location = new System.Drawing.Point(86, 63);
            this.bttnOnCH01.Name = "bttnOnCH01";
            this.bttnOnCH01.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH01.TabIndex = 5;
            this.bttnOnCH01.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH01, "Click to turn ON Channel 1");
            this.bttnOnCH01.UseVisualStyleBackColor = false;
            this.bttnOnCH01.Click += new System.EventHandler(this.bttnOnCH01_Click);
            // 
            // bttnOnCH08
            // 
            this.bttnOnCH08.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH08.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH08.Location = new System.Drawing.Point(86, 259);
            this.bttnOnCH08.Name = "bttnOnCH08";
            this.bttnOnCH08.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH08.TabIndex = 33;
            this.bttnOnCH08.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH08, "Click to turn ON Channel 8");
            this.bttnOnCH08.UseVisualStyleBackColor = false;
            this.bttnOnCH08.Click += new System.EventHandler(this.bttnOnCH08_Click);
            // 
            // bttnOnCH07
            // 
            this.bttnOnCH07.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH07.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH07.Location = new System.Drawing.Point(86, 231);
            this.bttnOnCH07.Name = "bttnOnCH07";
            this.bttnOnCH07.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH07.TabIndex = 29;
            this.bttnOnCH07.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH07, "Click to turn ON Channel 7");
            this.bttnOnCH07.UseVisualStyleBackColor = false;
            this.bttnOnCH07.Click += new System.EventHandler(this.bttnOnCH07_Click);
            // 
            // bttnOnCH06
            // 
            this.bttnOnCH06.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH06.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH06.Location = new System.Drawing.Point(86, 203);
            this.bttnOnCH06.Name = "bttnOnCH06";
            this.bttnOnCH06.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH06.TabIndex = 25;
            this.bttnOnCH06.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH06, "Click to turn ON Channel 6");
            this.bttnOnCH06.UseVisualStyleBackColor = false;
            this.bttnOnCH06.Click += new System.EventHandler(this.bttnOnCH06_Click);
            // 
            // bttnOnCH05
            // 
            this.bttnOnCH05.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH05.Location = new System.Drawing.Point(86, 175);
            this.bttnOnCH05.Name = "bttnOnCH05";
            this.bttnOnCH05.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH05.TabIndex = 21;
            this.bttnOnCH05.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH05, "Click to turn ON Channel 5");
            this.bttnOnCH05.UseVisualStyleBackColor = false;
            this.bttnOnCH05.Click += new System.EventHandler(this.bttnOnCH05_Click);
            // 
            // bttnOnCH04
            // 
            this.bttnOnCH04.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH04.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH04.Location = new System.Drawing.Point(86, 147);
            this.bttnOnCH04.Name = "bttnOnCH04";
            this.bttnOnCH04.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH04.TabIndex = 17;
            this.bttnOnCH04.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH04, "Click to turn ON Channel 4");
            this.bttnOnCH04.UseVisualStyleBackColor = false;
            this.bttnOnCH04.Click += new System.EventHandler(this.bttnOnCH04_Click);
            // 
            // bttnOnCH02
            // 
            this.bttnOnCH02.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH02.Location = new System.Drawing.Point(86, 91);
            this.bttnOnCH02.Name = "bttnOnCH02";
            this.bttnOnCH02.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH02.TabIndex = 9;
            this.bttnOnCH02.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH02, "Click to turn ON Channel 2");
            this.bttnOnCH02.UseVisualStyleBackColor = false;
            this.bttnOnCH02.Click += new System.EventHandler(this.bttnOnCH02_Click);
            // 
            // bttnOnCH03
            // 
            this.bttnOnCH03.BackColor = System.Drawing.Color.LightGreen;
            this.bttnOnCH03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnOnCH03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnOnCH03.Location = new System.Drawing.Point(86, 119);
            this.bttnOnCH03.Name = "bttnOnCH03";
            this.bttnOnCH03.Size = new System.Drawing.Size(23, 24);
            this.bttnOnCH03.TabIndex = 13;
            this.bttnOnCH03.Text = "1";
            this.toolTip1.SetToolTip(this.bttnOnCH03, "Click to turn ON Channel 3");
            this.bttnOnCH03.UseVisualStyleBackColor = false;
            this.bttnOnCH03.Click += new System.EventHandler(this.bttnOnCH03_Click);
            // 
            // cbxPort
            // 
            this.cbxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPort.FormattingEnabled = true;
            this.cbxPort.Location = new System.Drawing.Point(9, 21);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(115, 24);
            this.cbxPort.TabIndex = 56;
            this.toolTip1.SetToolTip(this.cbxPort, "Select port that X10 interface is connected to");
            this.cbxPort.SelectedIndexChanged += new System.EventHandler(this.cbxPort_SelectedIndexChanged);
            this.cbxPort.Click += new System.EventHandler(this.cbxPort_Click);
            // 
            // bttnDimCH01
            // 
            this.bttnDimCH01.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH01.Location = new System.Drawing.Point(114, 63);
            this.bttnDimCH01.Name = "bttnDimCH01";
            this.bttnDimCH01.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH01.TabIndex = 6;
            this.bttnDimCH01.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH01, "Click to DIM Channel 1");
            this.bttnDimCH01.UseVisualStyleBackColor = false;
            this.bttnDimCH01.Click += new System.EventHandler(this.bttnDimCH01_Click);
            // 
            // bttnBrtCH01
            // 
            this.bttnBrtCH01.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH01.Location = new System.Drawing.Point(156, 63);
            this.bttnBrtCH01.Name = "bttnBrtCH01";
            this.bttnBrtCH01.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH01.TabIndex = 7;
            this.bttnBrtCH01.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH01, "Click to BRIGHTEN Channel 1");
            this.bttnBrtCH01.UseVisualStyleBackColor = false;
            this.bttnBrtCH01.Click += new System.EventHandler(this.bttnBrtCH01_Click);
            // 
            // bttnDimCH09
            // 
            this.bttnDimCH09.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH09.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH09.Location = new System.Drawing.Point(350, 63);
            this.bttnDimCH09.Name = "bttnDimCH09";
            this.bttnDimCH09.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH09.TabIndex = 38;
            this.bttnDimCH09.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH09, "Click to DIM Channel 9");
            this.bttnDimCH09.UseVisualStyleBackColor = false;
            this.bttnDimCH09.Click += new System.EventHandler(this.bttnDimCH09_Click);
            // 
            // bttnBrtCH09
            // 
            this.bttnBrtCH09.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH09.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH09.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH09.Location = new System.Drawing.Point(392, 63);
            this.bttnBrtCH09.Name = "bttnBrtCH09";
            this.bttnBrtCH09.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH09.TabIndex = 39;
            this.bttnBrtCH09.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH09, "Click to BRIGHTEN Channel 9");
            this.bttnBrtCH09.UseVisualStyleBackColor = false;
            this.bttnBrtCH09.Click += new System.EventHandler(this.bttnBrtCH09_Click);
            // 
            // nudDimBy
            // 
            this.nudDimBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudDimBy.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDimBy.Location = new System.Drawing.Point(8, 6);
            this.nudDimBy.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.nudDimBy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDimBy.Name = "nudDimBy";
            this.nudDimBy.ReadOnly = true;
            this.nudDimBy.Size = new System.Drawing.Size(46, 20);
            this.nudDimBy.TabIndex = 0;
            this.nudDimBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudDimBy, "Dim % sent by DIM buttons");
            this.nudDimBy.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDimBy.ValueChanged += new System.EventHandler(this.nudDimBy_ValueChanged);
            // 
            // nudBrtBy
            // 
            this.nudBrtBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nudBrtBy.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudBrtBy.Location = new System.Drawing.Point(109, 6);
            this.nudBrtBy.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.nudBrtBy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudBrtBy.Name = "nudBrtBy";
            this.nudBrtBy.ReadOnly = true;
            this.nudBrtBy.Size = new System.Drawing.Size(46, 20);
            this.nudBrtBy.TabIndex = 1;
            this.nudBrtBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudBrtBy, "Bright % sent by BRT buttons");
            this.nudBrtBy.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudBrtBy.ValueChanged += new System.EventHandler(this.nudBrtBy_ValueChanged);
            // 
            // bttnDimCH02
            // 
            this.bttnDimCH02.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH02.Location = new System.Drawing.Point(114, 91);
            this.bttnDimCH02.Name = "bttnDimCH02";
            this.bttnDimCH02.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH02.TabIndex = 10;
            this.bttnDimCH02.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH02, "Click to DIM Channel 2");
            this.bttnDimCH02.UseVisualStyleBackColor = false;
            this.bttnDimCH02.Click += new System.EventHandler(this.bttnDimCH02_Click);
            // 
            // bttnDimCH03
            // 
            this.bttnDimCH03.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH03.Location = new System.Drawing.Point(114, 119);
            this.bttnDimCH03.Name = "bttnDimCH03";
            this.bttnDimCH03.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH03.TabIndex = 14;
            this.bttnDimCH03.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH03, "Click to DIM Channel 3");
            this.bttnDimCH03.UseVisualStyleBackColor = false;
            this.bttnDimCH03.Click += new System.EventHandler(this.bttnDimCH03_Click);
            // 
            // bttnDimCH04
            // 
            this.bttnDimCH04.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH04.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH04.Location = new System.Drawing.Point(114, 147);
            this.bttnDimCH04.Name = "bttnDimCH04";
            this.bttnDimCH04.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH04.TabIndex = 18;
            this.bttnDimCH04.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH04, "Click to DIM Channel 4");
            this.bttnDimCH04.UseVisualStyleBackColor = false;
            this.bttnDimCH04.Click += new System.EventHandler(this.bttnDimCH04_Click);
            // 
            // bttnDimCH05
            // 
            this.bttnDimCH05.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH05.Location = new System.Drawing.Point(114, 175);
            this.bttnDimCH05.Name = "bttnDimCH05";
            this.bttnDimCH05.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH05.TabIndex = 22;
            this.bttnDimCH05.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH05, "Click to DIM Channel 5");
            this.bttnDimCH05.UseVisualStyleBackColor = false;
            this.bttnDimCH05.Click += new System.EventHandler(this.bttnDimCH05_Click);
            // 
            // bttnDimCH06
            // 
            this.bttnDimCH06.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH06.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH06.Location = new System.Drawing.Point(114, 203);
            this.bttnDimCH06.Name = "bttnDimCH06";
            this.bttnDimCH06.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH06.TabIndex = 26;
            this.bttnDimCH06.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH06, "Click to DIM Channel 6");
            this.bttnDimCH06.UseVisualStyleBackColor = false;
            this.bttnDimCH06.Click += new System.EventHandler(this.bttnDimCH06_Click);
            // 
            // bttnDimCH07
            // 
            this.bttnDimCH07.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH07.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH07.Location = new System.Drawing.Point(114, 231);
            this.bttnDimCH07.Name = "bttnDimCH07";
            this.bttnDimCH07.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH07.TabIndex = 30;
            this.bttnDimCH07.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH07, "Click to DIM Channel 7");
            this.bttnDimCH07.UseVisualStyleBackColor = false;
            this.bttnDimCH07.Click += new System.EventHandler(this.bttnDimCH07_Click);
            // 
            // bttnDimCH08
            // 
            this.bttnDimCH08.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH08.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH08.Location = new System.Drawing.Point(114, 259);
            this.bttnDimCH08.Name = "bttnDimCH08";
            this.bttnDimCH08.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH08.TabIndex = 34;
            this.bttnDimCH08.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH08, "Click to DIM Channel 8");
            this.bttnDimCH08.UseVisualStyleBackColor = false;
            this.bttnDimCH08.Click += new System.EventHandler(this.bttnDimCH08_Click);
            // 
            // bttnBrtCH02
            // 
            this.bttnBrtCH02.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH02.Location = new System.Drawing.Point(156, 91);
            this.bttnBrtCH02.Name = "bttnBrtCH02";
            this.bttnBrtCH02.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH02.TabIndex = 11;
            this.bttnBrtCH02.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH02, "Click to BRIGHTEN Channel 2");
            this.bttnBrtCH02.UseVisualStyleBackColor = false;
            this.bttnBrtCH02.Click += new System.EventHandler(this.bttnBrtCH02_Click);
            // 
            // bttnBrtCH03
            // 
            this.bttnBrtCH03.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH03.Location = new System.Drawing.Point(156, 119);
            this.bttnBrtCH03.Name = "bttnBrtCH03";
            this.bttnBrtCH03.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH03.TabIndex = 15;
            this.bttnBrtCH03.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH03, "Click to BRIGHTEN Channel 3");
            this.bttnBrtCH03.UseVisualStyleBackColor = false;
            this.bttnBrtCH03.Click += new System.EventHandler(this.bttnBrtCH03_Click);
            // 
            // bttnBrtCH04
            // 
            this.bttnBrtCH04.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH04.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH04.Location = new System.Drawing.Point(156, 147);
            this.bttnBrtCH04.Name = "bttnBrtCH04";
            this.bttnBrtCH04.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH04.TabIndex = 19;
            this.bttnBrtCH04.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH04, "Click to BRIGHTEN Channel 4");
            this.bttnBrtCH04.UseVisualStyleBackColor = false;
            this.bttnBrtCH04.Click += new System.EventHandler(this.bttnBrtCH04_Click);
            // 
            // bttnBrtCH05
            // 
            this.bttnBrtCH05.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH05.Location = new System.Drawing.Point(156, 175);
            this.bttnBrtCH05.Name = "bttnBrtCH05";
            this.bttnBrtCH05.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH05.TabIndex = 23;
            this.bttnBrtCH05.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH05, "Click to BRIGHTEN Channel 5");
            this.bttnBrtCH05.UseVisualStyleBackColor = false;
            this.bttnBrtCH05.Click += new System.EventHandler(this.bttnBrtCH05_Click);
            // 
            // bttnBrtCH06
            // 
            this.bttnBrtCH06.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH06.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH06.Location = new System.Drawing.Point(156, 203);
            this.bttnBrtCH06.Name = "bttnBrtCH06";
            this.bttnBrtCH06.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH06.TabIndex = 27;
            this.bttnBrtCH06.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH06, "Click to BRIGHTEN Channel 6");
            this.bttnBrtCH06.UseVisualStyleBackColor = false;
            this.bttnBrtCH06.Click += new System.EventHandler(this.bttnBrtCH06_Click);
            // 
            // bttnBrtCH07
            // 
            this.bttnBrtCH07.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH07.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH07.Location = new System.Drawing.Point(156, 231);
            this.bttnBrtCH07.Name = "bttnBrtCH07";
            this.bttnBrtCH07.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH07.TabIndex = 31;
            this.bttnBrtCH07.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH07, "Click to BRIGHTEN Channel 7");
            this.bttnBrtCH07.UseVisualStyleBackColor = false;
            this.bttnBrtCH07.Click += new System.EventHandler(this.bttnBrtCH07_Click);
            // 
            // bttnBrtCH08
            // 
            this.bttnBrtCH08.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH08.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH08.Location = new System.Drawing.Point(156, 259);
            this.bttnBrtCH08.Name = "bttnBrtCH08";
            this.bttnBrtCH08.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH08.TabIndex = 35;
            this.bttnBrtCH08.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH08, "Click to BRIGHTEN Channel 8");
            this.bttnBrtCH08.UseVisualStyleBackColor = false;
            this.bttnBrtCH08.Click += new System.EventHandler(this.bttnBrtCH08_Click);
            // 
            // bttnDimCH10
            // 
            this.bttnDimCH10.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH10.Location = new System.Drawing.Point(350, 91);
            this.bttnDimCH10.Name = "bttnDimCH10";
            this.bttnDimCH10.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH10.TabIndex = 42;
            this.bttnDimCH10.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH10, "Click to DIM Channel 10");
            this.bttnDimCH10.UseVisualStyleBackColor = false;
            this.bttnDimCH10.Click += new System.EventHandler(this.bttnDimCH10_Click);
            // 
            // bttnDimCH11
            // 
            this.bttnDimCH11.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH11.Location = new System.Drawing.Point(350, 119);
            this.bttnDimCH11.Name = "bttnDimCH11";
            this.bttnDimCH11.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH11.TabIndex = 46;
            this.bttnDimCH11.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH11, "Click to DIM Channel 11");
            this.bttnDimCH11.UseVisualStyleBackColor = false;
            this.bttnDimCH11.Click += new System.EventHandler(this.bttnDimCH11_Click);
            // 
            // bttnDimCH12
            // 
            this.bttnDimCH12.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH12.Location = new System.Drawing.Point(350, 147);
            this.bttnDimCH12.Name = "bttnDimCH12";
            this.bttnDimCH12.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH12.TabIndex = 50;
            this.bttnDimCH12.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH12, "Click to DIM Channel 12");
            this.bttnDimCH12.UseVisualStyleBackColor = false;
            this.bttnDimCH12.Click += new System.EventHandler(this.bttnDimCH12_Click);
            // 
            // bttnDimCH13
            // 
            this.bttnDimCH13.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH13.Location = new System.Drawing.Point(350, 175);
            this.bttnDimCH13.Name = "bttnDimCH13";
            this.bttnDimCH13.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH13.TabIndex = 54;
            this.bttnDimCH13.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH13, "Click to DIM Channel 13");
            this.bttnDimCH13.UseVisualStyleBackColor = false;
            this.bttnDimCH13.Click += new System.EventHandler(this.bttnDimCH13_Click);
            // 
            // bttnDimCH14
            // 
            this.bttnDimCH14.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH14.Location = new System.Drawing.Point(350, 203);
            this.bttnDimCH14.Name = "bttnDimCH14";
            this.bttnDimCH14.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH14.TabIndex = 58;
            this.bttnDimCH14.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH14, "Click to DIM Channel 14");
            this.bttnDimCH14.UseVisualStyleBackColor = false;
            this.bttnDimCH14.Click += new System.EventHandler(this.bttnDimCH14_Click);
            // 
            // bttnDimCH15
            // 
            this.bttnDimCH15.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH15.Location = new System.Drawing.Point(350, 231);
            this.bttnDimCH15.Name = "bttnDimCH15";
            this.bttnDimCH15.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH15.TabIndex = 62;
            this.bttnDimCH15.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH15, "Click to DIM Channel 15");
            this.bttnDimCH15.UseVisualStyleBackColor = false;
            this.bttnDimCH15.Click += new System.EventHandler(this.bttnDimCH15_Click);
            // 
            // bttnDimCH16
            // 
            this.bttnDimCH16.BackColor = System.Drawing.SystemColors.Control;
            this.bttnDimCH16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnDimCH16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnDimCH16.Location = new System.Drawing.Point(350, 259);
            this.bttnDimCH16.Name = "bttnDimCH16";
            this.bttnDimCH16.Size = new System.Drawing.Size(37, 24);
            this.bttnDimCH16.TabIndex = 66;
            this.bttnDimCH16.Text = "DIM";
            this.toolTip1.SetToolTip(this.bttnDimCH16, "Click to DIM Channel 16");
            this.bttnDimCH16.UseVisualStyleBackColor = false;
            this.bttnDimCH16.Click += new System.EventHandler(this.bttnDimCH16_Click);
            // 
            // bttnBrtCH10
            // 
            this.bttnBrtCH10.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH10.Location = new System.Drawing.Point(392, 91);
            this.bttnBrtCH10.Name = "bttnBrtCH10";
            this.bttnBrtCH10.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH10.TabIndex = 43;
            this.bttnBrtCH10.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH10, "Click to BRIGHTEN Channel 10");
            this.bttnBrtCH10.UseVisualStyleBackColor = false;
            this.bttnBrtCH10.Click += new System.EventHandler(this.bttnBrtCH10_Click);
            // 
            // bttnBrtCH11
            // 
            this.bttnBrtCH11.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH11.Location = new System.Drawing.Point(392, 119);
            this.bttnBrtCH11.Name = "bttnBrtCH11";
            this.bttnBrtCH11.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH11.TabIndex = 47;
            this.bttnBrtCH11.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH11, "Click to BRIGHTEN Channel 11");
            this.bttnBrtCH11.UseVisualStyleBackColor = false;
            this.bttnBrtCH11.Click += new System.EventHandler(this.bttnBrtCH11_Click);
            // 
            // bttnBrtCH12
            // 
            this.bttnBrtCH12.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH12.Location = new System.Drawing.Point(392, 147);
            this.bttnBrtCH12.Name = "bttnBrtCH12";
            this.bttnBrtCH12.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH12.TabIndex = 51;
            this.bttnBrtCH12.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH12, "Click to BRIGHTEN Channel 12");
            this.bttnBrtCH12.UseVisualStyleBackColor = false;
            this.bttnBrtCH12.Click += new System.EventHandler(this.bttnBrtCH12_Click);
            // 
            // bttnBrtCH13
            // 
            this.bttnBrtCH13.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH13.Location = new System.Drawing.Point(392, 175);
            this.bttnBrtCH13.Name = "bttnBrtCH13";
            this.bttnBrtCH13.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH13.TabIndex = 55;
            this.bttnBrtCH13.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH13, "Click to BRIGHTEN Channel 13");
            this.bttnBrtCH13.UseVisualStyleBackColor = false;
            this.bttnBrtCH13.Click += new System.EventHandler(this.bttnBrtCH13_Click);
            // 
            // bttnBrtCH14
            // 
            this.bttnBrtCH14.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH14.Location = new System.Drawing.Point(392, 203);
            this.bttnBrtCH14.Name = "bttnBrtCH14";
            this.bttnBrtCH14.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH14.TabIndex = 59;
            this.bttnBrtCH14.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH14, "Click to BRIGHTEN Channel 14");
            this.bttnBrtCH14.UseVisualStyleBackColor = false;
            this.bttnBrtCH14.Click += new System.EventHandler(this.bttnBrtCH14_Click);
            // 
            // bttnBrtCH15
            // 
            this.bttnBrtCH15.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH15.Location = new System.Drawing.Point(392, 231);
            this.bttnBrtCH15.Name = "bttnBrtCH15";
            this.bttnBrtCH15.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH15.TabIndex = 63;
            this.bttnBrtCH15.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH15, "Click to BRIGHTEN Channel 15");
            this.bttnBrtCH15.UseVisualStyleBackColor = false;
            this.bttnBrtCH15.Click += new System.EventHandler(this.bttnBrtCH15_Click);
            // 
            // bttnBrtCH16
            // 
            this.bttnBrtCH16.BackColor = System.Drawing.SystemColors.Control;
            this.bttnBrtCH16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnBrtCH16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnBrtCH16.Location = new System.Drawing.Point(392, 259);
            this.bttnBrtCH16.Name = "bttnBrtCH16";
            this.bttnBrtCH16.Size = new System.Drawing.Size(37, 24);
            this.bttnBrtCH16.TabIndex = 67;
            this.bttnBrtCH16.Text = "BRT";
            this.toolTip1.SetToolTip(this.bttnBrtCH16, "Click to BRIGHTEN Channel 16");
            this.bttnBrtCH16.UseVisualStyleBackColor = false;
            this.bttnBrtCH16.Click += new System.EventHandler(this.bttnBrtCH16_Click);
            // 
            // bttnAllOFF
            // 
            this.bttnAllOFF.BackColor = System.Drawing.Color.LightCoral;
            this.bttnAllOFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnAllOFF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnAllOFF.Location = new System.Drawing.Point(15, 4);
            this.bttnAllOFF.Name = "bttnAllOFF";
            this.bttnAllOFF.Size = new System.Drawing.Size(80, 24);
            this.bttnAllOFF.TabIndex = 0;
            this.bttnAllOFF.Text = "All Units OFF";
            this.toolTip1.SetToolTip(this.bttnAllOFF, "Click to turn OFF all units in this House Code");
            this.bttnAllOFF.UseVisualStyleBackColor = false;
            this.bttnAllOFF.Click += new System.EventHandler(this.bttnAllOFF_Click);
            // 
            // chkCH16CanDim
            // 
            this.chkCH16CanDim.AutoSize = true;
            this.chkCH16CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH16CanDim.Location = new System.Drawing.Point(374, 238);
            this.chkCH16CanDim.Name = "chkCH16CanDim";
            this.chkCH16CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH16CanDim.TabIndex = 31;
            this.chkCH16CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH16CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH16CanDim.UseVisualStyleBackColor = true;
            this.chkCH16CanDim.CheckedChanged += new System.EventHandler(this.chkCH16CanDim_CheckedChanged);
            // 
            // chkCH08CanDim
            // 
            this.chkCH08CanDim.AutoSize = true;
            this.chkCH08CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH08CanDim.Location = new System.Drawing.Point(150, 238);
            this.chkCH08CanDim.Name = "chkCH08CanDim";
            this.chkCH08CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH08CanDim.TabIndex = 15;
            this.chkCH08CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH08CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH08CanDim.UseVisualStyleBackColor = true;
            this.chkCH08CanDim.CheckedChanged += new System.EventHandler(this.chkCH08CanDim_CheckedChanged);
            // 
            // bttnAllOn
            // 
            this.bttnAllOn.BackColor = System.Drawing.Color.LightGreen;
            this.bttnAllOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bttnAllOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bttnAllOn.Location = new System.Drawing.Point(112, 4);
            this.bttnAllOn.Name = "bttnAllOn";
            this.bttnAllOn.Size = new System.Drawing.Size(80, 24);
            this.bttnAllOn.TabIndex = 1;
            this.bttnAllOn.Text = "All Lights ON";
            this.toolTip1.SetToolTip(this.bttnAllOn, "Click to turn ON all lights in this House Code");
            this.bttnAllOn.UseVisualStyleBackColor = false;
            this.bttnAllOn.Click += new System.EventHandler(this.bttnAllOn_Click);
            // 
            // chkCH01CanDim
            // 
            this.chkCH01CanDim.AutoSize = true;
            this.chkCH01CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH01CanDim.Location = new System.Drawing.Point(150, 42);
            this.chkCH01CanDim.Name = "chkCH01CanDim";
            this.chkCH01CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH01CanDim.TabIndex = 1;
            this.chkCH01CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH01CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH01CanDim.UseVisualStyleBackColor = true;
            this.chkCH01CanDim.CheckedChanged += new System.EventHandler(this.chkCH01CanDim_CheckedChanged);
            // 
            // chkCH02CanDim
            // 
            this.chkCH02CanDim.AutoSize = true;
            this.chkCH02CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH02CanDim.Location = new System.Drawing.Point(150, 70);
            this.chkCH02CanDim.Name = "chkCH02CanDim";
            this.chkCH02CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH02CanDim.TabIndex = 3;
            this.chkCH02CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH02CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH02CanDim.UseVisualStyleBackColor = true;
            this.chkCH02CanDim.CheckedChanged += new System.EventHandler(this.chkCH02CanDim_CheckedChanged);
            // 
            // chkCH03CanDim
            // 
            this.chkCH03CanDim.AutoSize = true;
            this.chkCH03CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH03CanDim.Location = new System.Drawing.Point(150, 98);
            this.chkCH03CanDim.Name = "chkCH03CanDim";
            this.chkCH03CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH03CanDim.TabIndex = 5;
            this.chkCH03CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH03CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH03CanDim.UseVisualStyleBackColor = true;
            this.chkCH03CanDim.CheckedChanged += new System.EventHandler(this.chkCH03CanDim_CheckedChanged);
            // 
            // chkCH04CanDim
            // 
            this.chkCH04CanDim.AutoSize = true;
            this.chkCH04CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH04CanDim.Location = new System.Drawing.Point(150, 126);
            this.chkCH04CanDim.Name = "chkCH04CanDim";
            this.chkCH04CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH04CanDim.TabIndex = 7;
            this.chkCH04CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH04CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH04CanDim.UseVisualStyleBackColor = true;
            this.chkCH04CanDim.CheckedChanged += new System.EventHandler(this.chkCH04CanDim_CheckedChanged);
            // 
            // chkCH05CanDim
            // 
            this.chkCH05CanDim.AutoSize = true;
            this.chkCH05CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH05CanDim.Location = new System.Drawing.Point(150, 154);
            this.chkCH05CanDim.Name = "chkCH05CanDim";
            this.chkCH05CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH05CanDim.TabIndex = 9;
            this.chkCH05CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH05CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH05CanDim.UseVisualStyleBackColor = true;
            this.chkCH05CanDim.CheckedChanged += new System.EventHandler(this.chkCH05CanDim_CheckedChanged);
            // 
            // chkCH06CanDim
            // 
            this.chkCH06CanDim.AutoSize = true;
            this.chkCH06CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH06CanDim.Location = new System.Drawing.Point(150, 182);
            this.chkCH06CanDim.Name = "chkCH06CanDim";
            this.chkCH06CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH06CanDim.TabIndex = 11;
            this.chkCH06CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH06CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH06CanDim.UseVisualStyleBackColor = true;
            this.chkCH06CanDim.CheckedChanged += new System.EventHandler(this.chkCH06CanDim_CheckedChanged);
            // 
            // chkCH07CanDim
            // 
            this.chkCH07CanDim.AutoSize = true;
            this.chkCH07CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH07CanDim.Location = new System.Drawing.Point(150, 210);
            this.chkCH07CanDim.Name = "chkCH07CanDim";
            this.chkCH07CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH07CanDim.TabIndex = 13;
            this.chkCH07CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH07CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH07CanDim.UseVisualStyleBackColor = true;
            this.chkCH07CanDim.CheckedChanged += new System.EventHandler(this.chkCH07CanDim_CheckedChanged);
            // 
            // chkCH15CanDim
            // 
            this.chkCH15CanDim.AutoSize = true;
            this.chkCH15CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH15CanDim.Location = new System.Drawing.Point(374, 210);
            this.chkCH15CanDim.Name = "chkCH15CanDim";
            this.chkCH15CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH15CanDim.TabIndex = 29;
            this.chkCH15CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH15CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH15CanDim.UseVisualStyleBackColor = true;
            this.chkCH15CanDim.CheckedChanged += new System.EventHandler(this.chkCH15CanDim_CheckedChanged);
            // 
            // chkCH14CanDim
            // 
            this.chkCH14CanDim.AutoSize = true;
            this.chkCH14CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH14CanDim.Location = new System.Drawing.Point(374, 182);
            this.chkCH14CanDim.Name = "chkCH14CanDim";
            this.chkCH14CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH14CanDim.TabIndex = 27;
            this.chkCH14CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH14CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH14CanDim.UseVisualStyleBackColor = true;
            this.chkCH14CanDim.CheckedChanged += new System.EventHandler(this.chkCH14CanDim_CheckedChanged);
            // 
            // chkCH13CanDim
            // 
            this.chkCH13CanDim.AutoSize = true;
            this.chkCH13CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH13CanDim.Location = new System.Drawing.Point(374, 154);
            this.chkCH13CanDim.Name = "chkCH13CanDim";
            this.chkCH13CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH13CanDim.TabIndex = 25;
            this.chkCH13CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH13CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH13CanDim.UseVisualStyleBackColor = true;
            this.chkCH13CanDim.CheckedChanged += new System.EventHandler(this.chkCH13CanDim_CheckedChanged);
            // 
            // chkCH12CanDim
            // 
            this.chkCH12CanDim.AutoSize = true;
            this.chkCH12CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH12CanDim.Location = new System.Drawing.Point(374, 126);
            this.chkCH12CanDim.Name = "chkCH12CanDim";
            this.chkCH12CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH12CanDim.TabIndex = 23;
            this.chkCH12CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH12CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH12CanDim.UseVisualStyleBackColor = true;
            this.chkCH12CanDim.CheckedChanged += new System.EventHandler(this.chkCH12CanDim_CheckedChanged);
            // 
            // chkCH11CanDim
            // 
            this.chkCH11CanDim.AutoSize = true;
            this.chkCH11CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH11CanDim.Location = new System.Drawing.Point(374, 98);
            this.chkCH11CanDim.Name = "chkCH11CanDim";
            this.chkCH11CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH11CanDim.TabIndex = 21;
            this.chkCH11CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH11CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH11CanDim.UseVisualStyleBackColor = true;
            this.chkCH11CanDim.CheckedChanged += new System.EventHandler(this.chkCH11CanDim_CheckedChanged);
            // 
            // chkCH10CanDim
            // 
            this.chkCH10CanDim.AutoSize = true;
            this.chkCH10CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH10CanDim.Location = new System.Drawing.Point(374, 70);
            this.chkCH10CanDim.Name = "chkCH10CanDim";
            this.chkCH10CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH10CanDim.TabIndex = 19;
            this.chkCH10CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH10CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH10CanDim.UseVisualStyleBackColor = true;
            this.chkCH10CanDim.CheckedChanged += new System.EventHandler(this.chkCH10CanDim_CheckedChanged);
            // 
            // chkCH09CanDim
            // 
            this.chkCH09CanDim.AutoSize = true;
            this.chkCH09CanDim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkCH09CanDim.Location = new System.Drawing.Point(374, 42);
            this.chkCH09CanDim.Name = "chkCH09CanDim";
            this.chkCH09CanDim.Size = new System.Drawing.Size(66, 17);
            this.chkCH09CanDim.TabIndex = 17;
            this.chkCH09CanDim.Text = "Can Dim";
            this.toolTip1.SetToolTip(this.chkCH09CanDim, "Check the box if the module on this channel can dim (Lamp Module)");
            this.chkCH09CanDim.UseVisualStyleBackColor = true;
            this.chkCH09CanDim.CheckedChanged += new System.EventHandler(this.chkCH09CanDim_CheckedChanged);
            // 
            // lblCH16Time
            // 
            this.lblCH16Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH16Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH16Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH16Time.Location = new System.Drawing.Point(233, 235);
            this.lblCH16Time.Name = "lblCH16Time";
            this.lblCH16Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH16Time.TabIndex = 21;
            this.lblCH16Time.Text = "Ch.16";
            this.lblCH16Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH09Time
            // 
            this.lblCH09Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH09Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH09Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH09Time.Location = new System.Drawing.Point(233, 39);
            this.lblCH09Time.Name = "lblCH09Time";
            this.lblCH09Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH09Time.TabIndex = 0;
            this.lblCH09Time.Text = "Ch.9";
            this.lblCH09Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH15Time
            // 
            this.lblCH15Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH15Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH15Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH15Time.Location = new System.Drawing.Point(233, 207);
            this.lblCH15Time.Name = "lblCH15Time";
            this.lblCH15Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH15Time.TabIndex = 18;
            this.lblCH15Time.Text = "Ch.15";
            this.lblCH15Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH10Time
            // 
            this.lblCH10Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH10Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH10Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH10Time.Location = new System.Drawing.Point(233, 67);
            this.lblCH10Time.Name = "lblCH10Time";
            this.lblCH10Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH10Time.TabIndex = 3;
            this.lblCH10Time.Text = "Ch.10";
            this.lblCH10Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH14Time
            // 
            this.lblCH14Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH14Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH14Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH14Time.Location = new System.Drawing.Point(233, 179);
            this.lblCH14Time.Name = "lblCH14Time";
            this.lblCH14Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH14Time.TabIndex = 15;
            this.lblCH14Time.Text = "Ch.14";
            this.lblCH14Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH11Time
            // 
            this.lblCH11Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH11Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH11Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH11Time.Location = new System.Drawing.Point(233, 95);
            this.lblCH11Time.Name = "lblCH11Time";
            this.lblCH11Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH11Time.TabIndex = 6;
            this.lblCH11Time.Text = "Ch.11";
            this.lblCH11Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH13Time
            // 
            this.lblCH13Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH13Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH13Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH13Time.Location = new System.Drawing.Point(233, 151);
            this.lblCH13Time.Name = "lblCH13Time";
            this.lblCH13Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH13Time.TabIndex = 12;
            this.lblCH13Time.Text = "Ch.13";
            this.lblCH13Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH12Time
            // 
            this.lblCH12Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH12Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH12Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH12Time.Location = new System.Drawing.Point(233, 123);
            this.lblCH12Time.Name = "lblCH12Time";
            this.lblCH12Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH12Time.TabIndex = 9;
            this.lblCH12Time.Text = "Ch.12";
            this.lblCH12Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxSelect
            // 
            this.gbxSelect.Controls.Add(this.lbxHouse);
            this.gbxSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbxSelect.Location = new System.Drawing.Point(9, 77);
            this.gbxSelect.Name = "gbxSelect";
            this.gbxSelect.Size = new System.Drawing.Size(133, 181);
            this.gbxSelect.TabIndex = 1;
            this.gbxSelect.TabStop = false;
            this.gbxSelect.Text = "House Code";
            // 
            // gbxConfigTimes
            // 
            this.gbxConfigTimes.Controls.Add(this.chkCH15CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH14CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH13CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH12CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH11CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH10CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH09CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH07CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH06CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH05CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH04CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH03CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH02CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH01CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH08CanDim);
            this.gbxConfigTimes.Controls.Add(this.chkCH16CanDim);
            this.gbxConfigTimes.Controls.Add(this.lblSec16);
            this.gbxConfigTimes.Controls.Add(this.lblSec08);
            this.gbxConfigTimes.Controls.Add(this.lblCH16Time);
            this.gbxConfigTimes.Controls.Add(this.nudCH08);
            this.gbxConfigTimes.Controls.Add(this.nudCH16);
            this.gbxConfigTimes.Controls.Add(this.lblCH08Time);
            this.gbxConfigTimes.Controls.Add(this.lblSec11);
            this.gbxConfigTimes.Controls.Add(this.nudCH07);
            this.gbxConfigTimes.Controls.Add(this.lblCH09Time);
            this.gbxConfigTimes.Controls.Add(this.lblCH15Time);
            this.gbxConfigTimes.Controls.Add(this.lblSec03);
            this.gbxConfigTimes.Controls.Add(this.nudCH15);
            this.gbxConfigTimes.Controls.Add(this.lblCH01Time);
            this.gbxConfigTimes.Controls.Add(this.lblSec15);
            this.gbxConfigTimes.Controls.Add(this.lblCH07Time);
            this.gbxConfigTimes.Controls.Add(this.nudCH14);
            this.gbxConfigTimes.Controls.Add(this.nudCH06);
            this.gbxConfigTimes.Controls.Add(this.lblCH10Time);
            this.gbxConfigTimes.Controls.Add(this.lblSec07);
            this.gbxConfigTimes.Controls.Add(this.lblSec14);
            this.gbxConfigTimes.Controls.Add(this.nudCH05);
            this.gbxConfigTimes.Controls.Add(this.nudCH13);
            this.gbxConfigTimes.Controls.Add(this.lblCH02Time);
            this.gbxConfigTimes.Controls.Add(this.lblCH14Time);
            this.gbxConfigTimes.Controls.Add(this.lblSec06);
            this.gbxConfigTimes.Controls.Add(this.nudCH12);
            this.gbxConfigTimes.Controls.Add(this.nudCH04);
            this.gbxConfigTimes.Controls.Add(this.lblSec12);
            this.gbxConfigTimes.Controls.Add(this.lblCH06Time);
            this.gbxConfigTimes.Controls.Add(this.lblCH11Time);
            this.gbxConfigTimes.Controls.Add(this.nudCH03);
            this.gbxConfigTimes.Controls.Add(this.nudCH11);
            this.gbxConfigTimes.Controls.Add(this.lblSec04);
            this.gbxConfigTimes.Controls.Add(this.lblSec13);
            this.gbxConfigTimes.Controls.Add(this.lblCH03Time);
            this.gbxConfigTimes.Controls.Add(this.nudCH10);
            this.gbxConfigTimes.Controls.Add(this.nudCH02);
            this.gbxConfigTimes.Controls.Add(this.lblCH13Time);
            this.gbxConfigTimes.Controls.Add(this.lblSec05);
            this.gbxConfigTimes.Controls.Add(this.nudCH09);
            this.gbxConfigTimes.Controls.Add(this.nudCH01);
            this.gbxConfigTimes.Controls.Add(this.lblSec09);
            this.gbxConfigTimes.Controls.Add(this.lblCH05Time);
            this.gbxConfigTimes.Controls.Add(this.lblCH12Time);
            this.gbxConfigTimes.Controls.Add(this.lblCH04Time);
            this.gbxConfigTimes.Controls.Add(this.lblSec10);
            this.gbxConfigTimes.Controls.Add(this.lblSec01);
            this.gbxConfigTimes.Controls.Add(this.lblSec02);
            this.gbxConfigTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbxConfigTimes.Location = new System.Drawing.Point(6, 6);
            this.gbxConfigTimes.Name = "gbxConfigTimes";
            this.gbxConfigTimes.Size = new System.Drawing.Size(447, 295);
            this.gbxConfigTimes.TabIndex = 3;
            this.gbxConfigTimes.TabStop = false;
            this.gbxConfigTimes.Text = "Off Delay Settings";
            // 
            // lblSec08
            // 
            this.lblSec08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec08.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec08.Location = new System.Drawing.Point(120, 235);
            this.lblSec08.Name = "lblSec08";
            this.lblSec08.Size = new System.Drawing.Size(29, 20);
            this.lblSec08.TabIndex = 15;
            this.lblSec08.Text = "Sec";
            this.lblSec08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCH08Time
            // 
            this.lblCH08Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH08Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH08Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH08Time.Location = new System.Drawing.Point(9, 235);
            this.lblCH08Time.Name = "lblCH08Time";
            this.lblCH08Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH08Time.TabIndex = 21;
            this.lblCH08Time.Text = "Ch.8";
            this.lblCH08Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSec03
            // 
            this.lblSec03.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec03.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec03.Location = new System.Drawing.Point(120, 95);
            this.lblSec03.Name = "lblSec03";
            this.lblSec03.Size = new System.Drawing.Size(29, 20);
            this.lblSec03.TabIndex = 5;
            this.lblSec03.Text = "Sec";
            this.lblSec03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCH01Time
            // 
            this.lblCH01Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH01Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH01Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH01Time.Location = new System.Drawing.Point(9, 39);
            this.lblCH01Time.Name = "lblCH01Time";
            this.lblCH01Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH01Time.TabIndex = 18;
            this.lblCH01Time.Text = "Ch.1";
            this.lblCH01Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH07Time
            // 
            this.lblCH07Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH07Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH07Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH07Time.Location = new System.Drawing.Point(9, 207);
            this.lblCH07Time.Name = "lblCH07Time";
            this.lblCH07Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH07Time.TabIndex = 18;
            this.lblCH07Time.Text = "Ch.7";
            this.lblCH07Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSec07
            // 
            this.lblSec07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec07.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec07.Location = new System.Drawing.Point(120, 207);
            this.lblSec07.Name = "lblSec07";
            this.lblSec07.Size = new System.Drawing.Size(29, 20);
            this.lblSec07.TabIndex = 13;
            this.lblSec07.Text = "Sec";
            this.lblSec07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCH02Time
            // 
            this.lblCH02Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH02Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH02Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH02Time.Location = new System.Drawing.Point(9, 67);
            this.lblCH02Time.Name = "lblCH02Time";
            this.lblCH02Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH02Time.TabIndex = 3;
            this.lblCH02Time.Text = "Ch.2";
            this.lblCH02Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSec06
            // 
            this.lblSec06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec06.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec06.Location = new System.Drawing.Point(120, 179);
            this.lblSec06.Name = "lblSec06";
            this.lblSec06.Size = new System.Drawing.Size(29, 20);
            this.lblSec06.TabIndex = 11;
            this.lblSec06.Text = "Sec";
            this.lblSec06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCH06Time
            // 
            this.lblCH06Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH06Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH06Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH06Time.Location = new System.Drawing.Point(9, 179);
            this.lblCH06Time.Name = "lblCH06Time";
            this.lblCH06Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH06Time.TabIndex = 15;
            this.lblCH06Time.Text = "Ch.6";
            this.lblCH06Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSec04
            // 
            this.lblSec04.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec04.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec04.Location = new System.Drawing.Point(120, 123);
            this.lblSec04.Name = "lblSec04";
            this.lblSec04.Size = new System.Drawing.Size(29, 20);
            this.lblSec04.TabIndex = 7;
            this.lblSec04.Text = "Sec";
            this.lblSec04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCH03Time
            // 
            this.lblCH03Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH03Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH03Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH03Time.Location = new System.Drawing.Point(9, 95);
            this.lblCH03Time.Name = "lblCH03Time";
            this.lblCH03Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH03Time.TabIndex = 6;
            this.lblCH03Time.Text = "Ch.3";
            this.lblCH03Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSec05
            // 
            this.lblSec05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec05.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec05.Location = new System.Drawing.Point(120, 151);
            this.lblSec05.Name = "lblSec05";
            this.lblSec05.Size = new System.Drawing.Size(29, 20);
            this.lblSec05.TabIndex = 9;
            this.lblSec05.Text = "Sec";
            this.lblSec05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCH05Time
            // 
            this.lblCH05Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH05Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH05Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH05Time.Location = new System.Drawing.Point(9, 151);
            this.lblCH05Time.Name = "lblCH05Time";
            this.lblCH05Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH05Time.TabIndex = 12;
            this.lblCH05Time.Text = "Ch.5";
            this.lblCH05Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH04Time
            // 
            this.lblCH04Time.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH04Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH04Time.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH04Time.Location = new System.Drawing.Point(9, 123);
            this.lblCH04Time.Name = "lblCH04Time";
            this.lblCH04Time.Size = new System.Drawing.Size(41, 20);
            this.lblCH04Time.TabIndex = 9;
            this.lblCH04Time.Text = "Ch.4";
            this.lblCH04Time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSec01
            // 
            this.lblSec01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec01.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec01.Location = new System.Drawing.Point(120, 39);
            this.lblSec01.Name = "lblSec01";
            this.lblSec01.Size = new System.Drawing.Size(29, 20);
            this.lblSec01.TabIndex = 1;
            this.lblSec01.Text = "Sec";
            this.lblSec01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSec02
            // 
            this.lblSec02.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSec02.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSec02.Location = new System.Drawing.Point(120, 67);
            this.lblSec02.Name = "lblSec02";
            this.lblSec02.Size = new System.Drawing.Size(29, 20);
            this.lblSec02.TabIndex = 3;
            this.lblSec02.Text = "Sec";
            this.lblSec02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxComPort
            // 
            this.gbxComPort.Controls.Add(this.cbxPort);
            this.gbxComPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbxComPort.Location = new System.Drawing.Point(9, 11);
            this.gbxComPort.Name = "gbxComPort";
            this.gbxComPort.Size = new System.Drawing.Size(133, 57);
            this.gbxComPort.TabIndex = 0;
            this.gbxComPort.TabStop = false;
            this.gbxComPort.Text = "COM Port";
            // 
            // gbxManualControls
            // 
            this.gbxManualControls.Controls.Add(this.panel2);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH16);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH15);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH14);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH13);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH12);
            this.gbxManualControls.Controls.Add(this.panel1);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH11);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH10);
            this.gbxManualControls.Controls.Add(this.bttnDimCH16);
            this.gbxManualControls.Controls.Add(this.bttnDimCH15);
            this.gbxManualControls.Controls.Add(this.bttnDimCH14);
            this.gbxManualControls.Controls.Add(this.bttnDimCH13);
            this.gbxManualControls.Controls.Add(this.bttnDimCH12);
            this.gbxManualControls.Controls.Add(this.bttnDimCH11);
            this.gbxManualControls.Controls.Add(this.bttnDimCH10);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH08);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH07);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH06);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH05);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH04);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH03);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH02);
            this.gbxManualControls.Controls.Add(this.bttnDimCH08);
            this.gbxManualControls.Controls.Add(this.bttnDimCH07);
            this.gbxManualControls.Controls.Add(this.bttnDimCH06);
            this.gbxManualControls.Controls.Add(this.bttnDimCH05);
            this.gbxManualControls.Controls.Add(this.bttnDimCH04);
            this.gbxManualControls.Controls.Add(this.bttnDimCH03);
            this.gbxManualControls.Controls.Add(this.bttnDimCH02);
            this.gbxManualControls.Controls.Add(this.bttnDimCH09);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH09);
            this.gbxManualControls.Controls.Add(this.bttnOnCH09);
            this.gbxManualControls.Controls.Add(this.bttnOnCH16);
            this.gbxManualControls.Controls.Add(this.bttnOnCH15);
            this.gbxManualControls.Controls.Add(this.bttnOnCH14);
            this.gbxManualControls.Controls.Add(this.bttnDimCH01);
            this.gbxManualControls.Controls.Add(this.bttnOnCH13);
            this.gbxManualControls.Controls.Add(this.bttnBrtCH01);
            this.gbxManualControls.Controls.Add(this.bttnOnCH12);
            this.gbxManualControls.Controls.Add(this.bttnOnCH10);
            this.gbxManualControls.Controls.Add(this.bttnOnCH11);
            this.gbxManualControls.Controls.Add(this.bttnOffCH06);
            this.gbxManualControls.Controls.Add(this.bttnOffCH05);
            this.gbxManualControls.Controls.Add(this.bttnOnCH01);
            this.gbxManualControls.Controls.Add(this.bttnOffCH04);
            this.gbxManualControls.Controls.Add(this.bttnOnCH08);
            this.gbxManualControls.Controls.Add(this.bttnOffCH07);
            this.gbxManualControls.Controls.Add(this.bttnOnCH05);
            this.gbxManualControls.Controls.Add(this.bttnOnCH07);
            this.gbxManualControls.Controls.Add(this.bttnOnCH03);
            this.gbxManualControls.Controls.Add(this.bttnOffCH14);
            this.gbxManualControls.Controls.Add(this.bttnOffCH09);
            this.gbxManualControls.Controls.Add(this.bttnOffCH03);
            this.gbxManualControls.Controls.Add(this.bttnOffCH01);
            this.gbxManualControls.Controls.Add(this.bttnOffCH13);
            this.gbxManualControls.Controls.Add(this.bttnOffCH16);
            this.gbxManualControls.Controls.Add(this.bttnOnCH06);
            this.gbxManualControls.Controls.Add(this.bttnOnCH02);
            this.gbxManualControls.Controls.Add(this.bttnOffCH12);
            this.gbxManualControls.Controls.Add(this.bttnOffCH10);
            this.gbxManualControls.Controls.Add(this.bttnOffCH02);
            this.gbxManualControls.Controls.Add(this.bttnOffCH08);
            this.gbxManualControls.Controls.Add(this.bttnOffCH15);
            this.gbxManualControls.Controls.Add(this.bttnOffCH11);
            this.gbxManualControls.Controls.Add(this.bttnOnCH04);
            this.gbxManualControls.Controls.Add(this.lblCH08Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH07Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH02Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH06Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH03Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH01Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH05Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH04Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH09Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH15Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH10Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH14Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH11Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH13Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH12Ctrl);
            this.gbxManualControls.Controls.Add(this.lblCH16Ctrl);
            this.gbxManualControls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gbxManualControls.Location = new System.Drawing.Point(6, 6);
            this.gbxManualControls.Name = "gbxManualControls";
            this.gbxManualControls.Size = new System.Drawing.Size(447, 295);
            this.gbxManualControls.TabIndex = 26;
            this.gbxManualControls.TabStop = false;
            this.gbxManualControls.Text = "Manual Controls";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.bttnAllOn);
            this.panel2.Controls.Add(this.bttnAllOFF);
            this.panel2.Location = new System.Drawing.Point(221, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(208, 34);
            this.panel2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.nudDimBy);
            this.panel1.Controls.Add(this.lblDimBy);
            this.panel1.Controls.Add(this.nudBrtBy);
            this.panel1.Controls.Add(this.lblBrtBy);
            this.panel1.Location = new System.Drawing.Point(9, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 34);
            this.panel1.TabIndex = 0;
            // 
            // lblDimBy
            // 
            this.lblDimBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDimBy.Location = new System.Drawing.Point(55, 6);
            this.lblDimBy.Name = "lblDimBy";
            this.lblDimBy.Size = new System.Drawing.Size(38, 20);
            this.lblDimBy.TabIndex = 44;
            this.lblDimBy.Text = "DIM %";
            this.lblDimBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBrtBy
            // 
            this.lblBrtBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBrtBy.Location = new System.Drawing.Point(156, 6);
            this.lblBrtBy.Name = "lblBrtBy";
            this.lblBrtBy.Size = new System.Drawing.Size(40, 20);
            this.lblBrtBy.TabIndex = 40;
            this.lblBrtBy.Text = "BRT %";
            this.lblBrtBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCH08Ctrl
            // 
            this.lblCH08Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH08Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH08Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH08Ctrl.Location = new System.Drawing.Point(9, 261);
            this.lblCH08Ctrl.Name = "lblCH08Ctrl";
            this.lblCH08Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH08Ctrl.TabIndex = 42;
            this.lblCH08Ctrl.Text = "Ch.8";
            this.lblCH08Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH07Ctrl
            // 
            this.lblCH07Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH07Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH07Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH07Ctrl.Location = new System.Drawing.Point(9, 233);
            this.lblCH07Ctrl.Name = "lblCH07Ctrl";
            this.lblCH07Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH07Ctrl.TabIndex = 41;
            this.lblCH07Ctrl.Text = "Ch.7";
            this.lblCH07Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH02Ctrl
            // 
            this.lblCH02Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH02Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH02Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH02Ctrl.Location = new System.Drawing.Point(9, 93);
            this.lblCH02Ctrl.Name = "lblCH02Ctrl";
            this.lblCH02Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH02Ctrl.TabIndex = 36;
            this.lblCH02Ctrl.Text = "Ch.2";
            this.lblCH02Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH06Ctrl
            // 
            this.lblCH06Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH06Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH06Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH06Ctrl.Location = new System.Drawing.Point(9, 205);
            this.lblCH06Ctrl.Name = "lblCH06Ctrl";
            this.lblCH06Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH06Ctrl.TabIndex = 24;
            this.lblCH06Ctrl.Text = "Ch.6";
            this.lblCH06Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH03Ctrl
            // 
            this.lblCH03Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH03Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH03Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH03Ctrl.Location = new System.Drawing.Point(9, 121);
            this.lblCH03Ctrl.Name = "lblCH03Ctrl";
            this.lblCH03Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH03Ctrl.TabIndex = 37;
            this.lblCH03Ctrl.Text = "Ch.3";
            this.lblCH03Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH01Ctrl
            // 
            this.lblCH01Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH01Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH01Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH01Ctrl.Location = new System.Drawing.Point(9, 65);
            this.lblCH01Ctrl.Name = "lblCH01Ctrl";
            this.lblCH01Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH01Ctrl.TabIndex = 36;
            this.lblCH01Ctrl.Text = "Ch.1";
            this.lblCH01Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH05Ctrl
            // 
            this.lblCH05Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH05Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH05Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH05Ctrl.Location = new System.Drawing.Point(9, 177);
            this.lblCH05Ctrl.Name = "lblCH05Ctrl";
            this.lblCH05Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH05Ctrl.TabIndex = 39;
            this.lblCH05Ctrl.Text = "Ch.5";
            this.lblCH05Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH04Ctrl
            // 
            this.lblCH04Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH04Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH04Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH04Ctrl.Location = new System.Drawing.Point(9, 149);
            this.lblCH04Ctrl.Name = "lblCH04Ctrl";
            this.lblCH04Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH04Ctrl.TabIndex = 38;
            this.lblCH04Ctrl.Text = "Ch.4";
            this.lblCH04Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH09Ctrl
            // 
            this.lblCH09Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH09Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH09Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH09Ctrl.Location = new System.Drawing.Point(245, 65);
            this.lblCH09Ctrl.Name = "lblCH09Ctrl";
            this.lblCH09Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH09Ctrl.TabIndex = 36;
            this.lblCH09Ctrl.Text = "Ch.9";
            this.lblCH09Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH15Ctrl
            // 
            this.lblCH15Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH15Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH15Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH15Ctrl.Location = new System.Drawing.Point(245, 233);
            this.lblCH15Ctrl.Name = "lblCH15Ctrl";
            this.lblCH15Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH15Ctrl.TabIndex = 42;
            this.lblCH15Ctrl.Text = "Ch.15";
            this.lblCH15Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH10Ctrl
            // 
            this.lblCH10Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH10Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH10Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH10Ctrl.Location = new System.Drawing.Point(245, 93);
            this.lblCH10Ctrl.Name = "lblCH10Ctrl";
            this.lblCH10Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH10Ctrl.TabIndex = 36;
            this.lblCH10Ctrl.Text = "Ch.10";
            this.lblCH10Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH14Ctrl
            // 
            this.lblCH14Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH14Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH14Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH14Ctrl.Location = new System.Drawing.Point(245, 205);
            this.lblCH14Ctrl.Name = "lblCH14Ctrl";
            this.lblCH14Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH14Ctrl.TabIndex = 41;
            this.lblCH14Ctrl.Text = "Ch.14";
            this.lblCH14Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH11Ctrl
            // 
            this.lblCH11Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH11Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH11Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH11Ctrl.Location = new System.Drawing.Point(245, 121);
            this.lblCH11Ctrl.Name = "lblCH11Ctrl";
            this.lblCH11Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH11Ctrl.TabIndex = 38;
            this.lblCH11Ctrl.Text = "Ch.11";
            this.lblCH11Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH13Ctrl
            // 
            this.lblCH13Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH13Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH13Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH13Ctrl.Location = new System.Drawing.Point(245, 177);
            this.lblCH13Ctrl.Name = "lblCH13Ctrl";
            this.lblCH13Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH13Ctrl.TabIndex = 40;
            this.lblCH13Ctrl.Text = "Ch.13";
            this.lblCH13Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH12Ctrl
            // 
            this.lblCH12Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH12Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH12Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH12Ctrl.Location = new System.Drawing.Point(245, 149);
            this.lblCH12Ctrl.Name = "lblCH12Ctrl";
            this.lblCH12Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH12Ctrl.TabIndex = 39;
            this.lblCH12Ctrl.Text = "Ch.12";
            this.lblCH12Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH16Ctrl
            // 
            this.lblCH16Ctrl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCH16Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCH16Ctrl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCH16Ctrl.Location = new System.Drawing.Point(245, 261);
            this.lblCH16Ctrl.Name = "lblCH16Ctrl";
            this.lblCH16Ctrl.Size = new System.Drawing.Size(41, 20);
            this.lblCH16Ctrl.TabIndex = 36;
            this.lblCH16Ctrl.Text = "Ch.16";
            this.lblCH16Ctrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(150, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(466, 334);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbxConfigTimes);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(458, 308);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Configure";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbxManualControls);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(458, 308);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Control ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(458, 308);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Monitor";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // XConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.bttnOK;
            this.ClientSize = new System.Drawing.Size(622, 345);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.bttnSave);
            this.Controls.Add(this.bttnOK);
            this.Controls.Add(this.gbxSelect);
            this.Controls.Add(this.gbxComPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RenreNex X10 Plugin";
            this.Shown += new System.EventHandler(this.XConfigForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XConfigForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudCH09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCH08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDimBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrtBy)).EndInit();
            this.gbxSelect.ResumeLayout(false);
            this.gbxConfigTimes.ResumeLayout(false);
            this.gbxConfigTimes.PerformLayout();
            this.gbxComPort.ResumeLayout(false);
            this.gbxManualControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
