/*
 * Shows one operator's test history: a grid of that operator's transactions within a date range,
 * beside a small name/value grid of the operator's details. The constructor only stores
 * references, and all loading waits for get(), which runs when the form is first shown. get()
 * binds a sorted, filtered view of a copy of the table, hides and formats columns, finds the
 * operator's earliest and latest test times, fills the details grid and sets isLoaded. After that,
 * refresh() is the common path: it reapplies the operator and date filter, updates the count,
 * recolors pass/fail cells and redraws the range label. Most menu handlers check gotData first and
 * then pass the grid to another dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace DalmeLix {
  public partial class dlgOpTestHistory : Form {
    
    private cG         g;
    private cGDlg      gd;
    private cPref      p;
    private cOp        op;

    private DataSet1.txESDDataTable dt;
    private DataView dv;
    private DateTime dtStart, dtEnd;

    private string opid = "";
    
    /// <summary>
    /// Columns that are always hidden, separated by semicolons. They are never written to
    /// preferences; the user's own hidden columns are appended to them in hiddenColumns.
    /// </summary>
    private string hideCols = "statuscode;color;txid;slid;ip;type;ln;fn;mn;pfoverall;raw;alert";
    private string hiddenColumns = "";

    /// <summary>
    /// Set at the end of get(). Until then dv is null, so btnRefresh_Click must not reach
    /// refresh().
    /// </summary>
    private bool isLoaded = false;

    /// <summary>
    /// Name/value rows describing the operator, shown in dgOp.
    /// </summary>
    private DataSet1.nameValListDataTable dtOp = new DataSet1.nameValListDataTable();

    private enum valType {
      dlgOpTestHistoryPos
    }

    /// <summary>
    /// Only stores the shared objects, the source table and the operator id; no data work happens
    /// before the Shown event.
    /// </summary>
    public dlgOpTestHistory(ref cG pG, ref cPref pP, DataSet1.txESDDataTable pDT, String pOpID) {
      InitializeComponent();
      try {
        
        g = pG;
        g.formInit(this, true);
        gd = new cGDlg(ref g);
        
        p = pP;
        dt = pDT;
        opid = pOpID;

      } catch(Exception ex) {
        g.logIt(cG.sysLogType.err, cG.threadType.ui, "dlgOpTestHistory", "constructor", ex.Message);
      }
    }

    private void dlgOpTestHistory_Shown(object sender, EventArgs e) {
      get();
    }

    private void get() {

      // Sort and filter are set on a view of the dialog's own copy, so neither the passed table's
      // DefaultView nor its rows, which colorRows turns into display text, change.
      dv = new DataView(dt.Copy());
      // Same default sort that dgSort falls back to.
      dv.Sort = "dt asc";
      // Filters on the operator only at first; refresh() adds the date range at the end of get().
      dv.RowFilter = opFilter;
      dg.DataSource = dv;

      g.dgInit(dg);

      // The user's saved hidden columns for this form name are appended to the fixed list.
      hiddenColumns = hideCols + ";" + p.get("colHide" + Name, g.empty);

      // When these preference flags are set, the operator id columns are hidden as well.
      if (p.getB(cPref.pNames.excludeOperatorIDs, false)) hiddenColumns += ",opid";
      if (p.getB(cPref.pNames.excludeTestIDs, false))     hiddenColumns += ",opid2";

      g.dgColsHide(dg, hiddenColumns.Replace(';', ','));
      
      g.dgInit(dg);

      g.dgColFormat(dg, "dt", g.dtTimeStamp);
      g.dgColFormat(dg, "dtexp", g.dtTimeStamp);
      
      g.dgColFont(dg, "dt", g.fontNonProp);
      g.dgColFont(dg, "dtexp", g.fontNonProp);
      
      g.dgColsHide(dg, hiddenColumns);

      g.dgColHeaderText(dg);
      g.dgRowPad(dg);

      // dtStart begins at g.dtMax and dtEnd at g.dtFirst, so the first matching row replaces both.
      // For rows at 08:00 and 15:00 the range becomes 08:00 to 15:00. If the operator has no rows,
      // both values keep these starting points.
      op = new cOp(ref g);
      dtStart = g.dtMax;
      dtEnd   = g.dtFirst;
      foreach (DataSet1.txESDRow r in dt.Rows) {
        if (r.opid == opid) {
          if (dtStart > r.dt) dtStart = r.dt;
          if (dtEnd < r.dt)   dtEnd = r.dt;
          // Details are parsed from a matching row only while op.id is still empty.
          if (op.id == "") op.parse(r);
        }
      }
      
      // The order of these rows is the order shown in the details grid.
      dtOp.AddnameValListRow(g.colText("lnf"), op.lnf);
      dtOp.AddnameValListRow(g.colText("id"), op.id);
      dtOp.AddnameValListRow(g.colText("id2"), op.id2);
      dtOp.AddnameValListRow(g.colText("dept"), op.dept);
      dtOp.AddnameValListRow(g.colText("shift"), op.shift);
      dtOp.AddnameValListRow(g.colText("g1"), op.g1);
      dtOp.AddnameValListRow(g.colText("g2"), op.g2);
      dtOp.AddnameValListRow(g.colText("periodic"), op.periodic.ToString());
      dtOp.AddnameValListRow(g.colText("req"), g.esdReqToString(op.req));
      dtOp.AddnameValListRow(g.colText("retest"), op.retest);
      
      dgOp.DataSource = dtOp;
      dgOp.DefaultCellStyle.Padding = new Padding(5, 3, 0, 3);

      g.dgInit(dgOp);
      // Headers are hidden because the grid is a plain label/value list.
      dgOp.ColumnHeadersVisible = false;

      dg.AutoResizeColumns();
      g.colFreeze(dg, "lnf");
      
      showDTRange();
      // isLoaded must be true before refresh() runs, or a Refresh click would skip the reload.
      isLoaded = true;
      refresh();
    }

    /// <summary>
    /// Single quotes are doubled for DataView expression syntax, so O'Neil becomes 'O''Neil'. A
    /// null id filters on the empty string.
    /// </summary>
    private string opFilter { get { return "opid = '" + (opid ?? "").Replace("'", "''") + "'"; } }

    /// <summary>
    /// "1", "3", "High" and "Low" turn dark red and bold; "2" and "Pass" turn green; anything else
    /// is black. Single-character codes are then overwritten with g.pfToString text, so a later
    /// pass over the same cell switches on that text. An exception, such as a null Value, is logged
    /// and the cell's earlier style stays.
    /// </summary>
    private void celColorVal(DataGridViewCell pCel) {
      try {

        string sVal = pCel.Value.ToString();
        switch (sVal) {
          case "1":
          case "High":
          case "Low":
          case "3":
            pCel.Style.ForeColor = g.colDarkRed;
            break;
          case "2":
          case "Pass":
            pCel.Style.ForeColor = g.colGreen;
            break;
          default:
            pCel.Style.ForeColor = g.colBlack;
            break;
        }
        
        switch (sVal) {
          case "1":
          case "High":
          case "Low":
          case "3":
            pCel.Style.Font = g.fontBtnBold;
            break;
          default:
            pCel.Style.Font = g.fontBtnReg;
            break;
        }

        if (sVal.Length == 1) pCel.Value = g.pfToString(sVal);

      } catch (Exception ex) {
        g.logIt(cG.sysLogType.err, cG.threadType.ui, "dlgOpTestHistory", "celColorVal", ex.Message);
      }
    }

    private void dlgOpTestHistory_FormClosing(object sender, FormClosingEventArgs e) {
    }

    private void showDTRange() {
      g.dtRange(lDateRange, dtStart, dtEnd);
      // Repaints the menu strip at once so the new range label appears immediately.
      menu.Update();
    }

    private void btnDateRange_Click(object sender, EventArgs e) {
      var d = new dlgDateRange(ref g, dtStart, dtEnd);

      // Cancel leaves the range and the view unchanged.
      if (d.ShowDialog(this) != DialogResult.OK) return;

      dtStart = d._dts;
      dtEnd   = g.dt2359(d._dte);

      refresh();
    }

    private void btnRefresh_Click(object sender, EventArgs e) {

      // The end of the range moves to now even before the form has loaded.
      dtEnd = DateTime.Now;

      if (!isLoaded) return;
      refresh();

      // Reports an empty view along with the range that produced it.
      if (dg.RowCount < 1) g.mb("No transactions for the date range" + g.nn + g.timeStamp(dtStart) + "\nto\n" + g.timeStamp(dtEnd), "No Transactions");
    }

    //  this operator's tests from dtStart to dtEnd
    private bool refresh() {
      // Replaces any earlier filter, including the one set by clearing the filter, with the
      // operator and date expression.
      dv.RowFilter = opFilter + " and " + g.dtRangeFilter(dtStart, dtEnd);
      summary();
      colorRows();
      showDTRange();
      return true;
    }

    private void colorRows() {
      foreach (DataGridViewRow r in dg.Rows) {
        celColorVal(g.dgGetCell(r, "pfoverall"));
        celColorVal(g.dgGetCell(r, "pfl"));
        celColorVal(g.dgGetCell(r, "pfr"));
        celColorVal(g.dgGetCell(r, "pfw1"));
        celColorVal(g.dgGetCell(r, "pfw2"));
      }
    }

    public void summary() {
      // Counts the grid's rows, which follow the view's current filter.
      lCount.Text = dg.RowCount.ToString() + " Transactions";
    }

    /// <summary>
    /// Reading this shows a message box as a side effect each time the grid is empty.
    /// </summary>
    private bool gotData {
      get {
        if (dg.RowCount < 1) g.mb("Refresh Data First", "No Data");
        return (dg.RowCount > 0);
      }
    }

    private void btnFilter_Click(object sender, EventArgs e) {
    }

    private void btnFilterClear_Click(object sender, EventArgs e) {
      if (!gotData) return;
      // Clearing the filter goes back to all of this operator's tests.
      dv.RowFilter = opFilter;
      summary();
    }

    private void btnPrefFreeze_Click(object sender, EventArgs e) {
      if (!gotData) return;
      // The fixed hidden columns are passed comma-separated.
      var f = new dlgDGColFreeze(ref g, dg, Height, hideCols.Replace(';', ','));
      if (f.ShowDialog(this) == DialogResult.OK) g.colFreeze(dg, f._frozeCol);
    }

    private void btnPrefUnfreeze_Click(object sender, EventArgs e) {
      if (!gotData) return;
      g.colFreezeNone(dg);
    }

    private void dg_Sorted(object sender, EventArgs e) {
      // Sorting rebuilds the displayed rows, so the count and cell colors are refreshed.
      summary();
      colorRows();
    }

    private void btnSort_Click(object sender, EventArgs e) {
      if (!gotData) return;
      var f = new dlgSort(ref g, ref p, ref dg, "dt,dtexp,pfoverall,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,req,loc,retest,cert");
      if (f.ShowDialog(this) != DialogResult.OK) return;
      // The chosen sort is saved under a key built from the form's Name, and is used again by
      // dgSort.
      p.set(cPref.pv.sort + Name, f._sortNew);
      dgSort();
    }

    private void btnSortDefault_Click(object sender, EventArgs e) {
      if (!gotData) return;
      p.set(cPref.pv.sort + Name, "dt asc");
      dgSort();
    }

    private void dgSort() {
      // If the saved sort expression is invalid for the view, DataView.Sort throws; the sort then
      // falls back to "dt asc" and that value is saved.
      try { dv.Sort = p.get(cPref.pv.sort + Name, "dt asc"); } catch { dv.Sort = "dt asc"; p.set(cPref.pv.sort + Name, "dt asc"); }
      colorRows();
    }

    private void btnSearch_Click(object sender, EventArgs e) {
      if (!gotData) return;
      new dlgSearch(ref g, ref p, ref dg, Name).ShowDialog(this);
    }

    //  shows every column but the hidden ones
    private void colVisRestore() {
      // Everything is made visible first, so columns the user has unhidden come back.
      foreach (DataGridViewColumn c in dg.Columns) c.Visible = true;
      g.dgColsHide(dg, hiddenColumns.Replace(';', ','));
    }

    private void btnPrefShowAllCols_Click(object sender, EventArgs e) {
      if (!gotData) return;
      // Clears the saved user list so that only the fixed columns stay hidden.
      p.set("colHide" + Name, g.empty);
      hiddenColumns = hideCols;
      colVisRestore();
    }

    private void btnPrefShowHideCols_Click(object sender, EventArgs e) {
      if (!gotData) return;
      var f = new dlgDGShowHideCols(ref g, ref p, dg, g.empty, hideCols.Replace(';', ','), Control.MousePosition);
      // On cancel, visibility is rebuilt from hiddenColumns.
      if (f.ShowDialog(this) != DialogResult.OK) { colVisRestore(); return; }
      string hide = "";
      // The saved list is read back from every invisible column, so it also includes the fixed
      // hideCols entries.
      foreach (DataGridViewColumn c in dg.Columns) if (!c.Visible) hide += c.Name + g.comma;
      p.set("colHide" + Name, hide.TrimEnd(','));
      hiddenColumns = hideCols + ";" + hide;
    }

    private void btnCopy_Click(object sender, EventArgs e) {
      gd.dgCopy(dg);
    }

    private void btnEmail_Click(object sender, EventArgs e) {
    }

    private void btnPrint_Click(object sender, EventArgs e) {
      new dlgExportPrint(ref g, ref p, dg, Text, op.lnf, false).ShowDialog(this);
    }

    private void btnSaveAs_Click(object sender, EventArgs e) {
      new dlgExportSaveAs(ref g, ref p, dg, cG.logType.ESDTestLog, false).ShowDialog(this);
    }

    private void btnDebug_Click(object sender, EventArgs e) {
      dtStart = DateTime.Now.AddDays(-30);
      dtEnd = DateTime.Now;
      refresh();
    }

    private void btnDebug2_Click(object sender, EventArgs e) {
      dg.DataSource = dt;
    }

    
    private void dlgOpTestHistory_Resize(object sender, EventArgs e) {
      // Both grids are resized to fit their docked cells after the form changes size.
      g.dgDockFillResize(dg);
      g.dgDockFillResize(dgOp);
    }
  }
}
