using System;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

public sealed partial class ReportForm26
{
    private void InitializeComponent()
    {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm26));
		listBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
		groupBox1 = new System.Windows.Forms.GroupBox();
		dpAkhir = new DevExpress.XtraEditors.DateEdit();
		dpAwal = new DevExpress.XtraEditors.DateEdit();
		labelControl7 = new DevExpress.XtraEditors.LabelControl();
		labelControl8 = new DevExpress.XtraEditors.LabelControl();
		LabelControl1 = new DevExpress.XtraEditors.LabelControl();
		simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
		cbCoaTo = new DevExpress.XtraEditors.LookUpEdit();
		simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
		cbCoaFrom = new DevExpress.XtraEditors.LookUpEdit();
		LabelControl3 = new DevExpress.XtraEditors.LabelControl();
		LabelControl4 = new DevExpress.XtraEditors.LabelControl();
		simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
		cmdCetak = new DevExpress.XtraEditors.SimpleButton();
		cmdBatal = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
		groupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)dpAkhir.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)dpAkhir.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)dpAwal.Properties.VistaTimeProperties).BeginInit();
		((System.ComponentModel.ISupportInitialize)dpAwal.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)cbCoaTo.Properties).BeginInit();
		((System.ComponentModel.ISupportInitialize)cbCoaFrom.Properties).BeginInit();
		SuspendLayout();
		//
		//listBoxControl1
		//
		listBoxControl1.Location = new System.Drawing.Point(447, 27);
		listBoxControl1.Name = "listBoxControl1";
		listBoxControl1.Size = new System.Drawing.Size(225, 283);
		listBoxControl1.TabIndex = 7;
		//
		//groupBox1
		//
		groupBox1.Controls.Add(dpAkhir);
		groupBox1.Controls.Add(dpAwal);
		groupBox1.Controls.Add(labelControl7);
		groupBox1.Controls.Add(labelControl8);
		groupBox1.Controls.Add(LabelControl1);
		groupBox1.Controls.Add(simpleButton2);
		groupBox1.Controls.Add(cbCoaTo);
		groupBox1.Controls.Add(simpleButton1);
		groupBox1.Controls.Add(cbCoaFrom);
		groupBox1.Controls.Add(LabelControl3);
		groupBox1.Location = new System.Drawing.Point(6, -2);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new System.Drawing.Size(435, 313);
		groupBox1.TabIndex = 6;
		groupBox1.TabStop = false;

		dpAkhir.EditValue = null;
		dpAkhir.Location = new System.Drawing.Point(275, 44);
		dpAkhir.Name = "dpAkhir";
		dpAkhir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		dpAkhir.Properties.ValidateOnEnterKey = true;
		dpAkhir.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton()});
		dpAkhir.Size = new System.Drawing.Size(123, 20);
		dpAkhir.TabIndex = 9;

		dpAwal.EditValue = null;
		dpAwal.Location = new System.Drawing.Point(84, 44);
		dpAwal.Name = "dpAwal";
		dpAwal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		dpAwal.Properties.ValidateOnEnterKey = true;
		dpAwal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton()});
		dpAwal.Size = new System.Drawing.Size(123, 20);
		dpAwal.TabIndex = 8;

		labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelControl7.Location = new System.Drawing.Point(11, 47);
		labelControl7.Name = "labelControl7";
		labelControl7.Size = new System.Drawing.Size(70, 13);
		labelControl7.TabIndex = 88;
		labelControl7.Text = "Tanggal";
		labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		labelControl8.Location = new System.Drawing.Point(238, 47);
		labelControl8.Name = "labelControl8";
		labelControl8.Size = new System.Drawing.Size(34, 13);
		labelControl8.TabIndex = 89;
		labelControl8.Text = "Sampai";
		LabelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		LabelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		LabelControl1.Location = new System.Drawing.Point(238, 21);
		LabelControl1.Name = "LabelControl1";
		LabelControl1.Size = new System.Drawing.Size(34, 13);
		LabelControl1.TabIndex = 85;
		LabelControl1.Text = "Sampai";
		simpleButton2.Image = (System.Drawing.Image)(resources.GetObject(StringTable.bju(-3959888)));
		simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
		simpleButton2.Location = new System.Drawing.Point(401, 17);
		simpleButton2.Name = "simpleButton2";
		simpleButton2.Size = new System.Drawing.Size(26, 23);
		simpleButton2.TabIndex = 7;
		simpleButton2.Click += new System.EventHandler(simpleButton2Clic);
		//
		//cbCoaTo
		//
		cbCoaTo.Location = new System.Drawing.Point(275, 18);
		cbCoaTo.Name = "cbCoaTo";
		cbCoaTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		cbCoaTo.Properties.NullText = "";
		cbCoaTo.Size = new System.Drawing.Size(123, 20);
		cbCoaTo.TabIndex = 6;
		simpleButton1.Image = (System.Drawing.Image)(resources.GetObject(StringTable.bju(-3951796)));
		simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
		simpleButton1.Location = new System.Drawing.Point(210, 17);
		simpleButton1.Name = "simpleButton1";
		simpleButton1.Size = new System.Drawing.Size(26, 23);
		simpleButton1.TabIndex = 5;
		simpleButton1.Click += new System.EventHandler(simpleButton1Clic);
		//
		//cbCoaFrom
		//
		cbCoaFrom.Location = new System.Drawing.Point(84, 18);
		cbCoaFrom.Name = "cbCoaFrom";
		cbCoaFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
		new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		cbCoaFrom.Properties.NullText = "";
		cbCoaFrom.Size = new System.Drawing.Size(123, 20);
		cbCoaFrom.TabIndex = 4;
		LabelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		LabelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		LabelControl3.Location = new System.Drawing.Point(11, 21);
		LabelControl3.Name = "LabelControl3";
		LabelControl3.Size = new System.Drawing.Size(70, 13);
		LabelControl3.TabIndex = 74;
		LabelControl3.Text = "Lokasi";
		LabelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		LabelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		LabelControl4.Location = new System.Drawing.Point(446, 8);
		LabelControl4.Name = "LabelControl4";
		LabelControl4.Size = new System.Drawing.Size(84, 13);
		LabelControl4.TabIndex = 11;
		LabelControl4.Text = "Menu Laporan :";
		simpleButton3.Image = (System.Drawing.Image)ImageResources.zo();
		simpleButton3.Location = new System.Drawing.Point(690, 37);
		simpleButton3.Name = "simpleButton3";
		simpleButton3.Size = new System.Drawing.Size(84, 24);
		simpleButton3.TabIndex = 9;
		simpleButton3.Text = "Cetak PDF";
		simpleButton3.Click += new System.EventHandler(cmdCetakPDF_Click);
		cmdCetak.Image = (System.Drawing.Image)ImageResources.zm();
		cmdCetak.Location = new System.Drawing.Point(690, 8);
		cmdCetak.Name = "cmdCetak";
		cmdCetak.Size = new System.Drawing.Size(84, 24);
		cmdCetak.TabIndex = 8;
		cmdCetak.Text = "Cetak";
		cmdCetak.Click += new System.EventHandler(cmdCetak_Click);
		cmdBatal.Image = (System.Drawing.Image)(resources.GetObject("cmdBatal.Image"));
		cmdBatal.Location = new System.Drawing.Point(690, 286);
		cmdBatal.Name = "cmdBatal";
		cmdBatal.Size = new System.Drawing.Size(84, 24);
		cmdBatal.TabIndex = 10;
		cmdBatal.Text = "Batal";
		cmdBatal.Click += new System.EventHandler(cmdBatal_Click);
		//
		//$this
		//
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(806, 324);
		Controls.Add(listBoxControl1);
		Controls.Add(groupBox1);
		Controls.Add(LabelControl4);
		Controls.Add(simpleButton3);
		Controls.Add(cmdCetak);
		Controls.Add(cmdBatal);
		Name = "report_training";
		Text = "JUMLAH SCAN VOUCHER - KANTIN";
		Load += new System.EventHandler(formLoad);
		((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
		groupBox1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)dpAkhir.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)dpAkhir.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)dpAwal.Properties.VistaTimeProperties).EndInit();
		((System.ComponentModel.ISupportInitialize)dpAwal.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)cbCoaTo.Properties).EndInit();
		((System.ComponentModel.ISupportInitialize)cbCoaFrom.Properties).EndInit();
		ResumeLayout(false);

    }
}
