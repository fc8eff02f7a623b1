/*
 * Shows one check per listed grid column, ticked when the column is visible. Each tick is applied
 * to the grid as soon as it changes, not on OK, and neither button changes the grid itself. The
 * names list and the CheckedListBox items are filled in the same loop, so an item index reaches
 * its column through names at that same index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Show/Hide Columns: a check per grid column, by title, that shows or hides the column at
    /// once. The callers save the visible columns on OK and restore them on Cancel.
    /// </summary>
    public class dlgDGShowHideCols : Form
    {
        private cG g;
        private DataGridView dg;
        private List<string> names = new List<string>();     //  column names, in the order of the list's items

        public dlgDGShowHideCols(ref cG pG, ref cPref pP, DataGridView pDG, string pColsDefault, string pExcludeColumns, Point pPos)
        {
            InitializeComponent();
            g = pG;
            dg = pDG;
            g.formInit(this, false);
            Location = pPos;

            // Excluded, numeric-named and untitled columns are not listed.
            List<string> exclude = g.stringToList(pExcludeColumns);
            foreach (DataGridViewColumn c in dg.Columns)
            {
                if (exclude.Contains(c.Name) || g.isNumeric(c.Name) || c.HeaderText == "") continue;
                // The name is added before the item. So if ItemCheck fires while the list is being
                // filled, names[e.Index] already exists, and the column is only set to the state
                // it already has.
                names.Add(c.Name);
                clb.Items.Add(c.HeaderText, c.Visible);
            }
        }

        private void clb_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // While ItemCheck runs, the item still shows its old state. The state it is about to
            // take is therefore read from e.NewValue.
            dg.Columns[names[e.Index]].Visible = e.NewValue == CheckState.Checked;
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private CheckedListBox clb;
        private Panel pnlButtons;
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
            this.clb = new System.Windows.Forms.CheckedListBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // clb
            // 
            this.clb.CheckOnClick = true;
            this.clb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb.FormattingEnabled = true;
            this.clb.IntegralHeight = false;
            this.clb.Location = new System.Drawing.Point(0, 0);
            this.clb.Name = "clb";
            this.clb.Size = new System.Drawing.Size(184, 281);
            this.clb.TabIndex = 0;
            this.clb.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clb_ItemCheck);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 281);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(184, 40);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(14, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgDGShowHideCols
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(184, 321);
            this.Controls.Add(this.clb);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "dlgDGShowHideCols";
            this.ShowInTaskbar = false;
            this.Text = "Show / Hide Columns";
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
