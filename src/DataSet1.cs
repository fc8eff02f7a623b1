/*
 * Defines the typed tables the program fills and binds. Each table hands its column spec to
 * tableBase, which builds the columns when the table is constructed. Each table's Add…Row method
 * passes its arguments to the shared add helper, which assigns them by position and appends the
 * row. Each table overrides CreateInstance and NewRowFromBuilder, so rows that DataTable makes
 * itself and copies of the table keep the typed classes. Row classes read columns by name and cast
 * the stored value.
 */
using System;
using System.Data;

namespace DalmeLix
{
    /// <summary>
    /// The typed tables that the controls fill and bind. Each table's columns are listed once, in
    /// order, as name or name:type (d DateTime, b bool, i int; string when no type is given).
    /// </summary>
    public class DataSet1 : DataSet
    {
        /// <summary>
        /// Base for every table here; TRow is the row class that NewRow, the indexer and add hand
        /// back.
        /// </summary>
        public abstract class tableBase<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Runs before any row exists, so every column is in place before add or NewRow is
            /// called.
            /// </summary>
            protected tableBase(string pName, string pCols)
            {
                TableName = pName;
                // Each entry is used as written and nothing is trimmed, so a space after a comma
                // would become part of the next column's name.
                foreach (string c in pCols.Split(','))
                {
                    string[] nt = c.Split(':');
                    // A name with no colon is a string column. The letter d gives DateTime and b
                    // gives bool, and any other letter gives int. So "dtexp:d" becomes DateTime,
                    // "slid:i" becomes int and "lnf" becomes string.
                    Columns.Add(nt[0], nt.Length < 2 ? typeof(string) : nt[1] == "d" ? typeof(DateTime) : nt[1] == "b" ? typeof(bool) : typeof(int));
                }
            }

            /// <summary>
            /// Casts the stored row to TRow; an index outside 0 to Rows.Count - 1 throws from the
            /// row collection.
            /// </summary>
            public TRow this[int pIndex] { get { return (TRow)Rows[pIndex]; } }

            /// <summary>
            /// Values are matched to columns only by position, so every caller must pass them in
            /// the order of its cols string. If ItemArray throws, for example on a value that won't
            /// convert to its column's type, the row is never added.
            /// </summary>
            protected TRow add(params object[] pVals)
            {
                // NewRow goes through the subclass's NewRowFromBuilder, which is why this cast to
                // TRow holds.
                TRow r = (TRow)NewRow();
                r.ItemArray = pVals;
                Rows.Add(r);
                return r;
            }

            /// <summary>
            /// Tells DataTable which row class this table holds.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
        }

        /// <summary>
        /// One test result per row. dt, dtexp and dtpro hold DateTime, smock and periodic hold
        /// bool, retest holds int, and every other column holds a string.
        /// </summary>
        public class txESDDataTable : tableBase<txESDRow>
        {            //  the fields of one line of the server's data file, in this order
            public const string cols = "dt:d,ln,fn,mn,opid,opid2,pfoverall,dtexp:d,req,smock:b,retest:i,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,periodic:b,dtpro:d,raw,idsource,dept,shift,g1,g2,cert,txid,ip,loc,alert,lnf,vals,color";

            public txESDDataTable() : base("txESD", cols) { }

            /// <summary>
            /// DataTable calls this when it clones or copies the table, so the copy is a
            /// txESDDataTable too.
            /// </summary>
            protected override DataTable CreateInstance() { return new txESDDataTable(); }

            /// <summary>
            /// Makes NewRow build txESDRow objects, which the row properties and the casts in add
            /// rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new txESDRow(pB); }

            public txESDRow AddtxESDRow(DateTime pdt, string pln, string pfn, string pmn, string popid, string popid2, string
                ppfoverall, DateTime pdtexp, string preq, bool psmock, int pretest, string ppfl, string ppfr, string ppfw1, string
                ppfw2, string pal, string par, string paw1, string paw2, string ptemp, string prh, bool pperiodic, DateTime pdtpro,
                string praw, string pidsource, string pdept, string pshift, string pg1, string pg2, string pcert, string ptxid, string
                pip, string ploc, string palert, string plnf, string pvals, string pcolor)
            {
                // The arguments follow the cols string exactly; a new column must be added in the
                // same place in both, or later values land in the wrong columns.
                return add(pdt, pln, pfn, pmn, popid, popid2, ppfoverall, pdtexp, preq, psmock, pretest, ppfl, ppfr, ppfw1, ppfw2, pal,
                    par, paw1, paw2, ptemp, prh, pperiodic, pdtpro, praw, pidsource, pdept, pshift, pg1, pg2, pcert, ptxid, pip, ploc,
                    palert, plnf, pvals, pcolor);
            }

