/*
 * Shows the ESD test log in a grid for a chosen date range, with menus to sort, search, pick and
 * freeze columns, and copy, print or save the grid. The host calls init once, then passes the log
 * to _refresh, which stores it and runs f_refresh. f_refresh rebuilds a DataView over a copy of
 * the log's table, filtered to dtStart..dtEnd and sorted by sortLast, then hides, formats and
 * restores columns and runs summary. The Refresh button only raises _refreshNow, leaving the host
 * to supply new data. Sort, visible columns and frozen column persist in preferences keyed by
 * this.Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalmeLix
{
	public partial class ucESDLog : UserControl
	{
		private cG g;
		private cGDlg gd;
		private cPref p;

		/// <summary>
		/// The range used both for the label and the row filter; init sets today, and the end is
		/// always passed through g.dt2359.
		/// </summary>
		private DateTime dtStart;
		private DateTime dtEnd;

		private cESDLog etl;
		private DataView dv;

		/// <summary>
		/// Raised by btnRefresh_Click without a null check, so a handler must be attached before
		/// Refresh is clicked.
		/// </summary>
		public event EventHandler _refreshNow;

		private string reportName = "ESD Test Log";
		/// <summary>
		/// Used when the saved sort is empty and by Sort Reset; sortLast is what the next f_refresh
		/// applies.
		/// </summary>
		private string sortDefault = "dt desc";
		private string sortLast = "";
		private string colsDefault = "dt,lnf,pfoverall,dtexp,req,loc";
		/// <summary>
		/// Columns offered by the sort dialog.
		/// </summary>
		private string includeColumns = "txstr,dt,lnfstr,id2,idtype,loc,lnf,id,dept,shift,g1,g2";
		/// <summary>
		/// Always hidden, and skipped by the freeze and show/hide dialogs.
		/// </summary>
		private string excludeColumns = "color,ln,fn,mn,txid,type,raw,vals,slid,file";
		/// <summary>
		/// Rebuilt on each f_refresh from excludeColumns, plus opid and opid2 when the matching
		/// preferences are set.
		/// </summary>
		private string hiddenColumns = "";
		
		public ucESDLog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must run before any other member, since every method relies on g and p.
		/// </summary>
		public void init(ref cG pG, ref cPref pP)
		{
			g = pG;
			g.initUserControl(this);
			btnDebug.Visible = g.appDev;

			gd = new cGDlg(ref g);
			p = pP;

			lDateRange.Text = "";
			lCount.Text = "";

			dtStart = g.dt0000(DateTime.Now);
			dtEnd = g.dt2359(DateTime.Now);
			showDTRange();

			sortLast = p.get("sort." + this.Name, sortDefault);
		}

		public void _resizeEnd()
		{
			dg.ResumeLayout();
			dg.AutoResizeRows();
			dg.AutoResizeColumns();
			g.dgDockFillResize(dg);
			g.dgFillLastVisibleCol(dg);
		}

		public void f_filterClear()
		{
			f_showLeadZeros();
			f_showSeconds();
		}
		public void f_showSeconds()
		{
			p.showSeconds(dg, "dtexp,dt");
		}
		public void f_showLeadZeros()
		{
			p.showLeadZeros(dg, g.os(cPref.pv.opid2));
		}
		
		private void showDTRange()
		{
			g.dtRange(lDateRange, dtStart, dtEnd);
			menu.Update();
		}

		// datetime range clicked
		private void btnDateRange_Click(object sender, EventArgs e)
		{
			dlgDateRange gd = new dlgDateRange(ref g, dtStart, dtEnd);
			if (gd.ShowDialog(this) != DialogResult.OK) { return; }
			dtStart = gd._dts;
			// The chosen end date is pushed to the end of its day so that day's rows pass the
			// filter; Cancel keeps the old range.
			dtEnd = g.dt2359(gd._dte);
			f_refresh(ref etl);
		}

		// Refresh
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			g.cursorWait(this);
			_refreshNow(this, e);
			g.cursorArrow(this);
		}
		public void _refresh(ref cESDLog pETL)
		{
			etl = pETL;
			f_refresh(ref etl);
		}
		public void f_refresh(ref cESDLog pETL)
		{
			hiddenColumns = excludeColumns;
			// Preferences can hide operator and test ID columns on top of the always-hidden ones.
			if (p.getB(cPref.pNames.excludeOperatorIDs, false)) { hiddenColumns += ",opid"; }
			if (p.getB(cPref.pNames.excludeTestIDs, false)) { hiddenColumns += ",opid2"; }

			etl = pETL;
			g.cursorWait(this);
			showDTRange();
			// The tab binds a view of its own copy of the log, filtered to the range on its label,
			// so the IDs that f_showLeadZeros pads stay out of the rows the other tabs read.
			dv = new DataView(etl.dt.Copy(), g.dtRangeFilter(dtStart, dtEnd), "", DataViewRowState.CurrentRows);
			dv.Sort = sortLast;
			dg.DataSource = dv;

			g.dgColsHide(dg, hiddenColumns);
			g.dgInit(dg);
			g.dgColFormat(dg, g.colmdt			, g.dtTimeStamp);
			g.dgColFormat(dg, g.colmdtexp		, g.dtTimeStamp);
			g.dgColFont(dg, g.colmdt			, g.fontNonProp);
			g.dgColFont(dg, g.colmdtexp			, g.fontNonProp);

			g.dgColsHide(dg, hiddenColumns);
			g.dgColHeaderText(dg);
			f_showSeconds();
			f_showLeadZeros();

			g.dgRowPad(dg);
			colVisRestore(false);
			summary();
			// With no saved frozen column, the "req" column is frozen.
			g.colFreeze(dg, p.get("colFreeze" + this.Name, "req"));
			g.cursorArrow(this);
			// Runs after the generic header texts so g1 and g2 keep the names from preferences.
			g.dgColHeaderText(dg, "g1", p.g1);
			g.dgColHeaderText(dg, "g2", p.g2);
			summary();
			g.dgFillLastVisibleCol(dg);
		}

		/// <summary>
		/// For each row, a one-character pfoverall is converted through g.pfOverallToString and
		/// coloured from the hidden color column: "green" gives g.colGreen, "red" g.colRed,
		/// anything else g.colBlack. The edit lands in the bound copy, not the caller's table.
		/// Longer values are left alone, so repeated calls after sorts skip conversion. It then
		/// updates the count label and resizes the grid.
		/// </summary>
		public void summary()
		{
			Color col = Color.Black;
			foreach (DataGridViewRow r in dg.Rows)
			{
				DataGridViewCell c = r.Cells["pfoverall"];
				if (c.Value.ToString().Length == 1)
				{
					c.Value = g.pfOverallToString(c.Value.ToString());
				}
				switch (r.Cells["color"].Value.ToString())
				{
					case "green": { col = g.colGreen; break; }
					case "red": { col = g.colRed; break; }
					default: { col = g.colBlack; break; }
				}
				c.Style.ForeColor = col;
			}
			lCount.Text = dg.RowCount.ToString() + " Transactions";
			_resizeEnd();
			g.dgFillLastVisibleCol(dg);
		}

		public void _shown()
		{
			g.dgDockFillResize(dg);
			g.dgFillLastVisibleCol(dg);
		}

		/// <summary>
		/// Shows a message when the grid is empty; callers return on false.
		/// </summary>
		private bool gotData
		{
			get
			{
				if (dg.RowCount < 1)
				{
					MessageBox.Show("Refresh Data First", "No Data");
				}
				return dg.RowCount > 0;
			}
		}

		/// <summary>
		/// Copies a clicked cell's comma list as sorted, trimmed, non-empty entries, the commas in
		/// the g.listToString result replaced by g.crlf. Header clicks (row -1) are ignored and any
		/// exception, such as a null cell value, is swallowed.
		/// </summary>
		private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex < 0) { return; }
				string txt = dg.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
				List<string> tb = new List<string>();
				foreach (string t in txt.Split(','))
				{
					if (t.Trim() != "") { tb.Add(t.Trim()); }
				}
				tb.Sort();
				string ttx = g.listToString(tb).Replace(g.comma, g.crlf);
				Clipboard.SetText(ttx);
				MessageBox.Show(ttx, "Copied to Clipboard");
			}
			catch { }

		}

		private void btnFreeze_Click(object sender, EventArgs e)
		{
			if (!gotData) { return; }
			dlgDGColFreeze fr = new dlgDGColFreeze(ref g, dg, this.Height, excludeColumns);
			if (fr.ShowDialog(this) != DialogResult.OK) { return; }
			// The enum's ToString gives "colFreeze", so this is the same key f_refresh reads.
			p.set(cPref.pv.colFreeze.ToString() + this.Name, fr._frozeCol);
			colFreezeRestore();
		}

		private void btnUnfreeze_Click(object sender, EventArgs e)
		{
			if (!gotData) { return; }
			p.set(cPref.pv.colFreeze.ToString() + this.Name, g.empty);
			colFreezeRestore();
		}

		private void colFreezeRestore()
		{
			g.colFreeze(dg, p.get(cPref.pv.colFreeze.ToString() + this.Name, colsDefault));
		}

		/// <summary>
		/// Sorting by a header click reorders rows, so colours and the count are reapplied.
		/// </summary>
		private void dg_Sorted(object sender, EventArgs e)
		{
			summary();
		}

		private void btnSort_Click(object sender, EventArgs e)
		{
			if (!gotData) { return; }
			dlgSort sd = new dlgSort(ref g, ref p, ref dg, includeColumns);
			if (sd.ShowDialog(this) != DialogResult.OK) { return; }
			p.set("sort." + this.Name, sd._sortNew);
			dgSort();
		}

		private void btnSortReset_Click(object sender, EventArgs e)
		{
			if (!gotData) { return; }
			p.set("sort." + this.Name, sortDefault);
			dgSort();
		}

		/// <summary>
		/// Applies the saved sort, or sortDefault when it is empty. An invalid sort expression
		/// makes the DataView throw, and "ln asc" is applied and saved instead. Afterwards it
		/// scrolls to row 0 in the first visible column; gotData guarantees that row exists.
		/// </summary>
		private void dgSort()
		{
			if (!gotData) { return; }
			string s = p.get("sort." + this.Name);
			try
			{
				dv.Sort = s == "" ? sortDefault : s;
			}
			catch
			{
				dv.Sort = "ln asc";
				p.set("sort." + this.Name, "ln asc");
			}
			// The next refresh or date range keeps the sort now shown.
			sortLast = dv.Sort;
			summary();
			foreach (DataGridViewColumn c in dg.Columns)
			{
				if (c.Visible)
				{
					dg.FirstDisplayedCell = dg.Rows[0].Cells[c.Index];
					break;
				}
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			if (!gotData) { return; }
			dlgSearch sd = new dlgSearch(ref g, ref p, ref dg, this.Name);
			if (sd.ShowDialog(this) != DialogResult.OK) { return; }
		}


		// restore user's selection of columns to display
		private void colVisRestore(bool pDefault)
		{
			List<string> tb = g.stringToList(colsDefault);
			if (!pDefault)
			{
				string ss = p.get(cPref.pv.colsVisible.ToString() + this.Name, colsDefault);
				tb = g.stringToList(p.get(cPref.pv.colsVisible.ToString() + this.Name, colsDefault).Replace(g.tilde, g.comma));
			}
			foreach (DataGridViewColumn c in dg.Columns)
			{
				if (c.Name == "" || g.isNumeric(c.Name)) { continue; }
				c.Visible = tb.Contains(c.Name);
			}
			colWidthRestore();
		}

		/// <summary>
		/// Count columns get width 50 and columns named "1" to "31" width 30.
		/// </summary>
		private void colWidthRestore()
		{
			foreach (string col in "totaltests,countpass,countfail,pctfail".Split(','))
			{
				g.dgColsWidth(dg, col, 50);
			}
			for (int i = 1; i < 32; i++)
			{
				g.dgColsWidth(dg, i.ToString(), 30);
			}
			g.dgFillLastVisibleCol(dg);
		}

		private void btnPrefShowAllCols_Click(object sender, EventArgs e)
		{
			if (!gotData) { return; }
			string newCols = "";
			foreach (DataGridViewColumn c in dg.Columns)
			{
				// Columns without header text and those in hiddenColumns stay as they are.
				if (c.HeaderText == "" || g.stringToList(hiddenColumns).Contains(c.Name)) { continue; }
				c.Visible = true;
				newCols = newCols + c.Name + g.tilde;
			}
			// Saved as the visible columns too, which each refresh reapplies.
			p.set(cPref.pv.colsVisible.ToString() + this.Name, newCols.TrimEnd('~'));
			p.set("colHide" + this.Name, g.empty);
			g.dgFillLastVisibleCol(dg);
			colWidthRestore();
		}

		private void btnPrefShowHideCols_Click(object sender, EventArgs e)
		{
			if (!gotData) { return; }
			string newCols = "";

			dlgDGShowHideCols cols = new dlgDGShowHideCols(ref g, ref p, dg, colsDefault, excludeColumns, Control.MousePosition);
			// On Cancel the saved visibility is reapplied to the grid.
			if (cols.ShowDialog(this) != DialogResult.OK) { colVisRestore(false); colWidthRestore(); return; }
			
			// if column is visible, column is added to the list of visible columns
			foreach (DataGridViewColumn dc in dg.Columns)
			{
				// Visibility is read back from the grid; excluded and numeric-named columns are
				// never saved, and names are joined with "~".
				if (g.stringToList(excludeColumns).Contains(dc.Name)) { continue; }
				if (dc.Visible)
				{
					if (!g.isNumeric(dc.Name))
					{
							newCols = newCols + dc.Name.ToString() + g.tilde;
					}
				}
			}
			p.set(cPref.pv.colsVisible.ToString() + this.Name, newCols.TrimEnd('~'));
			colWidthRestore();
			colFreezeRestore();
			g.dgFillLastVisibleCol(dg);
		}

		private void btnPrefShowDefaultColumns_Click(object sender, EventArgs e)
		{
			colVisRestore(true);
			// Saved with "~" separators, the form colVisRestore reads back.
			p.set(cPref.pv.colsVisible.ToString() + this.Name, colsDefault.Replace(g.comma, g.tilde));
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			gd.dgCopy(dg);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			dlgExportPrint ep = new dlgExportPrint(ref g, ref p, dg, reportName, g.empty, false);
			ep.ShowDialog(this);
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			// The log type is passed to the save dialog alongside the grid.
			dlgExportSaveAs ep = new dlgExportSaveAs(ref g, ref p, dg, cG.logType.ESDTestLog, false);
			ep.ShowDialog(this);
		}

		private void btnDebug_Click(object sender, EventArgs e)
		{
		}

	}
}
