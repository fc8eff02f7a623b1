/*
 * Shows one grid row per operator, built from the newest record of each operator in an ESD test
 * log, and works out whether each one's result is still current. init must run first, since
 * f_refresh does nothing until isLoaded is set. _refresh stores the log and rebuilds the table: it
 * keeps the latest row per opid2, applies the never-tested and status filters, binds the table,
 * then formats, re-sorts, restores the scroll position and freezes a column. f_currentStatus then
 * writes the curstatus text and colours into the grid cells and reapplies column visibility. Sort,
 * visible columns and the frozen column are saved in p under a preference name followed by this
 * control's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalmeLix
{
    public partial class ucOpESDStatus : UserControl
    {
        private cG g;
        private cGDlg gd;
        private cPref p;
        /// <summary>
        /// The log passed to _refresh; its dt table feeds f_refresh and the test-history dialog.
        /// </summary>
        private cESDLog etl;
        /// <summary>
        /// Table bound to dg. Each f_refresh creates a new one, so sorting works on its
        /// DefaultView.
        /// </summary>
        private DataSet1.opESDStatusDataTable dts;
        DateTime dtRep;

        /// <summary>
        /// Raised by the Refresh menu item with that click's sender and arguments, so reloading the
        /// data is left to whichever handler subscribes.
        /// </summary>
        public event EventHandler _refreshIt;

        /// <summary>
        /// Set true by init. Until then f_refresh returns at once.
        /// </summary>
        public bool isLoaded = false;
        /// <summary>
        /// A DataView sort expression. It is used by Sort Reset and whenever the saved sort is
        /// empty.
        /// </summary>
        string sortDefault = "lnf asc";
        string reportName = "Operator Status";
        /// <summary>
        /// Column names visible by default, comma-separated here and tilde-separated when saved as
        /// a preference.
        /// </summary>
        string colsDefault = "lnf,curstatus,statusstr,req,smock,loc,dt,dtexp,retest,dept,g1,g2,shift,periodic";
        string excludeColumns = "statuscode,color,txid,slid,ip,type,ln,fn,mn,pfoverall,raw,alert";// only the ones you wish to exclude
        /// <summary>
        /// Rebuilt by every f_refresh as excludeColumns, a ';', the saved hidden list, and opid or
        /// opid2 when the preferences exclude IDs.
        /// </summary>
        string hiddenColumns = "";
        /// <summary>
        /// Sort expression applied to each new table. init loads it from preferences and dgSort
        /// updates it.
        /// </summary>
        string sortLast = "";

        /// <summary>
        /// Preference keys end in Name, so instances with different Names keep separate sort,
        /// column and freeze settings.
        /// </summary>
        public void init(ref cG pG, ref cPref pP)
        {
            g = pG;
            g.initUserControl(this);
            gd = new cGDlg(ref g);
            p = pP;
            dtRep = DateTime.Now;

            sortLast = p.get(cPref.pv.sort + Name, sortDefault);
            isLoaded = true;
        }

        /// <summary>
        /// Hides smock and returns the latest "dt" among the grid rows, starting from g.dtFirst, so
        /// an empty grid returns g.dtFirst. Each dt cell must hold a DateTime for the cast.
        /// </summary>
        public DateTime docMode()
        {
            dg.Columns["smock"].Visible = false;
            DateTime dt = g.dtFirst;
            string deb = g.dgColNames(dg, g.crlf); ;
            foreach (DataGridViewRow r in dg.Rows)
            {
                DateTime drt = (DateTime)r.Cells["dt"].Value;
                if (dt < drt) { dt = drt; }
            }
            return dt;
        }

        public void f_filterClear()
        {
            f_showLeadZeros();
            f_showSeconds();
        }

        public void f_showSeconds()
        {
            // Applies the seconds display preference to the dtexp and dt columns.
            p.showSeconds(dg, "dtexp,dt");
        }

        public void f_showLeadZeros()
        {
            // Applies the leading-zeros preference to the column named by g.os(cPref.pv.opid2).
            p.showLeadZeros(dg, g.os(cPref.pv.opid2));
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            _refreshIt(sender, e);
        }

        public ucOpESDStatus()
        {
            InitializeComponent();
        }

        public string drStr(object pColName, DataRow pRow)
        {
            // Any exception, such as a missing or non-string column, yields "" instead of
            // propagating.
            try { return g.nvl(pRow.Field<string>(pColName.ToString())); } catch { return ""; }
        }

        bool gotData
        {
            get
            {
                // Shows the message as a side effect, so every handler that checks this warns the
                // user on an empty grid.
                if (dg.RowCount < 1) { MessageBox.Show("Refresh Data First", "No Data"); }
                return dg.RowCount > 0;
            }
        }

        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            gd.dgCopy(dg);
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            dlgExportPrint d = new dlgExportPrint(ref g, ref p, dg, reportName, g.empty, false);
            d.ShowDialog(this);
        }

        private void btnSaveAs_Click(object sender, System.EventArgs e)
        {
            dlgExportSaveAs d = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.OperatorStatus, false);
            d.ShowDialog(this);
        }

        /// <summary>
        /// Inside f_currentStatus a local named cs hides this property.
        /// </summary>
        private DataGridViewColumn cs { get { return dg.Columns["curstatus"]; } }

        private void btnFreeze_Click(object sender, System.EventArgs e)
        {
            if (!gotData) { return; }

            dlgDGColFreeze f = new dlgDGColFreeze(ref g, dg, this.Height, excludeColumns);
            if (f.ShowDialog(this) != DialogResult.OK) { return; }
            // The chosen column is saved first, so colFreezeRestore reapplies it from the
            // preference.
            p.set(cPref.pv.colFreeze + Name, f._frozeCol);
            colFreezeRestore();
        }

        private void btnUnfreeze_Click(object sender, System.EventArgs e)
        {
            if (!gotData) { return; }
            // An empty saved value is what clears the freeze.
            p.set(cPref.pv.colFreeze + Name, g.empty);
            colFreezeRestore();
        }

        private void colFreezeRestore()
        {
            // Uses the saved freeze value, or colsDefault when nothing is saved.
            g.colFreeze(dg, p.get(cPref.pv.colFreeze + Name, colsDefault));
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. A header click recomputes statuses, and a data-row
            // click opens that operator's history from the full log.
            if (e.RowIndex < 0) { f_currentStatus(); return; }
            dlgOpTestHistory f =
            new dlgOpTestHistory(ref g, ref p, etl.dt, dg.Rows[e.RowIndex].Cells["opid"].Value.ToString());
            f.ShowDialog(this);
        }

        private void dg_Sorted(object sender, EventArgs e)
        {
            // Recomputes after every grid sort, so the current-status text and colours match the
            // rows.
            f_currentStatus();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            // The string lists the columns the sort dialog offers.
            dlgSort f = new dlgSort(ref g, ref p, ref dg, "lnf,statusstr,req,loc,dt,dtexp,retest,pfoverall,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,opid,opid2,idsource,dept,shift,g1,g2,cert");

            if (f.ShowDialog(this) != DialogResult.OK) { return; }
            p.set(cPref.pv.sort + Name, f._sortNew);
            dgSort();
        }

        private void btnSortReset_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            p.set(cPref.pv.sort + Name, sortDefault);
            dgSort();
        }

        private void dgSort()
        {
            if (!gotData) { return; }
            // Reads the saved sort with "ln asc" as the fallback. An empty value then means
            // sortDefault.
            string s = p.get(cPref.pv.sort + Name, "ln asc");
            // An invalid expression, such as one naming an absent column, makes DataView throw.
            // The catch then falls back to "ln asc" and saves it.
            try { dts.DefaultView.Sort = (s == "") ? sortDefault : s; } catch { dts.DefaultView.Sort = "ln asc"; p.set(cPref.pv.sort + Name, "ln asc"); }
            // The next refresh keeps the sort now shown.
            sortLast = dts.DefaultView.Sort;

            // Scrolls row 0 to its first visible column. gotData has already ensured that row 0
            // exists.
            foreach (DataGridViewColumn dc in dg.Columns)
            {
                if (dc.Visible) { dg.FirstDisplayedCell = dg.Rows[0].Cells[dc.Index]; break; }
            }
        }

        //========================================================================================
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            dlgSearch f = new dlgSearch(ref g, ref p, ref dg, Name);
            // The dialog result is ignored; the dialog acts on dg, which it receives by ref.
            if (f.ShowDialog(this) != DialogResult.OK)
            { }
        }

        /// <summary>
        /// pDefault true uses colsDefault; otherwise the saved tilde list is split as commas. For
        /// example, saved "lnf~dt" leaves only lnf and dt visible.
        /// </summary>
        private void colVisRestore(bool pDefault)
        {
            List<string> vis = g.stringToList(colsDefault);
            if (!pDefault)
            { //------------- get the visible col names
                string deb = p.get(cPref.pv.colsVisible + Name, colsDefault);
                vis = g.stringToList(p.get(cPref.pv.colsVisible + Name, colsDefault).Replace(g.tilde, g.comma));
            }

            foreach (DataGridViewColumn d in dg.Columns)
            { //------------- set visible colName.Visible=true
                // Columns with an empty or numeric name keep their current visibility.
                if (d.Name == "" || g.isNumeric(d.Name)) { continue; }
                d.Visible = vis.Contains(d.Name);
            }
            colWidthRestore();
        }

        private void colWidthRestore()
        {
            // Sets count columns to width 50 and columns named "1" to "31" to width 30, then
            // stretches the last visible column.
            string[] a = ("totaltests,countpass,countfail,pctfail").Split(',');
            foreach (string s in a) { g.dgColsWidth(dg, s, 50); }
            for (int i = 1; i < 32; i++) { g.dgColsWidth(dg, i.ToString(), 30); }
            g.dgFillLastVisibleCol(dg);
        }

        private void btnPrefShowAllCols_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            string vis = "";
            foreach (DataGridViewColumn d in dg.Columns)
            {
                // hiddenColumns joins its two parts with ';', so that is turned into ',' before
                // splitting. Columns with no header text stay as they are.
                if (d.HeaderText != "" && !g.stringToList(hiddenColumns.Replace(';', ',')).Contains(d.Name)) { d.Visible = true; vis = vis + d.Name + g.tilde; }
            }
            // Saved as the visible columns too, which each sort and refresh reapply.
            p.set(cPref.pv.colsVisible + Name, vis.TrimEnd('~'));
            p.set("colHide" + Name, g.empty);
            g.dgFillLastVisibleCol(dg); colWidthRestore();
        }

        private void btnPrefShowHideCols_Click(object sender, EventArgs e)
        {
            if (!gotData) { return; }
            string vis = "";
            dlgDGShowHideCols f = new dlgDGShowHideCols(ref g, ref p, dg, colsDefault, excludeColumns, Control.MousePosition);
            // On cancel, visibility is reset to the saved list.
            if (f.ShowDialog(this) != DialogResult.OK) { colVisRestore(false); colWidthRestore(); return; }

            // Reads visibility back from the grid, skipping excluded and numeric-named columns,
            // and saves it tilde-joined.
            foreach (DataGridViewColumn d in dg.Columns)
            { //------------- get the visible col names

                if (g.stringToList(excludeColumns).Contains(d.Name)) { continue; }
                if (d.Visible && !g.isNumeric(d.Name)) { vis = vis + d.Name + g.tilde; }
            }
            p.set(cPref.pv.colsVisible + Name, vis.TrimEnd('~')); colWidthRestore(); colFreezeRestore(); g.dgFillLastVisibleCol(dg);
        }

        private void btnPrefShowDefaultColumns_Click(object sender, EventArgs e)
        {
            colVisRestore(true);
            // Saves the defaults tilde-joined, the same form colVisRestore reads back.
            p.set(cPref.pv.colsVisible + Name, colsDefault.Replace(g.comma, g.tilde));
        }

        public void _refresh(ref cESDLog pETL)
        {
            etl = pETL;
            f_refresh();
        }

        public void f_refresh()
        {
            if (!isLoaded) { return; }
            // For example, a saved hidden list "dept" gives "statuscode,…,alert;dept".
            hiddenColumns = excludeColumns + ";" + p.get(cPref.pv.colHide + Name, g.empty);
            if (p.getB(cPref.pNames.excludeOperatorIDs, false)) { hiddenColumns = hiddenColumns + ",opid"; }
            if (p.getB(cPref.pNames.excludeTestIDs, false)) { hiddenColumns = hiddenColumns + ",opid2"; }
            g.cursorWait(this);

            List<string> badids = new List<string>();
            DataView dvETL = new DataView(etl.dt);
            // ToTable with distinct=true gives one row per opid2 value, that is, one per operator.
            DataTable dtOps = dvETL.ToTable(true, "opid2");

            ///------------------------ preserve position
            string opidFDC = "";
            // Remembers the opid at the top of the view, so the same operator can be scrolled back
            // into view after rebinding.
            if (dg.RowCount > 0 && dg.FirstDisplayedCell != null)
            { int i = dg.FirstDisplayedCell.RowIndex; opidFDC = dg.Rows[dg.FirstDisplayedCell.RowIndex].Cells["opid"].Value.ToString(); }

            // Unbinds before the table is replaced.
            dg.DataSource = null; dts = new DataSet1.opESDStatusDataTable(); string s;

            s = "";

            //=============================================================================
            foreach (DataRow dr in dtOps.Rows)
            {
                string opidx = drStr(cPref.pv.opid2, dr);
                // Single quotes are doubled for the RowFilter literal, so O'Neil becomes
                // 'O''Neil'.
                dvETL.RowFilter = cPref.pv.opid2 + " = '" + opidx.Replace("'", "''") + "'";
                dvETL.Sort = "dt desc";
                // After sorting on dt descending, row 0 is this operator's newest record.
                DataRowView lastrow = dvETL[0];
                DataSet1.txESDRow x = (DataSet1.txESDRow)lastrow.Row;

                // x is the log's own row, so this replacement, like the dtexp one below, changes
                // etl.dt itself.
                if (x.pfoverall == "") { x.pfoverall = g.ctoe.ctoe(cPref.pv.nevertested); }

                s = s + x.pfoverall + g.crlf;
                bool showNeverTested = p.getB(cPref.pv.showNeverTested, false);
                // Records whose result starts with g.Never are dropped unless showNeverTested is
                // on.
                if (x.pfoverall.StartsWith(g.Never))
                { if (!showNeverTested) { continue; } }

                // A dtexp at or before g.dtFirst takes the test time instead, so the expiry checks
                // in f_currentStatus have a date to compare.
                if (x.dtexp <= g.dtFirst) { x.dtexp = x.dt; }

                bool filter = true;
                // An empty filterStatus lets every row through. "Fail" passes if either Fail Low
                // or Fail High is selected; any other value must be listed exactly.
                if (p.filterStatus.Count >= 1)
                {
                    if (x.pfoverall == "Fail") { filter = p.filterStatus.Contains("Fail Low") || p.filterStatus.Contains("Fail High"); }
                    else { filter = p.filterStatus.Contains(x.pfoverall); }
                }
                if (filter)
                {

                    // pfoverall is passed both raw and through g.pfOverallToString. The current
                    // status comes later from f_currentStatus.
                    dts.AddopESDStatusRow(x.lnf, g.empty, x.pfoverall, g.pfOverallToString(x.pfoverall), x.req, x.smock, x.color, x.txid, 0, x.ip, x.loc, x.dt, x.dtexp, x.retest,
                                          x.pfoverall, x.pfl, x.pfr, x.pfw1, x.pfw2, x.al, x.ar, x.aw1, x.aw2, x.temp, x.rh, x.raw, x.opid, x.opid2, x.idsource,
                                          x.ln, x.fn, x.mn, x.dept, x.g1, x.g2, x.shift, x.cert, x.periodic, x.alert);

                }
            }
            //=============================================================================

            dts.DefaultView.Sort = sortLast;

            // Binding happens after the sort is set, so the grid shows rows in the saved order.
            dg.DataSource = dts;
            g.dgColsHide(dg, hiddenColumns);
            g.dgInit(dg);
            g.dgColHeaderText(dg);

            g.dgColFormat(dg, "dt", g.dtTimeStamp); g.dgColFormat(dg, "dtexp", g.dtTimeStamp);
            g.dgColFont(dg, "dt", g.fontNonProp);
            g.dgColHeaderText(dg, "dt", "Last Test"); g.dgColFont(dg, "dtexp", g.fontNonProp);
            // smock gets automatic header sorting.
            dg.Columns["smock"].SortMode = DataGridViewColumnSortMode.Automatic; f_showSeconds(); f_showLeadZeros();
            // f_currentStatus must run after binding, because it writes into grid cells.
            g.dgRowPad(dg); g.cursorArrow(this); f_currentStatus();
            dg.AutoResizeColumns();

            // Scrolls to the last row, then to the remembered operator if g.dgFindRow still finds
            // it. A result of -1 leaves the view where binding put it.
            if (opidFDC != "")
            { int x = g.dgFindRow(dg, "opid", opidFDC); if (x > -1) { dg.FirstDisplayedCell = dg.Rows[dg.RowCount - 1].Cells["lnf"]; dg.FirstDisplayedCell = dg.Rows[x].Cells["lnf"]; } }

            // Here the fallback frozen column is curstatus.
            g.colFreeze(dg, p.get(cPref.pv.colFreeze + Name, "curstatus"));

            // The count is of grid rows, so operators removed by the never-tested or status
            // filters are not counted.
            lCount.Text = "Operator Count: " + dg.RowCount.ToString(); g.dgColHeaderText(dg, "g1", p.g1); g.dgColHeaderText(dg, "g2", p.g2);
        }

        public void f_currentStatus()
        {
            DateTime now = g.dtNow;
            foreach (DataGridViewRow r in dg.Rows)
            {
                string cs = "";
                // col starts as the statusstr cell's current colour, which in this pass still
                // holds what an earlier call set.
                Color col = r.Cells["statusstr"].Style.ForeColor;

                string ps = r.Cells["pfoverall"].Value.ToString();
                int rt = g.toInt(r.Cells["retest"].Value);
                DateTime dt = (DateTime)r.Cells["dtexp"].Value;
                // Substring needs at least one character; f_refresh fills an empty pfoverall
                // before rows get here.
                string pfc = ps.Substring(0, 1);

                // In docMode the first character is a numeric code: 2 maps to P, 1 or 3 to F and 0
                // to N, with the text from g.pfOverallToString.
                if (g.docMode)
                {
                    if (pfc == "2") { cs = g.pfOverallToString(pfc); pfc = "P"; }
                    else if (new string[] { "1", "3" }.Contains(pfc)) { cs = g.pfOverallToString(pfc); pfc = "F"; }
                    else if (pfc == "0") { cs = g.pfOverallToString(pfc); pfc = "N"; }
                }

                switch (pfc)
                {
                    // A pass lapses once dtexp is in the past.
                    case "P": { if (dt < now) { cs = "Not Tested"; col = g.colGray; } break; }
                    // A fail lapses retest hours earlier. For example, with retest 4 and now
                    // 14:00, the cutoff is 10:00, so a dtexp of 09:00 shows Not Tested while 11:00
                    // keeps the fail.
                    case "F": { if (dt < now.AddHours(0 - rt)) { cs = "Not Tested"; col = g.colGray; } break; }
                    case "N": { col = g.colGray; break; }
                    default: { cs = "Never Tested"; col = g.colGray; break; }
                }
                // With no override, the raw pfoverall becomes the current status.
                if (cs == "") { cs = ps; }

                r.Cells["curstatus"].Value = cs;
                r.Cells["curstatus"].Style.ForeColor = col;

                DataGridViewCell c = r.Cells["statusstr"];

                // The stored colour name is compared in lower case; an unknown name gives black.
                switch (r.Cells["color"].Value.ToString().ToLower())
                {
                    case "black": { celsColor(r, "statusstr", g.colBlack); break; }
                    case "blue": { celsColor(r, "statusstr", g.colBlue); break; }
                    case "darkred": { celsColor(r, "statusstr", g.colDarkRed); break; }
                    case "red": { celsColor(r, "statusstr", g.colRed); break; }
                    case "green": { celsColor(r, "statusstr", g.colGreen); break; }
                    case "gray": { celsColor(r, "statusstr", g.colGray); break; }
                    case "orange": { celsColor(r, "statusstr", g.colOrange); break; }
                    default: { c.Style.ForeColor = g.colBlack; break; }
                }
            }
            // Reapplies the saved visibility on every recompute, so each sort and refresh restores
            // it.
            colVisRestore(false); g.dgDockFillResize(dg); dg.AutoResizeColumns();
        }

        private void celsColor(DataGridViewRow pR, string pCol, Color pColor)
        {
            pR.Cells[pCol].Style.ForeColor = pColor;
        }

        /// <summary>
        /// Refits rows and columns, then refills the docked grid after a resize.
        /// </summary>
        public void _resizeEnd()
        {
            dg.AutoResizeRows();
            dg.AutoResizeColumns();
            g.dgDockFillResize(dg);
        }
    }
}