            /// <summary>
            /// Appends a row made by this table's NewRow; a row that already belongs to another
            /// table throws.
            /// </summary>
            public void AddtxESDRow(txESDRow pRow) { Rows.Add(pRow); }
        }

        /// <summary>
        /// Each property reads or writes its column by name. A getter on a cell still holding
        /// DBNull throws InvalidCastException, because it casts straight to the column's type.
        /// </summary>
        public class txESDRow : DataRow
        {
            internal txESDRow(DataRowBuilder pB) : base(pB) { }
            public DateTime dt { get { return (DateTime)this["dt"]; } set { this["dt"] = value; } }
            public string pfoverall { get { return (string)this["pfoverall"]; } set { this["pfoverall"] = value; } }
            public DateTime dtexp { get { return (DateTime)this["dtexp"]; } set { this["dtexp"] = value; } }
            public string lnf { get { return (string)this["lnf"]; } set { this["lnf"] = value; } }
            public string ln { get { return (string)this["ln"]; } set { this["ln"] = value; } }
            public string fn { get { return (string)this["fn"]; } set { this["fn"] = value; } }
            public string mn { get { return (string)this["mn"]; } set { this["mn"] = value; } }
            public string vals { get { return (string)this["vals"]; } set { this["vals"] = value; } }
            public string color { get { return (string)this["color"]; } set { this["color"] = value; } }
            public string pfl { get { return (string)this["pfl"]; } set { this["pfl"] = value; } }
            public string pfr { get { return (string)this["pfr"]; } set { this["pfr"] = value; } }
            public string pfw1 { get { return (string)this["pfw1"]; } set { this["pfw1"] = value; } }
            public string pfw2 { get { return (string)this["pfw2"]; } set { this["pfw2"] = value; } }
            public string al { get { return (string)this["al"]; } set { this["al"] = value; } }
            public string ar { get { return (string)this["ar"]; } set { this["ar"] = value; } }
            public string aw1 { get { return (string)this["aw1"]; } set { this["aw1"] = value; } }
            public string aw2 { get { return (string)this["aw2"]; } set { this["aw2"] = value; } }
            public string temp { get { return (string)this["temp"]; } set { this["temp"] = value; } }
            public string rh { get { return (string)this["rh"]; } set { this["rh"] = value; } }
            public string raw { get { return (string)this["raw"]; } set { this["raw"] = value; } }
            public string req { get { return (string)this["req"]; } set { this["req"] = value; } }
            public string idsource { get { return (string)this["idsource"]; } set { this["idsource"] = value; } }
            public string opid { get { return (string)this["opid"]; } set { this["opid"] = value; } }
            public string opid2 { get { return (string)this["opid2"]; } set { this["opid2"] = value; } }
            public string dept { get { return (string)this["dept"]; } set { this["dept"] = value; } }
            public string shift { get { return (string)this["shift"]; } set { this["shift"] = value; } }
            public string g1 { get { return (string)this["g1"]; } set { this["g1"] = value; } }
            public string g2 { get { return (string)this["g2"]; } set { this["g2"] = value; } }
            public string cert { get { return (string)this["cert"]; } set { this["cert"] = value; } }
            /// <summary>
            /// Holds bool because the spec marks smock with :b; storing a value that won't convert
            /// throws.
            /// </summary>
            public bool smock { get { return (bool)this["smock"]; } set { this["smock"] = value; } }
            public string txid { get { return (string)this["txid"]; } set { this["txid"] = value; } }
            public string ip { get { return (string)this["ip"]; } set { this["ip"] = value; } }
            public string loc { get { return (string)this["loc"]; } set { this["loc"] = value; } }
            /// <summary>
            /// Holds int because the spec marks retest with :i.
            /// </summary>
            public int retest { get { return (int)this["retest"]; } set { this["retest"] = value; } }
            public bool periodic { get { return (bool)this["periodic"]; } set { this["periodic"] = value; } }
            public string alert { get { return (string)this["alert"]; } set { this["alert"] = value; } }
        }

