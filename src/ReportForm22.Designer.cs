partial class ReportForm22 {
    /// <summary> 
    /// Variável de designer necessária.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Limpar os recursos que estão sendo usados.
    /// </summary>
    /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Código gerado pelo Windows Form Designer

    /// <summary> 
    /// Método necessário para suporte ao Designer - não modifique 
    /// o conteúdo deste método com o editor de código.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm22));
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.lbxListBox = new DevExpress.XtraEditors.ImageListBoxControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.cmdPesquisarPorCod = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
        this.txtLucroBruto = new DevExpress.XtraEditors.TextEdit();
        this.cmdPesquisarPorDucao = new DevExpress.XtraEditors.SimpleButton();
        this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
        this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
        this.dtPeriodoFinal = new DevExpress.XtraEditors.DateEdit();
        this.dtPeriodoInicial = new DevExpress.XtraEditors.DateEdit();
        this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
        this.cmdPesquisaProduto = new DevExpress.XtraEditors.SimpleButton();
        this.lkpDescricaoProduto = new DevExpress.XtraEditors.LookUpEdit();
        this.cmdPesquisarPorCodigo = new DevExpress.XtraEditors.SimpleButton();
        this.lkpCodigoProduto = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.cmdXML = new DevExpress.XtraEditors.SimpleButton();
        this.cmdEXCEL = new DevExpress.XtraEditors.SimpleButton();
        this.cmdSair = new DevExpress.XtraEditors.SimpleButton();
        this.cmdVisualizar = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.lbxListBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.groupBox3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtLucroBruto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoFinal.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoFinal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoInicial.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoInicial.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpDescricaoProduto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoProduto.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // labelControl9
        // 
        this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl9.Location = new System.Drawing.Point(443, 13);
        this.labelControl9.Name = "labelControl9";
        this.labelControl9.Size = new System.Drawing.Size(84, 13);
        this.labelControl9.TabIndex = 29;
        this.labelControl9.Text = "Relatório Salvo";
        // 
        // lbxListBox
        // 
        this.lbxListBox.ImageList = this.imageCollection1;
        this.lbxListBox.Location = new System.Drawing.Point(443, 32);
        this.lbxListBox.Name = "lbxListBox";
        this.lbxListBox.Size = new System.Drawing.Size(225, 283);
        this.lbxListBox.TabIndex = 25;
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "Text_Document_withe_Red_32x32.png");
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.cmdPesquisarPorCod);
        this.groupBox3.Controls.Add(this.labelControl12);
        this.groupBox3.Controls.Add(this.txtLucroBruto);
        this.groupBox3.Controls.Add(this.cmdPesquisarPorDucao);
        this.groupBox3.Controls.Add(this.txtDescricao);
        this.groupBox3.Controls.Add(this.labelControl11);
        this.groupBox3.Controls.Add(this.dtPeriodoFinal);
        this.groupBox3.Controls.Add(this.dtPeriodoInicial);
        this.groupBox3.Controls.Add(this.labelControl8);
        this.groupBox3.Controls.Add(this.labelControl7);
        this.groupBox3.Controls.Add(this.labelControl6);
        this.groupBox3.Controls.Add(this.cmdPesquisaProduto);
        this.groupBox3.Controls.Add(this.lkpDescricaoProduto);
        this.groupBox3.Controls.Add(this.cmdPesquisarPorCodigo);
        this.groupBox3.Controls.Add(this.lkpCodigoProduto);
        this.groupBox3.Controls.Add(this.labelControl5);
        this.groupBox3.Location = new System.Drawing.Point(3, 3);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(434, 313);
        this.groupBox3.TabIndex = 24;
        this.groupBox3.TabStop = false;
        // 
        // cmdPesquisarPorCod
        // 
        this.cmdPesquisarPorCod.Image = ((System.Drawing.Image)(resources.GetObject("cmdPesquisarPorCod.Image")));
        this.cmdPesquisarPorCod.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdPesquisarPorCod.Location = new System.Drawing.Point(398, 50);
        this.cmdPesquisarPorCod.Name = "cmdPesquisarPorCod";
        this.cmdPesquisarPorCod.Size = new System.Drawing.Size(26, 23);
        this.cmdPesquisarPorCod.TabIndex = 98;
        this.cmdPesquisarPorCod.Click += new System.EventHandler(this.cmdPesquisarPorCod_Click);
        // 
        // labelControl12
        // 
        this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl12.Location = new System.Drawing.Point(232, 55);
        this.labelControl12.Name = "labelControl12";
        this.labelControl12.Size = new System.Drawing.Size(34, 13);
        this.labelControl12.TabIndex = 100;
        this.labelControl12.Text = "ALFA";
        // 
        // txtLucroBruto
        // 
        this.txtLucroBruto.Location = new System.Drawing.Point(269, 52);
        this.txtLucroBruto.Name = "txtLucroBruto";
        this.txtLucroBruto.Size = new System.Drawing.Size(123, 20);
        this.txtLucroBruto.TabIndex = 97;
        // 
        // cmdPesquisarPorDucao
        // 
        this.cmdPesquisarPorDucao.Image = ((System.Drawing.Image)(resources.GetObject("cmdPesquisarPorDucao.Image")));
        this.cmdPesquisarPorDucao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdPesquisarPorDucao.Location = new System.Drawing.Point(204, 50);
        this.cmdPesquisarPorDucao.Name = "cmdPesquisarPorDucao";
        this.cmdPesquisarPorDucao.Size = new System.Drawing.Size(26, 23);
        this.cmdPesquisarPorDucao.TabIndex = 96;
        this.cmdPesquisarPorDucao.Click += new System.EventHandler(this.cmdPesquisarPorDucao_Click);
        // 
        // txtDescricao
        // 
        this.txtDescricao.Location = new System.Drawing.Point(78, 52);
        this.txtDescricao.Name = "txtDescricao";
        this.txtDescricao.Size = new System.Drawing.Size(123, 20);
        this.txtDescricao.TabIndex = 95;
        this.txtDescricao.EditValueChanged += new System.EventHandler(this.lkpDescricaoCliente_EditValueChanged);
        // 
        // labelControl11
        // 
        this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl11.Location = new System.Drawing.Point(6, 55);
        this.labelControl11.Name = "labelControl11";
        this.labelControl11.Size = new System.Drawing.Size(70, 13);
        this.labelControl11.TabIndex = 99;
        this.labelControl11.Text = "Descricao:";
        // 
        // dtPeriodoFinal
        // 
        this.dtPeriodoFinal.EditValue = null;
        this.dtPeriodoFinal.Location = new System.Drawing.Point(269, 26);
        this.dtPeriodoFinal.Name = "dtPeriodoFinal";
        this.dtPeriodoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtPeriodoFinal.Properties.LookAndFeel.SkinName = "Metropolis";
        this.dtPeriodoFinal.Properties.ValidateOnEnterKey = true;
        this.dtPeriodoFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtPeriodoFinal.Size = new System.Drawing.Size(123, 20);
        this.dtPeriodoFinal.TabIndex = 9;
        // 
        // dtPeriodoInicial
        // 
        this.dtPeriodoInicial.EditValue = null;
        this.dtPeriodoInicial.Location = new System.Drawing.Point(78, 26);
        this.dtPeriodoInicial.Name = "dtPeriodoInicial";
        this.dtPeriodoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtPeriodoInicial.Properties.LookAndFeel.SkinName = "Metropolis";
        this.dtPeriodoInicial.Properties.ValidateOnEnterKey = true;
        this.dtPeriodoInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtPeriodoInicial.Size = new System.Drawing.Size(123, 20);
        this.dtPeriodoInicial.TabIndex = 8;
        // 
        // labelControl8
        // 
        this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl8.Location = new System.Drawing.Point(5, 29);
        this.labelControl8.Name = "labelControl8";
        this.labelControl8.Size = new System.Drawing.Size(70, 13);
        this.labelControl8.TabIndex = 88;
        this.labelControl8.Text = "Período Inicial:";
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl7.Location = new System.Drawing.Point(232, 29);
        this.labelControl7.Name = "labelControl7";
        this.labelControl7.Size = new System.Drawing.Size(34, 13);
        this.labelControl7.TabIndex = 89;
        this.labelControl7.Text = "ALFA";
        // 
        // labelControl6
        // 
        this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl6.Location = new System.Drawing.Point(232, 83);
        this.labelControl6.Name = "labelControl6";
        this.labelControl6.Size = new System.Drawing.Size(34, 13);
        this.labelControl6.TabIndex = 85;
        this.labelControl6.Text = "ALFA";
        // 
        // cmdPesquisaProduto
        // 
        this.cmdPesquisaProduto.Image = ((System.Drawing.Image)(resources.GetObject("cmdPesquisaProduto.Image")));
        this.cmdPesquisaProduto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdPesquisaProduto.Location = new System.Drawing.Point(398, 79);
        this.cmdPesquisaProduto.Name = "cmdPesquisaProduto";
        this.cmdPesquisaProduto.Size = new System.Drawing.Size(26, 23);
        this.cmdPesquisaProduto.TabIndex = 7;
        this.cmdPesquisaProduto.Click += new System.EventHandler(this.cmdPesquisaProduto_Click);
        // 
        // lkpDescricaoProduto
        // 
        this.lkpDescricaoProduto.Location = new System.Drawing.Point(269, 80);
        this.lkpDescricaoProduto.Name = "lkpDescricaoProduto";
        this.lkpDescricaoProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpDescricaoProduto.Properties.LookAndFeel.SkinName = "Metropolis";
        this.lkpDescricaoProduto.Properties.NullText = "";
        this.lkpDescricaoProduto.Size = new System.Drawing.Size(123, 20);
        this.lkpDescricaoProduto.TabIndex = 6;
        // 
        // cmdPesquisarPorCodigo
        // 
        this.cmdPesquisarPorCodigo.Image = ((System.Drawing.Image)(resources.GetObject("cmdPesquisarPorCodigo.Image")));
        this.cmdPesquisarPorCodigo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdPesquisarPorCodigo.Location = new System.Drawing.Point(204, 79);
        this.cmdPesquisarPorCodigo.Name = "cmdPesquisarPorCodigo";
        this.cmdPesquisarPorCodigo.Size = new System.Drawing.Size(26, 23);
        this.cmdPesquisarPorCodigo.TabIndex = 5;
        this.cmdPesquisarPorCodigo.Click += new System.EventHandler(this.cmdPesquisarPorCodigo_Click);
        // 
        // lkpCodigoProduto
        // 
        this.lkpCodigoProduto.Location = new System.Drawing.Point(78, 80);
        this.lkpCodigoProduto.Name = "lkpCodigoProduto";
        this.lkpCodigoProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpCodigoProduto.Properties.LookAndFeel.SkinName = "Metropolis";
        this.lkpCodigoProduto.Properties.NullText = "";
        this.lkpCodigoProduto.Size = new System.Drawing.Size(123, 20);
        this.lkpCodigoProduto.TabIndex = 4;
        this.lkpCodigoProduto.EditValueChanged += new System.EventHandler(this.lkpCliente_EditValueChanged);
        // 
        // labelControl5
        // 
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(5, 83);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(70, 13);
        this.labelControl5.TabIndex = 74;
        this.labelControl5.Text = "Código Produt.:";
        // 
        // cmdXML
        // 
        this.cmdXML.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdXML.Appearance.Options.UseFont = true;
        this.cmdXML.Image = ImageResources.mdiform_action;
        this.cmdXML.Location = new System.Drawing.Point(687, 13);
        this.cmdXML.Name = "cmdXML";
        this.cmdXML.Size = new System.Drawing.Size(84, 24);
        this.cmdXML.TabIndex = 26;
        this.cmdXML.Text = "Abrir";
        this.cmdXML.Click += new System.EventHandler(this.cmdXML_Click);
        // 
        // cmdEXCEL
        // 
        this.cmdEXCEL.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdEXCEL.Appearance.Options.UseFont = true;
        this.cmdEXCEL.Image = ImageResources.print;
        this.cmdEXCEL.Location = new System.Drawing.Point(687, 42);
        this.cmdEXCEL.Name = "cmdEXCEL";
        this.cmdEXCEL.Size = new System.Drawing.Size(84, 24);
        this.cmdEXCEL.TabIndex = 27;
        this.cmdEXCEL.Text = "Imprimir";
        this.cmdEXCEL.Click += new System.EventHandler(this.cmdEXCEL_Click);
        // 
        // cmdSair
        // 
        this.cmdSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdSair.Appearance.Options.UseFont = true;
        this.cmdSair.Image = ImageResources.cancel;
        this.cmdSair.Location = new System.Drawing.Point(687, 291);
        this.cmdSair.Name = "cmdSair";
        this.cmdSair.Size = new System.Drawing.Size(84, 24);
        this.cmdSair.TabIndex = 28;
        this.cmdSair.Text = "Sair";
        this.cmdSair.Click += new System.EventHandler(this.cmdSair_Click);
        // 
        // cmdVisualizar
        // 
        this.cmdVisualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdVisualizar.Appearance.Options.UseFont = true;
        this.cmdVisualizar.Image = ImageResources.cancel;
        this.cmdVisualizar.Location = new System.Drawing.Point(499, 64);
        this.cmdVisualizar.Name = "cmdVisualizar";
        this.cmdVisualizar.Size = new System.Drawing.Size(108, 27);
        this.cmdVisualizar.TabIndex = 5;
        this.cmdVisualizar.Text = "Sair";
        // 
        // ReportForm22
        // 
        this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(797, 362);
        this.Controls.Add(this.labelControl9);
        this.Controls.Add(this.cmdXML);
        this.Controls.Add(this.lbxListBox);
        this.Controls.Add(this.cmdEXCEL);
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.cmdSair);
        this.Controls.Add(this.cmdVisualizar);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ReportForm22";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Relatórios";
        this.Load += new System.EventHandler(this.venda_porProduto_Load);
        ((System.ComponentModel.ISupportInitialize)(this.lbxListBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.groupBox3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtLucroBruto.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoFinal.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoFinal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoInicial.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtPeriodoInicial.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpDescricaoProduto.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpCodigoProduto.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton cmdVisualizar;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.SimpleButton cmdXML;
    private DevExpress.XtraEditors.ImageListBoxControl lbxListBox;
    private DevExpress.XtraEditors.SimpleButton cmdEXCEL;
    private System.Windows.Forms.GroupBox groupBox3;
    private DevExpress.XtraEditors.SimpleButton cmdPesquisarPorCod;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.TextEdit txtLucroBruto;
    private DevExpress.XtraEditors.SimpleButton cmdPesquisarPorDucao;
    private DevExpress.XtraEditors.TextEdit txtDescricao;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.DateEdit dtPeriodoFinal;
    private DevExpress.XtraEditors.DateEdit dtPeriodoInicial;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.SimpleButton cmdPesquisaProduto;
    private DevExpress.XtraEditors.LookUpEdit lkpDescricaoProduto;
    private DevExpress.XtraEditors.SimpleButton cmdPesquisarPorCodigo;
    private DevExpress.XtraEditors.LookUpEdit lkpCodigoProduto;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.SimpleButton cmdSair;

}
