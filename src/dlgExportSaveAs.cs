/*
 * Lets the user pick an export format and a file name, then writes the grid through cReport. The
 * constructor fills the format list with four delimiter values and preselects csv. btnSave_Click
 * builds a save dialog from that choice, starting in the last folder used, and passes the chosen
 * path to save, which tests also call directly without any dialog. save uses cReport.text with a
 * tab or comma separator for the two text formats and htmlGet for both html and xls, then stores
 * the file's folder in the saveas preference.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Saves a grid to a file in one of the formats cReport produces: tab-delimited or csv text
    /// with column titles, HTML, or that HTML in an .xls file that Excel opens.
    /// </summary>
    public class dlgExportSaveAs : Form
    {
        private cG g;
        private cPref p;
        private DataGridView dg;
        private cG.logType logType;
        /// <summary>
        /// Passed unchanged as the last argument of every cReport call in save.
        /// </summary>
        private bool cbxOnly;

        public dlgExportSaveAs(ref cG pG, ref cPref pP, DataGridView pDG, cG.logType pLogType, bool pCBXOnly)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            dg = pDG;
            logType = pLogType;
            cbxOnly = pCBXOnly;
            g.formInit(this, true);
            foreach (cReport.delimiter d in new[] { cReport.delimiter.Tab, cReport.delimiter.csv, cReport.delimiter.html, cReport.delimiter.xls })
                cbFormat.Items.Add(d);
            // SelectedItem can be set to the enum value because the items themselves are delimiter
            // values, not strings.
            cbFormat.SelectedItem = cReport.delimiter.csv;
        }

        private static string ext(cReport.delimiter pFormat)
        {
            // Only Tab needs mapping; the others use their enum names, so csv gives "csv" and xls
            // gives "xls".
            return pFormat == cReport.delimiter.Tab ? "txt" : pFormat.ToString();
        }

        /// <summary>
        /// Writes what cReport returns for the grid in pFormat to pFile and keeps its folder as
        /// the last used. An empty text export has already shown cReport's "No data" message.
        /// </summary>
        public bool save(string pFile, cReport.delimiter pFormat)
        {
            // The title comes from the log type's name; the html test expects OperatorStatus to
            // appear as "Operator Status".
            cReport r = new cReport(ref g, dg, g.capSplit(logType.ToString()), g.empty);
            string s;
            if (pFormat == cReport.delimiter.Tab) s = r.text(g.tab, true, cbxOnly);
            else if (pFormat == cReport.delimiter.csv) s = r.text(g.comma, true, cbxOnly);
            else s = r.htmlGet(cbxOnly);
            if (s == "") return false;
            // On a failed write the saveas preference is left unchanged.
            if (!g.FileWriteAllText(pFile, s)) { g.mb("Could not write " + pFile, g.err); return false; }
            p.set(cPref.pv.saveas, Path.GetDirectoryName(pFile));
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            cReport.delimiter pFormat = (cReport.delimiter)cbFormat.SelectedItem;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // For example, csv gives "csv (*.csv)|*.csv", and Tab gives "Tab (*.txt)|*.txt".
                sfd.Filter = pFormat + " (*." + ext(pFormat) + ")|*." + ext(pFormat);
                // The default name is the log type, an underscore, today's date as yyyy-MM-dd, and
                // the extension.
                sfd.FileName = logType + "_" + g.dtNow.ToString("yyyy-MM-dd") + "." + ext(pFormat);
                sfd.InitialDirectory = p.get(cPref.pv.saveas);
                if (sfd.ShowDialog(this) != DialogResult.OK) return;
                // The dialog closes with OK only after a successful write; if save fails, it stays
                // open so the user can try again.
                if (save(sfd.FileName, pFormat)) DialogResult = DialogResult.OK;
            }
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lblFormat;
        private ComboBox cbFormat;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFormat = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(12, 15);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(42, 13);
            this.lblFormat.TabIndex = 0;
            this.lblFormat.Text = "Format:";
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Location = new System.Drawing.Point(70, 12);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(172, 21);
            this.cbFormat.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(86, 48);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save...";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(167, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgExportSaveAs
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(254, 83);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cbFormat);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgExportSaveAs";
            this.ShowInTaskbar = false;
            this.Text = "Save As";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
