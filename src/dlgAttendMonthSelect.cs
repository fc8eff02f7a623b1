/*
 * Lets the user pick a month and year in an up-down picker. The month is written to _dtMonth only
 * when the dialog closes with OK, and the closing handler is the only place that writes it. The
 * picker's display format comes from g.monthyr, which is set after g.formInit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Select Month for the Attendance Log: _dtMonth is the first day of the chosen month after OK.
    /// </summary>
    public class dlgAttendMonthSelect : Form
    {
        /// <summary>
        /// Holds default(DateTime) unless the dialog closed with OK.
        /// </summary>
        public DateTime _dtMonth;

        private cG g;

        public dlgAttendMonthSelect(ref cG pG, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            dtpMonth.CustomFormat = g.monthyr;
        }

        //  also runs when DialogResult is set from code
        private void dlgAttendMonthSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, Escape and the close box all leave _dtMonth untouched.
            if (DialogResult != DialogResult.OK) return;
            // The day and the time are dropped: a picker value on the 17th at 14:05 gives the 1st
            // of the same month at midnight.
            _dtMonth = new DateTime(dtpMonth.Value.Year, dtpMonth.Value.Month, 1);
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DateTimePicker dtpMonth;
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
            this.dtpMonth = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dtpMonth
            // 
            this.dtpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonth.Location = new System.Drawing.Point(12, 15);
            this.dtpMonth.Name = "dtpMonth";
            this.dtpMonth.ShowUpDown = true;
            this.dtpMonth.Size = new System.Drawing.Size(156, 20);
            this.dtpMonth.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(93, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgAttendMonthSelect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(180, 86);
            this.Controls.Add(this.dtpMonth);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAttendMonthSelect";
            this.ShowInTaskbar = false;
            this.Text = "Select Month";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgAttendMonthSelect_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
