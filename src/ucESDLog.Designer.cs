namespace DalmeLix
{
	partial class ucESDLog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tlp = new System.Windows.Forms.TableLayoutPanel();
			this.menu = new System.Windows.Forms.MenuStrip();
			this.btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.lDateRange = new System.Windows.Forms.ToolStripMenuItem();
			this.btnDateRange = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnManageData = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPreferences = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPrefShowHideCols = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPrefShowAllCols = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPrefShowDefaultColumns = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFreeze = new System.Windows.Forms.ToolStripMenuItem();
			this.btnUnfreeze = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExport = new System.Windows.Forms.ToolStripMenuItem();
			this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.btnEmail = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSort = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSortReset = new System.Windows.Forms.ToolStripMenuItem();
			this.dg = new System.Windows.Forms.DataGridView();
			this.lCount = new System.Windows.Forms.Label();
			this.btnDebug = new System.Windows.Forms.ToolStripMenuItem();
			this.tlp.SuspendLayout();
			this.menu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
			this.SuspendLayout();
			// 
			// tlp
			// 
			this.tlp.ColumnCount = 1;
			this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.Controls.Add(this.menu, 0, 0);
			this.tlp.Controls.Add(this.dg, 0, 1);
			this.tlp.Controls.Add(this.lCount, 0, 2);
			this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp.Location = new System.Drawing.Point(0, 0);
			this.tlp.Margin = new System.Windows.Forms.Padding(0);
			this.tlp.Name = "tlp";
			this.tlp.RowCount = 3;
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlp.Size = new System.Drawing.Size(586, 267);
			this.tlp.TabIndex = 2;
			// 
			// menu
			// 
			this.menu.BackColor = System.Drawing.Color.WhiteSmoke;
			this.menu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.menu.GripMargin = new System.Windows.Forms.Padding(0);
			this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnRefresh,
			this.toolStripSeparator4,
			this.lDateRange,
			this.btnDateRange,
			this.toolStripSeparator5,
			this.btnManageData,
			this.btnDebug});
			this.menu.Location = new System.Drawing.Point(0, 0);
			this.menu.Name = "menu";
			this.menu.Padding = new System.Windows.Forms.Padding(0);
			this.menu.Size = new System.Drawing.Size(586, 40);
			this.menu.TabIndex = 2;
			this.menu.Text = "menuStrip1";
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
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
			// 
			// lDateRange
			// 
			this.lDateRange.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lDateRange.Name = "lDateRange";
			this.lDateRange.Size = new System.Drawing.Size(82, 40);
			this.lDateRange.Text = "DateRange";
			this.lDateRange.Click += new System.EventHandler(this.btnDateRange_Click);
			// 
			// btnDateRange
			// 
			this.btnDateRange.Image = global::DalmeLix.Properties.Resources.img_dateSelect;
			this.btnDateRange.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDateRange.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
			this.btnDateRange.Name = "btnDateRange";
			this.btnDateRange.Size = new System.Drawing.Size(129, 40);
			this.btnDateRange.Text = "Select Date Range";
			this.btnDateRange.Click += new System.EventHandler(this.btnDateRange_Click);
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
			this.toolStripSeparator1,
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
			this.toolStripSeparator2,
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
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
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(123, 6);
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
			// dg
			// 
			this.dg.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg.Location = new System.Drawing.Point(0, 40);
			this.dg.Margin = new System.Windows.Forms.Padding(0);
			this.dg.Name = "dg";
			this.dg.RowTemplate.Height = 28;
			this.dg.Size = new System.Drawing.Size(586, 207);
			this.dg.TabIndex = 3;
			this.dg.Sorted += new System.EventHandler(this.dg_Sorted);
			this.dg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_CellClick);
			// 
			// lCount
			// 
			this.lCount.AutoSize = true;
			this.lCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lCount.Location = new System.Drawing.Point(0, 247);
			this.lCount.Margin = new System.Windows.Forms.Padding(0);
			this.lCount.Name = "lCount";
			this.lCount.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.lCount.Size = new System.Drawing.Size(586, 20);
			this.lCount.TabIndex = 4;
			this.lCount.Text = "Count";
			this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnDebug
			// 
			this.btnDebug.Name = "btnDebug";
			this.btnDebug.Size = new System.Drawing.Size(53, 40);
			this.btnDebug.Text = "debug";
			this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
			// 
			// ucESDLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlp);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "ucESDLog";
			this.Size = new System.Drawing.Size(586, 267);
			this.tlp.ResumeLayout(false);
			this.tlp.PerformLayout();
			this.menu.ResumeLayout(false);
			this.menu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tlp;
		private System.Windows.Forms.DataGridView dg;
		private System.Windows.Forms.Label lCount;
		private System.Windows.Forms.MenuStrip menu;
		private System.Windows.Forms.ToolStripMenuItem lDateRange;
		private System.Windows.Forms.ToolStripMenuItem btnDateRange;
		private System.Windows.Forms.ToolStripMenuItem btnRefresh;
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
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem btnFreeze;
		private System.Windows.Forms.ToolStripMenuItem btnUnfreeze;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem btnSort;
		private System.Windows.Forms.ToolStripMenuItem btnSortReset;
		private System.Windows.Forms.ToolStripMenuItem btnSearch;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem btnDebug;
	}
}
