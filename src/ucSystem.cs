using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// System view: data status, settings, startup filters and the system log
    /// </summary>
    public partial class ucSystem : UserControl
    {
        #region Initialization

        /// <summary>
        /// Lib Reference
        /// </summary>
        private cG g;
        /// <summary>
        /// Preferences Reference
        /// </summary>
        private cPref p;

        /// <summary>
        /// Raised when the user asks for an immediate refresh
        /// </summary>
        public event EventHandler _refreshNow;

        /// <summary>
        /// System log data
        /// </summary>
        private DataSet1.sysLogDataTable dt = new DataSet1.sysLogDataTable();

        /// <summary>
        /// Columns of the log that are not shown
        /// </summary>
        private String hiddenColumns = "syslogthread,event";

        /// <summary>
        /// Set when a filter changed and the data must be refreshed
        /// </summary>
        public bool refreshRequired = false;

        /// <summary>
        /// Form constructor
        /// </summary>
        public ucSystem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the UserControl
        /// </summary>
        /// <param name="pG">Lib Reference</param>
        /// <param name="pP">Preferences Reference</param>
        public void init(ref cG pG, ref cPref pP)
        {
            g = pG;
            p = pP;

            // Replacing the table drops any rows logged before init. log() uses g, so it must not
            // run before init.
            dt = new DataSet1.sysLogDataTable();
            dgLog.DataSource = dt;
        }

        /// <summary>
        /// Perform initialization on load because columns widths are set to zero if DGV is not yet visible
        /// </summary>
        public void shown()
        {
            // Initialize the datagrid
            g.dgColsHide(dgLog, hiddenColumns);
            g.dgInit(dgLog);
            g.dgColFormat(dgLog, "dt", g.dtTimeStamp);
            g.dgColHeaderText(dgLog);

            // Resize Columns
            resizeCols();

            // Hook "ALL" checkboxes
            g.cbxAllLocate(dgDept, cbxAllDept);
            g.cbxAllLocate(dgShift, cbxAllShift);
            g.cbxAllLocate(dgG1, cbxAllG1);
            g.cbxAllLocate(dgG2, cbxAllG2);

            // Select the first tab
            g.tabSelect(tabs, tabs.SelectedIndex);

            // Force dock_fill repaint
            g.dgDockFillResize(dgDept);
            g.dgDockFillResize(dgG1);
            g.dgDockFillResize(dgG2);
            g.dgDockFillResize(dgLog);
            g.dgDockFillResize(dgS1);
            g.dgDockFillResize(dgS2);
            g.dgDockFillResize(dgShift);
        }
        #endregion

        #region Logging

        /// <summary>
        /// Enumerate what type of log to display
        /// </summary>
        public enum logType
        {
            /// <summary>
            /// System log line
            /// </summary>
            System,
            /// <summary>
            /// Error log line
            /// </summary>
            Error
        }

        /// <summary>
        /// Take error lines and put them into the syslog
        /// </summary>
        /// <param name="pErrorLines"></param>
        public void logErrors(List<String> pErrorLines)
        {
            // Each line becomes its own Error row and re-runs summary(). An empty list logs
            // nothing.
            foreach (String iLine in pErrorLines)
                log(logType.Error, iLine);
        } 
        #endregion

        #region Data Control

        /// <summary>
        /// User set auto refresh
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxAutoRefresh_Click(object sender, EventArgs e)
        {
            // The preference is written before update(), which reads it back into the checkbox and
            // the countdown panel.
            p.set(cPref.pNames.autorefresh, cbxAutoRefresh.Checked);
            update();
        }

        /// <summary>
        /// Update Date Times for filecheck
        /// </summary>
        /// <param name="pDTNextCheck"></param>
        public void update(DateTime pDTNextCheck)
        {
            // Only the check times move here. The server update time keeps the value from the last
            // three-argument call.
            dtLastCheck = DateTime.Now;
            dtNextCheck = pDTNextCheck;
            update();
        }

        /// <summary>
        /// Update Date Times for filecheck
        /// </summary>
        /// <param name="pDTFile"></param>
        /// <param name="pDTLastCheck"></param>
        /// <param name="pDTNextCheck"></param>
        public void update(DateTime pDTFile, DateTime pDTLastCheck, DateTime pDTNextCheck)
        {
            // All three times are replaced before the display is rebuilt.
            dtFile = pDTFile;
            dtLastCheck = pDTLastCheck;
            dtNextCheck = pDTNextCheck;
            update();
        }

        /// <summary>
        /// General UI Updates
        /// </summary>
        private void update()
        {
            // A.) Update the UI items from global scope
            cbxAutoRefresh.Checked = p.getB(cPref.pNames.autorefresh, false);
            // The countdown panel shows only while auto refresh is on. The timer keeps ticking
            // either way.
            pnlRemain.Visible = cbxAutoRefresh.Checked;

            DataSet1.prefvalDataTable dtSystem = new DataSet1.prefvalDataTable();
            DataSet1.prefvalDataTable dtSettings = new DataSet1.prefvalDataTable();

            dtSystem.AddprefvalRow("Last Server Update", dtFile.ToString(g.dtTimeStamp));
            dtSystem.AddprefvalRow("Last Server Check", dtLastCheck.ToString(g.dtTimeStamp));
            // Without auto refresh there is no planned check, so this row says "Manual Refresh"
            // instead of a time.
            dtSystem.AddprefvalRow("Next Server Check", (cbxAutoRefresh.Checked ? dtNextCheck.ToString(g.dtTimeStamp) : "Manual Refresh"));

            foreach (String iLine in p.optionLines)
            {
                // Each option line is read as name=value.
                String[] fields = iLine.Split(new char[] { '=' });

                // 08/04 exclude arrays from being shown
                if ((fields[0] == "g1") || (fields[0] == "g2"))
                    continue;

                // Rename the "dt" field
                if (fields[0] == "dt")
                    fields[0] = "Last Setting Update";

                try
                {
                    // A line with no '=' has no fields[1]; the exception is swallowed and that
                    // line is left out. Only the text between the first and second '=' is shown,
                    // so "a=b=c" shows "b".
                    dtSettings.AddprefvalRow(g.capSplit(fields[0]), fields[1]);
                }
                catch { }
            }
            // Both tables are rebuilt on every update, so the settings list always matches the
            // current preferences.
            dgS1.DataSource = dtSystem;
            dgS2.DataSource = dtSettings;

            // Initialize the datagrid
            foreach (DataGridView iDG in new DataGridView[]{dgS1, dgS2})
            {
                // Changing DataSource regenerates the columns, so the grid setup is reapplied
                // after each bind. Headers are hidden because the rows are plain name/value pairs.
                g.dgInit(iDG);
                iDG.ColumnHeadersVisible = false;
                iDG.AutoResizeColumns();
            }

            // Filter data
            dgDept.DataSource = dtFltrD;
            // The filter tables are fields, so each rebind shows the same rows across updates.
            g.dgInit(dgDept);

            dgShift.DataSource = dtFltrS;
            g.dgInit(dgShift);

            dgG1.DataSource = dtFltr1;
            g.dgInit(dgG1);

            dgG2.DataSource = dtFltr2;
            g.dgInit(dgG2);

            // Set the header text of the filter grids
            foreach (DataGridView iDG in new DataGridView[] { dgDept, dgShift, dgG1, dgG2 })
                iDG.Columns["val"].HeaderText = "Checked items appear on all logs, Uncheck all remove filters";
        }
        #endregion

        #region User Interface
        // Dates
        /// <summary>
        /// Current DateTime
        /// </summary>
        private DateTime dtNow;
        /// <summary>
        /// DateTime of last server update
        /// </summary>
        private DateTime dtFile;
        /// <summary>
        /// DateTime of last check
        /// </summary>
        private DateTime dtLastCheck;
        /// <summary>
        /// DateTiem of next planned check
        /// </summary>
        private DateTime dtNextCheck;

        // Interface Utility
        private DataSet1.cbxListDataTable dtFltrD = new DataSet1.cbxListDataTable();
        private DataSet1.cbxListDataTable dtFltrS = new DataSet1.cbxListDataTable();
        private DataSet1.cbxListDataTable dtFltr1 = new DataSet1.cbxListDataTable();
        private DataSet1.cbxListDataTable dtFltr2 = new DataSet1.cbxListDataTable();

        /// <summary>
        /// Fill the log file console
        /// </summary>
        /// <param name="pLogType">Define the type of log</param>
        /// <param name="pDat">Message to be displayed</param>
        public void log(logType pLogType, String pDat)
        {
            // System lines are coloured black and error lines red.
            dt.AddsysLogRow(DateTime.Now, pLogType.ToString(), pLogType == logType.System ? g.Black : g.Red, g.empty, pDat);
            summary();
        }

        /// <summary>
        /// Perform alterations to the main log view
        /// </summary>
        public void summary()
        {
            // A.) GET ROW COUNTS
            int dLogCount = dgLog.RowCount;

            // B.) LOOP TO COUNT FAULTS AND WARNINGS
            Color rowCol = Color.Black;
            foreach (DataGridViewRow iRow in dgLog.Rows)
                try
                {
                    switch (iRow.Cells["syslogthread"].Value.ToString())
                    {
                        case "red":
                            rowCol = g.colRed;
                            break;
                        default:
                            rowCol = g.colBlack;
                            break;
                    }
                }
                catch
                {
                }
            // c.) Resize Columns
            resizeCols();
            g.dgDockFillResize(dgLog);
        }

        /// <summary>
        /// Handle the rezise of column headers for each grid
        /// </summary>
        private void resizeCols()
        {
            dgLog.AutoResizeColumns();
            dgS1.AutoResizeColumns();
            dgS2.AutoResizeColumns();
        }

        /// <summary>
        /// 1 second for countdown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dtNow = DateTime.Now;
            // Shows the seconds left until the next check, rounded to whole seconds. For example,
            // a next check at 12:00:30 with now at 12:00:05.4 leaves 24.6 s, shown as "25
            // Seconds". Once the next check time is reached or passed, the label is cleared. The
            // timer fires every 1000 ms.
            lNextRefreshSecs.Text = (dtNextCheck > dtNow ? new TimeSpan(dtNextCheck.Ticks - dtNow.Ticks).TotalSeconds.ToString("0") + " Seconds" : "");
        }

        /// <summary>
        /// Take this class and send it back to the main scope
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            g.cursorWait(this);
            // Handlers run synchronously, so the wait cursor stays for the whole refresh. At least
            // one handler must be attached before the button is used, because the event is raised
            // without a null check.
            _refreshNow(this, e);
            g.cursorArrow(this);
        }

        /// <summary>
        /// Toggle the department checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDept_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A) GENERIC: L) In case the user has selected the header
            if (e.RowIndex < 0)
                return;

            // B.) TOGGLE AND SET THE CHECKBOX
            g.dgCBXToggle(dgDept, e.RowIndex);

            // C.) LOOP ALL
            List<String> lines = new List<string>();
            // The preference is rebuilt from every checked row, not just the clicked one, and
            // after the toggle so the click itself is counted. With nothing checked an empty list
            // is stored, which per the grid header removes the filter.
            foreach (DataGridViewRow iRow in dgDept.Rows)
                if (g.isTrue(iRow.Cells["cbx"].Value))
                    lines.Add(iRow.Cells["val"].Value.ToString());

            // D.) ADD TO GLOBAL PREFERENCE
            p.set(cPref.pv.filterDept, g.listToString(lines));

            // E.) FORCE REF RESH
            refreshRequired = true;
        }

        /// <summary>
        /// Toggle the shift checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgShift_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A) GENERIC: L) In case the user has selected the header
            if (e.RowIndex < 0)
                return;

            // B.) TOGGLE AND SET THE CHECKBOX
            g.dgCBXToggle(dgShift, e.RowIndex);

            // C.) LOOP ALL
            List<String> lines = new List<string>();
            // Same rule as the department grid, stored under the shift filter.
            foreach (DataGridViewRow iRow in dgShift.Rows)
                if (g.isTrue(iRow.Cells["cbx"].Value))
                    lines.Add(iRow.Cells["val"].Value.ToString());

            // D.) ADD TO GLOBAL PREFERENCE
            p.set(cPref.pv.filterShift, g.listToString(lines));

            // E.) FORCE REF RESH
            refreshRequired = true;
        }

        /// <summary>
        /// Toggle the group 1 checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgG1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A) GENERIC: L) In case the user has selected the header
            if (e.RowIndex < 0)
                return;

            // B.) TOGGLE AND SET THE CHECKBOX
            g.dgCBXToggle(dgG1, e.RowIndex);

            // C.) LOOP ALL
            List<String> lines = new List<string>();
            // Same rule as the department grid, stored under the group 1 filter.
            foreach (DataGridViewRow iRow in dgG1.Rows)
                if (g.isTrue(iRow.Cells["cbx"].Value))
                    lines.Add(iRow.Cells["val"].Value.ToString());

            // D.) ADD TO GLOBAL PREFERENCE
            p.set(cPref.pv.filterG1, g.listToString(lines));

            // E.) FORCE REF RESH
            refreshRequired = true;
        }

        /// <summary>
        /// Toggle the group 2 checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgG2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A) GENERIC: L) In case the user has selected the header
            if (e.RowIndex < 0)
                return;

            // B.) TOGGLE AND SET THE CHECKBOX
            g.dgCBXToggle(dgG2, e.RowIndex);

            // C.) LOOP ALL
            List<String> lines = new List<string>();
            // Same rule as the department grid, stored under the group 2 filter.
            foreach (DataGridViewRow iRow in dgG2.Rows)
                if (g.isTrue(iRow.Cells["cbx"].Value))
                    lines.Add(iRow.Cells["val"].Value.ToString());

            // D.) ADD TO GLOBAL PREFERENCE
            p.set(cPref.pv.filterG2, g.listToString(lines));

            // E.) FORCE REF RESH
            refreshRequired = true;

        }

        /// <summary>
        /// Each "ALL" checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxAllDept_Click(object sender, EventArgs e)
        {
            g.cbxAll(dgDept, cbxAllDept.Checked);
        }

        private void cbxAllShift_Click(object sender, EventArgs e)
        {
            g.cbxAll(dgShift, cbxAllShift.Checked);
        }


        private void cbxAllG1_Click(object sender, EventArgs e)
        {
            g.cbxAll(dgG1, cbxAllG1.Checked);
        }

        private void cbxAllG2_Click(object sender, EventArgs e)
        {
            g.cbxAll(dgG2, cbxAllG2.Checked);
        }

        /// <summary>
        /// Hide tabs properly
        /// http://stackoverflow.com/questions/4679746/using-a-c-sharp-tabcontrol-and-hiding-tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            g.tabSelect(tabs, tabs.SelectedIndex);
        }
        #endregion
    }
}