        /// <summary>
        /// One status row per operator. smock and periodic hold bool, slid and retest hold int, dt
        /// and dtexp hold DateTime, and the rest hold strings.
        /// </summary>
        public class opESDStatusDataTable : tableBase<opESDStatusRow>
        {            public const string cols = "lnf,curstatus,statuscode,statusstr,req,smock:b,color,txid,slid:i,ip,loc,dt:d,dtexp:d,retest:i,pfoverall,pfl,pfr,pfw1,pfw2,al,ar,aw1,aw2,temp,rh,raw,opid,opid2,idsource,ln,fn,mn,dept,g1,g2,shift,cert,periodic:b,alert";

            public opESDStatusDataTable() : base("opESDStatus", cols) { }

            /// <summary>
            /// Keeps clones and copies of this table typed.
            /// </summary>
            protected override DataTable CreateInstance() { return new opESDStatusDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new opESDStatusRow(pB); }

            public opESDStatusRow AddopESDStatusRow(string plnf, string pcurstatus, string pstatuscode, string pstatusstr, string
                preq, bool psmock, string pcolor, string ptxid, int pslid, string pip, string ploc, DateTime pdt, DateTime pdtexp, int
                pretest, string ppfoverall, string ppfl, string ppfr, string ppfw1, string ppfw2, string pal, string par, string paw1,
                string paw2, string ptemp, string prh, string praw, string popid, string popid2, string pidsource, string pln, string
                pfn, string pmn, string pdept, string pg1, string pg2, string pshift, string pcert, bool pperiodic, string palert)
            {
                // The arguments follow this table's own cols order, which differs from the test
                // table's order; lnf comes first here.
                return add(plnf, pcurstatus, pstatuscode, pstatusstr, preq, psmock, pcolor, ptxid, pslid, pip, ploc, pdt, pdtexp,
                    pretest, ppfoverall, ppfl, ppfr, ppfw1, ppfw2, pal, par, paw1, paw2, ptemp, prh, praw, popid, popid2, pidsource, pln,
                    pfn, pmn, pdept, pg1, pg2, pshift, pcert, pperiodic, palert);
            }
        }

        /// <summary>
        /// Declares no properties, so callers read its cells by column name.
        /// </summary>
        public class opESDStatusRow : DataRow
        {
            internal opESDStatusRow(DataRowBuilder pB) : base(pB) { }
        }

        /// <summary>
        /// Each row gives per-operator counts. totaltests, countpass and countfail hold int,
        /// periodic holds bool, and pctfail, Operator and the columns named "1" through "31" hold
        /// strings.
        /// </summary>
        public class attendanceDataTable : tableBase<attendanceRow>
        {            public const string cols = "lnf,id,id2,dept,shift,g1,g2,periodic:b,totaltests:i,countpass:i,countfail:i,pctfail,Operator,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31";

            public attendanceDataTable() : base("attendance", cols) { }

            /// <summary>
            /// Keeps clones and copies of this table typed.
            /// </summary>
            protected override DataTable CreateInstance() { return new attendanceDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new attendanceRow(pB); }

            public attendanceRow AddattendanceRow(string plnf, string pid, string pid2, string pdept, string pshift, string pg1,
                string pg2, bool pperiodic, int ptotaltests, int pcountpass, int pcountfail, string ppctfail, string pOperator, string
                pd1, string pd2, string pd3, string pd4, string pd5, string pd6, string pd7, string pd8, string pd9, string pd10, string
                pd11, string pd12, string pd13, string pd14, string pd15, string pd16, string pd17, string pd18, string pd19, string
                pd20, string pd21, string pd22, string pd23, string pd24, string pd25, string pd26, string pd27, string pd28, string
                pd29, string pd30, string pd31)
            {
                // pd1 to pd31 fill the columns "1" to "31" in that order, right after Operator.
                return add(plnf, pid, pid2, pdept, pshift, pg1, pg2, pperiodic, ptotaltests, pcountpass, pcountfail, ppctfail,
                    pOperator, pd1, pd2, pd3, pd4, pd5, pd6, pd7, pd8, pd9, pd10, pd11, pd12, pd13, pd14, pd15, pd16, pd17, pd18, pd19,
                    pd20, pd21, pd22, pd23, pd24, pd25, pd26, pd27, pd28, pd29, pd30, pd31);
            }
        }

