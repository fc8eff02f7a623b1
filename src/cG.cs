using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Shared helpers: files, text, codes, dates, colours, fonts and grid handling for every form
    /// and control.
    /// </summary>
    public class cG
    {
        public enum logType { OperatorStatus, ESDTestLog, AttendanceLog };  //  export and report kinds
        public enum sysLogType { err };                                     //  log line kinds
        public enum threadType { ui };                                      //  where a log line came from

        #region files
        public string appPath = Path.GetDirectoryName(typeof(cG).Assembly.Location) + Path.DirectorySeparatorChar;
        public string windowsID = Environment.UserName;
        public string appFlieDat { get { return appPath + "DalmeLix.dat"; } }     //  ESD test server data file
        public string appFlieOpt { get { return appPath + "DalmeLix.opt"; } }     //  ESD test server options file
        public string appFlieFltr { get { return appPath + "DalmeLix.flt"; } }    //  ESD test server filter file

        public bool FileExists(string pFile) { return File.Exists(pFile); }

        public void FileDelete(string pFile) { if (File.Exists(pFile)) File.Delete(pFile); }

        //  last write time, dtFirst when the file is missing
        public DateTime FileDateTime(string pFile) { return File.Exists(pFile) ? File.GetLastWriteTime(pFile) : dtFirst; }

        public bool FileWriteAllText(string pFile, string pText)
        {
            try { File.WriteAllText(pFile, pText); return true; }
            catch { return false; }
        }

        //  each file line is decoded on its own; a decoded line may hold several lines joined by '|'
        public List<string> FileReadAllLinesEncrypted(string pFile, cCipher pC)
        {
            List<string> lines = new List<string>();
            if (!File.Exists(pFile)) return lines;
            foreach (string line in File.ReadAllLines(pFile))
            {
                if (line.Trim() == "") continue;
                foreach (string l in pC._dec(line).Split('|')) if (l != "") lines.Add(l);
            }
            return lines;
        }
        #endregion

        #region app
        public string appName = "DalmeLix";
        public string appVer = "6.00.00";
        public Icon appIcon;
#if DEBUG
        public bool appDev = true;      //  a development build
#else
        public bool appDev = false;
#endif
        public bool docMode = false;
        public DateTime dtDocMode;
        public cCtoe ctoe = new cCtoe();
        #endregion

        #region text
        public string empty = "";
        public string cr = "\r";
        public string nl = "\n";
        public string crlf = "\r\n";
        public string nn = "\r\n\r\n";
        public string tab = "\t";
        public string comma = ",";
        public string colon = ":";
        public string tilde = "~";
        public string all = "all";
        public string All = "All";
        public string err = "Error";
        public string Error = " Error";
        public string Never = "Never";
        public string nodat = "No Data";
        public string Red = "red";
        public string Black = "black";
        public string colmdt = "dt";
        public string colmdtexp = "dtexp";

        public List<string> stringToList(string pStr) { return stringToList(pStr, comma); }

        public List<string> stringToList(string pStr, string pDelim)
        {
            if (string.IsNullOrEmpty(pStr)) return new List<string>();
            return new List<string>(pStr.Split(new string[] { pDelim }, StringSplitOptions.None));
        }

        public string listToString(List<string> pList) { return listToString(pList, comma); }

        public string listToString(List<string> pList, string pDelim) { return string.Join(pDelim, pList); }

        public bool isTrue(object pVal) { return isTrue(pVal, false); }

        public bool isTrue(object pVal, bool pDefault)
        {
            string v = os(pVal).Trim().ToLower();
            if (v == "") return pDefault;
            return v == "true" || v == "1" || v == "yes" || v == "y" || v == "t";
        }

        public int toInt(object pVal)
        {
            int i;
            return int.TryParse(os(pVal).Trim(), out i) ? i : 0;
        }

        public bool isNumeric(string pStr)
        {
            double d;
            return double.TryParse(pStr, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        public string os(object pVal) { return pVal == null ? "" : pVal.ToString(); }

        public string nvl(string pStr) { return pStr ?? ""; }

        public string trimEndChar(string pStr, string pEnd) { return pEnd != "" && pStr.EndsWith(pEnd) ? pStr.Substring(0, pStr.Length - pEnd.Length) : pStr; }

        public string crlfToSpace(string pStr) { return pStr.Replace(crlf, " ").Replace(cr, " ").Replace(nl, " "); }

        //  "ExcludeUnkownIDs" gives "Exclude Unkown IDs"
        public string capSplit(string pStr) { return Regex.Replace(pStr, "(?<=[a-z])(?=[A-Z])", " "); }

        //  display name, e.g. "Smith, John A"
        public string lnf(string pLn, string pFn, string pMn)
        {
            string f = (nvl(pFn) + " " + nvl(pMn)).Trim();
            return f == "" ? nvl(pLn) : nvl(pLn) + ", " + f;
        }

        private Dictionary<string, string> colTitles = new Dictionary<string, string>() {
            {"lnf","Name"}, {"curstatus","Current Status"}, {"statuscode","Status Code"}, {"statusstr","Last Result"},
            {"req","ESD Req"}, {"smock","Smock"}, {"txid","Tester"}, {"slid","SLID"}, {"ip","IP Address"}, {"loc","Location"},
            {"dt","Test Time"}, {"dtexp","Expires"}, {"retest","Retest Hrs"}, {"pfoverall","Result"}, {"pfl","Left Foot"},
            {"pfr","Right Foot"}, {"pfw1","Wrist 1"}, {"pfw2","Wrist 2"}, {"al","Left Foot Val"}, {"ar","Right Foot Val"},
            {"aw1","Wrist 1 Val"}, {"aw2","Wrist 2 Val"}, {"temp","Temp"}, {"rh","RH %"}, {"opid","Operator ID"},
            {"opid2","Test ID"}, {"id","Operator ID"}, {"id2","Test ID"}, {"idsource","ID Source"}, {"ln","Last Name"},
            {"fn","First Name"}, {"mn","Middle Name"}, {"dept","Dept"}, {"g1","Group 1"}, {"g2","Group 2"}, {"shift","Shift"},
            {"cert","Certification"}, {"periodic","Periodic"}, {"totaltests","Tests"}, {"countpass","Pass"},
            {"countfail","Fail"}, {"pctfail","% Fail"}, {"cbx",""}, {"val","Value"}, {"value","Value"}
        };

        //  the title of a column, or the name itself when it has none
        public string colText(string pColName)
        {
            string t;
            return colTitles.TryGetValue(pColName, out t) ? t : pColName;
        }
        #endregion

        #region codes
        public string pfOverallToString(string pCode)
        {
            switch (pCode)
            {
                case "2": return "Pass";
                case "1": return "Fail High";
                case "3": return "Fail Low";
                case "0": return "Never Tested";
                default: return pCode;
            }
        }

        public string pfToString(string pCode)
        {
            switch (pCode)
            {
                case "1": return "High";
                case "2": return "Pass";
                case "3": return "Low";
                default: return pCode;
            }
        }

        public string esdReqToString(string pCode)
        {
            switch (pCode)
            {
                case "0": return "Not Required";
                case "1": return "Required";
                default: return pCode;
            }
        }

        public string idSource(string pCode)
        {
            switch (pCode)
            {
                case "1": return "Badge";
                case "2": return "Keypad";
                default: return pCode;
            }
        }
        #endregion

        #region dates
        public DateTime dtNow { get { return DateTime.Now; } }
        public DateTime dtFirst = new DateTime(1900, 1, 1);         //  the earliest date, meaning unset
        public DateTime dtNull = new DateTime(1900, 1, 1);          //  an empty date field
        public string dtNullStr = "1900-01-01 00:00:00";
        public DateTime dtMax = DateTime.MaxValue;
        public string fmtTODD = "ddd dd-MMM-yyyy   HH:mm:ss";
        public string dtTimeStamp = "dd-MMM-yy HH:mm";
        public string monthyr = "MMMM yyyy";

        public DateTime dt0000(DateTime pDT) { return pDT.Date; }
        public DateTime dt2359(DateTime pDT) { return pDT.Date.AddDays(1).AddSeconds(-1); }
        public DateTime dtHHmm00(DateTime pDT) { return new DateTime(pDT.Year, pDT.Month, pDT.Day, pDT.Hour, pDT.Minute, 0); }
        public DateTime dtNext1Minute(DateTime pDT) { return dtHHmm00(pDT).AddMinutes(1); }
        public DateTime sToDt(string pStr) { return DateTime.ParseExact(pStr, "yyyyMMddHHmmss", CultureInfo.InvariantCulture); }
        public int daysInMonth(DateTime pDT) { return DateTime.DaysInMonth(pDT.Year, pDT.Month); }
        public string timeStamp(DateTime pDT) { return pDT.ToString(dtTimeStamp); }
        public string dtyMdHms(DateTime pDT) { return "yyyy-MM-dd HH:mm:ss"; }

        //  seconds left to pDT, e.g. "42 (sec)"
        public string tsCountDown(DateTime pDT) { return Math.Max(0, Math.Ceiling((pDT - dtNow).TotalSeconds)).ToString("0") + " (sec)"; }

        public void dtRange(ToolStripItem pItem, DateTime pStart, DateTime pEnd) { pItem.Text = timeStamp(pStart) + "  to  " + timeStamp(pEnd); }

        //  a RowFilter for the tests from pStart to pEnd, both included, whatever the culture
        public string dtRangeFilter(DateTime pStart, DateTime pEnd)
        {
            string fmt = "#MM/dd/yyyy HH:mm:ss#";
            return "dt >= " + pStart.ToString(fmt, CultureInfo.InvariantCulture) + " and dt <= " + pEnd.ToString(fmt, CultureInfo.InvariantCulture);
        }
        #endregion

        #region look
        public Color colHead = Color.Gainsboro;
        public Color colGreen = Color.Green;
        public Color colRed = Color.Red;
        public Color colDarkRed = Color.DarkRed;
        public Color colBlack = Color.Black;
        public Color colGray = Color.Gray;
        public Color colBlue = Color.Blue;
        public Color colOrange = Color.DarkOrange;
        public Font fontNonProp = new Font("Courier New", 9F);
        public Font fontBtnBold = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
        public Font fontBtnReg = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);

        //  the grid's handle is made now, so a grid bound while its tab is hidden keeps the columns set up
        //  then instead of rebuilding them when the tab is first shown
        public void initUserControl(UserControl pUC)
        {
            pUC.Margin = new Padding(0);
            foreach (Control c in pUC.Controls.Find("dg", true)) { IntPtr h = c.Handle; }
        }

        public void formInit(Form pF, bool pCenter)
        {
            if (appIcon != null) pF.Icon = appIcon;
            pF.StartPosition = pCenter ? FormStartPosition.CenterParent : FormStartPosition.Manual;
        }

        public void tsInit(ToolStrip pTS) { new cTSRender().init(pTS); }

        public void cursorWait(Control pC) { pC.Cursor = Cursors.WaitCursor; Cursor.Current = Cursors.WaitCursor; }

        public void cursorArrow(Control pC) { pC.Cursor = Cursors.Default; Cursor.Current = Cursors.Default; }

        public virtual DialogResult mb(string pText, string pCaption) { return MessageBox.Show(pText, pCaption); }

        public void tabSelect(TabControl pTabs, int pIndex) { if (pIndex >= 0 && pIndex < pTabs.TabCount) pTabs.SelectedIndex = pIndex; }

        public void cbSel(ComboBox pCB, string pText) { pCB.SelectedIndex = pCB.FindStringExact(pText); }
        #endregion

        #region grids
        public void dgInit(DataGridView pDG)
        {
            dgInitNoAltRowColor(pDG);
            pDG.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        public void dgInitNoAltRowColor(DataGridView pDG)
        {
            pDG.AllowUserToAddRows = false;
            pDG.AllowUserToDeleteRows = false;
            pDG.ReadOnly = true;
            pDG.RowHeadersVisible = false;
            pDG.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            pDG.BackgroundColor = Color.White;
            pDG.EnableHeadersVisualStyles = false;
            pDG.ColumnHeadersDefaultCellStyle.BackColor = colHead;
        }

        public void dgColHeaderText(DataGridView pDG)
        {
            foreach (DataGridViewColumn c in pDG.Columns) c.HeaderText = colText(c.Name);
        }

        public void dgColHeaderText(DataGridView pDG, string pColName, string pText)
        {
            if (pDG.Columns.Contains(pColName)) pDG.Columns[pColName].HeaderText = pText;
        }

        public void dgColFormat(DataGridView pDG, string pColName, string pFormat)
        {
            if (pDG.Columns.Contains(pColName)) pDG.Columns[pColName].DefaultCellStyle.Format = pFormat;
        }

        public void dgColFont(DataGridView pDG, string pColName, Font pFont)
        {
            if (pDG.Columns.Contains(pColName)) pDG.Columns[pColName].DefaultCellStyle.Font = pFont;
        }

        //  names that aren't columns are passed over
        public void dgColsHide(DataGridView pDG, string pCols)
        {
            foreach (string c in stringToList(pCols)) if (pDG.Columns.Contains(c.Trim())) pDG.Columns[c.Trim()].Visible = false;
        }

        public void dgColsWidth(DataGridView pDG, string pColName, int pWidth) { dgColWidth(pDG, pColName, pWidth, true); }

        public void dgColWidth(DataGridView pDG, string pColName, int pWidth, bool pAutoSize)
        {
            if (!pDG.Columns.Contains(pColName)) return;
            if (!pAutoSize) pDG.Columns[pColName].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pDG.Columns[pColName].Width = pWidth;
        }

        public void dgRowPad(DataGridView pDG) { pDG.DefaultCellStyle.Padding = new Padding(2, 1, 2, 1); }

        public void dgFillLastVisibleCol(DataGridView pDG)
        {
            DataGridViewColumn last = pDG.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            foreach (DataGridViewColumn c in pDG.Columns)
                if (c != last && c.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            if (last != null && !last.Frozen) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        public void dgDockFillResize(Control pC) { pC.PerformLayout(); pC.Invalidate(); }

        //  freezes the columns up to pColName; no such column unfreezes all
        public void colFreeze(DataGridView pDG, string pColName)
        {
            int last = pDG.Columns.Contains(pColName) ? pDG.Columns[pColName].DisplayIndex : -1;
            foreach (DataGridViewColumn c in pDG.Columns) c.Frozen = c.DisplayIndex <= last;
        }

        public void colFreezeNone(DataGridView pDG) { foreach (DataGridViewColumn c in pDG.Columns) c.Frozen = false; }

        public int dgFindRow(DataGridView pDG, string pColName, string pVal)
        {
            foreach (DataGridViewRow r in pDG.Rows) if (os(r.Cells[pColName].Value) == pVal) return r.Index;
            return -1;
        }

        public DataGridViewCell dgGetCell(DataGridViewRow pRow, string pColName)
        {
            return pRow.DataGridView.Columns.Contains(pColName) ? pRow.Cells[pColName] : null;
        }

        public string dgColNames(DataGridView pDG, string pDelim)
        {
            List<string> l = new List<string>();
            foreach (DataGridViewColumn c in pDG.Columns) l.Add(c.Name);
            return listToString(l, pDelim);
        }

        public bool dgCbxRowChecked(DataGridViewRow pRow)
        {
            return pRow.DataGridView.Columns.Contains("cbx") && isTrue(pRow.Cells["cbx"].Value);
        }

        public bool dgIsColImage(DataGridViewColumn pCol) { return pCol is DataGridViewImageColumn; }

        public void dgCBXToggle(DataGridView pDG, int pRow) { pDG.Rows[pRow].Cells["cbx"].Value = !isTrue(pDG.Rows[pRow].Cells["cbx"].Value); }

        public void cbxAll(DataGridView pDG, bool pChecked) { foreach (DataGridViewRow r in pDG.Rows) r.Cells["cbx"].Value = pChecked; }

        //  puts the "all" check box over the header of the cbx column
        public void cbxAllLocate(DataGridView pDG, CheckBox pCbx)
        {
            if (!pDG.Columns.Contains("cbx")) return;
            Rectangle r = pDG.GetCellDisplayRectangle(pDG.Columns["cbx"].Index, -1, true);
            pCbx.Location = new Point(pDG.Left + r.Left + (r.Width - pCbx.Width) / 2, pDG.Top + r.Top + (r.Height - pCbx.Height) / 2);
            pCbx.BringToFront();
        }
        #endregion

        #region check lists
        public void clbAll(CheckedListBox pCLB, bool pChecked) { for (int i = 0; i < pCLB.Items.Count; i++) pCLB.SetItemChecked(i, pChecked); }

        public void clbSetItemChecked(CheckedListBox pCLB, string pItem, bool pChecked)
        {
            int i = pCLB.Items.IndexOf(pItem);
            if (i > -1) pCLB.SetItemChecked(i, pChecked);
        }

        public List<string> clbCheckedValues(CheckedListBox pCLB)
        {
            List<string> l = new List<string>();
            foreach (object o in pCLB.CheckedItems) l.Add(o.ToString());
            return l;
        }

        public int clbCBXCount(CheckedListBox pCLB) { return pCLB.CheckedItems.Count; }

        public void clbDockFillResize(CheckedListBox pCLB) { dgDockFillResize(pCLB); }
        #endregion

        #region log
        public void logIt(sysLogType pType, threadType pThread, string pClass, string pMethod, string pMsg)
        {
            try { File.AppendAllText(appPath + "DalmeLix.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + tab + pType + tab + pThread + tab + pClass + "." + pMethod + tab + pMsg + crlf); }
            catch { }
        }
        #endregion
    }

    /// <summary>
    /// Display text for a preference key (code to English).
    /// </summary>
    public class cCtoe
    {
        private Dictionary<string, string> texts = new Dictionary<string, string>() { { cPref.pv.nevertested.ToString(), "Never Tested" } };

        public string ctoe(object pKey)
        {
            string t;
            return texts.TryGetValue(pKey.ToString(), out t) ? t : pKey.ToString();
        }
    }
}
