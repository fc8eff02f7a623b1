namespace DalmeLix
{
    partial class ucSystem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgLog = new System.Windows.Forms.DataGridView();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.tlpSplit = new System.Windows.Forms.TableLayoutPanel();
            this.dgS2 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlData = new System.Windows.Forms.Panel();
            this.dgS1 = new System.Windows.Forms.DataGridView();
            this.pnlRemain = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lNextRefreshSecs = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Label();
            this.cbxAutoRefresh = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tpDept = new System.Windows.Forms.TabPage();
            this.cbxAllDept = new System.Windows.Forms.CheckBox();
            this.dgDept = new System.Windows.Forms.DataGridView();
            this.tpShift = new System.Windows.Forms.TabPage();
            this.cbxAllShift = new System.Windows.Forms.CheckBox();
            this.dgShift = new System.Windows.Forms.DataGridView();
            this.tpG1 = new System.Windows.Forms.TabPage();
            this.cbxAllG1 = new System.Windows.Forms.CheckBox();
            this.dgG1 = new System.Windows.Forms.DataGridView();
            this.tpG2 = new System.Windows.Forms.TabPage();
            this.cbxAllG2 = new System.Windows.Forms.CheckBox();
            this.dgG2 = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).BeginInit();
            this.tlp.SuspendLayout();
            this.tlpSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgS2)).BeginInit();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgS1)).BeginInit();
            this.pnlRemain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tpDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDept)).BeginInit();
            this.tpShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgShift)).BeginInit();
            this.tpG1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgG1)).BeginInit();
            this.tpG2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgG2)).BeginInit();
            this.SuspendLayout();
            // 
            // dgLog
            // 
            this.dgLog.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLog.Location = new System.Drawing.Point(2, 431);
            this.dgLog.Margin = new System.Windows.Forms.Padding(2);
            this.dgLog.Name = "dgLog";
            this.dgLog.RowTemplate.Height = 28;
            this.dgLog.Size = new System.Drawing.Size(718, 60);
            this.dgLog.TabIndex = 0;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 481F));
            this.tlp.Controls.Add(this.tlpSplit, 0, 1);
            this.tlp.Controls.Add(this.dgLog, 0, 3);
            this.tlp.Controls.Add(this.label2, 0, 2);
            this.tlp.Controls.Add(this.panel1, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Size = new System.Drawing.Size(722, 493);
            this.tlp.TabIndex = 1;
            // 
            // tlpSplit
            // 
            this.tlpSplit.ColumnCount = 2;
            this.tlpSplit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tlpSplit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSplit.Controls.Add(this.dgS2, 1, 1);
            this.tlpSplit.Controls.Add(this.label1, 1, 0);
            this.tlpSplit.Controls.Add(this.label3, 0, 0);
            this.tlpSplit.Controls.Add(this.pnlData, 0, 1);
            this.tlpSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSplit.Location = new System.Drawing.Point(0, 195);
            this.tlpSplit.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSplit.Name = "tlpSplit";
            this.tlpSplit.RowCount = 2;
            this.tlpSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSplit.Size = new System.Drawing.Size(722, 208);
            this.tlpSplit.TabIndex = 2;
            // 
            // dgS2
            // 
            this.dgS2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgS2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgS2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgS2.Location = new System.Drawing.Point(235, 28);
            this.dgS2.Margin = new System.Windows.Forms.Padding(2);
            this.dgS2.Name = "dgS2";
            this.dgS2.RowTemplate.Height = 28;
            this.dgS2.Size = new System.Drawing.Size(485, 178);
            this.dgS2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(233, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(489, 26);
            this.label1.TabIndex = 2;
            this.label1.Text = "System Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(230, 26);
            this.label3.TabIndex = 2;
            this.label3.Text = "Data Status";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.White;
            this.pnlData.Controls.Add(this.dgS1);
            this.pnlData.Controls.Add(this.pnlRemain);
            this.pnlData.Controls.Add(this.btnRefresh);
            this.pnlData.Controls.Add(this.cbxAutoRefresh);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 26);
            this.pnlData.Margin = new System.Windows.Forms.Padding(0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(233, 182);
            this.pnlData.TabIndex = 3;
            // 
            // dgS1
            // 
            this.dgS1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgS1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgS1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgS1.Location = new System.Drawing.Point(0, 56);
            this.dgS1.Margin = new System.Windows.Forms.Padding(2, 2, 5, 2);
            this.dgS1.Name = "dgS1";
            this.dgS1.RowTemplate.Height = 28;
            this.dgS1.Size = new System.Drawing.Size(230, 96);
            this.dgS1.TabIndex = 0;
            // 
            // pnlRemain
            // 
            this.pnlRemain.Controls.Add(this.label5);
            this.pnlRemain.Controls.Add(this.lNextRefreshSecs);
            this.pnlRemain.Location = new System.Drawing.Point(131, 18);
            this.pnlRemain.Margin = new System.Windows.Forms.Padding(2);
            this.pnlRemain.Name = "pnlRemain";
            this.pnlRemain.Size = new System.Drawing.Size(97, 34);
            this.pnlRemain.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 2);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Next Refresh";
            // 
            // lNextRefreshSecs
            // 
            this.lNextRefreshSecs.AutoSize = true;
            this.lNextRefreshSecs.Location = new System.Drawing.Point(2, 15);
            this.lNextRefreshSecs.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lNextRefreshSecs.Name = "lNextRefreshSecs";
            this.lNextRefreshSecs.Size = new System.Drawing.Size(13, 13);
            this.lNextRefreshSecs.TabIndex = 1;
            this.lNextRefreshSecs.Text = "0";
            // 
            // btnRefresh
            // 
            this.btnRefresh.AutoSize = true;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = global::DalmeLix.Properties.Resources.img_refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(8, 35);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(87, 13);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "      Refresh Now";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cbxAutoRefresh
            // 
            this.cbxAutoRefresh.AutoSize = true;
            this.cbxAutoRefresh.Location = new System.Drawing.Point(9, 10);
            this.cbxAutoRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAutoRefresh.Name = "cbxAutoRefresh";
            this.cbxAutoRefresh.Size = new System.Drawing.Size(114, 17);
            this.cbxAutoRefresh.TabIndex = 0;
            this.cbxAutoRefresh.Text = "Auto Refresh Data";
            this.cbxAutoRefresh.UseVisualStyleBackColor = true;
            this.cbxAutoRefresh.Click += new System.EventHandler(this.cbxAutoRefresh_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 403);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(722, 26);
            this.label2.TabIndex = 2;
            this.label2.Text = "System Log";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(722, 195);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabs, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(722, 195);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(2, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(718, 26);
            this.label4.TabIndex = 0;
            this.label4.Text = "Application Startup Filters (Show only specifc operators on startup)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tpDept);
            this.tabs.Controls.Add(this.tpShift);
            this.tabs.Controls.Add(this.tpG1);
            this.tabs.Controls.Add(this.tpG2);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.ItemSize = new System.Drawing.Size(150, 30);
            this.tabs.Location = new System.Drawing.Point(0, 26);
            this.tabs.Margin = new System.Windows.Forms.Padding(0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(722, 169);
            this.tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabs.TabIndex = 1;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tpDept
            // 
            this.tpDept.Controls.Add(this.cbxAllDept);
            this.tpDept.Controls.Add(this.dgDept);
            this.tpDept.Location = new System.Drawing.Point(4, 34);
            this.tpDept.Margin = new System.Windows.Forms.Padding(0);
            this.tpDept.Name = "tpDept";
            this.tpDept.Size = new System.Drawing.Size(714, 131);
            this.tpDept.TabIndex = 0;
            this.tpDept.Text = "Department";
            this.tpDept.UseVisualStyleBackColor = true;
            // 
            // cbxAllDept
            // 
            this.cbxAllDept.AutoSize = true;
            this.cbxAllDept.Location = new System.Drawing.Point(13, 10);
            this.cbxAllDept.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllDept.Name = "cbxAllDept";
            this.cbxAllDept.Size = new System.Drawing.Size(15, 14);
            this.cbxAllDept.TabIndex = 1;
            this.cbxAllDept.UseVisualStyleBackColor = true;
            this.cbxAllDept.Click += new System.EventHandler(this.cbxAllDept_Click);
            // 
            // dgDept
            // 
            this.dgDept.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgDept.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDept.Location = new System.Drawing.Point(0, 0);
            this.dgDept.Margin = new System.Windows.Forms.Padding(2);
            this.dgDept.Name = "dgDept";
            this.dgDept.RowTemplate.Height = 28;
            this.dgDept.Size = new System.Drawing.Size(714, 131);
            this.dgDept.TabIndex = 0;
            this.dgDept.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDept_CellClick);
            // 
            // tpShift
            // 
            this.tpShift.Controls.Add(this.cbxAllShift);
            this.tpShift.Controls.Add(this.dgShift);
            this.tpShift.Location = new System.Drawing.Point(4, 34);
            this.tpShift.Margin = new System.Windows.Forms.Padding(0);
            this.tpShift.Name = "tpShift";
            this.tpShift.Size = new System.Drawing.Size(473, 131);
            this.tpShift.TabIndex = 1;
            this.tpShift.Text = "Shift";
            this.tpShift.UseVisualStyleBackColor = true;
            // 
            // cbxAllShift
            // 
            this.cbxAllShift.AutoSize = true;
            this.cbxAllShift.Location = new System.Drawing.Point(8, 11);
            this.cbxAllShift.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllShift.Name = "cbxAllShift";
            this.cbxAllShift.Size = new System.Drawing.Size(15, 14);
            this.cbxAllShift.TabIndex = 2;
            this.cbxAllShift.UseVisualStyleBackColor = true;
            this.cbxAllShift.Click += new System.EventHandler(this.cbxAllShift_Click);
            // 
            // dgShift
            // 
            this.dgShift.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgShift.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgShift.Location = new System.Drawing.Point(0, 0);
            this.dgShift.Margin = new System.Windows.Forms.Padding(2);
            this.dgShift.Name = "dgShift";
            this.dgShift.RowTemplate.Height = 28;
            this.dgShift.Size = new System.Drawing.Size(473, 131);
            this.dgShift.TabIndex = 1;
            this.dgShift.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgShift_CellClick);
            // 
            // tpG1
            // 
            this.tpG1.Controls.Add(this.cbxAllG1);
            this.tpG1.Controls.Add(this.dgG1);
            this.tpG1.Location = new System.Drawing.Point(4, 34);
            this.tpG1.Margin = new System.Windows.Forms.Padding(0);
            this.tpG1.Name = "tpG1";
            this.tpG1.Size = new System.Drawing.Size(473, 131);
            this.tpG1.TabIndex = 2;
            this.tpG1.Text = "Group 1";
            this.tpG1.UseVisualStyleBackColor = true;
            // 
            // cbxAllG1
            // 
            this.cbxAllG1.AutoSize = true;
            this.cbxAllG1.Location = new System.Drawing.Point(8, 9);
            this.cbxAllG1.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllG1.Name = "cbxAllG1";
            this.cbxAllG1.Size = new System.Drawing.Size(15, 14);
            this.cbxAllG1.TabIndex = 2;
            this.cbxAllG1.UseVisualStyleBackColor = true;
            this.cbxAllG1.Click += new System.EventHandler(this.cbxAllG1_Click);
            // 
            // dgG1
            // 
            this.dgG1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgG1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgG1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgG1.Location = new System.Drawing.Point(0, 0);
            this.dgG1.Margin = new System.Windows.Forms.Padding(2);
            this.dgG1.Name = "dgG1";
            this.dgG1.RowTemplate.Height = 28;
            this.dgG1.Size = new System.Drawing.Size(473, 131);
            this.dgG1.TabIndex = 1;
            this.dgG1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgG1_CellClick);
            // 
            // tpG2
            // 
            this.tpG2.Controls.Add(this.cbxAllG2);
            this.tpG2.Controls.Add(this.dgG2);
            this.tpG2.Location = new System.Drawing.Point(4, 34);
            this.tpG2.Margin = new System.Windows.Forms.Padding(0);
            this.tpG2.Name = "tpG2";
            this.tpG2.Size = new System.Drawing.Size(473, 131);
            this.tpG2.TabIndex = 3;
            this.tpG2.Text = "Group 2";
            this.tpG2.UseVisualStyleBackColor = true;
            // 
            // cbxAllG2
            // 
            this.cbxAllG2.AutoSize = true;
            this.cbxAllG2.Location = new System.Drawing.Point(8, 10);
            this.cbxAllG2.Margin = new System.Windows.Forms.Padding(2);
            this.cbxAllG2.Name = "cbxAllG2";
            this.cbxAllG2.Size = new System.Drawing.Size(15, 14);
            this.cbxAllG2.TabIndex = 2;
            this.cbxAllG2.UseVisualStyleBackColor = true;
            this.cbxAllG2.Click += new System.EventHandler(this.cbxAllG2_Click);
            // 
            // dgG2
            // 
            this.dgG2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgG2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgG2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgG2.Location = new System.Drawing.Point(0, 0);
            this.dgG2.Margin = new System.Windows.Forms.Padding(2);
            this.dgG2.Name = "dgG2";
            this.dgG2.RowTemplate.Height = 28;
            this.dgG2.Size = new System.Drawing.Size(473, 131);
            this.dgG2.TabIndex = 1;
            this.dgG2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgG2_CellClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucSystem";
            this.Size = new System.Drawing.Size(722, 493);
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).EndInit();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.tlpSplit.ResumeLayout(false);
            this.tlpSplit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgS2)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgS1)).EndInit();
            this.pnlRemain.ResumeLayout(false);
            this.pnlRemain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tpDept.ResumeLayout(false);
            this.tpDept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDept)).EndInit();
            this.tpShift.ResumeLayout(false);
            this.tpShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgShift)).EndInit();
            this.tpG1.ResumeLayout(false);
            this.tpG1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgG1)).EndInit();
            this.tpG2.ResumeLayout(false);
            this.tpG2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgG2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgLog;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgS1;
        private System.Windows.Forms.TableLayoutPanel tlpSplit;
        private System.Windows.Forms.DataGridView dgS2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.CheckBox cbxAutoRefresh;
        private System.Windows.Forms.Label lNextRefreshSecs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label btnRefresh;
        private System.Windows.Forms.Panel pnlRemain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tpDept;
        private System.Windows.Forms.DataGridView dgDept;
        private System.Windows.Forms.TabPage tpShift;
        private System.Windows.Forms.DataGridView dgShift;
        private System.Windows.Forms.TabPage tpG1;
        private System.Windows.Forms.DataGridView dgG1;
        private System.Windows.Forms.TabPage tpG2;
        private System.Windows.Forms.DataGridView dgG2;
        private System.Windows.Forms.CheckBox cbxAllDept;
        private System.Windows.Forms.CheckBox cbxAllShift;
        private System.Windows.Forms.CheckBox cbxAllG1;
        private System.Windows.Forms.CheckBox cbxAllG2;
    }
}
