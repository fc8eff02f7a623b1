/*
 * Reads an encrypted data file of test records, one per line with at least 37 fields, into the
 * typed table dt and labels each row for display. refresh makes up to three passes over the
 * decrypted lines: it collects distinct dept, shift, g1 and g2 values, shifts dates when g.docMode
 * is on, then filters rows by preferences and adds them. getTable instead keeps rows whose
 * timestamp falls in a given range, with no filters or date shift, and writes malformed lines to
 * errLines.txt. Both end by deriving lnf and color per row and converting code columns to text
 * through cG helpers, then return the row count, or -1 when the file is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DalmeLix {
    public class cESDLog {
        cG g;
        cPref p;

        cCipher c;
        /// <summary>
        /// Every getTable call, and each refresh that finds the file, replaces this with a new
        /// table; it is null until one of them runs.
        /// </summary>
        public DataSet1.txESDDataTable dt; //log of esd tests
        /// <summary>
        /// Shared across passes: refresh's first pass builds its scratch rows with whatever value
        /// this still holds, since that pass does not parse field 0.
        /// </summary>
        DateTime txDT; //last tx
        public List<string> errLines = new List<string>();
        /// <summary>
        /// Set only by refresh, to the number of rows that passed its filters.
        /// </summary>
        public int txCount = 0;
        /// <summary>
        /// Path of the encrypted data file, taken from g.appFlieDat in the constructor.
        /// </summary>
        string file = "";
        /// <summary>
        /// Fixed labels copied into dtStatus the first time refresh runs.
        /// </summary>
        public List<string> status = new List<string>() { "Certification Expired", "Fail High", "Fail Low", "Leave Time", "Never Tested", "No ESD Test Required", "Not Clocked In", "Not Tested", "Pass", "Periodic", "Time Out" };

        /// <summary>
        /// Each list below pairs with the table after it: the list is used for the duplicate check
        /// and the table receives the same values in first-seen order; refresh rebuilds all four
        /// pairs.
        /// </summary>
        public DataSet1.deptshiftgrouplistDataTable dtStatus = new DataSet1.deptshiftgrouplistDataTable();
        public List<string> depts = new List<string>();
        public DataSet1.deptshiftgrouplistDataTable dtDepts = new DataSet1.deptshiftgrouplistDataTable();
        public List<string> shifts = new List<string>();
        public DataSet1.deptshiftgrouplistDataTable dtShifts = new DataSet1.deptshiftgrouplistDataTable();
        public List<string> g1s = new List<string>();
        public DataSet1.deptshiftgrouplistDataTable dtG1s = new DataSet1.deptshiftgrouplistDataTable();
        public List<string> g2s = new List<string>();
        public DataSet1.deptshiftgrouplistDataTable dtG2s = new DataSet1.deptshiftgrouplistDataTable();

        public cESDLog(ref cG pG, ref cPref pP) {
            g = pG;
            file = g.appFlieDat;
            c = new cCipher();
            p = pP;
        }
        /// <summary>
        /// Key passed to p.getB for the never-tested preference.
        /// </summary>
        public enum pVals {
            showNeverTested
        }
        /// <summary>
        /// Rebuilds dt from the whole file under the current preferences and returns the count of
        /// rows kept, or -1 if the file is missing, in which case dt keeps its previous contents.
        /// </summary>
        public int refresh(ref cG pG, ref cPref pP) {
            p = pP;


            // Seeded only while empty, so repeated refreshes do not duplicate the status rows.
            if (dtStatus.Rows.Count < 1) {
                foreach (string s in status) {
                    dtStatus.AdddeptshiftgrouplistRow(false, s);
                }
            }
            bool showNeverTested= p.getB(pVals.showNeverTested, false);
            bool withPro = false;
           
            errLines = new List<string>();
            if (!g.FileExists(file)) {
                errLines.Add(g.err + g.nn + file);
                return -1;
            }
            dt = new DataSet1.txESDDataTable();

            //load file
            List<string> lines = g.FileReadAllLinesEncrypted(file, c);
            int rawline = 0;
            bool showUnknown = p.getB(cPref.pv.showUnknown, false);

            // Scratch table holding one row at a time; turning a line into a typed row lets the
            // checks below read columns by name, and clearing it first keeps Rows[0] as the
            // current line.
            DataSet1.txESDDataTable tTab = new DataSet1.txESDDataTable();

            List<string> myfilterDept = p.filterDept;
            List<string> myfilterShift = p.filterShift;
            List<string> myfilterG1 = p.filterG1;
            List<string> myfilterG2 = p.filterG2;
            // Pick lists are rebuilt each refresh, so values no longer present in the file
            // disappear.
            dtDepts = new DataSet1.deptshiftgrouplistDataTable();
            depts = new List<string>();
            dtShifts = new DataSet1.deptshiftgrouplistDataTable();
            shifts = new List<string>();
            dtG1s = new DataSet1.deptshiftgrouplistDataTable();
            g1s = new List<string>();
            dtG2s = new DataSet1.deptshiftgrouplistDataTable();
            g2s = new List<string>();
            DateTime dtNow = g.dtNow;

            // First pass gathers distinct non-empty dept, shift, g1 and g2 values from every full
            // line before any filtering, so the pick lists still offer values the current filters
            // hide. Date columns get dtNow here, so fields 0, 7 and 22 are not parsed in this
            // pass.
            foreach (string str in lines) {
                List<string> l = g.stringToList(str);
                if (l.Count > 36) {
                    tTab.Clear();
                    tTab.AddtxESDRow(txDT, l[1], l[2], l[3], l[4], l[5], l[6], dtNow, l[8], g.isTrue(l[9]), g.toInt(l[10]), l[11], l[12], l[13], l[14], l[15], l[16], l[17], l[18], l[19], l[20], g.isTrue(l[21]), dtNow, l[23], l[24], l[25], l[26], l[27], l[28], l[29], l[30], l[31], l[32], l[33], l[34], l[35], l[36]);
                    DataSet1.txESDRow r = (DataSet1.txESDRow)tTab.Rows[0];

                    if (r.dept != "") { 
                        if(!depts.Contains(r.dept)) {
                            depts.Add(r.dept);
                            dtDepts.AdddeptshiftgrouplistRow(false,r.dept);

                        }
                    }
                    if (r.shift != "") {
                        if (!shifts.Contains(r.shift)) {
                            shifts.Add(r.shift);
                            dtShifts.AdddeptshiftgrouplistRow(false, r.shift);
                        }
                    }
                    if (r.g1 != "") {
                        if (!g1s.Contains(r.g1)) {
                            g1s.Add(r.g1);
                            dtG1s.AdddeptshiftgrouplistRow(false, r.g1);
                        }
                    }
                    if (r.g2 != "") {
                        if (!g2s.Contains(r.g2)) {
                            g2s.Add(r.g2);
                            dtG2s.AdddeptshiftgrouplistRow(false, r.g2);
                        }
                    }
                }
            }
            DateTime dtFirst = g.dtFirst;
            TimeSpan ts = new TimeSpan(System.DateTime.Now.Ticks);
            // In docMode every date moves back by whole days so the newest record lands on the day
            // of g.dtDocMode. Example: newest record 10 days 5 hours after dtDocMode gives ts.Days
            // = 10, so all dates move 10 days earlier and keep their time of day.
            if (g.docMode) {
                foreach (string str in lines) {
                    List<string> l = g.stringToList(str);
                    // Short lines are skipped here too; the main pass reports them.
                    if (l.Count <= 36) continue;
                    txDT = DateTime.Parse(l[0]);
                    // dtFirst ends as the latest of g.dtFirst and every record's timestamp.
                    if (dtFirst < txDT) { dtFirst = txDT; }
                }
                ts = new TimeSpan(dtFirst.Ticks - g.dtDocMode.Ticks);
                dtFirst = dtFirst.AddDays(0 - ts.Days);
            }

            // rawline counts every line, short ones included, so numbers in errLines are 1-based
            // positions in the file.
            foreach (string str in lines) {
                rawline++;
                List<string> l = g.stringToList(str);
                if (l.Count <= 36) {
                    errLines.Add("Data File Error Line:" + rawline.ToString() + ":Data=" + str);
                    continue;
                }
                // Field 0 must parse as a date; this parse is outside the try below, so a bad date
                // ends refresh with an exception.
                txDT = DateTime.Parse(l[0]);
                DateTime dtExpires = DateTime.Parse(l[7] == "" ? g.dtNullStr : l[7]);
                DateTime dtPro = DateTime.Parse(l[22] == "" ? g.dtNullStr : l[22]);
                if (g.docMode) { 
                    txDT = txDT.AddDays(0 - ts.Days);
                    // Expiry and pro dates are shifted only when later than g.dtNull.
                    if (dtExpires > g.dtNull) { dtExpires = dtExpires.AddDays(0 - ts.Days); }
                    if (dtPro > g.dtNull) { dtPro = dtPro.AddDays(0 - ts.Days); }
                }
                tTab.Clear();
                tTab.AddtxESDRow(txDT, l[1], l[2], l[3], l[4], l[5], l[6], dtExpires, l[8], g.isTrue(l[9]), g.toInt(l[10]), l[11], l[12], l[13], l[14], l[15], l[16], l[17], l[18], l[19], l[20], g.isTrue(l[21]), dtPro, l[23], l[24], l[25], l[26], l[27], l[28], l[29], l[30], l[31], l[32], l[33], l[34], l[35], l[36]);
                DataSet1.txESDRow r = (DataSet1.txESDRow)tTab.Rows[0];

                withPro = true;
                // Rows whose opid is U are dropped unless the showUnknown preference is on.
                if (!showUnknown && r.opid == "U") {
                    continue;
                }
                // Each filter is ignored when its list is empty; otherwise the row must match it,
                // and all four must pass. Example: filterDept holding two depts with empty shift,
                // g1 and g2 lists keeps rows from those two depts on any shift.
                if (myfilterDept.Count > 0) {
                    if (!myfilterDept.Contains(tTab[0].dept)) {
                        continue;
                    }
                }
                if (myfilterShift.Count > 0) {
                    if (!myfilterShift.Contains(tTab[0].shift)) {
                        continue;
                    }
                }
                if (myfilterG1.Count > 0) {
                    if (!myfilterG1.Contains(tTab[0].g1)) {
                        continue;
                    }
                }
                if (myfilterG2.Count > 0) {
                    if (!myfilterG2.Contains(tTab[0].g2)) {
                        continue;
                    }
                }
                // A row that throws while being added is left out and the loop moves on to the
                // next line.
                try {
                    // An N in field 6 is replaced with text from g.ctoe before the row is stored.
                    bool doit = l[6] == "N";
                    if (doit) {
                        l[6] = g.ctoe.ctoe(cPref.pv.nevertested);
                    }
                    if (withPro) {
                        dt.AddtxESDRow(txDT, l[1], l[2], l[3], l[4], l[5], l[6], dtExpires, l[8], g.isTrue(l[9]), g.toInt(l[10]), l[11], l[12], l[13], l[14], l[15], l[16], l[17], l[18], l[19], l[20], g.isTrue(l[21]), dtPro, l[23], l[24], l[25], l[26], l[27], l[28], l[29], l[30], l[31], l[32], l[33], l[34], l[35], l[36]);
                    }
                } catch (Exception) {
                }
            }

            // Counts rows after filtering, not lines in the file.
            txCount = dt.Rows.Count;
            foreach (DataSet1.txESDRow r in dt.Rows) {
                r.lnf = g.lnf(r.ln, r.fn, r.mn);
                // vals keeps the raw pfoverall code; unlike getTable, refresh leaves pfoverall
                // itself unconverted.
                r.vals = r.pfoverall;
                // Code 2 gives green, 1 and 3 red, anything else black.
                switch (r.pfoverall) {
                    case "2": r.color = "green"; break;
                   case "1":r.color = "red"; break;
                    case "3": r.color = "red"; break;
                    default: r.color = "black"; break;
                }

                r.pfr = g.pfOverallToString(r.pfr);
                r.pfl = g.pfOverallToString(r.pfl);
                r.pfw1 = g.pfOverallToString(r.pfw1);
                r.pfw2 = g.pfOverallToString(r.pfw2);
                r.req = g.esdReqToString(r.req);
                r.idsource = g.idSource(r.idsource);
           }
            return txCount;
        }
        /// <summary>
        /// pRow must not already belong to a table, since DataRowCollection.Add rejects a row owned
        /// by another table.
        /// </summary>
        public void addRow(ref DataSet1.txESDDataTable pDT, DataSet1.txESDRow pRow) {
            pDT.AddtxESDRow(pRow);

        }
        /// <summary>
        /// Loads only rows whose timestamp lies between pDTStart and pDTEnd, both inclusive,
        /// ignoring preferences, filters and docMode; on a missing file it returns -1 with dt left
        /// empty.
        /// </summary>
        public int getTable(DateTime pDTStart, DateTime pDTEnd) {
            errLines = new List<string>();
            txDT = DateTime.Now;
           
            dt = new DataSet1.txESDDataTable();
            if (!g.FileExists(file)) {
                errLines.Add(g.err + g.nn + file);
                return -1;
            }


            // Deleting first makes errLines.txt list only the malformed lines found by this call.
            g.FileDelete(g.appPath + "errLines.txt");
            List<string> lines = g.FileReadAllLinesEncrypted(file, c);

            int i = 0;
 
            foreach (string str in lines) {
                i++;
                List<string> l = g.stringToList(str);
                if (l.Count > 36) {
                    txDT = DateTime.Parse(l[0]);
                    if (txDT >= pDTStart && txDT <= pDTEnd) {
                        dt.AddtxESDRow(txDT, l[1], l[2], l[3], l[4], l[5], l[6], DateTime.Parse(l[7] == "" ? g.dtNullStr : l[7]), l[8], g.isTrue(l[9]), g.toInt(l[10]), l[11], l[12], l[13], l[14], l[15], l[16], l[17], l[18], l[19], l[20], g.isTrue(l[21]), DateTime.Parse(l[22] == "" ? g.dtNullStr : l[22]), l[23], l[24], l[25], l[26], l[27], l[28], l[29], l[30], l[31], l[32], l[33], l[34], l[35], l[36]);
                    }
                } else {
                    if (l.Count > 2) {
                        File.AppendAllText(g.appPath + "errLines.txt", i.ToString("000") + g.Error + g.tab + str + g.crlf);
                    }
                }
            }
            foreach (DataSet1.txESDRow r in dt.Rows) {
               r.lnf = g.lnf(r.ln, r.fn, r.mn);
               // Color is chosen from the raw code before pfoverall is converted below; swapping
               // these steps would test converted text against the codes.
               switch (r.pfoverall) {
                    case "2": r.color="green"; break;
                    case "1": r.color="red"; break;
                    case "3": r.color="red"; break;
                    default: r.color="black"; break;
                }
                r.pfoverall = g.pfOverallToString(r.pfoverall);

                r.pfr= g.pfOverallToString(r.pfr);
                r.pfl= g.pfOverallToString(r.pfl);
                r.pfw1= g.pfOverallToString(r.pfw1);
                r.pfw2= g.pfOverallToString(r.pfw2);
                r.req= g.esdReqToString(r.req);
                r.idsource = g.idSource(r.idsource);
            }
            return dt.Rows.Count;
        }
        public void filtersClear() {
        }

    }
}
