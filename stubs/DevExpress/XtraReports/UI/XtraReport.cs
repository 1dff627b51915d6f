// Stand-in for DevExpress's XtraReport: loads a saved layout and binds data; preview shows the bound
// rows in a plain grid window, and printing does nothing (no report renderer here).
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, IReport
    {
        private PrintingSystem printingSystem;

        public object DataSource { get; set; }

        /// <summary>The file LoadLayout last read, or null.</summary>
        public string LayoutFileName { get; private set; }

        /// <summary>The layout text LoadLayout last read, kept as read.</summary>
        public string Layout { get; private set; }

        public PrintingSystem PrintingSystem
        {
            get
            {
                if (printingSystem == null)
                {
                    printingSystem = new PrintingSystem();
                }
                return printingSystem;
            }
        }

        /// <summary>Reads a saved layout; a null, empty or missing path throws.</summary>
        public void LoadLayout(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("The layout file name is empty.", nameof(fileName));
            }
            Layout = File.ReadAllText(fileName);
            LayoutFileName = fileName;
        }

        /// <summary>Builds nothing: there are no pages without a report renderer.</summary>
        public void CreateDocument()
        {
        }

        /// <summary>Opens a window listing the bound rows (the first table of a DataSet).</summary>
        public void ShowPreview()
        {
            Form form = new Form();
            form.Text = LayoutFileName == null ? string.Empty : Path.GetFileNameWithoutExtension(LayoutFileName);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Size = new Size(800, 600);
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.DataSource = DataSource;
            DataSet dataSet = DataSource as DataSet;
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                // The table itself, not its name: a table name may hold dots, which a data member reads as a path.
                grid.DataSource = dataSet.Tables[0];
            }
            form.Controls.Add(grid);
            form.Show();
        }

        /// <summary>No printer here: nothing is printed and the answer is Cancel.</summary>
        public DialogResult PrintDialog()
        {
            return DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && printingSystem != null)
            {
                printingSystem.Dispose();
                printingSystem = null;
            }
            base.Dispose(disposing);
        }
    }
}
