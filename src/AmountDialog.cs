/*
 * A fixed-size dialog that shows one numeric value in a currency-masked editor and saves it by
 * running the stored procedure UPDATE_PLU_CANASTA_MIX, filtered by the key in
 * Messages.BasketMixKey. Clicking the button and pressing Enter in the editor both run the same
 * save. The dialog closes when the save returns 0 and otherwise stays open and shows the error
 * text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class AmountDialog : XtraForm
{
	readonly PostgresDatabase conexion;
	readonly QueryExecutor con;
	private SimpleButton buttconForma;
	private IContainer components = null;
	private LabelControl labelControl1;
	private TextEdit txtPluCanastaMix;

	public AmountDialog()
	{
		InitializeComponent();
		conexion = SettingsStore.Source;
		con = new QueryExecutor(conexion);
	}

	public AmountDialog(double pCantidadOriginalCanastasMixPluEspecifico)
	{
		InitializeComponent();
		conexion = SettingsStore.Source;
		con = new QueryExecutor(conexion);

		// SE PONLE FORMATO AL TEXTBOX
		AppUtilities.ApplyTextEditMask(txtPluCanastaMix);
		txtPluCanastaMix.EditValue = 0m;
		// The caller's double becomes the starting value, shown under the mask applied just above.
		txtPluCanastaMix.EditValue = pCantidadOriginalCanastasMixPluEspecifico;
	}



	#region Events
	private void frmZonaImpresion_Load(object sender, EventArgs e)
	{

	}

	private void buttconForma_Click(object sender, EventArgs e)
	{
		string error = string.Empty;
		SqlBatch hash = new SqlBatch();
		hash.Start(SqlBatch.StatementKind.SP, "UPDATE_PLU_CANASTA_MIX");
		// The editor's raw EditValue is sent as @Cantidad with no conversion.
		hash.AddColumn("@Cantidad", txtPluCanastaMix.EditValue);
		hash.AddWhere(Messages.BasketMixKey.Column, Messages.BasketMixKey.Comparison, Messages.BasketMixKey.Value, string.Empty);
		hash.Commit();

		// A result of 0 counts as success; any other value keeps the dialog open and shows the
		// text returned through error.
		int result = hash.Execute(out error);
		if (result == 0) { Close(); }
		else
		{
			MessageBox.Show("Error!" + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
	private void valorPlu_KeyDown(object sender, KeyEventArgs e)
	{
		// Only Enter saves; every other key goes to the editor unchanged.
		if (e.KeyCode == Keys.Enter)
		{
			string error = string.Empty;
			SqlBatch hash = new SqlBatch();
			hash.Start(SqlBatch.StatementKind.SP, "UPDATE_PLU_CANASTA_MIX");
			hash.AddColumn("@Cantidad", txtPluCanastaMix.EditValue);
			hash.AddWhere(Messages.BasketMixKey.Column, Messages.BasketMixKey.Comparison, Messages.BasketMixKey.Value, string.Empty);
			hash.Commit();

			int result = hash.Execute(out error);
			if (result == 0) { Close(); }
			else
			{
				MessageBox.Show("Error!" + error, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
	#endregion

	#region Windows forms stuff
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on an explicit dispose, while the base form is
		// disposed either way.
		if (disposing && (components != null)) { components.Dispose(); }
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(AmountDialog));
		txtPluCanastaMix = new TextEdit();
		labelControl1 = new LabelControl();
		buttconForma = new SimpleButton();
		((ISupportInitialize)(txtPluCanastaMix.Properties)).BeginInit();
		SuspendLayout();
		// 
		// txtPluCanastaMix
		// 
		txtPluCanastaMix.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
		txtPluCanastaMix.EditValue = 0.0;
		txtPluCanastaMix.Location = new Point(50, 10);
		txtPluCanastaMix.Name = "Valor";
		txtPluCanastaMix.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
		txtPluCanastaMix.Properties.Appearance.Options.UseFont = true;
		txtPluCanastaMix.Properties.Appearance.Options.UseTextOptions = true;
		txtPluCanastaMix.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		txtPluCanastaMix.Properties.DisplayFormat.FormatString = "c2";
		txtPluCanastaMix.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		txtPluCanastaMix.Properties.EditFormat.FormatString = "c2";
		txtPluCanastaMix.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		txtPluCanastaMix.Properties.Mask.EditMask = "c2";
		txtPluCanastaMix.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		txtPluCanastaMix.Properties.Mask.UseMaskAsDisplayFormat = true;
		txtPluCanastaMix.Size = new Size(136, 21);
		txtPluCanastaMix.TabIndex = 0;
		txtPluCanastaMix.KeyDown += new KeyEventHandler(valorPlu_KeyDown);
		// 
		// labelControl1
		// 
		labelControl1.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
		labelControl1.Location = new Point(8, 13);
		labelControl1.Name = "labelControl1";
		labelControl1.Size = new Size(36, 14);
		labelControl1.TabIndex = 1;
		labelControl1.Text = "Precio:";
		// 
		// buttconForma
		// 
		buttconForma.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
		buttconForma.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
		buttconForma.Appearance.Options.UseFont = true;
		buttconForma.Image = ImageResources.aaa();
		buttconForma.Location = new Point(101, 37);
		buttconForma.Name = "buttconForma";
		buttconForma.Size = new Size(85, 20);
		buttconForma.TabIndex = 2;
		buttconForma.Text = "Actualizar";
		buttconForma.Click += new EventHandler(buttconForma_Click);
		// 
		// frmUpdateQuantityCanastasMixPluEspecifico
		// 
		Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
		Appearance.Options.UseFont = true;
		AutoScaleDimensions = new SizeF(7F, 14F);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(191, 62);
		Controls.Add(buttconForma);
		Controls.Add(labelControl1);
		Controls.Add(txtPluCanastaMix);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		Icon = ((Icon)(resources.GetObject("$this.Icon")));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "frmUpdateQuantityCanastasMixPluEspecifico";
		StartPosition = FormStartPosition.CenterParent;
		Text = "Cantidad Original";
		Load += new EventHandler(frmZonaImpresion_Load);
		((ISupportInitialize)(txtPluCanastaMix.Properties)).EndInit();
		ResumeLayout(false);
		PerformLayout();

	}
	#endregion
}