        /// <summary>
        /// Declares no properties; callers reach the numbered columns by their names.
        /// </summary>
        public class attendanceRow : DataRow
        {
            internal attendanceRow(DataRowBuilder pB) : base(pB) { }
        }

        /// <summary>
        /// A bool cbx column and a name column. The grid helpers in cG look for the check-box
        /// column under the name cbx, so that column name must stay.
        /// </summary>
        public class deptshiftgrouplistDataTable : tableBase<deptshiftgrouplistRow>
        {            public const string cols = "cbx:b,name";

            public deptshiftgrouplistDataTable() : base("deptshiftgrouplist", cols) { }

            protected override DataTable CreateInstance() { return new deptshiftgrouplistDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new deptshiftgrouplistRow(pB); }

            /// <summary>
            /// The check state comes first, to match the cols order.
            /// </summary>
            public deptshiftgrouplistRow AdddeptshiftgrouplistRow(bool pcbx, string pname)
            {
                return add(pcbx, pname);
            }
        }

        public class deptshiftgrouplistRow : DataRow
        {
            internal deptshiftgrouplistRow(DataRowBuilder pB) : base(pB) { }
            /// <summary>
            /// Casts to string, so reading a name left as DBNull throws.
            /// </summary>
            public string name { get { return (string)this["name"]; } set { this["name"] = value; } }
        }

        /// <summary>
        /// Two string columns, name and value.
        /// </summary>
        public class nameValListDataTable : tableBase<nameValListRow>
        {            public const string cols = "name,value";

            public nameValListDataTable() : base("nameValList", cols) { }

            protected override DataTable CreateInstance() { return new nameValListDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new nameValListRow(pB); }

            /// <summary>
            /// The name comes first, then the value, as in the cols string.
            /// </summary>
            public nameValListRow AddnameValListRow(string pname, string pvalue)
            {
                return add(pname, pvalue);
            }
        }

        public class nameValListRow : DataRow
        {
            internal nameValListRow(DataRowBuilder pB) : base(pB) { }
        }

        /// <summary>
        /// The same two string columns as nameValList, but the table is named "prefval".
        /// </summary>
        public class prefvalDataTable : tableBase<prefvalRow>
        {            public const string cols = "name,value";

            public prefvalDataTable() : base("prefval", cols) { }

            protected override DataTable CreateInstance() { return new prefvalDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new prefvalRow(pB); }

            /// <summary>
            /// The name comes first, then the value.
            /// </summary>
            public prefvalRow AddprefvalRow(string pname, string pvalue)
            {
                return add(pname, pvalue);
            }
        }

        public class prefvalRow : DataRow
        {
            internal prefvalRow(DataRowBuilder pB) : base(pB) { }
        }

        /// <summary>
        /// A bool cbx column followed by a string val column.
        /// </summary>
        public class cbxListDataTable : tableBase<cbxListRow>
        {            public const string cols = "cbx:b,val";

            public cbxListDataTable() : base("cbxList", cols) { }

            protected override DataTable CreateInstance() { return new cbxListDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new cbxListRow(pB); }

            /// <summary>
            /// The check state comes first, then the value.
            /// </summary>
            public cbxListRow AddcbxListRow(bool pcbx, string pval)
            {
                return add(pcbx, pval);
            }
        }

        public class cbxListRow : DataRow
        {
            internal cbxListRow(DataRowBuilder pB) : base(pB) { }
        }

        /// <summary>
        /// Log lines: dt holds DateTime, and type, syslogthread, event and message hold strings.
        /// </summary>
        public class sysLogDataTable : tableBase<sysLogRow>
        {            public const string cols = "dt:d,type,syslogthread,event,message";

            public sysLogDataTable() : base("sysLog", cols) { }

            protected override DataTable CreateInstance() { return new sysLogDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder pB) { return new sysLogRow(pB); }

            /// <summary>
            /// The arguments follow the cols order, so the time must be passed first.
            /// </summary>
            public sysLogRow AddsysLogRow(DateTime pdt, string ptype, string psyslogthread, string pevent, string pmessage)
            {
                return add(pdt, ptype, psyslogthread, pevent, pmessage);
            }
        }

        public class sysLogRow : DataRow
        {
            internal sysLogRow(DataRowBuilder pB) : base(pB) { }
        }
    }
}
