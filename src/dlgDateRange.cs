/*
 * Edits a start date and an end date, each in its own picker seeded from the constructor
 * arguments. Both pickers' values are copied into _dts and _dte when the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Select Date Range: the start and end dates, in _dts and _dte after OK.
    /// </summary>
    public class dlgDateRange : Form
    {
        /// <summary>
        /// Both stay default(DateTime) unless the dialog closed with OK.
        /// </summary>
        public DateTime _dts;
        public DateTime _dte;

        private cG g;

        public dlgDateRange(ref cG pG, DateTime pDTS, DateTime pDTE)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            // Setting Value throws if the date lies outside the picker's MinDate to MaxDate range.
            dtpStart.Value = pDTS;
            dtpEnd.Value = pDTE;
        }

        //  also runs when DialogResult is set from code
        private void dlgDateRange_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            // The values keep the time of day that came with the arguments, since the pickers'
            // custom format shows and edits only the date.
            _dts = dtpStart.Value;
            _dte = dtpEnd.Value;
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lStart;
        private Label lEnd;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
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
            this.lStart = new System.Windows.Forms.Label();
            this.lEnd = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lStart
            // 
            this.lStart.AutoSize = true;
            this.lStart.Location = new System.Drawing.Point(12, 19);
            this.lStart.Name = "lStart";
            this.lStart.Size = new System.Drawing.Size(29, 13);
            this.lStart.TabIndex = 0;
            this.lStart.Text = "Start";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "ddd dd-MMM-yyyy";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(60, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(160, 20);
            this.dtpStart.TabIndex = 1;
            // 
            // lEnd
            // 
            this.lEnd.AutoSize = true;
            this.lEnd.Location = new System.Drawing.Point(12, 51);
            this.lEnd.Name = "lEnd";
            this.lEnd.Size = new System.Drawing.Size(26, 13);
            this.lEnd.TabIndex = 2;
            this.lEnd.Text = "End";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "ddd dd-MMM-yyyy";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(60, 47);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(160, 20);
            this.dtpEnd.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(64, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgDateRange
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 121);
            this.Controls.Add(this.lStart);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lEnd);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDateRange";
            this.ShowInTaskbar = false;
            this.Text = "Select Date Range";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDateRange_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
