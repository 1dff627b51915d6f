/*
 * Shows records in a DevExpress grid, loaded by queries that extend the shared base query string
 * req with a manager filter, a name and address filter, or no filter. The user can open, add,
 * delete or pick a record. The constructor builds the controls, takes the data source from
 * SettingsStore, then reads the current user's rights and disables or hides controls to match.
 * Each query method creates a fresh QueryExecutor over cfg and binds the result only when
 * FillTable returns zero or less. ShowPicker turns the form into a modal chooser whose choice is
 * read back through the getters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public sealed class MainForm3 : DevExpress.XtraEditors.XtraForm {
    PostgresDatabase cfg; // pour ouverture session
    /// <summary>
    /// Replaced by a new QueryExecutor in every query method, so it always holds the last one
    /// built; the Load handler passes it on, relying on the constructor having already set it
    /// through miseAjourDroits.
    /// </summary>
    QueryExecutor astuces_cfg;
    LookUpBinder donnees;

    Panel panel_haut;
    Panel panel_bas;
    Panel panel_droite;
    DevExpress.XtraGrid.GridControl gridControlListe;
    DevExpress.XtraGrid.Views.Grid.GridView gridViewListe;
    DevExpress.XtraGrid.Views.Grid.GridView gridViewCells;
    Label labelGestionnaire;
    LookUpEdit sceGestionnaire;
    Label labelNomLibre;
    TextEdit textBoxNomLibre;
    Label labelAdrLibre;
    TextEdit textBoxAdrLibre;
    SimpleButton btnAjouter;
    SimpleButton btnCalculer;
    SimpleButton btnRechercher;
    SimpleButton btnSupprimer;
    SimpleButton btnChoisir;
    SimpleButton btnSortir;
    GridColumn colOuvrir;
    GridColumn colNo;
    GridColumn colNom;
    GridColumn colInfo;
    GridColumn De;
    GridColumn Restant_a_facturer;
    GridColumn Vers;
    GridColumn colMontant;
    GridColumn colImage;
    RepositoryItemHyperLinkEdit repositoryItemHyperLinkOuvrir;
    RepositoryItemImageEdit repositoryItemImage;
    IContainer components = null;

    public MainForm3() {
        InitializeComponent();

        // Only ShowPicker makes this button visible, and choisir_Click reads that visibility to
        // tell picker mode from list mode.
        btnChoisir.Visible = false;

        // cfg must be set before miseAjourDroits runs, because that method builds its
        // QueryExecutor over it.
        cfg = SettingsStore.Source;
        donnees = new LookUpBinder(SettingsStore.Source);

        miseAjourDroits();
    }

    /// <summary>
    /// Stays -1 unless btnChoisir_Click sets it to 1, so ShowPicker returns -1 when the dialog is
    /// closed without a choice.
    /// </summary>
    int n_action = -1;
    string filtre_code = string.Empty;
    string en_cours_id = string.Empty;
    string en_cours_nom_BPrinter = string.Empty;
    string en_cours_nom = string.Empty;
    double en_cours_debitVAT = 0;
    /// <summary>
    /// Set to Convert.ToString(false) when a rights row has no add flag; otherwise it stays empty.
    /// </summary>
    string droit_ajout = string.Empty;

    // requete defaut
    string req = string.Concat(StringTable.bju(-3948752), string.Format(StringTable.bju(-3991560), DateTime.Now), StringTable.bju(-4031815));

    public void SetFilterCode(string value) {
        filtre_code = value;
    }
    public string GetFilterCode() {
        return filtre_code;
    }
    /// <summary>
    /// en_cours_id is also written by btnChoisir_Click, so after ShowPicker returns, GetSelectedId
    /// gives the chosen row's id.
    /// </summary>
    public void SetSelectedId(string value) {
        en_cours_id = value;
    }
    public string GetSelectedId() {
        return en_cours_id;
    }
    public string GetLastCode() {
        return en_cours_nom_BPrinter;
    }
    public string GetSelectedName() {
        return en_cours_nom;
    }
    public double GetTotalAmount() {
        return en_cours_debitVAT;
    }

    // creer form
    private void liste_DISPATCH_Load(object sender, EventArgs e) {
        // Masks go on the three numeric columns, and the manager lookup is filled with a blank row
        // as well.
        gridViewListe.OptionsCustomization.AllowColumnMoving = false;
        AppUtilities.ApplyColumnMask(De);
        AppUtilities.ApplyColumnMask(Vers);
        AppUtilities.ApplyColumnMask(Restant_a_facturer);
        UiHelpers.LoadLookUpWithBlankRow(sceGestionnaire, cfg, astuces_cfg);
    }

    // changement users
    private void sceGestionnaire_EditValueChanged(object sender, EventArgs e) {
        // Any change to the manager lookup re-queries the grid straight away.
        rechercheGestionnaire();
    }

    // modifier
    private void gridViewListe_DoubleClick(object sender, EventArgs e) {
        PageEditForm alm;

        if (cfg.GetConnection() == null) {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        string meno = string.Empty;
        int row_handle = -1;
        try {
            // With no selection, GetSelectedRows returns an empty array and indexing throws; the
            // empty catch leaves meno empty, so the edit form is built with an empty string.
            row_handle = gridViewListe.GetSelectedRows()[0];
            meno = gridViewListe.GetRowCellValue(row_handle, StringTable.bju(-3951424)).ToString();
        } catch (Exception) {
        }
        alm = new PageEditForm(meno);

        // When FocusOpenChild returns false, the new form is attached to this form's MDI parent
        // and shown; otherwise a notice is shown and the new instance is not displayed.
        if (AppUtilities.FocusOpenChild(alm, this.MdiParent) == false) {
            alm.MdiParent = this.MdiParent;
            alm.Show();
        } else {
            MessageBox.Show(DataHelpers.ConstantText18, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    // sortir
    private void btnSortir_Click(object sender, EventArgs e) {
        this.Close();
    }

    // ajouter
    private void btnAjouter_Click(object sender, EventArgs e) {
        PageEditForm alm = new PageEditForm();
        if (AppUtilities.FocusOpenChild(alm, this.MdiParent) == false) {
            alm.MdiParent = this.MdiParent;
            alm.Show();
        } else {
            MessageBox.Show(DataHelpers.ConstantText18, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    // calculer
    private void btnCalculer_Click(object sender, EventArgs e) {
        RateCalculatorForm calcul = new RateCalculatorForm();
        // Modal, so this form stays blocked until the calculator closes.
        calcul.ShowDialog();
    }

    // critere recherche
    private void textBoxNomLibre_EditValueChanged(object sender, EventArgs e) {
        // EditValueChanged fires on each edit, so the grid is re-queried at every change of the
        // text.
        ns_get_detail();
    }

    /// <summary>
    /// Two-step lookup: the first query, keyed on the current user, reads one field into sat, and
    /// the second query, keyed on sat, returns rights rows. Each row can only disable or hide
    /// controls, never re-enable them, so with several rows the most restrictive one wins.
    /// </summary>
    void miseAjourDroits() {
        string table_droits = AppSettings.CurrentUser;
        string req = string.Empty;
        DataTable dt_swtch = null;

        astuces_cfg = new QueryExecutor(cfg);
        // Single quotes in the user name are doubled so the name stays inside the SQL literal; for
        // example, O'Neil becomes O''Neil.
        req = StringTable.bju(-3995361) + table_droits.Replace("'", "''") + StringTable.bju(-3995284);
        astuces_cfg.SetCommandText(req);
        // A positive return is treated as failure, which leaves every control as the designer set
        // it.
        int swtch_dispatch = astuces_cfg.FillTable(StringTable.bju(-3995302), ref dt_swtch);
        if (swtch_dispatch > 0) {
        } else {
            if (dt_swtch != null && dt_swtch.Rows.Count > 0) {
                System.Data.DataRow dr_swtch = dt_swtch.Rows[0];
                string sat = AppUtilities.ToStringOrEmpty(dr_swtch[StringTable.bju(-3995312)]);
                req = StringTable.bju(-3995314) + sat + StringTable.bju(-4031759);
                astuces_cfg.SetCommandText(req);
                int rslt_droits = astuces_cfg.FillTable(StringTable.bju(-3995302), ref dt_swtch);
                if (rslt_droits > 0) {
                } else {
                    if (dt_swtch != null) {
                        foreach (DataRow dr_streaming in dt_swtch.Rows) {
                            bool venite = false;
                            bool sponte = false;
                            bool vi = false;
                            bool add = false;

                            add = AppUtilities.ToBoolOrFalse(dr_streaming[StringTable.bju(-3995417)]);
                            venite = AppUtilities.ToBoolOrFalse(dr_streaming[StringTable.bju(-3995438)]);
                            sponte = AppUtilities.ToBoolOrFalse(dr_streaming[StringTable.bju(-3995447)]);
                            vi = AppUtilities.ToBoolOrFalse(dr_streaming[StringTable.bju(-3995452)]);
                            AppUtilities.ToBoolOrFalse(dr_streaming[StringTable.bju(-3991760)]);

                            // A missing add right disables both Ajouter and Calculer, and also
                            // marks droit_ajout for choisir_Click.
                            if (add == false) {
                                droit_ajout = System.Convert.ToString(false);
                                btnAjouter.Enabled = false;
                                btnCalculer.Enabled = false;
                            }

                            if (venite == false) {
                                btnAjouter.Enabled = false;
                            }

                            if (sponte == false) {
                                colOuvrir.Visible = false;
                            }

                            if (vi == false) {
                                btnSupprimer.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
    } // fin miseAjourDroits

    // remplir grille avec détail
    private void ns_get_detail() {
        string req = string.Empty;
        astuces_cfg = new QueryExecutor(cfg);
        DataTable dt = null;

        // Both texts are upper-cased and wrapped on each side with the same string before being
        // bound as parameters.
        string nom = textBoxNomLibre.Text.ToUpper();
        string adr = textBoxAdrLibre.Text.ToUpper();

        req = this.req + StringTable.bju(-4032250);
        astuces_cfg.SetCommandText(req);
        astuces_cfg.AddParameter(StringTable.bju(-4032055), StringTable.bju(-4033972) + nom + StringTable.bju(-4033972));
        astuces_cfg.AddParameter(StringTable.bju(-4032454), StringTable.bju(-4033972) + adr + StringTable.bju(-4033972));

        int rslt_facture = astuces_cfg.FillTable(StringTable.bju(-3995302), ref dt);

        if (rslt_facture > 0) {
        } else {
            if (dt != null) {

                // si liste modifiée, mémoriser position 
                int row_handle = -1;
                try {
                    // With no selection, the index throws and the catch falls back to handle 0, so
                    // the first row is selected after the reload.
                    row_handle = gridViewListe.GetSelectedRows()[0];
                } catch (Exception) {
                    row_handle = 0;
                }

                gridViewListe.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                gridViewListe.OptionsSelection.MultiSelect = true;

                // afficher liste
                gridControlListe.DataSource = dt;

                // resélectionner position antérieure coloriée si var ok
                gridViewListe.ClearSelection();
                // The remembered handle is re-selected and focused in the newly bound table.
                gridViewListe.SelectRow(row_handle);
                gridViewListe.FocusedRowHandle = row_handle;
            }
        }
    }

    // filtrer par gestionnaire
    private void rechercheGestionnaire() {
        // Convert.ToString turns a null EditValue into an empty string, so clearing the lookup
        // reloads all rows.
        string gestionnaire = System.Convert.ToString(sceGestionnaire.EditValue);
        if (gestionnaire == string.Empty) {
            LoadAllPages();
        } else if (gestionnaire == StringTable.bju(-3983504)) {
            LoadAllPages();
        } else {
            string req = string.Empty;
            astuces_cfg = new QueryExecutor(cfg);
            DataTable dt = null;

            req = this.req + StringTable.bju(-4032460);
            astuces_cfg.SetCommandText(req);
            // The raw EditValue is bound as the parameter, not its string form.
            astuces_cfg.AddParameter(StringTable.bju(-3989525), sceGestionnaire.EditValue);
            int rslt = astuces_cfg.FillTable(StringTable.bju(-3995302), ref dt);

            if (rslt <= 0 && dt != null) {
                gridControlListe.DataSource = dt;
            }
        }
    }

    // remplir grille avec tout
    public void LoadAllPages() {
        // Without a connection, the error is shown and the grid keeps its current data.
        if (cfg.GetConnection() == null) {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        astuces_cfg = new QueryExecutor(cfg);
        string req = this.req + StringTable.bju(-4032337);
        astuces_cfg.SetCommandText(req);

        DataTable dt = null;
        int rslt_facture = astuces_cfg.FillTable(StringTable.bju(-3995302), ref dt);

        // On a positive return the grid is left unchanged.
        if (rslt_facture <= 0) {
            gridControlListe.DataSource = dt;
        }
    }

    // critere recherche
    private void textBoxAdrLibre_EditValueChanged(object sender, EventArgs e) {
        ns_get_detail();
    }

    /// <summary>
    /// Click handler of the open-link column. In picker mode it acts as the choose button;
    /// otherwise it either refuses, based on droit_ajout, or opens the editor through the
    /// double-click handler.
    /// </summary>
    private void choisir_Click(object sender, EventArgs e) {
        if (btnChoisir.Visible) {
            btnChoisir_Click(null, null);
            return;
        }

        if (droit_ajout == StringTable.bju(-4032314)) {
            MessageBox.Show(StringTable.bju(-4045006), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        } else {
            gridViewListe_DoubleClick(sender, e);
        }
    }

    private void btnRechercher_Click(object sender, EventArgs e) {
        ns_get_detail();
    }

    private void gridViewListe_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
        // Disables the grid's context menus.
        e.Allow = false;
    }

    // supprimer
    private void btnSupprimer_Click(object sender, EventArgs e) {
        if (cfg.GetConnection() == null) {
            MessageBox.Show(StringTable.bju(-3992001), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        int row_handle = -1;
        string meno = string.Empty;
        try {
            row_handle = gridViewListe.GetSelectedRows()[0];
            // meno stays empty when no row is selected; it is used both in the confirmation text
            // and as the delete key.
            meno = gridViewListe.GetRowCellValue(row_handle, StringTable.bju(-3951424)).ToString();
        } catch (Exception) {
        }

        DialogResult confirmation = MessageBox.Show(StringTable.bju(-4044939) + meno + StringTable.bju(-4033852), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (confirmation == DialogResult.No) {
            return;
        }

        // Deletes run table by table in this order. The first three match on colNo's field and the
        // last on a different column. Each call runs its own SqlBatch, so a failure stops the
        // later steps but does not undo the earlier ones.
        if (!supprimer(StringTable.bju(-4044973), StringTable.bju(-3951424), meno, StringTable.bju(-4044989))) {
            return;
        }
        if (!supprimer(StringTable.bju(-4044911), StringTable.bju(-3951424), meno, StringTable.bju(-4044922))) {
            return;
        }
        if (!supprimer(StringTable.bju(-4044848), StringTable.bju(-3951424), meno, StringTable.bju(-4044857))) {
            return;
        }
        if (!supprimer(StringTable.bju(-4045296), StringTable.bju(-4045306), meno, StringTable.bju(-4045198))) {
            return;
        }

        // The list is reloaded without filters, whatever filter was active before.
        LoadAllPages();
    }

    // supprimer les lignes d'une table pour un numéro
    private bool supprimer(string table, string champ, string meno, string message) {
        string erreur = string.Empty;
        SqlBatch sql = new SqlBatch();
        sql.Start(SqlBatch.StatementKind.Delete, table);
        sql.AddWhere(champ, StringTable.bju(-3990232), meno, string.Empty);
        sql.Commit();
        int rslt = sql.Execute(out erreur);
        if (rslt != 0) {
            MessageBox.Show(message + erreur, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        return true;
    }

    // ouvrir en mode choix
    internal int ShowPicker() {
        // Editing controls are hidden and only the choose and exit buttons remain. ShowDialog
        // blocks until btnChoisir_Click or btnSortir closes the form.
        btnChoisir.Visible = true;
        btnAjouter.Visible = false;
        btnCalculer.Visible = false;
        btnRechercher.Visible = false;
        btnSupprimer.Visible = false;
        this.ShowDialog();
        return n_action;
    }

    // choisir
    private void btnChoisir_Click(object sender, EventArgs e) {
        int row_handle = -1;
        string id = string.Empty;
        string nom = string.Empty;
        try {
            // If either cell is null, ToString throws; the catch shows a notice and the form stays
            // open.
            row_handle = gridViewListe.GetSelectedRows()[0];
            id = gridViewListe.GetRowCellValue(row_handle, StringTable.bju(-3951424)).ToString();
            nom = gridViewListe.GetRowCellValue(row_handle, StringTable.bju(-3992728)).ToString();
        } catch (Exception) {
            MessageBox.Show(StringTable.bju(-4034279), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The fields are set before Close, so they are ready when ShowPicker returns to its
        // caller.
        n_action = 1;
        en_cours_id = id;
        en_cours_nom = nom;
        this.Close();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Every font uses the same family name at the given point size and style, with character set
    /// 0.
    /// </summary>
    static Font police(float taille, FontStyle style) {
        return new Font(StringTable.bju(-3981799), taille, style, GraphicsUnit.Point, 0);
    }

    /// <summary>
    /// Lays out a top panel of filters, a bottom panel of buttons with a right-docked sub-panel for
    /// choose and exit, and a grid filling the rest. The grid is added to the form first because
    /// docking is laid out from the last control added to the first, so the fill control takes the
    /// space left by the two panels. The filter editors, the grid double-click and the open-link
    /// click are wired to the handlers above.
    /// </summary>
    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm3));
        panel_haut = new Panel();
        textBoxAdrLibre = new TextEdit();
        labelAdrLibre = new Label();
        textBoxNomLibre = new TextEdit();
        labelNomLibre = new Label();
        sceGestionnaire = new LookUpEdit();
        labelGestionnaire = new Label();
        panel_bas = new Panel();
        btnSupprimer = new SimpleButton();
        btnRechercher = new SimpleButton();
        panel_droite = new Panel();
        btnChoisir = new SimpleButton();
        btnSortir = new SimpleButton();
        btnCalculer = new SimpleButton();
        btnAjouter = new SimpleButton();
        gridControlListe = new DevExpress.XtraGrid.GridControl();
        gridViewListe = new DevExpress.XtraGrid.Views.Grid.GridView();
        colOuvrir = new GridColumn();
        repositoryItemHyperLinkOuvrir = new RepositoryItemHyperLinkEdit();
        colNo = new GridColumn();
        colNom = new GridColumn();
        colInfo = new GridColumn();
        De = new GridColumn();
        Restant_a_facturer = new GridColumn();
        Vers = new GridColumn();
        colMontant = new GridColumn();
        colImage = new GridColumn();
        repositoryItemImage = new RepositoryItemImageEdit();
        gridViewCells = new DevExpress.XtraGrid.Views.Grid.GridView();
        panel_haut.SuspendLayout();
        ((ISupportInitialize)textBoxAdrLibre.Properties).BeginInit();
        ((ISupportInitialize)textBoxNomLibre.Properties).BeginInit();
        ((ISupportInitialize)sceGestionnaire.Properties).BeginInit();
        panel_bas.SuspendLayout();
        panel_droite.SuspendLayout();
        ((ISupportInitialize)gridControlListe).BeginInit();
        ((ISupportInitialize)gridViewListe).BeginInit();
        ((ISupportInitialize)repositoryItemHyperLinkOuvrir).BeginInit();
        ((ISupportInitialize)repositoryItemImage).BeginInit();
        ((ISupportInitialize)gridViewCells).BeginInit();
        this.SuspendLayout();

        // panel_haut
        panel_haut.Controls.Add(textBoxAdrLibre);
        panel_haut.Controls.Add(labelAdrLibre);
        panel_haut.Controls.Add(textBoxNomLibre);
        panel_haut.Controls.Add(labelNomLibre);
        panel_haut.Controls.Add(sceGestionnaire);
        panel_haut.Controls.Add(labelGestionnaire);
        panel_haut.Dock = DockStyle.Top;
        panel_haut.Location = new Point(0, 0);
        panel_haut.Name = StringTable.bju(-4058915);
        panel_haut.Size = new Size(684, 70);
        panel_haut.TabIndex = 0;

        // textBoxAdrLibre
        textBoxAdrLibre.EnterMoveNextControl = true;
        textBoxAdrLibre.Location = new Point(132, 38);
        textBoxAdrLibre.Name = StringTable.bju(-4045235);
        textBoxAdrLibre.Properties.Appearance.Font = police(9F, FontStyle.Regular);
        textBoxAdrLibre.Properties.Appearance.Options.UseFont = true;
        textBoxAdrLibre.Size = new Size(187, 21);
        textBoxAdrLibre.TabIndex = 1;
        textBoxAdrLibre.EditValueChanged += new EventHandler(textBoxAdrLibre_EditValueChanged);

        // labelAdrLibre
        labelAdrLibre.AutoSize = true;
        labelAdrLibre.Font = police(9F, FontStyle.Regular);
        labelAdrLibre.Location = new Point(14, 41);
        labelAdrLibre.Name = StringTable.bju(-4048462);
        labelAdrLibre.Size = new Size(96, 14);
        labelAdrLibre.TabIndex = 4;
        labelAdrLibre.Text = StringTable.bju(-4045123);

        // textBoxNomLibre
        textBoxNomLibre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        textBoxNomLibre.EnterMoveNextControl = true;
        textBoxNomLibre.Location = new Point(336, 38);
        textBoxNomLibre.Name = StringTable.bju(-4045148);
        textBoxNomLibre.Properties.Appearance.Font = police(9F, FontStyle.Regular);
        textBoxNomLibre.Properties.Appearance.Options.UseFont = true;
        textBoxNomLibre.Size = new Size(335, 21);
        textBoxNomLibre.TabIndex = 2;
        textBoxNomLibre.EditValueChanged += new EventHandler(textBoxNomLibre_EditValueChanged);

        // labelNomLibre
        labelNomLibre.AutoSize = true;
        labelNomLibre.Font = police(9F, FontStyle.Regular);
        labelNomLibre.Location = new Point(333, 14);
        labelNomLibre.Name = StringTable.bju(-4048549);
        labelNomLibre.Size = new Size(98, 14);
        labelNomLibre.TabIndex = 1;
        labelNomLibre.Text = StringTable.bju(-4045168);

        // sceGestionnaire
        sceGestionnaire.EnterMoveNextControl = true;
        sceGestionnaire.Location = new Point(132, 11);
        sceGestionnaire.Name = StringTable.bju(-4045061);
        sceGestionnaire.Properties.Appearance.Font = police(9F, FontStyle.Regular);
        sceGestionnaire.Properties.Appearance.Options.UseFont = true;
        sceGestionnaire.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        sceGestionnaire.Properties.NullText = string.Empty;
        sceGestionnaire.Size = new Size(187, 21);
        sceGestionnaire.TabIndex = 0;
        sceGestionnaire.EditValueChanged += new EventHandler(sceGestionnaire_EditValueChanged);

        // labelGestionnaire
        labelGestionnaire.AutoSize = true;
        labelGestionnaire.Font = police(9F, FontStyle.Regular);
        labelGestionnaire.Location = new Point(69, 14);
        labelGestionnaire.Name = StringTable.bju(-4045073);
        labelGestionnaire.Size = new Size(41, 14);
        labelGestionnaire.TabIndex = 0;
        labelGestionnaire.Text = StringTable.bju(-3954462);

        // panel_bas
        panel_bas.Controls.Add(btnSupprimer);
        panel_bas.Controls.Add(btnRechercher);
        panel_bas.Controls.Add(panel_droite);
        panel_bas.Controls.Add(btnCalculer);
        panel_bas.Controls.Add(btnAjouter);
        panel_bas.Dock = DockStyle.Bottom;
        panel_bas.Location = new Point(0, 420);
        panel_bas.Name = StringTable.bju(-4048530);
        panel_bas.Size = new Size(684, 42);
        panel_bas.TabIndex = 1;

        // btnSupprimer
        btnSupprimer.Appearance.Font = police(9F, FontStyle.Bold);
        btnSupprimer.Appearance.Options.UseFont = true;
        btnSupprimer.Image = ImageResources.xh();
        btnSupprimer.Location = new Point(361, 6);
        btnSupprimer.Name = StringTable.bju(-3968405);
        btnSupprimer.Size = new Size(108, 27);
        btnSupprimer.TabIndex = 8;
        btnSupprimer.Text = StringTable.bju(-3990614);
        btnSupprimer.Click += new EventHandler(btnSupprimer_Click);

        // btnRechercher
        btnRechercher.Appearance.Font = police(9F, FontStyle.Bold);
        btnRechercher.Appearance.Options.UseFont = true;
        btnRechercher.Image = ImageResources.zn();
        btnRechercher.Location = new Point(247, 6);
        btnRechercher.Name = StringTable.bju(-4045102);
        btnRechercher.Size = new Size(108, 27);
        btnRechercher.TabIndex = 7;
        btnRechercher.Text = StringTable.bju(-3992901);
        btnRechercher.Click += new EventHandler(btnRechercher_Click);

        // panel_droite
        panel_droite.Controls.Add(btnChoisir);
        panel_droite.Controls.Add(btnSortir);
        panel_droite.Dock = DockStyle.Right;
        panel_droite.Location = new Point(454, 0);
        panel_droite.Name = StringTable.bju(-4045117);
        panel_droite.Size = new Size(230, 42);
        panel_droite.TabIndex = 3;

        // btnChoisir
        btnChoisir.Appearance.Font = police(9F, FontStyle.Bold);
        btnChoisir.Appearance.Options.UseFont = true;
        btnChoisir.Image = ImageResources.za();
        btnChoisir.Location = new Point(3, 6);
        btnChoisir.Name = StringTable.bju(-4045508);
        btnChoisir.Size = new Size(108, 27);
        btnChoisir.TabIndex = 9;
        btnChoisir.Text = StringTable.bju(-3980080);
        btnChoisir.Click += new EventHandler(btnChoisir_Click);

        // btnSortir
        btnSortir.Appearance.Font = police(9F, FontStyle.Bold);
        btnSortir.Appearance.Options.UseFont = true;
        btnSortir.Image = (Image)resources.GetObject(StringTable.bju(-4045522));
        btnSortir.Location = new Point(116, 6);
        btnSortir.Name = StringTable.bju(-3951325);
        btnSortir.Size = new Size(108, 27);
        btnSortir.TabIndex = 10;
        btnSortir.Text = StringTable.bju(-3992887);
        btnSortir.Click += new EventHandler(btnSortir_Click);

        // btnCalculer
        btnCalculer.Appearance.Font = police(9F, FontStyle.Bold);
        btnCalculer.Appearance.Options.UseFont = true;
        btnCalculer.Image = ImageResources.aae();
        btnCalculer.Location = new Point(132, 6);
        btnCalculer.Name = StringTable.bju(-4045539);
        btnCalculer.Size = new Size(108, 27);
        btnCalculer.TabIndex = 6;
        btnCalculer.Text = StringTable.bju(-4045568);
        btnCalculer.Click += new EventHandler(btnCalculer_Click);

        // btnAjouter
        btnAjouter.Appearance.Font = police(9F, FontStyle.Bold);
        btnAjouter.Appearance.Options.UseFont = true;
        btnAjouter.Image = (Image)resources.GetObject(StringTable.bju(-4045455));
        btnAjouter.Location = new Point(17, 6);
        btnAjouter.Name = StringTable.bju(-4045468);
        btnAjouter.Size = new Size(108, 27);
        btnAjouter.TabIndex = 5;
        btnAjouter.Text = StringTable.bju(-3992851);
        btnAjouter.Click += new EventHandler(btnAjouter_Click);

        // gridControlListe
        gridControlListe.Dock = DockStyle.Fill;
        gridControlListe.Font = police(9F, FontStyle.Regular);
        gridControlListe.Location = new Point(0, 70);
        gridControlListe.MainView = gridViewListe;
        gridControlListe.Name = StringTable.bju(-4045487);
        gridControlListe.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemHyperLinkOuvrir,
            repositoryItemImage});
        gridControlListe.Size = new Size(684, 350);
        gridControlListe.TabIndex = 4;
        gridControlListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewListe,
            gridViewCells});

        // gridViewListe
        gridViewListe.Columns.AddRange(new GridColumn[] {
            colOuvrir,
            colNo,
            colNom,
            colInfo,
            De,
            Restant_a_facturer,
            Vers,
            colMontant,
            colImage});
        gridViewListe.GridControl = gridControlListe;
        gridViewListe.Name = StringTable.bju(-3992408);
        gridViewListe.OptionsView.ShowGroupPanel = false;
        gridViewListe.OptionsView.ShowIndicator = false;
        gridViewListe.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridViewListe_PopupMenuShowing);
        gridViewListe.DoubleClick += new EventHandler(gridViewListe_DoubleClick);

        // colOuvrir
        colOuvrir.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        colOuvrir.AppearanceHeader.Options.UseFont = true;
        colOuvrir.ColumnEdit = repositoryItemHyperLinkOuvrir;
        colOuvrir.Name = StringTable.bju(-4045498);
        colOuvrir.Visible = true;
        colOuvrir.VisibleIndex = 0;
        colOuvrir.Width = 20;

        // repositoryItemHyperLinkOuvrir
        repositoryItemHyperLinkOuvrir.AutoHeight = false;
        repositoryItemHyperLinkOuvrir.Image = ImageResources.vt();
        repositoryItemHyperLinkOuvrir.ImageAlignment = HorzAlignment.Center;
        repositoryItemHyperLinkOuvrir.Name = StringTable.bju(-4045392);
        repositoryItemHyperLinkOuvrir.Click += new EventHandler(choisir_Click);

        // colNo
        colNo.AppearanceCell.Font = police(9F, FontStyle.Regular);
        colNo.AppearanceCell.Options.UseFont = true;
        colNo.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        colNo.AppearanceHeader.Options.UseFont = true;
        colNo.AppearanceHeader.Options.UseTextOptions = true;
        colNo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colNo.Caption = StringTable.bju(-3951736);
        colNo.FieldName = StringTable.bju(-3951424);
        colNo.Name = StringTable.bju(-4045405);
        colNo.OptionsColumn.ReadOnly = true;
        colNo.Visible = true;
        colNo.VisibleIndex = 1;
        colNo.Width = 122;

        // colNom
        colNom.AppearanceCell.Font = police(9F, FontStyle.Regular);
        colNom.AppearanceCell.Options.UseFont = true;
        colNom.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        colNom.AppearanceHeader.Options.UseFont = true;
        colNom.AppearanceHeader.Options.UseTextOptions = true;
        colNom.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colNom.Caption = StringTable.bju(-3951737);
        colNom.DisplayFormat.FormatString = StringTable.bju(-4045411);
        colNom.DisplayFormat.FormatType = FormatType.Custom;
        colNom.FieldName = StringTable.bju(-3992728);
        colNom.Name = StringTable.bju(-3992729);
        colNom.OptionsColumn.ReadOnly = true;
        colNom.Visible = true;
        colNom.VisibleIndex = 2;
        colNom.Width = 262;

        // colInfo
        colInfo.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        colInfo.AppearanceHeader.Options.UseFont = true;
        colInfo.AppearanceHeader.Options.UseTextOptions = true;
        colInfo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colInfo.Caption = StringTable.bju(-3979061);
        colInfo.FieldName = StringTable.bju(-4045419);
        colInfo.Name = StringTable.bju(-4045435);
        colInfo.OptionsColumn.AllowEdit = false;
        colInfo.OptionsColumn.AllowFocus = false;
        colInfo.Visible = true;
        colInfo.VisibleIndex = 3;

        // De
        De.AppearanceCell.Font = police(9F, FontStyle.Regular);
        De.AppearanceCell.Options.UseFont = true;
        De.AppearanceCell.Options.UseTextOptions = true;
        De.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        De.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        De.AppearanceHeader.Options.UseFont = true;
        De.AppearanceHeader.Options.UseTextOptions = true;
        De.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        De.Caption = StringTable.bju(-4045321);
        De.DisplayFormat.FormatString = StringTable.bju(-3990459);
        De.DisplayFormat.FormatType = FormatType.Numeric;
        De.FieldName = StringTable.bju(-4045340);
        De.Name = StringTable.bju(-4045356);
        De.OptionsColumn.AllowEdit = false;
        De.OptionsColumn.AllowSort = DefaultBoolean.False;
        De.OptionsColumn.ReadOnly = true;
        De.OptionsFilter.AllowAutoFilter = false;
        De.OptionsFilter.AllowFilter = false;
        De.Visible = true;
        De.VisibleIndex = 4;
        De.Width = 116;

        // Restant_a_facturer
        Restant_a_facturer.AppearanceCell.Font = police(9F, FontStyle.Regular);
        Restant_a_facturer.AppearanceCell.Options.UseFont = true;
        Restant_a_facturer.AppearanceCell.Options.UseTextOptions = true;
        Restant_a_facturer.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        Restant_a_facturer.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        Restant_a_facturer.AppearanceHeader.Options.UseFont = true;
        Restant_a_facturer.AppearanceHeader.Options.UseTextOptions = true;
        Restant_a_facturer.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        Restant_a_facturer.Caption = StringTable.bju(-4045765);
        Restant_a_facturer.DisplayFormat.FormatString = StringTable.bju(-3990459);
        Restant_a_facturer.DisplayFormat.FormatType = FormatType.Numeric;
        Restant_a_facturer.FieldName = StringTable.bju(-4045778);
        Restant_a_facturer.Name = StringTable.bju(-4045806);
        Restant_a_facturer.OptionsColumn.AllowEdit = false;
        Restant_a_facturer.OptionsColumn.AllowSort = DefaultBoolean.False;
        Restant_a_facturer.OptionsColumn.ReadOnly = true;
        Restant_a_facturer.OptionsFilter.AllowAutoFilter = false;
        Restant_a_facturer.OptionsFilter.AllowFilter = false;
        Restant_a_facturer.Visible = true;
        Restant_a_facturer.VisibleIndex = 5;
        Restant_a_facturer.Width = 116;

        // Vers
        Vers.AppearanceCell.Font = police(9F, FontStyle.Regular);
        Vers.AppearanceCell.Options.UseFont = true;
        Vers.AppearanceCell.Options.UseTextOptions = true;
        Vers.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        Vers.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        Vers.AppearanceHeader.Options.UseFont = true;
        Vers.AppearanceHeader.Options.UseTextOptions = true;
        Vers.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        Vers.Caption = StringTable.bju(-4045819);
        Vers.DisplayFormat.FormatString = StringTable.bju(-3990459);
        Vers.DisplayFormat.FormatType = FormatType.Numeric;
        Vers.FieldName = StringTable.bju(-4045719);
        Vers.Name = StringTable.bju(-4045735);
        Vers.OptionsColumn.AllowEdit = false;
        Vers.OptionsColumn.AllowSort = DefaultBoolean.False;
        Vers.OptionsColumn.ReadOnly = true;
        Vers.OptionsFilter.AllowAutoFilter = false;
        Vers.OptionsFilter.AllowFilter = false;
        Vers.Visible = true;
        Vers.VisibleIndex = 6;
        Vers.Width = 142;

        // colMontant
        colMontant.AppearanceCell.Font = police(9F, FontStyle.Regular);
        colMontant.AppearanceCell.Options.UseFont = true;
        colMontant.AppearanceCell.Options.UseTextOptions = true;
        colMontant.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        colMontant.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        colMontant.AppearanceHeader.Options.UseFont = true;
        colMontant.AppearanceHeader.Options.UseTextOptions = true;
        colMontant.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colMontant.Caption = StringTable.bju(-4045748);
        colMontant.DisplayFormat.FormatString = StringTable.bju(-4045635);
        colMontant.DisplayFormat.FormatType = FormatType.Numeric;
        colMontant.FieldName = StringTable.bju(-4045654);
        colMontant.Name = StringTable.bju(-4045658);
        colMontant.OptionsColumn.AllowEdit = false;
        colMontant.OptionsColumn.AllowSort = DefaultBoolean.False;
        colMontant.OptionsColumn.ReadOnly = true;
        colMontant.OptionsFilter.AllowAutoFilter = false;
        colMontant.OptionsFilter.AllowFilter = false;
        colMontant.Visible = true;
        colMontant.VisibleIndex = 7;
        colMontant.Width = 123;

        // colImage
        colImage.AppearanceHeader.Font = police(8.25F, FontStyle.Bold);
        colImage.AppearanceHeader.Options.UseFont = true;
        colImage.AppearanceHeader.Options.UseTextOptions = true;
        colImage.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        colImage.Caption = StringTable.bju(-4045675);
        colImage.ColumnEdit = repositoryItemImage;
        colImage.FieldName = StringTable.bju(-4045690);
        colImage.Name = StringTable.bju(-4045581);
        colImage.OptionsColumn.AllowEdit = false;
        colImage.OptionsColumn.AllowSort = DefaultBoolean.False;
        colImage.OptionsColumn.ReadOnly = true;
        colImage.OptionsFilter.AllowAutoFilter = false;
        colImage.OptionsFilter.AllowFilter = false;
        colImage.Visible = true;
        colImage.VisibleIndex = 8;

        // repositoryItemImage
        repositoryItemImage.AutoHeight = false;
        repositoryItemImage.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        repositoryItemImage.Name = StringTable.bju(-4045597);
        repositoryItemImage.SizeMode = PictureSizeMode.Squeeze;

        // gridViewCells
        gridViewCells.GridControl = gridControlListe;
        gridViewCells.Name = StringTable.bju(-4045616);

        // form
        this.Appearance.Font = police(9F, FontStyle.Regular);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new Size(684, 462);
        this.Controls.Add(gridControlListe);
        this.Controls.Add(panel_bas);
        this.Controls.Add(panel_haut);
        this.Icon = (Icon)resources.GetObject(StringTable.bju(-3982061));
        this.Name = StringTable.bju(-4045632);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4046028);
        this.Load += new EventHandler(liste_DISPATCH_Load);
        panel_haut.ResumeLayout(false);
        panel_haut.PerformLayout();
        ((ISupportInitialize)textBoxAdrLibre.Properties).EndInit();
        ((ISupportInitialize)textBoxNomLibre.Properties).EndInit();
        ((ISupportInitialize)sceGestionnaire.Properties).EndInit();
        panel_bas.ResumeLayout(false);
        panel_droite.ResumeLayout(false);
        ((ISupportInitialize)gridControlListe).EndInit();
        ((ISupportInitialize)gridViewListe).EndInit();
        ((ISupportInitialize)repositoryItemHyperLinkOuvrir).EndInit();
        ((ISupportInitialize)repositoryItemImage).EndInit();
        ((ISupportInitialize)gridViewCells).EndInit();
        this.ResumeLayout(false);
    }
}
