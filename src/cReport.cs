/*
 * Turns the rows of a DataGridView into delimited text or into an HTML report page. Both outputs
 * keep only columns that are visible, have a non-empty header and are not image columns, and both
 * can limit rows to those for which g.dgCbxRowChecked returns true. htmlGet joins htmlHead,
 * htmlHead2 and htmlFoot in that order: the head opens an outer table that only the foot closes,
 * and htmlHead2 refills colShow and rowCount, which htmlBody and the footer's record count then
 * read. headerText feeds both outputs, while reportName and the time taken at construction appear
 * only on the page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DalmeLix
{
    public class cReport
    {
        private cG g;                                                                                       // 1
        /// <summary>
        /// Holds the page built by the latest htmlGet call; each call clears it first, so a failure
        /// part way leaves only the parts built before it.
        /// </summary>
        private string sHTML = "";                                                                          // 2
        /// <summary>
        /// Set once in the constructor, so the ReportTime row shows when this object was made, not
        /// when htmlGet ran.
        /// </summary>
        private DateTime reportDateTime;                                                                    // 3
        /// <summary>
        /// Only a non-empty value adds a Notes row to the page head.
        /// </summary>
        private string notes = "";                                                                          // 4
        /// <summary>
        /// When non-empty, the footer shows it as a SUMMARY row in place of the record count.
        /// </summary>
        private string foot = "";                                                                           // 5
        /// <summary>
        /// Read only by htmlFoot, and only when foot is empty.
        /// </summary>
        private bool showRecordCount = true;                                                                // 6
        private DataGridView dg;                                                                            // 7
        /// <summary>
        /// Copied from the pCBXOnly argument of the latest text() call; the HTML methods take their
        /// own flag instead.
        /// </summary>
        private bool exportCBXOnly = false;                                                                 // 8
        public string reportName = "";                                                                      // 9
        /// <summary>
        /// One flag per grid column, set afresh by each htmlHead2 call and looked up by column
        /// index.
        /// </summary>
        public List<bool> colShow = new List<bool>();                                                       //10
        public int colShowCount = 0;                                                                        //11
        /// <summary>
        /// Set by htmlHead2 and htmlBody to the number of rows written and printed by htmlFoot as
        /// the record count; htmlGet skips htmlHead2 for an empty grid, so the value from an
        /// earlier build stays.
        /// </summary>
        public int rowCount = 0;                                                                            //12
        public bool showHeaders = true;                                                                     //13
        /// <summary>
        /// Written as the first line of text() output and as an unlabeled row in the HTML head;
        /// when empty, neither appears.
        /// </summary>
        public string headerText = "";                                                                      //14
        public List<string> colNames = new List<string>();                                                  //15

        public enum delimiter { Tab, Fixed, csv, html, xls };                                               //16
        public enum colSort { name, status, req, id, id2, dept, shift, g1, g2 };                            //17

        // Constructor Start                                                                                //18 Start
        public cReport(ref cG pG, DataGridView pDG, string pReportName, string pHeaderText)                 //19
        {                                                                                                   //20
            g = pG;                                                                                         //21
            // The grid is kept by reference, so edits made to it later show up in every export
            // built afterwards.
            dg = pDG;                                                                                       //22
            headerText = pHeaderText;                                                                       //23
            reportName = pReportName;                                                                       //24
            reportDateTime = DateTime.Now;                                                                  //25
        }                                                                                                   //26
        /// <summary>
        /// curWait and curArrow bracket each htmlGet call so the wait cursor shows while the page
        /// is assembled.
        /// </summary>
        public void curWait()                                                                               //27
        {                                                                                                   //28
            Cursor.Current = Cursors.WaitCursor;                                                            //29
        }                                                                                                   //30
        public void curArrow()                                                                              //31
        {                                                                                                   //32
            Cursor.Current = Cursors.Arrow;                                                                 //33
        } 
//--------------------------------------------------------------------------------------------------------//34
        public string text(string pDelim, bool pColumnTitles, bool pCBXOnly)                                //35 
        {
            // Builds the text from an optional header line, an optional column-title line, then
            // one line per row that passes the checkbox filter.
            exportCBXOnly = pCBXOnly;
            // A null grid and a grid with no rows both end with the same g.mb call and an empty
            // string.
            if (dg == null) { g.mb("No data to copy", "Error"); return ""; }
            if (dg.RowCount < 1) { g.mb("No data to copy", "Error"); return ""; }
            string pText = "";
            string pLine = "";
            if (headerText != "")
                pText += headerText + g.crlf;
            if (pColumnTitles)
            {
                foreach (DataGridViewColumn pCol in dg.Columns)                                             //39
                {
                    // The same three tests pick the columns for titles and for rows, so each data
                    // line has its fields in the order of the title line.
                    if (pCol.Visible == true && pCol.HeaderText != "" && !g.dgIsColImage(pCol))
                        pText += g.crlfToSpace(pCol.HeaderText) + pDelim;
                }
                // The last delimiter is trimmed, as for each row below.
                pText = g.trimEndChar(pText, pDelim) + g.crlf;
            }
            foreach (DataGridViewRow pRow in dg.Rows)                                                       //45
            {
                bool pWrite = true;
                // With the filter on, a row is written only when g.dgCbxRowChecked returns true
                // for it; with it off, every row is written.
                if (exportCBXOnly)
                    pWrite = g.dgCbxRowChecked(pRow);
                if (pWrite)
                {
                    pLine = "";
                    foreach (DataGridViewColumn pCol in dg.Columns)                                         //50
                    {
                        if (pCol.Visible == true && pCol.HeaderText != "" && !g.dgIsColImage(pCol))
                        {
                            // For comma output, each g.cr in the cell text becomes " | " and each
                            // comma becomes a space, so "a,b" is written as "a b" and cannot split
                            // into two fields; for any other delimiter g.cr becomes g.comma. A
                            // cell that throws adds nothing to the line, not even its delimiter.
                            if (pDelim == g.comma)
                            {
                                // A null Value is written as an empty field, so later fields
                                // keep their columns.
                                try { pLine += (pRow.Cells[pCol.Index].Value ?? "").ToString().Replace(g.cr, " | ").Replace(',', ' ') + g.comma; }
                                catch { }
                            }
                            else
                            {
                                try { pLine += (pRow.Cells[pCol.Index].Value ?? "").ToString().Replace(g.cr, g.comma) + pDelim; }
                                catch { }
                            }
                        }
                    }
                    // A row that yields no text at all, as when no column passes the tests, is
                    // left out instead of being written as a blank line.
                    if (pLine != "")
                        pText += g.trimEndChar(pLine, pDelim) + g.crlf;
                }
            }
            return pText;
        }
//--------------------------------------------------------------------------------------------------------//57
        public string htmlGet(bool pCBXOnly, string pReportTitle)                                           //58
        {
            curWait();
            sHTML = "";
            // Any exception is swallowed: the cursor is still reset, and sHTML is returned holding
            // whatever had been appended before the failure.
            try
            {
                // pReportTitle replaces reportName before htmlHead runs, so both the page title
                // and the Report Name row use it, and so does any later build.
                reportName = pReportTitle;
                sHTML = htmlHead();
                // An empty grid gets a head and a foot but no column table; the footer's record
                // count then shows rowCount as an earlier build left it.
                if (dg.RowCount > 0)
                    sHTML += htmlHead2(pCBXOnly);
                // htmlFoot has to come last: it closes the outer table that htmlHead leaves open
                // and reads the rowCount that htmlHead2 has just set.
                sHTML += htmlFoot();
            }
            catch { }
            curArrow();
            return sHTML;
        }
        /// <summary>
        /// Keeps the reportName that was given to the constructor or to an earlier titled call.
        /// </summary>
        public string htmlGet(bool pCBXOnly)                                                                //61
        {
            curWait();
            sHTML = "";
            try
            {
                sHTML = htmlHead();
                if (dg.RowCount > 0)
                    sHTML += htmlHead2(pCBXOnly);
                sHTML += htmlFoot();
            }
            catch { }
            curArrow();
            return sHTML;
        }
//--------------------------------------------------------------------------------------------------------//75
        private string htmlHead()                                                                           //76 
        {
            string pHTML = g.cr;

            // The style block that follows defines the cell classes used below: ll and lb for
            // column titles and values, lhl and lhb for the label and value cells of the shaded
            // head and foot rows.
            pHTML = "<html><head><title>" + reportName + "</title><body>";

            pHTML += "<style><!--";
            pHTML += ".lg { font-family: Lucida Console; font-size:8pt; color: #006600; white-space:nowrap;  }";
            pHTML += ".lr { font-family: Lucida Console; font-size:8pt; color: #FF0000; white-space:nowrap;  }";
            pHTML += ".lp { font-family: Lucida Console; font-size:8pt; color: #800080; white-space:nowrap;  }";
            pHTML += ".ll { font-family: Lucida Console; font-size:8pt; color: #000080; white-space:nowrap;  }";
            pHTML += ".lb { font-family: Lucida Console; font-size:8pt; color: #000000; white-space:nowrap;  }";
            pHTML += ".lhb { font-family: Lucida Console; font-size:8pt; color: #000000; background: #F1F1F1; white-space:nowrap;  }";
            pHTML += ".lhl { font-family: Lucida Console; font-size:8pt; color: #000080; background: #F1F1F1; white-space:nowrap;  }";
            pHTML += "--></style>" + g.cr;

            // Opens the full-width outer table and leaves its cell open; only the closing tags in
            // htmlFoot end it, so head, grid table and foot all sit in one outer frame.
            pHTML += "<table width=100% border=0 cellspacing=0 cellpadding=0 bgcolor=#FFFFFF><tr><td>";
            pHTML += "<table width=100% border=1 cellspacing=0 cellpadding=0 bgcolor=#FFFFFF><tr><td>" + g.cr;
            pHTML += "<table width=100% border=0 cellspacing=0 cellpadding=1>" + g.cr;
            pHTML += " <tr><td align=right class=lhl>&nbsp;Report Name:&nbsp;</td><td width=100% class=lhb>" + reportName + "</td></tr>" + g.cr;
            pHTML += " <tr><td align=right class=lhl>&nbsp;ReportTime:&nbsp;</td><td width=100% class=lhb>" + reportDateTime.ToString(g.dtyMdHms(reportDateTime)) + "</td></tr>" + g.cr;
            if (notes != "")
                pHTML += " <tr><td align=right class=lhl>&nbsp;Notes:&nbsp;</td><td width=100% class=lhb>" + notes + "</td></tr>" + g.cr;
            if (headerText != "")
                    pHTML += " <tr><td align=right class=lhl>&nbsp;</td><td width=100% class=lhb>" + headerText + "</td></tr>" + g.cr;
            // Closes the bordered head box and its inner table, but not the outer table opened
            // above.
            pHTML += "</table></td></tr></table>";
            return pHTML;
        }
//--------------------------------------------------------------------------------------------------------//94
        private string htmlFoot()                                                                           //95
        {
            string pHTML = g.cr;
            pHTML += "<table width=100% border=1 cellspacing=0 cellpadding=0><tr><td>" + g.cr;
            pHTML += "<table width=100% border=0 cellspacing=0 cellpadding=1>" + g.cr;
            // The footer shows at most one of SUMMARY and Record Count: a non-empty foot takes
            // priority, and the count appears only when foot is empty and showRecordCount is set.
            if (foot != "")
                pHTML += " <tr><td align=right class=lhl>&nbsp;SUMMARY:&nbsp;</td><td class=lhb>" + foot + "</td></tr>" + g.cr;
            else if (showRecordCount)            
                    pHTML += " <tr><td align=right class=lhl>&nbsp;Record Count:&nbsp;</td><td class=lhb>" + rowCount + "</td></tr>" + g.cr;
            // This last row is written unconditionally, with g.appName as its label and g.appVer
            // as its value.
            pHTML += " <tr><td align=right class=lhl>&nbsp;" + g.appName + ":&nbsp;</td><td width=100% class=lhb>" + g.appVer + "</td></tr>" + g.cr;
            // Closes this footer's two tables, then the outer table from htmlHead, then body and
            // html.
            pHTML += "</table></td></tr></table></td></tr></table>";
            pHTML += "</body></html>";
            return pHTML;
        }
//--------------------------------------------------------------------------------------------------------//107
        public string htmlHead2(bool pCBXOnly)                                                              //108
        {
            // Builds the bordered grid table with one title row, one row per written grid row and
            // a closing padding row, and as side effects resets colShow and rowCount for htmlBody
            // and htmlFoot.
            string pHTML = g.cr;
            int pLastCol = 0;
            int pColCount = -1;
            pHTML += "<table width=100% border=1 cellspacing=0 cellpadding=2 bgcolor=#FFFFFF><tr><td>" + g.cr;
            pHTML += "<table width=100% border=0 cellspacing=0 cellpadding=2>" + g.cr;

            pHTML += " <tr>";
            string pT = "";
            bool pHasLineFeed = false;
            // pHasLineFeed is set when any column header holds a line break.
            foreach (DataGridViewColumn pCol in dg.Columns)
            {
                pColCount++;
                pLastCol = pColCount;
                // Every column counts here, hidden ones included, so a hidden header with a line
                // break still switches the title row to its two-line form.
                pHasLineFeed |= pCol.HeaderText.Contains(g.cr);
            }

            bool pFirstRun = false;                                                                         //86
            // Cleared first so that, after the grid's columns change, no flags from the previous
            // build are left over.
            colShow.Clear();
            foreach (DataGridViewColumn pCol in dg.Columns)                                                 //87
            {                                                                                               //88
                colShow.Add(pCol.Visible == true && pCol.HeaderText != "" && !g.dgIsColImage(pCol));        //89
                // pFirstRun records only that the grid has at least one column; with none, the
                // title cells are skipped.
                pFirstRun = true;                                                                           //90
            }                                                                                               //91

            if (pFirstRun)                                                                                  //93
            {                                                                                               //94
                pColCount = -1;
                foreach (DataGridViewColumn pCol in dg.Columns)
                {
                    if (colShow[pCol.Index])
                    {
                        pColCount++;
                        // In two-line form a header with breaks has each break turned into <br>,
                        // and a header without one is pushed to the lower line by a leading
                        // "&nbsp;<br>", so "Dept" becomes "&nbsp;<br>Dept" and sits level with the
                        // lower line of wrapped titles.
                        if (pHasLineFeed)
                        {
                            if (pCol.HeaderText.Contains(g.cr))
                                pT = pCol.HeaderText.Replace(g.cr, "<br>");
                            else
                                pT = "&nbsp;<br>" + pCol.HeaderText;
                        }
                        else
                            pT = pCol.HeaderText + "&nbsp;";
                        // Only the grid's last column by Index gets width 100%; when that column
                        // is hidden, every shown title cell keeps width 1%.
                        if (pCol.Index != dg.Columns.Count - 1)
                            pHTML += "<td class=ll width=1%>" + pT + "<hr></td>";
                        else
                            pHTML += "<td class=ll width=100%>" + pT + "<hr></td>";
                    }
                }
                pHTML += "</tr>" + g.cr;
            }
            // Detail
            string pVal = "";
            // One slot per column index holds the length of the longest trimmed value written for
            // it; hidden columns stay at 0.
            int[] pColWidth = new int[0];
            Array.Resize(ref pColWidth, dg.Columns.Count);
            bool pWrite = true;
            rowCount = 0;
            foreach (DataGridViewRow pRow in dg.Rows)
            {
                pWrite = true;
                if (pCBXOnly)
                    pWrite = g.dgCbxRowChecked(pRow);
                if (pWrite)
                {
                    // rowCount counts only the rows that pass the checkbox filter, which is the
                    // number htmlFoot reports.
                    rowCount++;
                    pHTML += " <tr>";
                    pColCount = -1;
                    foreach (DataGridViewCell pCell in pRow.Cells)
                    {
                        if (colShow[pCell.ColumnIndex])
                        {
                            pColCount++;
                            // Each '\r' becomes a comma; a cell whose FormattedValue is null or
                            // whose conversion throws is written as an empty cell.
                            try { pVal = pCell.FormattedValue.ToString().Trim().Replace('\r', ','); }
                            catch { pVal = ""; }
                            if (pColWidth[pCell.ColumnIndex] < pVal.Length)
                                pColWidth[pCell.ColumnIndex] = pVal.Length;
                            // As in the header row, the grid's last column, when shown, takes the
                            // full width.
                            if (pCell.ColumnIndex != dg.Columns.Count - 1)
                                pHTML += "<td class=lb>" + pVal + "</td>";
                            else
                                pHTML += "<td class=lb width=100%>" + pVal + "</td>";
                        }
                    }
                    pHTML += "</tr>" + g.cr;
                }
            }


            pHTML += " <tr>";
            pT = "";
            pColCount = -1;
            // Adds a padding row over every column except the last one that had content. The
            // padding grows by one &nbsp; per cell. For widths [3,0,5,2], columns 0 and 2 qualify,
            // giving "&nbsp;" and then "&nbsp;&nbsp;".
            for (int pa = 0; pa <= pColWidth.Length - 2; pa++)
            {
                // Hidden columns and shown columns with only empty values have width 0 and get no
                // padding cell; the loop stops at Length - 2, so the grid's last column is never
                // visited.
                if (pColWidth[pa] > 0)
                {
                    pColCount += 1;
                    pT += "&nbsp;";
                    pHTML += "<td class=lb>" + pT + "</td>";
                }
            }
            // Closes the padding row and both tables this method opened, leaving the outer frame
            // from htmlHead open for htmlFoot.
            pHTML += " </tr>" + g.cr + "</table></td></tr></table>";

            return pHTML;
        }
//--------------------------------------------------------------------------------------------------------//165
        private string htmlBody(bool pCBXOnly)
        {
            // Lays out the same table as htmlHead2, but it reads colShow without rebuilding it, so
            // colShow must already hold one flag for every column, as htmlHead2 leaves it, or the
            // list lookups throw.
            string pHTML = g.cr;
            int pLastCol = 0;

            pHTML += "<table width=100% border=1 cellspacing=0 cellpadding=2 bgcolor=#FFFFFF><tr><td>" + g.cr;
            pHTML += "<table width=100% border=0 cellspacing=0 cellpadding=2>" + g.cr;

            pHTML += " <tr>";
            string pT = "";
            bool pHasLineFeed = false;
            int pColShow = -1;
            foreach (DataGridViewColumn pCol in dg.Columns)
            {
                pColShow++;
                if (colShow[pCol.Index])
                {
                    // pLastCol ends at the position of the last shown column; positions match
                    // Index because the column collection enumerates in index order.
                    pLastCol = pColShow;
                    if (pCol.HeaderText.Contains(g.cr))
                        pHasLineFeed = true;
                }
            }
            pColShow = -1;
            foreach (DataGridViewColumn pCol in dg.Columns)
            {
                pColShow++;
                if (colShow[pColShow])
                {
                    if (pHasLineFeed)
                    {
                        if (pCol.HeaderText.Contains(g.cr))
                            pT = pCol.HeaderText.Replace(g.cr, "<br>");
                        else
                            pT = "&nbsp;<br>" + pCol.HeaderText;
                    }
                    else
                        pT = pCol.HeaderText + "&nbsp;";
                    // Unlike htmlHead2, width 100% goes to the last shown column, so it moves left
                    // when the grid's final column is hidden.
                    if (pCol.Index != pLastCol)
                        pHTML += "<td class=ll>" + pT + "<hr></td>";
                    else
                        pHTML += "<td class=ll width=100%>" + pT + "<hr></td>";
                }
            }
            pHTML += "</tr>" + g.cr;

            // Detail
            string pVal = "";
            int[] pColWidth = new int[0];
            Array.Resize(ref pColWidth, dg.Columns.Count);
            bool pWrite = true;
            rowCount = 0;
            foreach (DataGridViewRow pRow in dg.Rows)
            {
                pWrite = true;
                if (pCBXOnly)
                    pWrite = g.dgCbxRowChecked(pRow);
                if (pWrite)
                {
                    rowCount++;
                    pHTML += " <tr>";
                    pColShow = -1;
                    foreach (DataGridViewCell pCell in pRow.Cells)
                    {
                        pColShow++;
                        if (colShow[pColShow])
                        {
                            // Values are only trimmed here, so a '\r' in a cell passes through,
                            // where htmlHead2 turns it into a comma.
                            try { pVal = pCell.FormattedValue.ToString().Trim(); }
                            catch { pVal = ""; }
                            if (pColWidth[pCell.ColumnIndex] < pVal.Length)
                                pColWidth[pCell.ColumnIndex] = pVal.Length;
                            // Detail cells carry no width, so column widths are set by the title
                            // row and the padding row below.
                            pHTML += "<td class=lb>" + pVal + "</td>";
                        }
                    }

                    pHTML += "</tr>" + g.cr;
                }
            }
            pHTML += " <tr>";
            pT = "";
            pColShow = -1;
            // Each shown column except the grid's last gets its longest value length plus one
            // &nbsp;. A width of 3 gives four.
            for (int pa = 0; pa <= pColWidth.Length - 2; pa++)
            {
                pColShow++;
                if (colShow[pColShow])
                {
                    pT = "";
                    for (int pb = 0; pb <= pColWidth[pa]; pb++)
                        pT += "&nbsp;";
                    pHTML += "<td class=lb>" + pT + "</td>";
                }
            }

            // Closes the padding row and the two tables opened at the top of this method.
            pHTML += " </tr>" + g.cr + "</table></td></tr></table>";

            return pHTML;
        }
//--------------------------------------------------------------------------------------------------------//231
    }
}
