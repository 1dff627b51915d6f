using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;

public sealed partial class SettingsForm : DevExpress.XtraEditors.XtraForm
{
    private DevExpress.XtraEditors.ComboBoxEdit cbTypePort;
    private DevExpress.XtraEditors.LabelControl lPortTransfer3;
    private DevExpress.XtraEditors.LabelControl lTimeOutRead4;
    private DevExpress.XtraEditors.ComboBoxEdit cbPortSpeed;
    private DevExpress.XtraEditors.SimpleButton bSet;
    private DevExpress.XtraEditors.SimpleButton bCancel;
    private DevExpress.XtraEditors.LabelControl lB5;
    private DevExpress.XtraEditors.ComboBoxEdit cbTransferStopBits;
    private DevExpress.XtraEditors.ComboBoxEdit cbBitParity;
    private DevExpress.XtraEditors.LabelControl lB3;
    private DevExpress.XtraEditors.ComboBoxEdit eB4Custom;
    private DevExpress.XtraEditors.LabelControl lB4;
    private DevExpress.XtraEditors.SimpleButton bTestPort2;
    private DevExpress.XtraEditors.ComboBoxEdit cbFlow;
    private DevExpress.XtraEditors.LabelControl lFlowControl;
    private DevExpress.XtraEditors.LabelControl lInitString;
    private DevExpress.XtraEditors.ComboBoxEdit cbPortBits;
    private DevExpress.XtraEditors.LabelControl lDataBits;
    private DevExpress.XtraEditors.ComboBoxEdit cbPortStopBits;
    private DevExpress.XtraEditors.LabelControl lStopBits;
    private DevExpress.XtraEditors.MemoEdit tIniStr;
    private DevExpress.XtraEditors.LabelControl lAbout;
    private DevExpress.XtraEditors.LabelControl lPort1State;
    private DevExpress.XtraEditors.ComboBoxEdit lPort1StateCheb;
    private DevExpress.XtraEditors.SpinEdit eClientTimeout4;
    private DevExpress.XtraEditors.LabelControl lClientTimeOut3;
    private DevExpress.XtraEditors.ComboBoxEdit cbPrinterPortType;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton bTestPort1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.CheckEdit chPortUsed;
    private DevExpress.XtraEditors.SimpleButton bHelp;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    /// 
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        this.cbTypePort = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lPortTransfer3 = new DevExpress.XtraEditors.LabelControl();
        this.lTimeOutRead4 = new DevExpress.XtraEditors.LabelControl();
        this.cbPortSpeed = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lB5 = new DevExpress.XtraEditors.LabelControl();
        this.cbTransferStopBits = new DevExpress.XtraEditors.ComboBoxEdit();
        this.cbBitParity = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lB3 = new DevExpress.XtraEditors.LabelControl();
        this.eB4Custom = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lB4 = new DevExpress.XtraEditors.LabelControl();
        this.bTestPort2 = new DevExpress.XtraEditors.SimpleButton();
        this.cbFlow = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lFlowControl = new DevExpress.XtraEditors.LabelControl();
        this.lInitString = new DevExpress.XtraEditors.LabelControl();
        this.cbPortBits = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lDataBits = new DevExpress.XtraEditors.LabelControl();
        this.cbPortStopBits = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lStopBits = new DevExpress.XtraEditors.LabelControl();
        this.tIniStr = new DevExpress.XtraEditors.MemoEdit();
        this.lAbout = new DevExpress.XtraEditors.LabelControl();
        this.lPort1State = new DevExpress.XtraEditors.LabelControl();
        this.lPort1StateCheb = new DevExpress.XtraEditors.ComboBoxEdit();
        this.eClientTimeout4 = new DevExpress.XtraEditors.SpinEdit();
        this.lClientTimeOut3 = new DevExpress.XtraEditors.LabelControl();
        this.cbPrinterPortType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.bTestPort1 = new DevExpress.XtraEditors.SimpleButton();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.bHelp = new DevExpress.XtraEditors.SimpleButton();
        this.chPortUsed = new DevExpress.XtraEditors.CheckEdit();
        this.bSet = new DevExpress.XtraEditors.SimpleButton();
        this.bCancel = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.cbTypePort.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPortSpeed.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbTransferStopBits.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBitParity.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.eB4Custom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbFlow.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPortBits.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPortStopBits.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tIniStr.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lPort1StateCheb.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.eClientTimeout4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrinterPortType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chPortUsed.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // cbTypePort
        // 
        this.cbTypePort.Location = new System.Drawing.Point(150, 25);
        this.cbTypePort.Name = "cbTypePort";
        this.cbTypePort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbTypePort.Properties.Appearance.Options.UseFont = true;
        this.cbTypePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbTypePort.Size = new System.Drawing.Size(216, 21);
        this.cbTypePort.TabIndex = 1;
        // 
        // lPortTransfer3
        // 
        this.lPortTransfer3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lPortTransfer3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lPortTransfer3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lPortTransfer3.Location = new System.Drawing.Point(0, 28);
        this.lPortTransfer3.Name = "lPortTransfer3";
        this.lPortTransfer3.Size = new System.Drawing.Size(143, 14);
        this.lPortTransfer3.TabIndex = 0;
        this.lPortTransfer3.Text = "Порт для сообщений:";
        // 
        // lTimeOutRead4
        // 
        this.lTimeOutRead4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lTimeOutRead4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lTimeOutRead4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lTimeOutRead4.Location = new System.Drawing.Point(0, 71);
        this.lTimeOutRead4.Name = "lTimeOutRead4";
        this.lTimeOutRead4.Size = new System.Drawing.Size(143, 14);
        this.lTimeOutRead4.TabIndex = 2;
        this.lTimeOutRead4.Text = "Скорость обмена (бод):";
        // 
        // cbPortSpeed
        // 
        this.cbPortSpeed.Location = new System.Drawing.Point(150, 68);
        this.cbPortSpeed.Name = "cbPortSpeed";
        this.cbPortSpeed.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbPortSpeed.Properties.Appearance.Options.UseFont = true;
        this.cbPortSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPortSpeed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPortSpeed.Size = new System.Drawing.Size(216, 21);
        this.cbPortSpeed.TabIndex = 3;
        // 
        // lB5
        // 
        this.lB5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lB5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lB5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lB5.Location = new System.Drawing.Point(0, 205);
        this.lB5.Name = "lB5";
        this.lB5.Size = new System.Drawing.Size(143, 14);
        this.lB5.TabIndex = 14;
        this.lB5.Text = "Стоп-биты:";
        // 
        // cbTransferStopBits
        // 
        this.cbTransferStopBits.Location = new System.Drawing.Point(150, 200);
        this.cbTransferStopBits.Name = "cbTransferStopBits";
        this.cbTransferStopBits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbTransferStopBits.Properties.Appearance.Options.UseFont = true;
        this.cbTransferStopBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbTransferStopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbTransferStopBits.Size = new System.Drawing.Size(216, 21);
        this.cbTransferStopBits.TabIndex = 15;
        // 
        // cbBitParity
        // 
        this.cbBitParity.Location = new System.Drawing.Point(150, 160);
        this.cbBitParity.Name = "cbBitParity";
        this.cbBitParity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbBitParity.Properties.Appearance.Options.UseFont = true;
        this.cbBitParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbBitParity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbBitParity.Size = new System.Drawing.Size(59, 21);
        this.cbBitParity.TabIndex = 10;
        this.cbBitParity.SelectedIndexChanged += new System.EventHandler(this.ParityComboBox_SelectedIndexChanged);
        // 
        // lB3
        // 
        this.lB3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lB3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lB3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lB3.Location = new System.Drawing.Point(0, 165);
        this.lB3.Name = "lB3";
        this.lB3.Size = new System.Drawing.Size(143, 14);
        this.lB3.TabIndex = 9;
        this.lB3.Text = "Бит четности:";
        // 
        // eB4Custom
        // 
        this.eB4Custom.Location = new System.Drawing.Point(264, 161);
        this.eB4Custom.Name = "eB4Custom";
        this.eB4Custom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.eB4Custom.Properties.Appearance.Options.UseFont = true;
        this.eB4Custom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.eB4Custom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.eB4Custom.Size = new System.Drawing.Size(103, 21);
        this.eB4Custom.TabIndex = 12;
        // 
        // lB4
        // 
        this.lB4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lB4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lB4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lB4.Location = new System.Drawing.Point(217, 165);
        this.lB4.Name = "lB4";
        this.lB4.Size = new System.Drawing.Size(37, 14);
        this.lB4.TabIndex = 11;
        this.lB4.Text = "Байт:";
        // 
        // bTestPort2
        // 
        this.bTestPort2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bTestPort2.Appearance.Options.UseFont = true;
        this.bTestPort2.Location = new System.Drawing.Point(374, 159);
        this.bTestPort2.Name = "bTestPort2";
        this.bTestPort2.Size = new System.Drawing.Size(58, 26);
        this.bTestPort2.TabIndex = 13;
        this.bTestPort2.Text = "Тест";
        this.bTestPort2.Click += new System.EventHandler(this.TestPortButton_Click);
        // 
        // cbFlow
        // 
        this.cbFlow.Location = new System.Drawing.Point(150, 132);
        this.cbFlow.Name = "cbFlow";
        this.cbFlow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbFlow.Properties.Appearance.Options.UseFont = true;
        this.cbFlow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbFlow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbFlow.Size = new System.Drawing.Size(59, 21);
        this.cbFlow.TabIndex = 8;
        // 
        // lFlowControl
        // 
        this.lFlowControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lFlowControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lFlowControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lFlowControl.Location = new System.Drawing.Point(0, 137);
        this.lFlowControl.Name = "lFlowControl";
        this.lFlowControl.Size = new System.Drawing.Size(143, 14);
        this.lFlowControl.TabIndex = 7;
        this.lFlowControl.Text = "Управление потоком:";
        // 
        // lInitString
        // 
        this.lInitString.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lInitString.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lInitString.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lInitString.Location = new System.Drawing.Point(0, 230);
        this.lInitString.Name = "lInitString";
        this.lInitString.Size = new System.Drawing.Size(143, 14);
        this.lInitString.TabIndex = 17;
        this.lInitString.Text = "Строка инициализации:";
        // 
        // cbPortBits
        // 
        this.cbPortBits.Location = new System.Drawing.Point(150, 304);
        this.cbPortBits.Name = "cbPortBits";
        this.cbPortBits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbPortBits.Properties.Appearance.Options.UseFont = true;
        this.cbPortBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPortBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPortBits.Size = new System.Drawing.Size(59, 21);
        this.cbPortBits.TabIndex = 20;
        // 
        // lDataBits
        // 
        this.lDataBits.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lDataBits.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lDataBits.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lDataBits.Location = new System.Drawing.Point(0, 308);
        this.lDataBits.Name = "lDataBits";
        this.lDataBits.Size = new System.Drawing.Size(143, 14);
        this.lDataBits.TabIndex = 19;
        this.lDataBits.Text = "Бит данных:";
        // 
        // cbPortStopBits
        // 
        this.cbPortStopBits.Location = new System.Drawing.Point(150, 332);
        this.cbPortStopBits.Name = "cbPortStopBits";
        this.cbPortStopBits.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbPortStopBits.Properties.Appearance.Options.UseFont = true;
        this.cbPortStopBits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPortStopBits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPortStopBits.Size = new System.Drawing.Size(59, 21);
        this.cbPortStopBits.TabIndex = 22;
        // 
        // lStopBits
        // 
        this.lStopBits.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lStopBits.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lStopBits.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lStopBits.Location = new System.Drawing.Point(0, 336);
        this.lStopBits.Name = "lStopBits";
        this.lStopBits.Size = new System.Drawing.Size(143, 14);
        this.lStopBits.TabIndex = 21;
        this.lStopBits.Text = "Стоп бит:";
        // 
        // tIniStr
        // 
        this.tIniStr.Location = new System.Drawing.Point(150, 228);
        this.tIniStr.Name = "tIniStr";
        this.tIniStr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tIniStr.Properties.Appearance.Options.UseFont = true;
        this.tIniStr.Properties.MaxLength = 200;
        this.tIniStr.Size = new System.Drawing.Size(216, 69);
        this.tIniStr.TabIndex = 18;
        // 
        // lAbout
        // 
        this.lAbout.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lAbout.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lAbout.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lAbout.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lAbout.Location = new System.Drawing.Point(10, 403);
        this.lAbout.Name = "lAbout";
        this.lAbout.Size = new System.Drawing.Size(442, 61);
        this.lAbout.TabIndex = 27;
        this.lAbout.Text = resources.GetString("lAbout.Text");
        // 
        // lPort1State
        // 
        this.lPort1State.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lPort1State.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lPort1State.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lPort1State.Location = new System.Drawing.Point(0, 363);
        this.lPort1State.Name = "lPort1State";
        this.lPort1State.Size = new System.Drawing.Size(143, 14);
        this.lPort1State.TabIndex = 23;
        this.lPort1State.Text = "Состояние порта 1:";
        this.lPort1State.Visible = false;
        // 
        // lPort1StateCheb
        // 
        this.lPort1StateCheb.Location = new System.Drawing.Point(150, 360);
        this.lPort1StateCheb.Name = "lPort1StateCheb";
        this.lPort1StateCheb.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lPort1StateCheb.Properties.Appearance.Options.UseFont = true;
        this.lPort1StateCheb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lPort1StateCheb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.lPort1StateCheb.Size = new System.Drawing.Size(59, 21);
        this.lPort1StateCheb.TabIndex = 24;
        this.lPort1StateCheb.Visible = false;
        // 
        // eClientTimeout4
        // 
        this.eClientTimeout4.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.eClientTimeout4.Location = new System.Drawing.Point(300, 360);
        this.eClientTimeout4.Name = "eClientTimeout4";
        this.eClientTimeout4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.eClientTimeout4.Properties.Appearance.Options.UseFont = true;
        this.eClientTimeout4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.eClientTimeout4.Properties.DisplayFormat.FormatString = "[0-9]+";
        this.eClientTimeout4.Properties.Mask.EditMask = "[0-9]+";
        this.eClientTimeout4.Properties.MaxLength = 3;
        this.eClientTimeout4.Properties.MaxValue = new decimal(new int[] {
        100,
        0,
        0,
        0});
        this.eClientTimeout4.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.eClientTimeout4.Size = new System.Drawing.Size(66, 21);
        this.eClientTimeout4.TabIndex = 26;
        this.eClientTimeout4.Visible = false;
        // 
        // lClientTimeOut3
        // 
        this.lClientTimeOut3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lClientTimeOut3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lClientTimeOut3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lClientTimeOut3.Location = new System.Drawing.Point(217, 363);
        this.lClientTimeOut3.Name = "lClientTimeOut3";
        this.lClientTimeOut3.Size = new System.Drawing.Size(76, 14);
        this.lClientTimeOut3.TabIndex = 25;
        this.lClientTimeOut3.Text = "Таймаут (с):";
        this.lClientTimeOut3.Visible = false;
        // 
        // cbPrinterPortType
        // 
        this.cbPrinterPortType.Location = new System.Drawing.Point(150, 104);
        this.cbPrinterPortType.Name = "cbPrinterPortType";
        this.cbPrinterPortType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbPrinterPortType.Properties.Appearance.Options.UseFont = true;
        this.cbPrinterPortType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPrinterPortType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPrinterPortType.Size = new System.Drawing.Size(216, 21);
        this.cbPrinterPortType.TabIndex = 5;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(0, 109);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(143, 14);
        this.labelControl1.TabIndex = 4;
        this.labelControl1.Text = "Тип порта:";
        // 
        // bTestPort1
        // 
        this.bTestPort1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bTestPort1.Appearance.Options.UseFont = true;
        this.bTestPort1.Location = new System.Drawing.Point(374, 102);
        this.bTestPort1.Name = "bTestPort1";
        this.bTestPort1.Size = new System.Drawing.Size(58, 26);
        this.bTestPort1.TabIndex = 6;
        this.bTestPort1.Text = "Тест";
        this.bTestPort1.Click += new System.EventHandler(this.PortTypesButton_Click);
        // 
        // panelControl1
        // 
        this.panelControl1.Controls.Add(this.bHelp);
        this.panelControl1.Controls.Add(this.chPortUsed);
        this.panelControl1.Controls.Add(this.bTestPort1);
        this.panelControl1.Controls.Add(this.cbPrinterPortType);
        this.panelControl1.Controls.Add(this.labelControl1);
        this.panelControl1.Controls.Add(this.lClientTimeOut3);
        this.panelControl1.Controls.Add(this.eClientTimeout4);
        this.panelControl1.Controls.Add(this.lPort1StateCheb);
        this.panelControl1.Controls.Add(this.lPort1State);
        this.panelControl1.Controls.Add(this.lAbout);
        this.panelControl1.Controls.Add(this.tIniStr);
        this.panelControl1.Controls.Add(this.cbPortStopBits);
        this.panelControl1.Controls.Add(this.lStopBits);
        this.panelControl1.Controls.Add(this.cbPortBits);
        this.panelControl1.Controls.Add(this.lDataBits);
        this.panelControl1.Controls.Add(this.lInitString);
        this.panelControl1.Controls.Add(this.cbFlow);
        this.panelControl1.Controls.Add(this.lFlowControl);
        this.panelControl1.Controls.Add(this.bTestPort2);
        this.panelControl1.Controls.Add(this.lB4);
        this.panelControl1.Controls.Add(this.eB4Custom);
        this.panelControl1.Controls.Add(this.cbBitParity);
        this.panelControl1.Controls.Add(this.lB3);
        this.panelControl1.Controls.Add(this.cbTransferStopBits);
        this.panelControl1.Controls.Add(this.lB5);
        this.panelControl1.Controls.Add(this.bSet);
        this.panelControl1.Controls.Add(this.bCancel);
        this.panelControl1.Controls.Add(this.lTimeOutRead4);
        this.panelControl1.Controls.Add(this.cbPortSpeed);
        this.panelControl1.Controls.Add(this.lPortTransfer3);
        this.panelControl1.Controls.Add(this.cbTypePort);
        this.panelControl1.Location = new System.Drawing.Point(14, 13);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(493, 542);
        this.panelControl1.TabIndex = 29;
        // 
        // bHelp
        // 
        this.bHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bHelp.Appearance.Options.UseFont = true;
        this.bHelp.Image = ((System.Drawing.Image)(ImageResources.zm()));
        this.bHelp.Location = new System.Drawing.Point(10, 505);
        this.bHelp.Name = "bHelp";
        this.bHelp.Size = new System.Drawing.Size(150, 26);
        this.bHelp.TabIndex = 30;
        this.bHelp.Text = "      Вызов справки";
        this.bHelp.Click += new System.EventHandler(this.HelpButton_Click);
        // 
        // chPortUsed
        // 
        this.chPortUsed.Location = new System.Drawing.Point(148, 47);
        this.chPortUsed.Name = "chPortUsed";
        this.chPortUsed.Properties.Caption = "Использовать порт";
        this.chPortUsed.Size = new System.Drawing.Size(218, 19);
        this.chPortUsed.TabIndex = 29;
        // 
        // bSet
        // 
        this.bSet.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bSet.Appearance.Options.UseFont = true;
        this.bSet.Image = ((System.Drawing.Image)(ImageResources.aaa()));
        this.bSet.Location = new System.Drawing.Point(268, 505);
        this.bSet.Name = "bSet";
        this.bSet.Size = new System.Drawing.Size(98, 26);
        this.bSet.TabIndex = 28;
        this.bSet.Text = "  Сохранить";
        this.bSet.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // bCancel
        // 
        this.bCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bCancel.Appearance.Options.UseFont = true;
        this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bCancel.Image = ((System.Drawing.Image)(ImageResources.wu()));
        this.bCancel.Location = new System.Drawing.Point(373, 505);
        this.bCancel.Name = "bCancel";
        this.bCancel.Size = new System.Drawing.Size(98, 26);
        this.bCancel.TabIndex = 0;
        this.bCancel.Text = "  Отменить";
        this.bCancel.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // OutputPlantVersionOptions
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.bCancel;
        this.ClientSize = new System.Drawing.Size(523, 567);
        this.Controls.Add(this.panelControl1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OutputPlantVersionOptions";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Настройка порта переносчика";
        this.Load += new System.EventHandler(this.SettingsForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.cbTypePort.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPortSpeed.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbTransferStopBits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbBitParity.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.eB4Custom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbFlow.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPortBits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPortStopBits.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tIniStr.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lPort1StateCheb.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.eClientTimeout4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPrinterPortType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chPortUsed.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion
}
