/*
 * Lets the user pick an installed printer, then prints a grid's report text to it through a
 * PrintDocument. The combo box preselects the name p.get returns for printerLast, with the default
 * printer's name as the fallback. print builds the lines from cReport, and doc.Print then raises
 * PrintPage once per page. The font and tab stops are worked out on the first page only. lineNext
 * is kept across calls, so each page resumes where the last one stopped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Prints a grid as cReport's tab-delimited text, headed by the report name, on a printer
    /// chosen from the installed ones, over as many pages as it needs.
    /// </summary>
    public class dlgExportPrint : Form
    {
        private cG g;
        private cPref p;
        private DataGridView dg;
        private string reportName;
        private string headerText;
        private bool cbxOnly;
        /// <summary>
        /// The header line, a blank line, then the report lines. The list is shared by print and
        /// the PrintPage handler.
        /// </summary>
        private List<string> lines;
        /// <summary>
        /// The index of the next line to draw. print resets it, and each page advances it.
        /// </summary>
        private int lineNext;
        private float[] tabStops;
        private Font font;

        public dlgExportPrint(ref cG pG, ref cPref pP, DataGridView pDG, string pReportName, string pHeaderText, bool pCBXOnly)
        {
            InitializeComponent();
            g = pG;
            p = pP;
            dg = pDG;
            reportName = pReportName;
            headerText = pHeaderText;
            cbxOnly = pCBXOnly;
            g.formInit(this, true);
            foreach (string s in PrinterSettings.InstalledPrinters)
                cbPrinter.Items.Add(s);
            g.cbSel(cbPrinter, p.get(cPref.pv.printerLast, new PrinterSettings().PrinterName));
            // When no item matches the chosen name, the first installed printer is taken. With
            // none installed, the text stays "" and print shows its message.
            if (cbPrinter.SelectedIndex < 0 && cbPrinter.Items.Count > 0) cbPrinter.SelectedIndex = 0;
        }

        /// <summary>
        /// Prints the report on pPrinter and keeps it as the last printer. No printer (none is
        /// installed) or a failing print ends in a message; an empty grid in cReport's own.
        /// </summary>
        public bool print(string pPrinter)
        {
            if (pPrinter == "") { g.mb("No printer is installed", "Print"); return false; }
            string s = new cReport(ref g, dg, reportName, headerText).text(g.tab, true, cbxOnly);
            if (s == "") return false;
            lines = new List<string> { reportName + "   " + g.dtNow.ToString(g.dtyMdHms(g.dtNow)), "" };
            // TrimEnd drops trailing line breaks, so the split does not add empty lines at the end
            // of the page list.
            lines.AddRange(s.TrimEnd().Split(new[] { g.crlf }, StringSplitOptions.None));
            lineNext = 0;
            // Clearing the font makes the first page measure the new lines again, instead of
            // reusing the sizes from an earlier print.
            font = null;
            try
            {
                using (PrintDocument doc = new PrintDocument())
                {
                    // Mono throws here for a name that is not an installed printer.
                    doc.PrinterSettings.PrinterName = pPrinter;
                    doc.DocumentName = reportName;
                    doc.PrintPage += doc_PrintPage;
                    doc.Print();
                }
            }
            catch (Exception ex) { g.mb("Printing failed: " + ex.Message, "Print"); return false; }
            p.set(cPref.pv.printerLast, pPrinter);
            return true;
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono draws a printer's hundredths of an inch as points, 100/72 too large, and keeps
            // one Graphics, with its transform, for all pages.
            if (Type.GetType("Mono.Runtime") != null) { e.Graphics.ResetTransform(); e.Graphics.ScaleTransform(0.72f, 0.72f); }
            if (font == null)
            {
                // Each tab stop is the widest value of its column plus a gap, so the columns line
                // up. A report wider than the page gets a smaller font, so every column fits.
                List<string[]> rows = lines.ConvertAll(l => l.Split('\t'));
                List<float> w = new List<float>();
                foreach (string[] r in rows)
                    for (int i = 0; i < r.Length - 1; i++)
                    {
                        float cw = e.Graphics.MeasureString(r[i], g.fontNonProp).Width + 10;
                        // w[i] grows to the widest cell of column i over all rows, plus a gap of
                        // 10. A row's last cell sets no stop, since nothing follows it. w is
                        // extended only when i reaches w.Count.
                        if (i == w.Count) w.Add(cw); else if (w[i] < cw) w[i] = cw;
                    }
                // Starting at 1 keeps the scale division below from dividing by zero.
                float wide = 1;
                foreach (string[] r in rows)
                {
                    float x = e.Graphics.MeasureString(r[r.Length - 1], g.fontNonProp).Width;
                    for (int i = 0; i < r.Length - 1; i++) x += w[i];
                    wide = Math.Max(wide, x);
                }
                // The scale is capped at 1, so narrow reports keep the full font size. For
                // example, a report 1000 wide on a margin 650 wide gives 0.65, which shrinks the
                // font and the tab stops alike.
                float scale = Math.Min(1, e.MarginBounds.Width / wide);
                font = new Font(g.fontNonProp.FontFamily, g.fontNonProp.Size * scale);
                // When no row has a tab, there are no measured widths, so a single stop of 100 is
                // set.
                tabStops = w.Count > 0 ? w.ConvertAll(x => x * scale).ToArray() : new float[] { 100 };
            }
            StringFormat sf = new StringFormat();
            sf.SetTabStops(0, tabStops);
            float y = e.MarginBounds.Top;
            float h = font.GetHeight(e.Graphics);
            // Only whole lines are drawn. A line that would cross the bottom margin waits for the
            // next page.
            while (lineNext < lines.Count && y + h <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(lines[lineNext], font, Brushes.Black, e.MarginBounds.Left, y, sf);
                y += h;
                lineNext++;
            }
            // While this is true, PrintDocument calls the handler again for another page.
            e.HasMorePages = lineNext < lines.Count;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open, so another printer can be chosen.
            if (print(cbPrinter.Text)) DialogResult = DialogResult.OK;
        }

        #region Windows Forms Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lblPrinter;
        private ComboBox cbPrinter;
        private Button btnPrint;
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
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cbPrinter = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(12, 15);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(40, 13);
            this.lblPrinter.TabIndex = 0;
            this.lblPrinter.Text = "Printer:";
            // 
            // cbPrinter
            // 
            this.cbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.Location = new System.Drawing.Point(70, 12);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(232, 21);
            this.cbPrinter.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(146, 48);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(227, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dlgExportPrint
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(314, 83);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.cbPrinter);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgExportPrint";
            this.ShowInTaskbar = false;
            this.Text = "Print";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
