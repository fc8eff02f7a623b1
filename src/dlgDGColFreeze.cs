/*
 * Lists the grid's visible columns that are not excluded, showing their header text. On OK with an
 * item selected, it hands back the chosen column's name in _frozeCol. The names list and the
 * ListBox items are filled in the same loop, so an item's index is also its index in names. The
 * closing handler relies on that to map the selection back to a column name. Freezing the column
 * is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Freeze Columns: the grid's visible columns, by title. After OK, _frozeCol is the name of
    /// the column to freeze up to.
    /// </summary>
    public class dlgDGColFreeze : Form
    {
        /// <summary>
        /// Stays "" after Cancel, or when OK is pressed with nothing selected.
        /// </summary>
        public string _frozeCol = "";

        private cG g;
        private List<string> names = new List<string>();     //  column names, in the order of the list's items

        public dlgDGColFreeze(ref cG pG, DataGridView pDG, int pHeight, string pExcludeColumns)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            // The caller sets the height, and the docked list fills whatever space the label and
            // the button panel leave.
            Height = pHeight;

            List<string> exclude = g.stringToList(pExcludeColumns);
            foreach (DataGridViewColumn c in pDG.Columns)
            {
                // Hidden columns are skipped, and so are those whose Name appears in the list
                // g.stringToList makes from pExcludeColumns.
                if (!c.Visible || exclude.Contains(c.Name)) continue;
                names.Add(c.Name);
                lst.Items.Add(c.HeaderText);
            }
        }

        //  also runs when DialogResult is set from code
        private void dlgDGColFreeze_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK || lst.SelectedIndex < 0) return;
            _frozeCol = names[lst.SelectedIndex];
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lFreeze;
        private ListBox lst;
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
            this.lFreeze = new System.Windows.Forms.Label();
            this.lst = new System.Windows.Forms.ListBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lFreeze
            // 
            this.lFreeze.Dock = System.Windows.Forms.DockStyle.Top;
            this.lFreeze.Location = new System.Drawing.Point(0, 0);
            this.lFreeze.Name = "lFreeze";
            this.lFreeze.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lFreeze.Size = new System.Drawing.Size(184, 24);
            this.lFreeze.TabIndex = 0;
            this.lFreeze.Text = "Freeze columns up to:";
            this.lFreeze.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lst
            // 
            this.lst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst.FormattingEnabled = true;
            this.lst.IntegralHeight = false;
            this.lst.Location = new System.Drawing.Point(0, 24);
            this.lst.Name = "lst";
            this.lst.Size = new System.Drawing.Size(184, 257);
            this.lst.TabIndex = 1;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 281);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(184, 40);
            this.pnlButtons.TabIndex = 2;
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
            // dlgDGColFreeze
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(184, 321);
            this.Controls.Add(this.lst);
            this.Controls.Add(this.lFreeze);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "dlgDGColFreeze";
            this.ShowInTaskbar = false;
            this.Text = "Freeze Columns";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDGColFreeze_FormClosing);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
