/*
 * Selects the grid rows that match a search text. The constructor decides once which columns are
 * searched and loads the last text used for this grid from preferences. Closing with OK stores the
 * text and runs search, which clears the selection, selects every row in which any searched cell
 * contains the text regardless of case, and scrolls to the first match. Closing any other way
 * changes neither the preference nor the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Search: OK selects the grid rows whose cells contain the text, ignoring case, and scrolls
    /// to the first. Only the columns in pCols are searched when given, else every visible column.
    /// The text is kept per grid as the search preference plus pName.
    /// </summary>
    public class dlgSearch : Form
    {
        private cG g;
        private cPref p;
        private DataGridView dg;
        /// <summary>
        /// The preference key, for example cPref.pv.search followed by the tab's Name, as the
        /// search test reads it.
        /// </summary>
        private string prefName = "";
        private List<string> cols = new List<string>();     //  the names of the columns searched

        public dlgSearch(ref cG pG, ref cPref pP, ref DataGridView pDG, string pName, string pCols = "")
        {
            InitializeComponent();
            g = pG;
            p = pP;
            dg = pDG;
            g.formInit(this, true);
            prefName = cPref.pv.search + pName;

            foreach (DataGridViewColumn c in dg.Columns)
                if (pCols == "" ? c.Visible : g.stringToList(pCols).Contains(c.Name)) cols.Add(c.Name);

            txtSearch.Text = p.get(prefName);
        }

        //  also runs when DialogResult is set from code
        private void dlgSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            // The text is stored before searching, so it is kept even when nothing matches.
            p.set(prefName, txtSearch.Text);
            // Both sides are lowercased, the text once here and each cell in search, so "bAKer"
            // finds a cell holding "Baker".
            search(txtSearch.Text.ToLower());
        }

        private void search(string pText)
        {
            int first = -1;
            // The selection is cleared first, so afterwards only matching rows are selected.
            dg.ClearSelection();
            foreach (DataGridViewRow r in dg.Rows)
            {
                foreach (string c in cols)
                {
                    if (!g.os(r.Cells[c].Value).ToLower().Contains(pText)) continue;
                    r.Selected = true;
                    if (first < 0) first = r.Index;
                    // One match is enough to select the row; the break skips the row's remaining
                    // columns.
                    break;
                }
            }
            // The message shows the text as typed, not lowercased, and the grid is not scrolled.
            if (first < 0) { g.mb("\"" + txtSearch.Text + "\" was not found.", "Search"); return; }
            // Rows are visited in display order, so first is the topmost match, and scrolling
            // makes it the top visible row.
            dg.FirstDisplayedScrollingRowIndex = first;
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lSearch;
        private TextBox txtSearch;
        private Button btnOK;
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
            this.lSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lSearch
            // 
            this.lSearch.AutoSize = true;
            this.lSearch.Location = new System.Drawing.Point(12, 18);
            this.lSearch.Name = "lSearch";
            this.lSearch.Size = new System.Drawing.Size(30, 13);
            this.lSearch.TabIndex = 0;
            this.lSearch.Text = "Find";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(50, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(94, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgSearch
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(262, 86);
            this.Controls.Add(this.lSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSearch";
            this.ShowInTaskbar = false;
            this.Text = "Search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSearch_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
