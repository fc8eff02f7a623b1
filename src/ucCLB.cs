/*
 * A user control that pairs an "all" check box with a checked list of names taken from a data
 * table, and saves the selection to a preference string and restores it from there. init must run
 * first: it stores g and p, rebuilds the list, restores the checks from the stored value, and then
 * sets isLoaded. Later changes made through the check box or the list selection go through set,
 * which writes the preference back and refreshes the tab title.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalmeLix {
    public class ucCLB : UserControl {
        private cG g;
        private cPref p;
        private TabPage tp;
        private TableLayoutPanel      tlp;
        private CheckBox             cbxAll;
        private CheckedListBox         clb;
        private string              prefName = "";
        private string                 title = "";
        /// <summary>
        /// Stays false during init and while the selection handler runs set, so list events raised
        /// then do not run set again.
        /// </summary>
        private bool                 isLoaded = false;
        private System.ComponentModel.IContainer components = null;

        public ucCLB() {
            InitializeComponent();
        }

        public void init(ref cG pG, ref cPref pP, object pPrefName, TabPage pTP, string pTitle, DataSet1.deptshiftgrouplistDataTable pDT,int pColWidth ) {
            g         = pG       ;
            p         = pP       ;
            // The match ignores case, so titles such as "Group 1 shifts" are swapped for values
            // from p before they are shown.
            if (pTitle.ToLower().Contains("group 1")) pTitle = p.g1;
            if (pTitle.ToLower().Contains("group 2")) pTitle = p.g2;
            prefName  = pPrefName.ToString();
            tp        = pTP    ;
            title     = pTitle ;

            cbxAll.Text       = g.All + " " + pTitle;

            // The list of the designer, or of the previous init, leaves the cell before the new one
            // takes it.
            tlp.Controls.Remove(clb); clb.Dispose();
            clb            = new ctrlCheckedListBox(pColWidth); tlp.Controls.Add(clb  , 1 , 0 ); 
            clb.SelectedIndexChanged += clb_SelectedIndexChanged;

            foreach (DataSet1.deptshiftgrouplistRow r in pDT.Rows) {
                clb.Items.Add(r.name, false);
            }

            // The stored value is a list of names separated by colons. Empty or the all token
            // checks every item. For example, "A:B" checks only A and B, and the box below is
            // ticked if those are all the items.
            string[] strings = p.get(prefName).Split(':');

            if (strings[0] == "" || strings[0].ToLower() == g.all) selectAll();
            else {
                foreach (var s in strings) g.clbSetItemChecked(clb, s, true);
                cbxAll.Checked = g.clbCBXCount(clb) == clb.Items.Count;
            }

            settitle();            

            isLoaded          = true ;
        }

        /// <summary>
        /// Returns the all token when every item is checked. Otherwise it returns the checked names
        /// joined by colons.
        /// </summary>
        public string get() {
            if (g.clbCBXCount(clb) == clb.Items.Count) return g.all;
            var l = new List<string>();
            foreach (string s in clb.CheckedItems) l.Add(s);            
            return g.listToString(l, g.colon);
        }

        /// <summary>
        /// Returns how many entries were saved. With 3 of 5 checked it stores the three names and
        /// returns 3. With 5 of 5 it stores only the all token and returns 1.
        /// </summary>
        private int set() {
            var l = g.clbCheckedValues(clb);
            cbxAll.Checked = l.Count == clb.Items.Count;
            if (cbxAll.Checked) l = new List<string> { g.all };
            p.set(prefName, g.listToString(l, g.colon));
            clb.ClearSelected();
            settitle();
            return l.Count;
        }

        public void selectAll() {
            g.clbAll(clb, true);
            set();
        }

        private void cbxAll_Click(object sender, EventArgs e) {
            g.clbAll(clb, cbxAll.Checked);
            set();
        }

        public void resizeEnd() {
            g.dgDockFillResize(tlp);
            g.clbDockFillResize(clb);
        }

        /// <summary>
        /// The flag is cleared while set runs, so a SelectedIndexChanged raised from inside it, for
        /// example by ClearSelected, is ignored.
        /// </summary>
        private void clb_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isLoaded) return;
            isLoaded = false;
            set();
            isLoaded = true;
        }

        private void settitle() {
            // The tab reads as the title plus either the "All" word or the checked count, for
            // example "Shifts - 3".
            tp.Text = title + " - " + (cbxAll.Checked ? g.All : clb.CheckedItems.Count.ToString());
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlp.ColumnCount = 2;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.cbxAll, 0, 0);
            this.tlp.Controls.Add(this.clb, 1, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 1;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(231, 56);
            this.tlp.TabIndex = 17;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbxAll.Location = new System.Drawing.Point(10, 13);
            this.cbxAll.Margin = new System.Windows.Forms.Padding(10, 13, 5, 5);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(85, 17);
            this.cbxAll.TabIndex = 13;
            this.cbxAll.Text = "All";
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Click += new System.EventHandler(this.cbxAll_Click);
            // 
            // clb
            // 
            this.clb.BackColor = System.Drawing.Color.WhiteSmoke;
            this.clb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clb.CheckOnClick = true;
            this.clb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb.FormattingEnabled = true;
            this.clb.Location = new System.Drawing.Point(105, 5);
            this.clb.Margin = new System.Windows.Forms.Padding(5);
            this.clb.MultiColumn = true;
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(121, 46);
            this.clb.TabIndex = 14;
            this.clb.SelectedIndexChanged += new System.EventHandler(this.clb_SelectedIndexChanged);
            // 
            // ucCLB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucCLB";
            this.Size = new System.Drawing.Size(231, 56);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
