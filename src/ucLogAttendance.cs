/*
 * Shows a month grid with one row per operator found in etl.dt and one column per day, filling
 * each past day with that operator's test count or an X, plus pass, fail and percent-fail totals
 * for the month. _init must run first to set the shared helpers and read the saved sort, and
 * _refresh must hand over the record table before refresh or formatDG can read it. refresh
 * rebuilds the attendance table from the distinct opid values; formatDG then binds it, lays out
 * the day columns for dtMonth and counts each operator's records into the bound rows. Sort,
 * visible columns and frozen column are saved under keys ending in this control's Name and are
 * reapplied on each formatDG. _docMode builds a table of random sample marks instead of real
 * counts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
namespace DalmeLix { 
    public class ucLogAttendance:UserControl {
        #region properties ================================================
        private string reportName      = "Operator Attendance";
        /// <summary>
        /// A DataView sort expression, used when no sort is saved and when a saved one fails to
        /// apply in dgSort.
        /// </summary>
        private string sortDefault     = "lnf asc";
        private string sortLast        = "";
        private string colsDefault     = "lnf";
        /// <summary>
        /// Stays empty here; formatDG's first pass reads it, and colVisRestore then sets the named
        /// columns from the saved preference.
        /// </summary>
        private string colsVisible     = "";
        /// <summary>
        /// Rebuilt by formatDG as the day numbers 1 to 31; Show All Columns skips any column whose
        /// name is found in this text.
        /// </summary>
        private string hiddenColumns   = "";
        /// <summary>
        /// Filled in _init with the day numbers 1 to 31, so day columns are kept out of the freeze
        /// and show/hide dialogs.
        /// </summary>
        private string excludeColumns  = "";
        /// <summary>
        /// Columns offered to the sort and search dialogs; no day column is among them.
        /// </summary>
        private string includeColumns  = "lnf,id,id2,dept,shift,g1,g2,periodic,totaltests,countpass,countfail,pctfail";
        private cG g;
        private cGDlg gd;
        private cPref p; 
        private cESDLog etl;
        /// <summary>
        /// Any date within the month shown; only its year and month are used for filtering, labels
        /// and column layout.
        /// </summary>
        private DateTime dtMonth;
        private DataSet1.attendanceDataTable dt;
        /// <summary>
        /// Created only in _docMode, which docRand depends on.
        /// </summary>
        private Random rnd;
        #endregion properties
        #region constructor, destructor, _init, _resizeEnd ================
        public ucLogAttendance() {InitializeComponent();}
        //_init ==============================================================
        public void _init(ref cG pG,ref cPref pP) {
            g=pG;
            g.initUserControl(this);
            gd=new cGDlg(ref g);
            p=pP;
            lMonth.Text   ="";
            lCount.Text   ="";
            dtMonth       =DateTime.Now;
            showMonth();
            // sortLast is read from preferences here and follows each sort chosen; formatDG
            // applies it on every refresh.
            sortLast      =p.get(cPref.pv.sort.ToString()+this.Name ,sortDefault);
            dtMonth       =DateTime.Now;  
            // Builds the day list 1 to 31 with the trailing comma trimmed.
            for (int c=1;c<32;c++) {excludeColumns+=c.ToString()+g.comma;}
            excludeColumns=excludeColumns.TrimEnd(',');
            // Applies the saved visible columns to whatever columns the grid holds at this point.
            colVisRestore(false);
        }//_init
        //_resizeEnd ---------------------------------------------------------
        public void _resizeEnd() {}
        //f_filterClear ======================================================
        public void f_filterClear() {
            // Only the two display options are reapplied; the attendance table is not rebuilt.
            f_showLeadZeros();
            f_showSeconds();
        }//f_filterClear
        //f_showSeconds ======================================================
        public void f_showSeconds() {
            p.showSeconds(dg,"dtexp,dt");
        }//f_showSeconds
        //f_showLeadZeros ====================================================
        public void f_showLeadZeros() {
            p.showLeadZeros(dg,cPref.pv.id2.ToString());
        }//f_showLeadZeros
        #endregion constructor, destructor, _init, _resizeEnd
        #region menu controls =============================================
        //showMonth ==========================================================
        private void showMonth() {
            // Update paints the menu at once, so the new month label shows even while refresh
            // keeps the UI thread busy.
            lMonth.Text=dtMonth.ToString(g.monthyr);
            menu.Update();
        }//showMonth
        //btnMonth_Click =====================================================
        private void btnMonth_Click(object sender,EventArgs e) {
            dlgAttendMonthSelect dAMS=new dlgAttendMonthSelect(ref g,ref p);
            // Cancel leaves both the month and the grid as they were.
            if (dAMS.ShowDialog(this)!=DialogResult.OK) {return;} 
            dtMonth=dAMS._dtMonth;
            refresh();
        }//btnMonth_Click
        //btnRefresh_Click ===================================================
        private void btnRefresh_Click(object sender,EventArgs e) {
            refresh();
        }//btnRefresh_Click
        //_refresh ===========================================================
        public void _refresh(ref cESDLog pETL) {
            etl=pETL;
            // The grid is rebuilt automatically only when g.appDev is set; otherwise it waits for
            // Refresh or a month choice.
            if (g.appDev) refresh();
        }//_refresh
        //_docMode ===========================================================
        public void _docMode() {
            // Seeded with the current millisecond, 0 to 999, so repeated runs give different
            // sample marks.
            rnd=new Random(DateTime.Now.Millisecond);
            List<string> lnf=new List<string>();
            // One sample row per distinct lnf, in first-seen order.
            foreach (DataSet1.txESDRow r in etl.dt) {
                if (!lnf.Contains(r.lnf)) lnf.Add(r.lnf);
            }
            dtMonth=g.dtNow;
            dt=new DataSet1.attendanceDataTable();
            List<int> lDays=new List<int>{1,7,8,14,15};
            foreach (string l in lnf) {
                // Days 1-5, 8-12 and 15-16 get random marks; all other days and every count start
                // empty or zero.
                dt.AddattendanceRow(
                    l//lnf
                    ,""//opid
                    ,""//opid2
                    ,""//dept
                    ,""//shift
                    ,""//g1
                    ,""//g2
                    ,false//periodic
                    ,0//totaltests
                    ,0//countpass
                    ,0//countfail
                    ,""//pctfail
                    ,""//Operator
                    ,docN,docN,docN,docN,docN//1-5
                    ,g.empty,g.empty//6-7
                    ,docN,docN,docN,docN,docN//8-12
                    ,g.empty,g.empty//13-14
                    ,docN,docN//15-16
                    ,g.empty,g.empty,g.empty,g.empty,g.empty//17-21
                    ,g.empty,g.empty,g.empty,g.empty,g.empty//22-26
                    ,g.empty,g.empty,g.empty,g.empty,g.empty//27-31
                );
            }
            formatDG();
        }//_docMode
        private string docRand() {
            // Next's upper bound is exclusive, so j is 1 to 4; 1, 2 and 3 come back as text and 4
            // gives g.empty, leaving about a quarter of sample cells blank.
            int j=rnd.Next(1,5);
            switch (j) {
                case 1:
                case 2:
                case 3: return j.ToString();
                default: return g.empty;
            }
        }//docRand
        /// <summary>
        /// Each read draws a new value, so every docN argument in a row is random on its own.
        /// </summary>
        private string docN {get {return docRand();}}
        public string drStr(string pColName,DataRow pRow) { 
            // Field<string> throws on a missing column or a non-string value; either case returns
            // "".
            try {return g.nvl(pRow.Field<string>(pColName));} 
            catch {return "";}
        }//drStr
        #endregion menu controls
        #region refresh, dgFormatGrid, summary, gotData ===================
        //refresh ============================================================
        private void refresh() {
            // formatDG restores the arrow cursor as its last steps.
            g.cursorWait(this);
            int daysInMonth=g.daysInMonth(dtMonth);
            showMonth();
            //create list of operators, list these as first column on left
            List<string> lOpers=new List<string>();
            DataView dv=new DataView(etl.dt);
            // ToTable with distinct set to true gives one row per opid value.
            DataTable dtDist=dv.ToTable(true,"opid");
            foreach (DataRow r in dtDist.Rows) {
                // A record whose opid equals the name text of cPref.pv.U is left out of the
                // operator list.
                if (r.Field<string>(cPref.pv.opid.ToString())==cPref.pv.U.ToString()) continue;
                lOpers.Add(r.Field<string>("opid"));
            }
            dt=new DataSet1.attendanceDataTable();
            foreach (string o in lOpers) {
                // Doubling apostrophes keeps the filter valid for any opid; a null opid is
                // filtered as the empty string.
                dv.RowFilter="opid = '"+(o??"").Replace("'","''")+"'";
                // The first matching record supplies the identity columns; counts and day cells
                // start at zero or empty, and formatDG fills them.
                DataSet1.txESDRow r0=(DataSet1.txESDRow)dv[0].Row;
                dt.AddattendanceRow(
                     r0.lnf //lnf
                    ,r0.opid //opid
                    ,r0.opid2 //opid2
                    ,r0.dept //dept
                    ,r0.shift //shift
                    ,r0.g1 //g1
                    ,r0.g2 //g2
                    ,r0.periodic//periodic
                    ,0//totaltests
                    ,0//coutpass
                    ,0//countfail
                    ,g.empty//pctfail
                    ,g.empty//Operator
                    ,g.empty//1
                    ,g.empty//2
                    ,g.empty//3
                    ,g.empty//4
                    ,g.empty//5
                    ,g.empty//6
                    ,g.empty//7
                    ,g.empty//8
                    ,g.empty//9
                    ,g.empty//10
                    ,g.empty//11
                    ,g.empty//12
                    ,g.empty//13
                    ,g.empty//14
                    ,g.empty//15
                    ,g.empty//16
                    ,g.empty//17
                    ,g.empty//18
                    ,g.empty//19
                    ,g.empty//20
                    ,g.empty//21
                    ,g.empty//22                            
                    ,g.empty//23
                    ,g.empty//24
                    ,g.empty//25                            
                    ,g.empty//26
                    ,g.empty//27
                    ,g.empty//28
                    ,g.empty//29
                    ,g.empty//30
                    ,g.empty//31
                );
            }//foreach lnf
            formatDG();
        }//refresh
        //formatDG ===========================================================
        private void formatDG() {
            // Set before binding so the grid opens in the last chosen order.
            dt.DefaultView.Sort=sortLast;
            dg.DataSource=dt;
            //hide columns
            List<string> lCols=g.stringToList(colsVisible);
            foreach (DataGridViewColumn col in dg.Columns) {
                // Day columns, whose names start with a digit, get width 30; every other column
                // shows only if listed.
                if (g.isNumeric(col.Name.Substring(0,1))) g.dgColWidth(dg,col.Name,30,false);
                else col.Visible=lCols.Contains(col.Name);
            }
            hiddenColumns="";
            // Every day column is reset to white, shown and numbered first, because the weekend
            // loop below only ever sets shading and would otherwise keep a previous month's
            // weekends.
            for (int c=1;c<32;c++) {
                // Lookup by name requires all 31 day columns to exist in the attendance table.
                DataGridViewColumn col=dg.Columns[c.ToString()];
                col.DefaultCellStyle.BackColor=Color.White;
                col.Visible=true;
                col.HeaderText=c.ToString();
                hiddenColumns+=c.ToString()+g.comma;
            }
            hiddenColumns=hiddenColumns.TrimEnd(',');
            g.dgInitNoAltRowColor(dg);
            string[] cols="totaltests,countpass,countfail,pctfail".Split(',');
            // The four totals are numbers and read better right-aligned.
            foreach (string c in cols) 
                dg.Columns[c].DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;
            g.dgColHeaderText(dg);
            //by day of month
            DateTime dt0=g.sToDt(dtMonth.ToString("yyyyMM")+"01000000");
            for (int d=1;d<32;d++) {
                // Day 1 is dt0 itself; day d is d-1 days later.
                DateTime dt1=dt0.AddDays(d-1);
                DataGridViewColumn col=dg.Columns[d.ToString()];
                col.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleCenter;
                // Days of the month that have begun get a header and stay visible; later days, and
                // days past the month's end, are hidden with an empty header, which also keeps them
                // out of Show All Columns.
                if (d<=g.daysInMonth(dtMonth) && g.dt0000(dt1)<DateTime.Now) {//past days
                    // The header is the first letter of the abbreviated day name in the current
                    // culture, a line break, then the day number. In a 30-day month column 31 is
                    // hidden; if today is the 10th, days 11 to 31 are hidden and day 10 shows
                    // because its midnight has passed.
                    col.HeaderText=dt1.ToString("ddd").Substring(0,1)+g.nl+d.ToString();
                    col.Visible=true;
                    switch (dt1.DayOfWeek) {
                        case DayOfWeek.Sunday:
                        case DayOfWeek.Saturday: col.DefaultCellStyle.BackColor=g.colHead; break;
                    }
                } else {//future days
                    col.HeaderText="";
                    col.Visible=false;
                }
            }
            dg.Refresh();
            // True by default: each day cell holds the number of tests that day; false writes only
            // an X.
            bool attendTestCount=p.getB(cPref.pv.attendTestCount,true);
            //for each operator
            foreach (DataGridViewRow r in dg.Rows) {
                int tests=0;
                int pass=0;
                int fail=0;
                //filter for the operator
                string op=r.Cells["id"].Value.ToString();
                // A fresh view over all records per operator; month filtering happens in the loop
                // below.
                DataView dv=new DataView(etl.dt);
                dv.RowFilter="opid = '"+op.Replace("'","''")+"'";
                //for each set
                foreach (DataRowView v in dv) {
                    DataSet1.txESDRow r0=(DataSet1.txESDRow)v.Row;
                    // Only the selected month's tests are counted and placed.
                    if (r0.dt.Year!=dtMonth.Year||r0.dt.Month!=dtMonth.Month) continue;
                    tests+=1;
                    // A pass is vals "2" or "Pass", read as the rest of the program reads the
                    // result; every other value counts as a fail, so fail is always tests minus pass.
                    if (g.pfOverallToString(r0.vals)=="Pass") pass+=1;
                    // Records are placed by day of month.
                    string day=r0.dt.Day.ToString();
                    // Writing the cell updates the bound row. With counts, three tests on day 5
                    // turn the cell from empty to "1", "2" and then "3", since g.toInt reads the
                    // current text. Day numbers match the column names "1" to "31".
                    r.Cells[day].Value=attendTestCount?(g.toInt(r.Cells[day].Value)+1).ToString():"X";
                }
                fail=tests-pass;
                r.Cells["countpass"].Value=pass;
                r.Cells["totaltests"].Value=tests;
                r.Cells["countfail"].Value=tests-pass;
                // Zero tests or zero fails give "0" without dividing. Example: 1 fail of 3 tests
                // gives 33.33, shown as "33".
                r.Cells["pctfail"].Value=tests==0||fail==0?"0":((decimal)fail/(decimal)tests*100).ToString("0");
            }
            // Reapplies the saved named-column visibility; day columns are skipped there, so their
            // month layout stays.
            colVisRestore(false);
            dt.DefaultView.Sort=sortLast;
            // With no saved freeze, the lnf column is frozen.
            g.colFreeze(dg,p.get(cPref.pv.colFreeze.ToString()+this.Name,"lnf"));
            g.dgFillLastVisibleCol(dg);
            g.dgDockFillResize(dg);
            g.cursorArrow(this);
            lCount.Text="Operator Count: "+dg.RowCount.ToString();
            // The g1 and g2 headers take their text from p.g1 and p.g2.
            g.dgColHeaderText(dg,"g1",p.g1);
            g.dgColHeaderText(dg,"g2",p.g2);
        }//formatDG
        //summary ============================================================
        public void summary() {}
        //gotData ============================================================
        private bool gotData {
            get {
                // Each read on an empty grid shows the message, so handlers test it once before
                // doing anything.
                if (dg.RowCount<1) MessageBox.Show("Refresh Data First",g.nodat);
                return (dg.RowCount>0);
            }
        }//gotData
        #endregion refresh, dgFormatGrid, summary, gotData
        #region filter ====================================================
        //btnFreeze_Click ====================================================
        private void btnFreeze_Click(object sender,EventArgs e) {
            if (!gotData) return;
            // excludeColumns keeps the day columns out of the freeze choice.
            dlgDGColFreeze hdg=new dlgDGColFreeze(ref g,dg,Height,excludeColumns);
            if (hdg.ShowDialog(this)!=DialogResult.OK) return;
            // The choice is saved first; colFreezeRestore then reads it back and applies it.
            p.set(cPref.pv.colFreeze.ToString()+this.Name,hdg._frozeCol);
            colFreezeRestore();
        }//btnFreeze_Click
        //btnUnfreeze_Click ==================================================
        private void btnUnfreeze_Click(object sender,EventArgs e) {
            if (!gotData) return;
            // Saving g.empty clears the choice before colFreezeRestore reads it back.
            p.set(cPref.pv.colFreeze.ToString()+this.Name,g.empty);
            colFreezeRestore();
        }//btnUnfreeze_Click
        //colFreezeRestore ===================================================
        private void colFreezeRestore() {
            // Falls back to colsDefault, the lnf column, when nothing is saved.
            g.colFreeze(dg,p.get(cPref.pv.colFreeze.ToString()+this.Name,colsDefault));
        }//colFreezeRestore
        //dg_Sorted ==========================================================
        private void dg_Sorted(object sender,EventArgs e) {
            summary();
        }//dg_Sorted
        #endregion filter
        #region sort ======================================================
        //btnSort_Click ======================================================
        private void btnSort_Click(object sender,EventArgs e) {
            if (!gotData) return;
            // The dialog's new sort is saved, then dgSort reads it back and applies it.
            dlgSort hsD=new dlgSort(ref g,ref p,ref dg,includeColumns);
            if (hsD.ShowDialog(this)!=DialogResult.OK) return;
            p.set(cPref.pv.sort.ToString()+this.Name,hsD._sortNew);
            dgSort();
        }//btnSort_Click
        //btnSortReset_Click =================================================
        private void btnSortReset_Click(object sender,EventArgs e) {
            if (!gotData) return;
            p.set(cPref.pv.sort.ToString()+this.Name,sortDefault);
            dgSort();
        }//btnSortReset_Click
        //dgSort =============================================================
        private void dgSort() {
            if (!gotData) return;
            // No default is given here; an empty saved value falls back to sortDefault below.
            string s=p.get(cPref.pv.sort.ToString()+this.Name);
            try {
                DataSet1.attendanceDataTable d=(DataSet1.attendanceDataTable)dt;
                // DataView.Sort throws on an unknown column or bad syntax, which the catch
                // handles.
                d.DefaultView.Sort=(s==""?sortDefault:s); 
            } catch {
                ((DataSet1.attendanceDataTable)dt).DefaultView.Sort=sortDefault;
                // The bad saved value is overwritten so it is not tried again.
                p.set(cPref.pv.sort.ToString()+this.Name,sortDefault);
            }
            // The next refresh or month keeps the sort now shown.
            sortLast=dt.DefaultView.Sort;
            summary();
            // Scrolls to row 0 at the first visible column so the view starts at the top left
            // after sorting; gotData ensured row 0 exists.
            foreach (DataGridViewColumn col in dg.Columns) {
                if (col.Visible==true) {
                    dg.FirstDisplayedCell=dg.Rows[0].Cells[col.Index];
                    break;
                }
            }
        }//dgSort
         #endregion sort
        #region search ====================================================
        //btnSearch_Click ====================================================
        private void btnSearch_Click(object sender,EventArgs e) {
            if (!gotData) return;
            dlgSearch hsD=new dlgSearch(ref g,ref p,ref dg,Name,includeColumns);
            // Only the dialog itself acts on the grid; its result is not used here.
            if (hsD.ShowDialog(this)!=DialogResult.OK) return;
        }//btnSearch_Click
        #endregion search
        #region show/hide columns =========================================
        //colVisRestore ======================================================
        private void colVisRestore(bool pDefault) {
            List<string> lCols=g.stringToList(colsDefault);
            // Saved lists are tilde-separated; "lnf~dept" becomes "lnf,dept" for g.stringToList.
            if (!pDefault) lCols=g.stringToList(p.get(
                cPref.pv.colsVisible.ToString()+this.Name,colsDefault).Replace(g.tilde,g.comma));
            foreach (DataGridViewColumn col in dg.Columns) {
                // Unnamed and day columns are skipped so their visibility keeps following
                // formatDG's month layout.
                if (col.Name=="" || g.isNumeric(col.Name)) continue;
                col.Visible=lCols.Contains(col.Name);
            }
            colWidthRestore();
        }//colVisRestore
        //colWidthRestore ====================================================
        private void colWidthRestore() {
            // Auto sizing runs first, then the fixed widths of 50 for totals and 30 for days
            // override it.
            dg.AutoResizeColumns();
            string[] cols="totaltests,countpass,countfail,pctfail".Split(',');
            foreach (string c in cols)
                g.dgColsWidth(dg,c,50);
            for (int d=1;d<32;d++) 
                g.dgColsWidth(dg,d.ToString(),30);
            g.dgFillLastVisibleCol(dg);
        }//colWidthRestore
        //btnPrefShowAllCols_Click ===========================================                       
        private void btnPrefShowAllCols_Click(object sender,EventArgs e) {
            if (!gotData) return;
            string vis="";
            foreach (DataGridViewColumn col in dg.Columns) 
                if (col.HeaderText!="" && !hiddenColumns.Contains(col.Name)) {col.Visible=true; if (!g.isNumeric(col.Name)) vis+=col.Name+g.tilde;}
            // This clears the colHide preference and saves the columns shown as colsVisible, which
            // each refresh reapplies.
            p.set(cPref.pv.colsVisible.ToString()+this.Name,vis.TrimEnd('~'));
            p.set(cPref.pv.colHide.ToString()+this.Name,g.empty);
            g.dgFillLastVisibleCol(dg);
            colWidthRestore();
        }//btnPrefShowAllCols_Click
        //btnPrefShowHideCols_Click ==========================================                                                                              
        private void btnPrefShowHideCols_Click(object sender,EventArgs e) {
            if (!gotData) return;
            string vis="";
            dlgDGShowHideCols hdch=new dlgDGShowHideCols(
                ref g,ref p,dg,colsDefault,excludeColumns+",lnf",MousePosition);
            if (hdch.ShowDialog(this)!=DialogResult.OK) {
                // Cancel reapplies the saved visibility and widths.
                colVisRestore(false);
                colWidthRestore();
                return;
            } 
            foreach (DataGridViewColumn col in dg.Columns) {
                // Day columns are skipped; lnf is not in excludeColumns, so it is saved when
                // visible.
                if (g.stringToList(excludeColumns).Contains(col.Name)) continue;
                if (col.Visible && !g.isNumeric(col.Name))vis+=col.Name.ToString()+g.tilde;
            }
            // Saved tilde-separated with the trailing tilde trimmed, as colVisRestore expects.
            p.set(cPref.pv.colsVisible.ToString()+this.Name,vis.TrimEnd('~'));
            colWidthRestore();
            g.dgFillLastVisibleCol(dg);
        }//btnPrefShowHideCols_Click
        //btnPrefShowDefaultColumns_Click ====================================                                             
        private void btnPrefShowDefaultColumns_Click(object sender,EventArgs e) {
            // Runs without the gotData check, then saves colsDefault as the visible list.
            colVisRestore(true);
            p.set(cPref.pv.colsVisible.ToString()+this.Name,colsDefault);
        }//btnPrefShowDefaultColumns_Click
        #endregion show/hide columns
        #region export ====================================================
        //btnCopy_Click ======================================================                            
        private void btnCopy_Click(object sender,EventArgs e) {
            gd.dgCopy(dg);
        }//btnCopy_Click
        //btnPrint_Click =====================================================
        private void btnPrint_Click(object sender,EventArgs e) {
            // reportName becomes the report title in the print dialog.
            dlgExportPrint hep=new dlgExportPrint(ref g,ref p,dg,reportName,g.empty,false);
            hep.ShowDialog(this);
        }//btnPrint_Click
        //btnSaveAs_Click ====================================================                              
        private void btnSaveAs_Click(object sender,EventArgs e) {
            // The save dialog is told this is an attendance log via cG.logType.AttendanceLog.
            dlgExportSaveAs hes=new dlgExportSaveAs(ref g,ref p,dg,cG.logType.AttendanceLog,false);
            hes.ShowDialog(this);
        }//btnSaveAs_Click
        #endregion export
        #region components as generated ===================================
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {if (disposing && (components != null)) components.Dispose(); base.Dispose(disposing);}
        /// <summary>
        /// Lays out three rows: a 40-pixel menu, the grid panel filling the rest and a 20-pixel
        /// count label. Clicking either the month label or Select Month runs btnMonth_Click.
        /// </summary>
        private void InitializeComponent() {
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.lMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnManageData = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowHideCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrefShowDefaultColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUnfreeze = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSortReset = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDG = new System.Windows.Forms.Panel();
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.lCount = new System.Windows.Forms.Label();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlp.SuspendLayout();
            this.menu.SuspendLayout();
            this.pnlDG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp
            // 
            this.tlp.BackColor = System.Drawing.Color.White;
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.menu, 0, 0);
            this.tlp.Controls.Add(this.pnlDG, 0, 1);
            this.tlp.Controls.Add(this.lCount, 0, 2);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 3;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp.Size = new System.Drawing.Size(960, 446);
            this.tlp.TabIndex = 6;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.toolStripSeparator4,
            this.lMonth,
            this.btnMonth,
            this.toolStripSeparator5,
            this.btnManageData});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Padding = new System.Windows.Forms.Padding(0);
            this.menu.Size = new System.Drawing.Size(960, 40);
            this.menu.TabIndex = 1;
            this.menu.Text = "menuStrip1";
            // 
            // lMonth
            // 
            this.lMonth.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMonth.Name = "lMonth";
            this.lMonth.Size = new System.Drawing.Size(54, 40);
            this.lMonth.Text = "Month";
            this.lMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Image = global::DalmeLix.Properties.Resources.img_dateSelect;
            this.btnMonth.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMonth.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(105, 40);
            this.btnMonth.Text = "Select Month";
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::DalmeLix.Properties.Resources.img_refresh;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(73, 40);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // btnManageData
            // 
            this.btnManageData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPreferences,
            this.toolStripSeparator9,
            this.btnExport,
            this.toolStripSeparator2,
            this.btnSearch,
            this.toolStripSeparator3,
            this.btnSort,
            this.btnSortReset});
            this.btnManageData.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnManageData.Name = "btnManageData";
            this.btnManageData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnManageData.Size = new System.Drawing.Size(89, 40);
            this.btnManageData.Text = "Manage Data";
            // 
            // btnPreferences
            // 
            this.btnPreferences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrefShowHideCols,
            this.btnPrefShowAllCols,
            this.btnPrefShowDefaultColumns,
            this.toolStripSeparator1,
            this.btnFreeze,
            this.btnUnfreeze});
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.Size = new System.Drawing.Size(126, 26);
            this.btnPreferences.Text = "Columns";
            // 
            // btnPrefShowHideCols
            // 
            this.btnPrefShowHideCols.Name = "btnPrefShowHideCols";
            this.btnPrefShowHideCols.Size = new System.Drawing.Size(195, 22);
            this.btnPrefShowHideCols.Text = "Show / Hide Columns";
            this.btnPrefShowHideCols.Click += new System.EventHandler(this.btnPrefShowHideCols_Click);
            // 
            // btnPrefShowAllCols
            // 
            this.btnPrefShowAllCols.Name = "btnPrefShowAllCols";
            this.btnPrefShowAllCols.Size = new System.Drawing.Size(195, 22);
            this.btnPrefShowAllCols.Text = "Show All Columns";
            this.btnPrefShowAllCols.Click += new System.EventHandler(this.btnPrefShowAllCols_Click);
            // 
            // btnPrefShowDefaultColumns
            // 
            this.btnPrefShowDefaultColumns.Name = "btnPrefShowDefaultColumns";
            this.btnPrefShowDefaultColumns.Size = new System.Drawing.Size(195, 22);
            this.btnPrefShowDefaultColumns.Text = "Show Default Columns";
            this.btnPrefShowDefaultColumns.Click += new System.EventHandler(this.btnPrefShowDefaultColumns_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(192, 6);
            // 
            // btnFreeze
            // 
            this.btnFreeze.Name = "btnFreeze";
            this.btnFreeze.Size = new System.Drawing.Size(195, 22);
            this.btnFreeze.Text = "Freeze Column";
            this.btnFreeze.Click += new System.EventHandler(this.btnFreeze_Click);
            // 
            // btnUnfreeze
            // 
            this.btnUnfreeze.Name = "btnUnfreeze";
            this.btnUnfreeze.Size = new System.Drawing.Size(195, 22);
            this.btnUnfreeze.Text = "Unfreeze";
            this.btnUnfreeze.Click += new System.EventHandler(this.btnUnfreeze_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(123, 6);
            // 
            // btnExport
            // 
            this.btnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopy,
            this.btnEmail,
            this.btnPrint,
            this.btnSaveAs});
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(126, 26);
            this.btnExport.Text = "Export";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::DalmeLix.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(171, 22);
            this.btnCopy.Text = "Copy to Clipboard";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Image = global::DalmeLix.Properties.Resources.img_email;
            this.btnEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEmail.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(171, 22);
            this.btnEmail.Text = "Email";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::DalmeLix.Properties.Resources.img_print;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(171, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = global::DalmeLix.Properties.Resources.img_save;
            this.btnSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveAs.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(171, 22);
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(123, 6);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::DalmeLix.Properties.Resources.img_search;
            this.btnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(126, 26);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(123, 6);
            // 
            // btnSort
            // 
            this.btnSort.Image = global::DalmeLix.Properties.Resources.img_sort;
            this.btnSort.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSort.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(126, 26);
            this.btnSort.Text = "Sort";
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnSortReset
            // 
            this.btnSortReset.Image = global::DalmeLix.Properties.Resources.img_sortreset;
            this.btnSortReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSortReset.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnSortReset.Name = "btnSortReset";
            this.btnSortReset.Size = new System.Drawing.Size(126, 26);
            this.btnSortReset.Text = "Sort Reset";
            this.btnSortReset.Click += new System.EventHandler(this.btnSortReset_Click);
            // 
            // pnlDG
            // 
            this.pnlDG.Controls.Add(this.cbxAll);
            this.pnlDG.Controls.Add(this.dg);
            this.pnlDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDG.Location = new System.Drawing.Point(0, 40);
            this.pnlDG.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDG.Name = "pnlDG";
            this.pnlDG.Size = new System.Drawing.Size(960, 386);
            this.pnlDG.TabIndex = 3;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(3, 12);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(15, 14);
            this.cbxAll.TabIndex = 2;
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Visible = false;
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg.BackgroundColor = System.Drawing.Color.White;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Location = new System.Drawing.Point(3, 4);
            this.dg.MinimumSize = new System.Drawing.Size(100, 100);
            this.dg.Name = "dg";
            this.dg.Size = new System.Drawing.Size(957, 382);
            this.dg.TabIndex = 1;
            // 
            // lCount
            // 
            this.lCount.AutoSize = true;
            this.lCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lCount.Location = new System.Drawing.Point(0, 426);
            this.lCount.Margin = new System.Windows.Forms.Padding(0);
            this.lCount.Name = "lCount";
            this.lCount.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lCount.Size = new System.Drawing.Size(960, 20);
            this.lCount.TabIndex = 4;
            this.lCount.Text = "Count";
            this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // ucLogAttendance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucLogAttendance";
            this.Size = new System.Drawing.Size(960, 446);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnlDG.ResumeLayout(false);
            this.pnlDG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.MenuStrip menu;
        #endregion components as generated
        #region components not modified ===================================
        private System.Windows.Forms.ToolStripMenuItem lMonth;
        private System.Windows.Forms.ToolStripMenuItem btnMonth;
        private System.Windows.Forms.ToolStripMenuItem btnRefresh;
        private System.Windows.Forms.Panel pnlDG;
        private System.Windows.Forms.CheckBox cbxAll;
        /// <summary>
        /// Day columns are named "1" to "31"; formatDG and colWidthRestore look them up by those
        /// names.
        /// </summary>
        private System.Windows.Forms.DataGridView dg;
        private System.Windows.Forms.Label lCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem btnManageData;
        private System.Windows.Forms.ToolStripMenuItem btnExport;
        private System.Windows.Forms.ToolStripMenuItem btnCopy;
        private System.Windows.Forms.ToolStripMenuItem btnEmail;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem btnPreferences;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowHideCols;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowAllCols;
        private System.Windows.Forms.ToolStripMenuItem btnPrefShowDefaultColumns;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem btnFreeze;
        private System.Windows.Forms.ToolStripMenuItem btnUnfreeze;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem btnSort;
        private System.Windows.Forms.ToolStripMenuItem btnSortReset;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        #endregion components not modified
    }//class ucLogAttendance
}//namespace DalmeLix
