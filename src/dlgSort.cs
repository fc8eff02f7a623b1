/*
 * Builds a DataView sort expression from up to three columns chosen in lists. The constructor
 * fills each list with the header texts of the columns named in pIncludeColumns that the grid has,
 * and keeps names parallel so that a list index maps back to a column name. The second and third
 * lists start with a blank item, which shifts their indexes by one. Closing with OK joins the
 * chosen columns, each followed by asc or desc, into _sortNew in list order; other closes leave it
 * "".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Sort: up to three of the listed grid columns, each ascending or descending. After OK,
    /// _sortNew holds the DataView sort expression, e.g. "dept asc, lnf desc".
    /// </summary>
    public class dlgSort : Form
    {
        /// <summary>
        /// Stays "" when the dialog is not closed with OK, or when no column could be listed.
        /// </summary>
        public string _sortNew = "";

        private cG g;
        /// <summary>
        /// names[i] is item i of cbCol1, and item i + 1 of cbCol2 and cbCol3.
        /// </summary>
        private List<string> names = new List<string>();     //  column names, in the order of the lists' titles

        public dlgSort(ref cG pG, ref cPref pP, ref DataGridView pDG, string pIncludeColumns)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);

            // Names the grid lacks are passed over. The second and third lists start with a blank
            // item for no column.
            cbCol2.Items.Add(""); cbCol3.Items.Add("");
            foreach (string c in g.stringToList(pIncludeColumns))
            {
                // A skipped name goes into neither names nor the lists, which keeps the indexes
                // parallel.
                if (!pDG.Columns.Contains(c)) continue;
                names.Add(c);
                foreach (ComboBox cb in new[] { cbCol1, cbCol2, cbCol3 }) cb.Items.Add(pDG.Columns[c].HeaderText);
            }
            // Setting SelectedIndex to 0 on an empty list throws, so cbCol1 is left at -1. The
            // other two lists always hold the blank item.
            if (names.Count > 0) cbCol1.SelectedIndex = 0;
            cbCol2.SelectedIndex = 0; cbCol3.SelectedIndex = 0;
        }

        //  also runs when DialogResult is set from code
        private void dlgSort_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            List<string> l = new List<string>();
            // cbCol1 has no blank item, so its index maps directly; it is -1 only when no columns
            // were listed.
            if (cbCol1.SelectedIndex > -1) l.Add(names[cbCol1.SelectedIndex] + (cbxDesc1.Checked ? " desc" : " asc"));
            // Index 0 is the blank item and adds nothing. For example, with names {dept, lnf},
            // cbCol1 at 1 with Descending checked and cbCol2 at 1 give "lnf desc, dept asc".
            if (cbCol2.SelectedIndex > 0) l.Add(names[cbCol2.SelectedIndex - 1] + (cbxDesc2.Checked ? " desc" : " asc"));
            if (cbCol3.SelectedIndex > 0) l.Add(names[cbCol3.SelectedIndex - 1] + (cbxDesc3.Checked ? " desc" : " asc"));
            _sortNew = g.listToString(l, ", ");
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lCol1;
        private Label lCol2;
        private Label lCol3;
        private ComboBox cbCol1;
        private ComboBox cbCol2;
        private ComboBox cbCol3;
        private CheckBox cbxDesc1;
        private CheckBox cbxDesc2;
        private CheckBox cbxDesc3;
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
            this.lCol1 = new System.Windows.Forms.Label();
            this.lCol2 = new System.Windows.Forms.Label();
            this.lCol3 = new System.Windows.Forms.Label();
            this.cbCol1 = new System.Windows.Forms.ComboBox();
            this.cbCol2 = new System.Windows.Forms.ComboBox();
            this.cbCol3 = new System.Windows.Forms.ComboBox();
            this.cbxDesc1 = new System.Windows.Forms.CheckBox();
            this.cbxDesc2 = new System.Windows.Forms.CheckBox();
            this.cbxDesc3 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lCol1
            // 
            this.lCol1.AutoSize = true;
            this.lCol1.Location = new System.Drawing.Point(12, 18);
            this.lCol1.Name = "lCol1";
            this.lCol1.Size = new System.Drawing.Size(40, 13);
            this.lCol1.TabIndex = 0;
            this.lCol1.Text = "Sort by";
            // 
            // cbCol1
            // 
            this.cbCol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCol1.FormattingEnabled = true;
            this.cbCol1.Location = new System.Drawing.Point(70, 15);
            this.cbCol1.MaxDropDownItems = 20;
            this.cbCol1.Name = "cbCol1";
            this.cbCol1.Size = new System.Drawing.Size(150, 21);
            this.cbCol1.TabIndex = 1;
            // 
            // cbxDesc1
            // 
            this.cbxDesc1.AutoSize = true;
            this.cbxDesc1.Location = new System.Drawing.Point(232, 17);
            this.cbxDesc1.Name = "cbxDesc1";
            this.cbxDesc1.Size = new System.Drawing.Size(85, 17);
            this.cbxDesc1.TabIndex = 2;
            this.cbxDesc1.Text = "Descending";
            this.cbxDesc1.UseVisualStyleBackColor = true;
            // 
            // lCol2
            // 
            this.lCol2.AutoSize = true;
            this.lCol2.Location = new System.Drawing.Point(12, 48);
            this.lCol2.Name = "lCol2";
            this.lCol2.Size = new System.Drawing.Size(44, 13);
            this.lCol2.TabIndex = 3;
            this.lCol2.Text = "Then by";
            // 
            // cbCol2
            // 
            this.cbCol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCol2.FormattingEnabled = true;
            this.cbCol2.Location = new System.Drawing.Point(70, 45);
            this.cbCol2.MaxDropDownItems = 20;
            this.cbCol2.Name = "cbCol2";
            this.cbCol2.Size = new System.Drawing.Size(150, 21);
            this.cbCol2.TabIndex = 4;
            // 
            // cbxDesc2
            // 
            this.cbxDesc2.AutoSize = true;
            this.cbxDesc2.Location = new System.Drawing.Point(232, 47);
            this.cbxDesc2.Name = "cbxDesc2";
            this.cbxDesc2.Size = new System.Drawing.Size(85, 17);
            this.cbxDesc2.TabIndex = 5;
            this.cbxDesc2.Text = "Descending";
            this.cbxDesc2.UseVisualStyleBackColor = true;
            // 
            // lCol3
            // 
            this.lCol3.AutoSize = true;
            this.lCol3.Location = new System.Drawing.Point(12, 78);
            this.lCol3.Name = "lCol3";
            this.lCol3.Size = new System.Drawing.Size(44, 13);
            this.lCol3.TabIndex = 6;
            this.lCol3.Text = "Then by";
            // 
            // cbCol3
            // 
            this.cbCol3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCol3.FormattingEnabled = true;
            this.cbCol3.Location = new System.Drawing.Point(70, 75);
            this.cbCol3.MaxDropDownItems = 20;
            this.cbCol3.Name = "cbCol3";
            this.cbCol3.Size = new System.Drawing.Size(150, 21);
            this.cbCol3.TabIndex = 7;
            // 
            // cbxDesc3
            // 
            this.cbxDesc3.AutoSize = true;
            this.cbxDesc3.Location = new System.Drawing.Point(232, 77);
            this.cbxDesc3.Name = "cbxDesc3";
            this.cbxDesc3.Size = new System.Drawing.Size(85, 17);
            this.cbxDesc3.TabIndex = 8;
            this.cbxDesc3.Text = "Descending";
            this.cbxDesc3.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(161, 112);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(242, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgSort
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(329, 147);
            this.Controls.Add(this.lCol1);
            this.Controls.Add(this.cbCol1);
            this.Controls.Add(this.cbxDesc1);
            this.Controls.Add(this.lCol2);
            this.Controls.Add(this.cbCol2);
            this.Controls.Add(this.cbxDesc2);
            this.Controls.Add(this.lCol3);
            this.Controls.Add(this.cbCol3);
            this.Controls.Add(this.cbxDesc3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSort";
            this.ShowInTaskbar = false;
            this.Text = "Sort";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSort_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
