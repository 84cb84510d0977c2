namespace draranor {
	partial class DlgWizard {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.wndButtonDirRemove = new System.Windows.Forms.Button();
			this.wndButtonDirEdit = new System.Windows.Forms.Button();
			this.wndButtonDirAdd = new System.Windows.Forms.Button();
			this.wndListFolders = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.wndContextFolders = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.wndStripAddFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.wndStripEditFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.wndStripRemoveFolder = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.wndRadioOlderNewerBetween = new System.Windows.Forms.RadioButton();
			this.wndComboOlderNewerBetween = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.wndDateOlderNewerBetweenLeft = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.wndDateOlderNewerBetweenRight = new System.Windows.Forms.DateTimePicker();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.wndRadioOlderNewerThanX = new System.Windows.Forms.RadioButton();
			this.wndComboOlderNewerThanX = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.wndTextNumOfX = new System.Windows.Forms.TextBox();
			this.wndComboOlderNewerPeriod = new System.Windows.Forms.ComboBox();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.wndRadioOlderNewerThanDate = new System.Windows.Forms.RadioButton();
			this.wndComboOlderNewerThanDate = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.wndDateOlderNewerThis = new System.Windows.Forms.DateTimePicker();
			this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.wndComboMatchBy = new System.Windows.Forms.ComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.wndCheckboxDeleteSystemFiles = new System.Windows.Forms.CheckBox();
			this.wndCheckboxDeleteHiddenFiles = new System.Windows.Forms.CheckBox();
			this.wndCheckboxReadOnlyFiles = new System.Windows.Forms.CheckBox();
			this.wndButtonFilePatternAdd = new System.Windows.Forms.Button();
			this.wndButtonFilePatternEdit = new System.Windows.Forms.Button();
			this.wndButtonFilePatternRemove = new System.Windows.Forms.Button();
			this.wndListFilePattern = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.wndContextFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.wndStripAddFilename = new System.Windows.Forms.ToolStripMenuItem();
			this.wndStripEditFilename = new System.Windows.Forms.ToolStripMenuItem();
			this.wndStripRemoveFilename = new System.Windows.Forms.ToolStripMenuItem();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.wndRadioFilesWithSize = new System.Windows.Forms.RadioButton();
			this.wndComboFileSizeGreaterLess = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.wndTextFileSize = new System.Windows.Forms.TextBox();
			this.wndComboFileSizeBytes = new System.Windows.Forms.ComboBox();
			this.wndRadioSpecifiedFiles = new System.Windows.Forms.RadioButton();
			this.wndRadioAllFiles = new System.Windows.Forms.RadioButton();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.wndCheckActionAppendDate = new System.Windows.Forms.CheckBox();
			this.wndLabelActionPreview = new System.Windows.Forms.Label();
			this.wndLabelAction1 = new System.Windows.Forms.Label();
			this.wndTextActionZipFilename = new System.Windows.Forms.TextBox();
			this.wndCheckActionCompress = new System.Windows.Forms.CheckBox();
			this.wndRadioActionCopy = new System.Windows.Forms.RadioButton();
			this.wndCheckKeepStruct = new System.Windows.Forms.CheckBox();
			this.wndCheckActionOverwrite = new System.Windows.Forms.CheckBox();
			this.wndButtonActionPathBrowse = new System.Windows.Forms.Button();
			this.wndTextActionMovePath = new System.Windows.Forms.TextBox();
			this.wndRadioActionMove = new System.Windows.Forms.RadioButton();
			this.wndRadioActionRecycleBin = new System.Windows.Forms.RadioButton();
			this.wndRadioActionDeletePerm = new System.Windows.Forms.RadioButton();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.wndCheckboxRuleEnabled = new System.Windows.Forms.CheckBox();
			this.wndTextName = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.wndButtonOK = new System.Windows.Forms.Button();
			this.wndButtonCancel = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.wndContextFolders.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.flowLayoutPanel5.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.wndContextFiles.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(14, 16);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(756, 491);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.wndButtonDirRemove);
			this.tabPage1.Controls.Add(this.wndButtonDirEdit);
			this.tabPage1.Controls.Add(this.wndButtonDirAdd);
			this.tabPage1.Controls.Add(this.wndListFolders);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage1.Size = new System.Drawing.Size(748, 461);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Folders";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// wndButtonDirRemove
			// 
			this.wndButtonDirRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonDirRemove.Location = new System.Drawing.Point(655, 101);
			this.wndButtonDirRemove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonDirRemove.Name = "wndButtonDirRemove";
			this.wndButtonDirRemove.Size = new System.Drawing.Size(87, 30);
			this.wndButtonDirRemove.TabIndex = 4;
			this.wndButtonDirRemove.Text = "&Remove";
			this.wndButtonDirRemove.UseVisualStyleBackColor = true;
			this.wndButtonDirRemove.Click += new System.EventHandler(this.OnButtonDirRemove_Click);
			// 
			// wndButtonDirEdit
			// 
			this.wndButtonDirEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonDirEdit.Location = new System.Drawing.Point(655, 63);
			this.wndButtonDirEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonDirEdit.Name = "wndButtonDirEdit";
			this.wndButtonDirEdit.Size = new System.Drawing.Size(87, 30);
			this.wndButtonDirEdit.TabIndex = 3;
			this.wndButtonDirEdit.Text = "&Edit...";
			this.wndButtonDirEdit.UseVisualStyleBackColor = true;
			this.wndButtonDirEdit.Click += new System.EventHandler(this.OnButtonDirEdit_Click);
			// 
			// wndButtonDirAdd
			// 
			this.wndButtonDirAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonDirAdd.Location = new System.Drawing.Point(655, 25);
			this.wndButtonDirAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonDirAdd.Name = "wndButtonDirAdd";
			this.wndButtonDirAdd.Size = new System.Drawing.Size(87, 30);
			this.wndButtonDirAdd.TabIndex = 2;
			this.wndButtonDirAdd.Text = "&Add...";
			this.wndButtonDirAdd.UseVisualStyleBackColor = true;
			this.wndButtonDirAdd.Click += new System.EventHandler(this.OnButtonDirAdd_Click);
			// 
			// wndListFolders
			// 
			this.wndListFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wndListFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader2,
			this.columnHeader5,
			this.columnHeader1});
			this.wndListFolders.ContextMenuStrip = this.wndContextFolders;
			this.wndListFolders.FullRowSelect = true;
			this.wndListFolders.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.wndListFolders.HideSelection = false;
			this.wndListFolders.Location = new System.Drawing.Point(10, 25);
			this.wndListFolders.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndListFolders.Name = "wndListFolders";
			this.wndListFolders.Size = new System.Drawing.Size(639, 428);
			this.wndListFolders.TabIndex = 1;
			this.wndListFolders.UseCompatibleStateImageBehavior = false;
			this.wndListFolders.View = System.Windows.Forms.View.Details;
			this.wndListFolders.SelectedIndexChanged += new System.EventHandler(this.UpdateFoldersControlsState);
			this.wndListFolders.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListFolders_MouseDoubleClick);
			this.wndListFolders.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListFolders_MouseUp);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Subfolders";
			this.columnHeader2.Width = 80;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Empty";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 70;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Path";
			this.columnHeader1.Width = 260;
			// 
			// wndContextFolders
			// 
			this.wndContextFolders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.wndStripAddFolder,
			this.wndStripEditFolder,
			this.wndStripRemoveFolder});
			this.wndContextFolders.Name = "wndContextFolders";
			this.wndContextFolders.Size = new System.Drawing.Size(155, 70);
			// 
			// wndStripAddFolder
			// 
			this.wndStripAddFolder.Name = "wndStripAddFolder";
			this.wndStripAddFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
			this.wndStripAddFolder.Size = new System.Drawing.Size(154, 22);
			this.wndStripAddFolder.Text = "&Add...";
			this.wndStripAddFolder.Click += new System.EventHandler(this.OnButtonDirAdd_Click);
			// 
			// wndStripEditFolder
			// 
			this.wndStripEditFolder.Name = "wndStripEditFolder";
			this.wndStripEditFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
			this.wndStripEditFolder.Size = new System.Drawing.Size(154, 22);
			this.wndStripEditFolder.Text = "&Edit...";
			this.wndStripEditFolder.Click += new System.EventHandler(this.OnButtonDirEdit_Click);
			// 
			// wndStripRemoveFolder
			// 
			this.wndStripRemoveFolder.Name = "wndStripRemoveFolder";
			this.wndStripRemoveFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
			this.wndStripRemoveFolder.Size = new System.Drawing.Size(154, 22);
			this.wndStripRemoveFolder.Text = "&Remove";
			this.wndStripRemoveFolder.Click += new System.EventHandler(this.OnButtonDirRemove_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Folders paths:";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.flowLayoutPanel3);
			this.tabPage3.Controls.Add(this.flowLayoutPanel1);
			this.tabPage3.Controls.Add(this.flowLayoutPanel2);
			this.tabPage3.Controls.Add(this.flowLayoutPanel5);
			this.tabPage3.Location = new System.Drawing.Point(4, 26);
			this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage3.Size = new System.Drawing.Size(748, 461);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Time";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel3.Controls.Add(this.wndRadioOlderNewerBetween);
			this.flowLayoutPanel3.Controls.Add(this.wndComboOlderNewerBetween);
			this.flowLayoutPanel3.Controls.Add(this.label8);
			this.flowLayoutPanel3.Controls.Add(this.wndDateOlderNewerBetweenLeft);
			this.flowLayoutPanel3.Controls.Add(this.label3);
			this.flowLayoutPanel3.Controls.Add(this.wndDateOlderNewerBetweenRight);
			this.flowLayoutPanel3.Location = new System.Drawing.Point(6, 220);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(636, 65);
			this.flowLayoutPanel3.TabIndex = 3;
			// 
			// wndRadioOlderNewerBetween
			// 
			this.wndRadioOlderNewerBetween.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndRadioOlderNewerBetween.AutoSize = true;
			this.wndRadioOlderNewerBetween.Location = new System.Drawing.Point(3, 5);
			this.wndRadioOlderNewerBetween.Name = "wndRadioOlderNewerBetween";
			this.wndRadioOlderNewerBetween.Size = new System.Drawing.Size(125, 21);
			this.wndRadioOlderNewerBetween.TabIndex = 0;
			this.wndRadioOlderNewerBetween.TabStop = true;
			this.wndRadioOlderNewerBetween.Text = "Match &files which";
			this.wndRadioOlderNewerBetween.UseVisualStyleBackColor = true;
			this.wndRadioOlderNewerBetween.CheckedChanged += new System.EventHandler(this.OnRadioTime_CheckedChanged);
			// 
			// wndComboOlderNewerBetween
			// 
			this.wndComboOlderNewerBetween.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndComboOlderNewerBetween.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wndComboOlderNewerBetween.FormattingEnabled = true;
			this.wndComboOlderNewerBetween.Location = new System.Drawing.Point(134, 3);
			this.wndComboOlderNewerBetween.Name = "wndComboOlderNewerBetween";
			this.wndComboOlderNewerBetween.Size = new System.Drawing.Size(80, 25);
			this.wndComboOlderNewerBetween.TabIndex = 1;
			// 
			// label8
			// 
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(220, 7);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(57, 17);
			this.label8.TabIndex = 2;
			this.label8.Text = "&between";
			// 
			// wndDateOlderNewerBetweenLeft
			// 
			this.wndDateOlderNewerBetweenLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndDateOlderNewerBetweenLeft.Location = new System.Drawing.Point(283, 3);
			this.wndDateOlderNewerBetweenLeft.Name = "wndDateOlderNewerBetweenLeft";
			this.wndDateOlderNewerBetweenLeft.Size = new System.Drawing.Size(200, 25);
			this.wndDateOlderNewerBetweenLeft.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(489, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 17);
			this.label3.TabIndex = 4;
			this.label3.Text = "an&d";
			// 
			// wndDateOlderNewerBetweenRight
			// 
			this.wndDateOlderNewerBetweenRight.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndDateOlderNewerBetweenRight.Location = new System.Drawing.Point(3, 34);
			this.wndDateOlderNewerBetweenRight.Name = "wndDateOlderNewerBetweenRight";
			this.wndDateOlderNewerBetweenRight.Size = new System.Drawing.Size(200, 25);
			this.wndDateOlderNewerBetweenRight.TabIndex = 5;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel1.Controls.Add(this.wndRadioOlderNewerThanX);
			this.flowLayoutPanel1.Controls.Add(this.wndComboOlderNewerThanX);
			this.flowLayoutPanel1.Controls.Add(this.label6);
			this.flowLayoutPanel1.Controls.Add(this.wndTextNumOfX);
			this.flowLayoutPanel1.Controls.Add(this.wndComboOlderNewerPeriod);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 78);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(636, 65);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// wndRadioOlderNewerThanX
			// 
			this.wndRadioOlderNewerThanX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndRadioOlderNewerThanX.AutoSize = true;
			this.wndRadioOlderNewerThanX.Checked = true;
			this.wndRadioOlderNewerThanX.Location = new System.Drawing.Point(3, 6);
			this.wndRadioOlderNewerThanX.Name = "wndRadioOlderNewerThanX";
			this.wndRadioOlderNewerThanX.Size = new System.Drawing.Size(148, 21);
			this.wndRadioOlderNewerThanX.TabIndex = 0;
			this.wndRadioOlderNewerThanX.TabStop = true;
			this.wndRadioOlderNewerThanX.Text = "M&atch files which are";
			this.wndRadioOlderNewerThanX.UseVisualStyleBackColor = true;
			this.wndRadioOlderNewerThanX.CheckedChanged += new System.EventHandler(this.OnRadioTime_CheckedChanged);
			// 
			// wndComboOlderNewerThanX
			// 
			this.wndComboOlderNewerThanX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndComboOlderNewerThanX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wndComboOlderNewerThanX.FormattingEnabled = true;
			this.wndComboOlderNewerThanX.Location = new System.Drawing.Point(157, 4);
			this.wndComboOlderNewerThanX.Name = "wndComboOlderNewerThanX";
			this.wndComboOlderNewerThanX.Size = new System.Drawing.Size(80, 25);
			this.wndComboOlderNewerThanX.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(243, 8);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(33, 17);
			this.label6.TabIndex = 2;
			this.label6.Text = "&than";
			// 
			// wndTextNumOfX
			// 
			this.wndTextNumOfX.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndTextNumOfX.Location = new System.Drawing.Point(282, 4);
			this.wndTextNumOfX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndTextNumOfX.Name = "wndTextNumOfX";
			this.wndTextNumOfX.Size = new System.Drawing.Size(70, 25);
			this.wndTextNumOfX.TabIndex = 3;
			this.wndTextNumOfX.Text = "30";
			this.wndTextNumOfX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.wndTextNumOfX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextNumOfDays_KeyPress);
			// 
			// wndComboOlderNewerPeriod
			// 
			this.wndComboOlderNewerPeriod.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndComboOlderNewerPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wndComboOlderNewerPeriod.FormattingEnabled = true;
			this.wndComboOlderNewerPeriod.Location = new System.Drawing.Point(358, 4);
			this.wndComboOlderNewerPeriod.Name = "wndComboOlderNewerPeriod";
			this.wndComboOlderNewerPeriod.Size = new System.Drawing.Size(80, 25);
			this.wndComboOlderNewerPeriod.TabIndex = 4;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel2.Controls.Add(this.wndRadioOlderNewerThanDate);
			this.flowLayoutPanel2.Controls.Add(this.wndComboOlderNewerThanDate);
			this.flowLayoutPanel2.Controls.Add(this.label7);
			this.flowLayoutPanel2.Controls.Add(this.wndDateOlderNewerThis);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 149);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(636, 65);
			this.flowLayoutPanel2.TabIndex = 2;
			// 
			// wndRadioOlderNewerThanDate
			// 
			this.wndRadioOlderNewerThanDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndRadioOlderNewerThanDate.AutoSize = true;
			this.wndRadioOlderNewerThanDate.Location = new System.Drawing.Point(3, 5);
			this.wndRadioOlderNewerThanDate.Name = "wndRadioOlderNewerThanDate";
			this.wndRadioOlderNewerThanDate.Size = new System.Drawing.Size(148, 21);
			this.wndRadioOlderNewerThanDate.TabIndex = 0;
			this.wndRadioOlderNewerThanDate.TabStop = true;
			this.wndRadioOlderNewerThanDate.Text = "Mat&ch files which are";
			this.wndRadioOlderNewerThanDate.UseVisualStyleBackColor = true;
			this.wndRadioOlderNewerThanDate.CheckedChanged += new System.EventHandler(this.OnRadioTime_CheckedChanged);
			// 
			// wndComboOlderNewerThanDate
			// 
			this.wndComboOlderNewerThanDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndComboOlderNewerThanDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wndComboOlderNewerThanDate.FormattingEnabled = true;
			this.wndComboOlderNewerThanDate.Location = new System.Drawing.Point(157, 3);
			this.wndComboOlderNewerThanDate.Name = "wndComboOlderNewerThanDate";
			this.wndComboOlderNewerThanDate.Size = new System.Drawing.Size(80, 25);
			this.wndComboOlderNewerThanDate.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(243, 7);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(87, 17);
			this.label7.TabIndex = 2;
			this.label7.Text = "t&han this date";
			// 
			// wndDateOlderNewerThis
			// 
			this.wndDateOlderNewerThis.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndDateOlderNewerThis.Location = new System.Drawing.Point(336, 3);
			this.wndDateOlderNewerThis.Name = "wndDateOlderNewerThis";
			this.wndDateOlderNewerThis.Size = new System.Drawing.Size(200, 25);
			this.wndDateOlderNewerThis.TabIndex = 3;
			// 
			// flowLayoutPanel5
			// 
			this.flowLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel5.Controls.Add(this.label4);
			this.flowLayoutPanel5.Controls.Add(this.wndComboMatchBy);
			this.flowLayoutPanel5.Location = new System.Drawing.Point(6, 7);
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.flowLayoutPanel5.Size = new System.Drawing.Size(636, 37);
			this.flowLayoutPanel5.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 17);
			this.label4.TabIndex = 0;
			this.label4.Text = "&Match files by";
			// 
			// wndComboMatchBy
			// 
			this.wndComboMatchBy.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndComboMatchBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wndComboMatchBy.FormattingEnabled = true;
			this.wndComboMatchBy.Location = new System.Drawing.Point(98, 3);
			this.wndComboMatchBy.Name = "wndComboMatchBy";
			this.wndComboMatchBy.Size = new System.Drawing.Size(163, 25);
			this.wndComboMatchBy.TabIndex = 1;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.wndCheckboxDeleteSystemFiles);
			this.tabPage2.Controls.Add(this.wndCheckboxDeleteHiddenFiles);
			this.tabPage2.Controls.Add(this.wndCheckboxReadOnlyFiles);
			this.tabPage2.Controls.Add(this.wndButtonFilePatternAdd);
			this.tabPage2.Controls.Add(this.wndButtonFilePatternEdit);
			this.tabPage2.Controls.Add(this.wndButtonFilePatternRemove);
			this.tabPage2.Controls.Add(this.wndListFilePattern);
			this.tabPage2.Controls.Add(this.flowLayoutPanel4);
			this.tabPage2.Controls.Add(this.wndRadioSpecifiedFiles);
			this.tabPage2.Controls.Add(this.wndRadioAllFiles);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage2.Size = new System.Drawing.Size(748, 461);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Files";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// wndCheckboxDeleteSystemFiles
			// 
			this.wndCheckboxDeleteSystemFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.wndCheckboxDeleteSystemFiles.AutoSize = true;
			this.wndCheckboxDeleteSystemFiles.Location = new System.Drawing.Point(364, 433);
			this.wndCheckboxDeleteSystemFiles.Name = "wndCheckboxDeleteSystemFiles";
			this.wndCheckboxDeleteSystemFiles.Size = new System.Drawing.Size(135, 21);
			this.wndCheckboxDeleteSystemFiles.TabIndex = 9;
			this.wndCheckboxDeleteSystemFiles.Text = "Delete &system files";
			this.wndCheckboxDeleteSystemFiles.UseVisualStyleBackColor = true;
			// 
			// wndCheckboxDeleteHiddenFiles
			// 
			this.wndCheckboxDeleteHiddenFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.wndCheckboxDeleteHiddenFiles.AutoSize = true;
			this.wndCheckboxDeleteHiddenFiles.Location = new System.Drawing.Point(189, 433);
			this.wndCheckboxDeleteHiddenFiles.Name = "wndCheckboxDeleteHiddenFiles";
			this.wndCheckboxDeleteHiddenFiles.Size = new System.Drawing.Size(135, 21);
			this.wndCheckboxDeleteHiddenFiles.TabIndex = 8;
			this.wndCheckboxDeleteHiddenFiles.Text = "Delete &hidden files";
			this.wndCheckboxDeleteHiddenFiles.UseVisualStyleBackColor = true;
			// 
			// wndCheckboxReadOnlyFiles
			// 
			this.wndCheckboxReadOnlyFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.wndCheckboxReadOnlyFiles.AutoSize = true;
			this.wndCheckboxReadOnlyFiles.Location = new System.Drawing.Point(7, 433);
			this.wndCheckboxReadOnlyFiles.Name = "wndCheckboxReadOnlyFiles";
			this.wndCheckboxReadOnlyFiles.Size = new System.Drawing.Size(150, 21);
			this.wndCheckboxReadOnlyFiles.TabIndex = 7;
			this.wndCheckboxReadOnlyFiles.Text = "&Delete read only files";
			this.wndCheckboxReadOnlyFiles.UseVisualStyleBackColor = true;
			// 
			// wndButtonFilePatternAdd
			// 
			this.wndButtonFilePatternAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonFilePatternAdd.Location = new System.Drawing.Point(655, 106);
			this.wndButtonFilePatternAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonFilePatternAdd.Name = "wndButtonFilePatternAdd";
			this.wndButtonFilePatternAdd.Size = new System.Drawing.Size(87, 30);
			this.wndButtonFilePatternAdd.TabIndex = 4;
			this.wndButtonFilePatternAdd.Text = "&Add...";
			this.wndButtonFilePatternAdd.UseVisualStyleBackColor = true;
			this.wndButtonFilePatternAdd.Click += new System.EventHandler(this.OnButtonFilePatternAdd_Click);
			// 
			// wndButtonFilePatternEdit
			// 
			this.wndButtonFilePatternEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonFilePatternEdit.Location = new System.Drawing.Point(655, 144);
			this.wndButtonFilePatternEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonFilePatternEdit.Name = "wndButtonFilePatternEdit";
			this.wndButtonFilePatternEdit.Size = new System.Drawing.Size(87, 30);
			this.wndButtonFilePatternEdit.TabIndex = 5;
			this.wndButtonFilePatternEdit.Text = "&Edit...";
			this.wndButtonFilePatternEdit.UseVisualStyleBackColor = true;
			this.wndButtonFilePatternEdit.Click += new System.EventHandler(this.OnButtonFilePatternEdit_Click);
			// 
			// wndButtonFilePatternRemove
			// 
			this.wndButtonFilePatternRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonFilePatternRemove.Location = new System.Drawing.Point(655, 182);
			this.wndButtonFilePatternRemove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonFilePatternRemove.Name = "wndButtonFilePatternRemove";
			this.wndButtonFilePatternRemove.Size = new System.Drawing.Size(87, 30);
			this.wndButtonFilePatternRemove.TabIndex = 6;
			this.wndButtonFilePatternRemove.Text = "&Remove";
			this.wndButtonFilePatternRemove.UseVisualStyleBackColor = true;
			this.wndButtonFilePatternRemove.Click += new System.EventHandler(this.OnButtonFilePatternRemove_Click);
			// 
			// wndListFilePattern
			// 
			this.wndListFilePattern.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wndListFilePattern.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader3,
			this.columnHeader4});
			this.wndListFilePattern.ContextMenuStrip = this.wndContextFiles;
			this.wndListFilePattern.FullRowSelect = true;
			this.wndListFilePattern.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.wndListFilePattern.HideSelection = false;
			this.wndListFilePattern.Location = new System.Drawing.Point(7, 106);
			this.wndListFilePattern.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndListFilePattern.Name = "wndListFilePattern";
			this.wndListFilePattern.Size = new System.Drawing.Size(642, 320);
			this.wndListFilePattern.TabIndex = 3;
			this.wndListFilePattern.UseCompatibleStateImageBehavior = false;
			this.wndListFilePattern.View = System.Windows.Forms.View.Details;
			this.wndListFilePattern.SelectedIndexChanged += new System.EventHandler(this.UpdateFilesControlsState);
			this.wndListFilePattern.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListFilePattern_MouseDoubleClick);
			this.wndListFilePattern.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListFilePattern_MouseUp);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Match type";
			this.columnHeader3.Width = 100;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Pattern";
			this.columnHeader4.Width = 140;
			// 
			// wndContextFiles
			// 
			this.wndContextFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.wndStripAddFilename,
			this.wndStripEditFilename,
			this.wndStripRemoveFilename});
			this.wndContextFiles.Name = "wndContextFiles";
			this.wndContextFiles.Size = new System.Drawing.Size(155, 70);
			// 
			// wndStripAddFilename
			// 
			this.wndStripAddFilename.Name = "wndStripAddFilename";
			this.wndStripAddFilename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
			this.wndStripAddFilename.Size = new System.Drawing.Size(154, 22);
			this.wndStripAddFilename.Text = "&Add...";
			this.wndStripAddFilename.Click += new System.EventHandler(this.OnButtonFilePatternAdd_Click);
			// 
			// wndStripEditFilename
			// 
			this.wndStripEditFilename.Name = "wndStripEditFilename";
			this.wndStripEditFilename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
			this.wndStripEditFilename.Size = new System.Drawing.Size(154, 22);
			this.wndStripEditFilename.Text = "&Edit...";
			this.wndStripEditFilename.Click += new System.EventHandler(this.OnButtonFilePatternEdit_Click);
			// 
			// wndStripRemoveFilename
			// 
			this.wndStripRemoveFilename.Name = "wndStripRemoveFilename";
			this.wndStripRemoveFilename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
			this.wndStripRemoveFilename.Size = new System.Drawing.Size(154, 22);
			this.wndStripRemoveFilename.Text = "&Remove";
			this.wndStripRemoveFilename.Click += new System.EventHandler(this.OnButtonFilePatternRemove_Click);
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel4.Controls.Add(this.wndRadioFilesWithSize);
			this.flowLayoutPanel4.Controls.Add(this.wndComboFileSizeGreaterLess);
			this.flowLayoutPanel4.Controls.Add(this.label2);
			this.flowLayoutPanel4.Controls.Add(this.wndTextFileSize);
			this.flowLayoutPanel4.Controls.Add(this.wndComboFileSizeBytes);
			this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 36);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Size = new System.Drawing.Size(739, 34);
			this.flowLayoutPanel4.TabIndex = 1;
			// 
			// wndRadioFilesWithSize
			// 
			this.wndRadioFilesWithSize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndRadioFilesWithSize.AutoSize = true;
			this.wndRadioFilesWithSize.Location = new System.Drawing.Point(3, 5);
			this.wndRadioFilesWithSize.Name = "wndRadioFilesWithSize";
			this.wndRadioFilesWithSize.Size = new System.Drawing.Size(132, 21);
			this.wndRadioFilesWithSize.TabIndex = 0;
			this.wndRadioFilesWithSize.TabStop = true;
			this.wndRadioFilesWithSize.Text = "Only files &with size";
			this.wndRadioFilesWithSize.UseVisualStyleBackColor = true;
			this.wndRadioFilesWithSize.CheckedChanged += new System.EventHandler(this.OnRadioFiles_CheckedChanged);
			// 
			// wndComboFileSizeGreaterLess
			// 
			this.wndComboFileSizeGreaterLess.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndComboFileSizeGreaterLess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wndComboFileSizeGreaterLess.FormattingEnabled = true;
			this.wndComboFileSizeGreaterLess.Location = new System.Drawing.Point(141, 5);
			this.wndComboFileSizeGreaterLess.Name = "wndComboFileSizeGreaterLess";
			this.wndComboFileSizeGreaterLess.Size = new System.Drawing.Size(80, 25);
			this.wndComboFileSizeGreaterLess.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(227, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "&than";
			// 
			// wndTextFileSize
			// 
			this.wndTextFileSize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndTextFileSize.Location = new System.Drawing.Point(266, 3);
			this.wndTextFileSize.Name = "wndTextFileSize";
			this.wndTextFileSize.Size = new System.Drawing.Size(70, 25);
			this.wndTextFileSize.TabIndex = 3;
			this.wndTextFileSize.Text = "5";
			this.wndTextFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.wndTextFileSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnTextNumOfDays_KeyPress);
			// 
			// wndComboFileSizeBytes
			// 
			this.wndComboFileSizeBytes.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.wndComboFileSizeBytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.wndComboFileSizeBytes.FormattingEnabled = true;
			this.wndComboFileSizeBytes.Location = new System.Drawing.Point(342, 5);
			this.wndComboFileSizeBytes.Name = "wndComboFileSizeBytes";
			this.wndComboFileSizeBytes.Size = new System.Drawing.Size(50, 25);
			this.wndComboFileSizeBytes.TabIndex = 4;
			// 
			// wndRadioSpecifiedFiles
			// 
			this.wndRadioSpecifiedFiles.AutoSize = true;
			this.wndRadioSpecifiedFiles.Location = new System.Drawing.Point(7, 77);
			this.wndRadioSpecifiedFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndRadioSpecifiedFiles.Name = "wndRadioSpecifiedFiles";
			this.wndRadioSpecifiedFiles.Size = new System.Drawing.Size(167, 21);
			this.wndRadioSpecifiedFiles.TabIndex = 2;
			this.wndRadioSpecifiedFiles.Text = "Only specified &filenames";
			this.wndRadioSpecifiedFiles.UseVisualStyleBackColor = true;
			this.wndRadioSpecifiedFiles.CheckedChanged += new System.EventHandler(this.OnRadioFiles_CheckedChanged);
			// 
			// wndRadioAllFiles
			// 
			this.wndRadioAllFiles.AutoSize = true;
			this.wndRadioAllFiles.Checked = true;
			this.wndRadioAllFiles.Location = new System.Drawing.Point(7, 8);
			this.wndRadioAllFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndRadioAllFiles.Name = "wndRadioAllFiles";
			this.wndRadioAllFiles.Size = new System.Drawing.Size(67, 21);
			this.wndRadioAllFiles.TabIndex = 0;
			this.wndRadioAllFiles.TabStop = true;
			this.wndRadioAllFiles.Text = "A&ll files";
			this.wndRadioAllFiles.UseVisualStyleBackColor = true;
			this.wndRadioAllFiles.CheckedChanged += new System.EventHandler(this.OnRadioFiles_CheckedChanged);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.wndCheckActionAppendDate);
			this.tabPage5.Controls.Add(this.wndLabelActionPreview);
			this.tabPage5.Controls.Add(this.wndLabelAction1);
			this.tabPage5.Controls.Add(this.wndTextActionZipFilename);
			this.tabPage5.Controls.Add(this.wndCheckActionCompress);
			this.tabPage5.Controls.Add(this.wndRadioActionCopy);
			this.tabPage5.Controls.Add(this.wndCheckKeepStruct);
			this.tabPage5.Controls.Add(this.wndCheckActionOverwrite);
			this.tabPage5.Controls.Add(this.wndButtonActionPathBrowse);
			this.tabPage5.Controls.Add(this.wndTextActionMovePath);
			this.tabPage5.Controls.Add(this.wndRadioActionMove);
			this.tabPage5.Controls.Add(this.wndRadioActionRecycleBin);
			this.tabPage5.Controls.Add(this.wndRadioActionDeletePerm);
			this.tabPage5.Location = new System.Drawing.Point(4, 26);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(748, 461);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Action";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// wndCheckActionAppendDate
			// 
			this.wndCheckActionAppendDate.AutoSize = true;
			this.wndCheckActionAppendDate.Location = new System.Drawing.Point(196, 271);
			this.wndCheckActionAppendDate.Name = "wndCheckActionAppendDate";
			this.wndCheckActionAppendDate.Size = new System.Drawing.Size(143, 21);
			this.wndCheckActionAppendDate.TabIndex = 11;
			this.wndCheckActionAppendDate.Text = "&Append date stamp";
			this.wndCheckActionAppendDate.UseVisualStyleBackColor = true;
			this.wndCheckActionAppendDate.CheckedChanged += new System.EventHandler(this.OnTextActionZipFilename_TextChanged);
			// 
			// wndLabelActionPreview
			// 
			this.wndLabelActionPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wndLabelActionPreview.Enabled = false;
			this.wndLabelActionPreview.Location = new System.Drawing.Point(193, 295);
			this.wndLabelActionPreview.Name = "wndLabelActionPreview";
			this.wndLabelActionPreview.Size = new System.Drawing.Size(371, 17);
			this.wndLabelActionPreview.TabIndex = 12;
			this.wndLabelActionPreview.Text = "compressed-files.zip";
			// 
			// wndLabelAction1
			// 
			this.wndLabelAction1.AutoSize = true;
			this.wndLabelAction1.Location = new System.Drawing.Point(57, 243);
			this.wndLabelAction1.Name = "wndLabelAction1";
			this.wndLabelAction1.Size = new System.Drawing.Size(112, 17);
			this.wndLabelAction1.TabIndex = 9;
			this.wndLabelAction1.Text = "&Package filename:";
			// 
			// wndTextActionZipFilename
			// 
			this.wndTextActionZipFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wndTextActionZipFilename.Location = new System.Drawing.Point(196, 240);
			this.wndTextActionZipFilename.Name = "wndTextActionZipFilename";
			this.wndTextActionZipFilename.Size = new System.Drawing.Size(368, 25);
			this.wndTextActionZipFilename.TabIndex = 10;
			this.wndTextActionZipFilename.Text = "compressed-files";
			this.wndTextActionZipFilename.TextChanged += new System.EventHandler(this.OnTextActionZipFilename_TextChanged);
			// 
			// wndCheckActionCompress
			// 
			this.wndCheckActionCompress.AutoSize = true;
			this.wndCheckActionCompress.Location = new System.Drawing.Point(35, 209);
			this.wndCheckActionCompress.Name = "wndCheckActionCompress";
			this.wndCheckActionCompress.Size = new System.Drawing.Size(113, 21);
			this.wndCheckActionCompress.TabIndex = 8;
			this.wndCheckActionCompress.Text = "Co&mpress files";
			this.wndCheckActionCompress.UseVisualStyleBackColor = true;
			this.wndCheckActionCompress.CheckedChanged += new System.EventHandler(this.UpdateActionControlsState);
			// 
			// wndRadioActionCopy
			// 
			this.wndRadioActionCopy.AutoSize = true;
			this.wndRadioActionCopy.Location = new System.Drawing.Point(16, 97);
			this.wndRadioActionCopy.Name = "wndRadioActionCopy";
			this.wndRadioActionCopy.Size = new System.Drawing.Size(190, 21);
			this.wndRadioActionCopy.TabIndex = 3;
			this.wndRadioActionCopy.Text = "&Copy files to other directory";
			this.wndRadioActionCopy.UseVisualStyleBackColor = true;
			this.wndRadioActionCopy.CheckedChanged += new System.EventHandler(this.UpdateActionControlsState);
			// 
			// wndCheckKeepStruct
			// 
			this.wndCheckKeepStruct.AutoSize = true;
			this.wndCheckKeepStruct.Location = new System.Drawing.Point(35, 182);
			this.wndCheckKeepStruct.Name = "wndCheckKeepStruct";
			this.wndCheckKeepStruct.Size = new System.Drawing.Size(216, 21);
			this.wndCheckKeepStruct.TabIndex = 7;
			this.wndCheckKeepStruct.Text = "&Keep the source folder structure";
			this.wndCheckKeepStruct.UseVisualStyleBackColor = true;
			// 
			// wndCheckActionOverwrite
			// 
			this.wndCheckActionOverwrite.AutoSize = true;
			this.wndCheckActionOverwrite.Location = new System.Drawing.Point(35, 155);
			this.wndCheckActionOverwrite.Name = "wndCheckActionOverwrite";
			this.wndCheckActionOverwrite.Size = new System.Drawing.Size(110, 21);
			this.wndCheckActionOverwrite.TabIndex = 6;
			this.wndCheckActionOverwrite.Text = "O&verwrite files";
			this.wndCheckActionOverwrite.UseVisualStyleBackColor = true;
			// 
			// wndButtonActionPathBrowse
			// 
			this.wndButtonActionPathBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonActionPathBrowse.Location = new System.Drawing.Point(570, 120);
			this.wndButtonActionPathBrowse.Name = "wndButtonActionPathBrowse";
			this.wndButtonActionPathBrowse.Size = new System.Drawing.Size(87, 30);
			this.wndButtonActionPathBrowse.TabIndex = 5;
			this.wndButtonActionPathBrowse.Text = "&Browse...";
			this.wndButtonActionPathBrowse.UseVisualStyleBackColor = true;
			this.wndButtonActionPathBrowse.Click += new System.EventHandler(this.OnButtonDeleteMoveBrowse_Click);
			// 
			// wndTextActionMovePath
			// 
			this.wndTextActionMovePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wndTextActionMovePath.Location = new System.Drawing.Point(35, 124);
			this.wndTextActionMovePath.Name = "wndTextActionMovePath";
			this.wndTextActionMovePath.Size = new System.Drawing.Size(529, 25);
			this.wndTextActionMovePath.TabIndex = 4;
			// 
			// wndRadioActionMove
			// 
			this.wndRadioActionMove.AutoSize = true;
			this.wndRadioActionMove.Location = new System.Drawing.Point(16, 70);
			this.wndRadioActionMove.Name = "wndRadioActionMove";
			this.wndRadioActionMove.Size = new System.Drawing.Size(193, 21);
			this.wndRadioActionMove.TabIndex = 2;
			this.wndRadioActionMove.Text = "Move files to &other directory";
			this.wndRadioActionMove.UseVisualStyleBackColor = true;
			this.wndRadioActionMove.CheckedChanged += new System.EventHandler(this.UpdateActionControlsState);
			// 
			// wndRadioActionRecycleBin
			// 
			this.wndRadioActionRecycleBin.AutoSize = true;
			this.wndRadioActionRecycleBin.Location = new System.Drawing.Point(16, 43);
			this.wndRadioActionRecycleBin.Name = "wndRadioActionRecycleBin";
			this.wndRadioActionRecycleBin.Size = new System.Drawing.Size(170, 21);
			this.wndRadioActionRecycleBin.TabIndex = 1;
			this.wndRadioActionRecycleBin.Text = "Move files to &Recycle Bin";
			this.wndRadioActionRecycleBin.UseVisualStyleBackColor = true;
			this.wndRadioActionRecycleBin.CheckedChanged += new System.EventHandler(this.UpdateActionControlsState);
			// 
			// wndRadioActionDeletePerm
			// 
			this.wndRadioActionDeletePerm.AutoSize = true;
			this.wndRadioActionDeletePerm.Checked = true;
			this.wndRadioActionDeletePerm.Location = new System.Drawing.Point(16, 16);
			this.wndRadioActionDeletePerm.Name = "wndRadioActionDeletePerm";
			this.wndRadioActionDeletePerm.Size = new System.Drawing.Size(166, 21);
			this.wndRadioActionDeletePerm.TabIndex = 0;
			this.wndRadioActionDeletePerm.TabStop = true;
			this.wndRadioActionDeletePerm.Text = "&Delete files permanently";
			this.wndRadioActionDeletePerm.UseVisualStyleBackColor = true;
			this.wndRadioActionDeletePerm.CheckedChanged += new System.EventHandler(this.UpdateActionControlsState);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.wndCheckboxRuleEnabled);
			this.tabPage4.Controls.Add(this.wndTextName);
			this.tabPage4.Controls.Add(this.label5);
			this.tabPage4.Location = new System.Drawing.Point(4, 26);
			this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage4.Size = new System.Drawing.Size(748, 461);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Name";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// wndCheckboxRuleEnabled
			// 
			this.wndCheckboxRuleEnabled.AutoSize = true;
			this.wndCheckboxRuleEnabled.Location = new System.Drawing.Point(10, 70);
			this.wndCheckboxRuleEnabled.Name = "wndCheckboxRuleEnabled";
			this.wndCheckboxRuleEnabled.Size = new System.Drawing.Size(92, 21);
			this.wndCheckboxRuleEnabled.TabIndex = 2;
			this.wndCheckboxRuleEnabled.Text = "&Enable rule";
			this.wndCheckboxRuleEnabled.UseVisualStyleBackColor = true;
			// 
			// wndTextName
			// 
			this.wndTextName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wndTextName.Location = new System.Drawing.Point(10, 38);
			this.wndTextName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndTextName.Name = "wndTextName";
			this.wndTextName.Size = new System.Drawing.Size(647, 25);
			this.wndTextName.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 17);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 17);
			this.label5.TabIndex = 0;
			this.label5.Text = "&Rule name:";
			// 
			// wndButtonOK
			// 
			this.wndButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.wndButtonOK.Location = new System.Drawing.Point(588, 515);
			this.wndButtonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonOK.Name = "wndButtonOK";
			this.wndButtonOK.Size = new System.Drawing.Size(87, 30);
			this.wndButtonOK.TabIndex = 1;
			this.wndButtonOK.Text = "OK";
			this.wndButtonOK.UseVisualStyleBackColor = true;
			// 
			// wndButtonCancel
			// 
			this.wndButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.wndButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.wndButtonCancel.Location = new System.Drawing.Point(682, 515);
			this.wndButtonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wndButtonCancel.Name = "wndButtonCancel";
			this.wndButtonCancel.Size = new System.Drawing.Size(87, 30);
			this.wndButtonCancel.TabIndex = 2;
			this.wndButtonCancel.Text = "Cancel";
			this.wndButtonCancel.UseVisualStyleBackColor = true;
			// 
			// DlgWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.wndButtonOK);
			this.Controls.Add(this.wndButtonCancel);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 350);
			this.Name = "DlgWizard";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rule wizard";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.This_FormClosing);
			this.Load += new System.EventHandler(this.This_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.wndContextFolders.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.flowLayoutPanel2.PerformLayout();
			this.flowLayoutPanel5.ResumeLayout(false);
			this.flowLayoutPanel5.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.wndContextFiles.ResumeLayout(false);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button wndButtonCancel;
		private System.Windows.Forms.Button wndButtonOK;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button wndButtonDirRemove;
		private System.Windows.Forms.Button wndButtonDirEdit;
		private System.Windows.Forms.Button wndButtonDirAdd;
		private System.Windows.Forms.ListView wndListFolders;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button wndButtonFilePatternRemove;
		private System.Windows.Forms.Button wndButtonFilePatternEdit;
		private System.Windows.Forms.Button wndButtonFilePatternAdd;
		private System.Windows.Forms.ListView wndListFilePattern;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.RadioButton wndRadioSpecifiedFiles;
		private System.Windows.Forms.RadioButton wndRadioAllFiles;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox wndTextNumOfX;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TextBox wndTextName;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ContextMenuStrip wndContextFolders;
		private System.Windows.Forms.ToolStripMenuItem wndStripAddFolder;
		private System.Windows.Forms.ToolStripMenuItem wndStripEditFolder;
		private System.Windows.Forms.ToolStripMenuItem wndStripRemoveFolder;
		private System.Windows.Forms.ContextMenuStrip wndContextFiles;
		private System.Windows.Forms.ToolStripMenuItem wndStripAddFilename;
		private System.Windows.Forms.ToolStripMenuItem wndStripEditFilename;
		private System.Windows.Forms.ToolStripMenuItem wndStripRemoveFilename;
		private System.Windows.Forms.ComboBox wndComboMatchBy;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox wndComboOlderNewerBetween;
		private System.Windows.Forms.RadioButton wndRadioOlderNewerBetween;
		private System.Windows.Forms.DateTimePicker wndDateOlderNewerThis;
		private System.Windows.Forms.ComboBox wndComboOlderNewerThanDate;
		private System.Windows.Forms.RadioButton wndRadioOlderNewerThanDate;
		private System.Windows.Forms.ComboBox wndComboOlderNewerPeriod;
		private System.Windows.Forms.ComboBox wndComboOlderNewerThanX;
		private System.Windows.Forms.RadioButton wndRadioOlderNewerThanX;
		private System.Windows.Forms.DateTimePicker wndDateOlderNewerBetweenRight;
		private System.Windows.Forms.DateTimePicker wndDateOlderNewerBetweenLeft;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.RadioButton wndRadioFilesWithSize;
		private System.Windows.Forms.ComboBox wndComboFileSizeGreaterLess;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox wndTextFileSize;
		private System.Windows.Forms.ComboBox wndComboFileSizeBytes;
		private System.Windows.Forms.CheckBox wndCheckboxReadOnlyFiles;
		private System.Windows.Forms.CheckBox wndCheckboxDeleteSystemFiles;
		private System.Windows.Forms.CheckBox wndCheckboxDeleteHiddenFiles;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.CheckBox wndCheckboxRuleEnabled;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Button wndButtonActionPathBrowse;
		private System.Windows.Forms.TextBox wndTextActionMovePath;
		private System.Windows.Forms.RadioButton wndRadioActionMove;
		private System.Windows.Forms.RadioButton wndRadioActionRecycleBin;
		private System.Windows.Forms.RadioButton wndRadioActionDeletePerm;
		private System.Windows.Forms.CheckBox wndCheckKeepStruct;
		private System.Windows.Forms.CheckBox wndCheckActionOverwrite;
		private System.Windows.Forms.RadioButton wndRadioActionCopy;
		private System.Windows.Forms.Label wndLabelAction1;
		private System.Windows.Forms.TextBox wndTextActionZipFilename;
		private System.Windows.Forms.CheckBox wndCheckActionCompress;
		private System.Windows.Forms.Label wndLabelActionPreview;
		private System.Windows.Forms.CheckBox wndCheckActionAppendDate;
	}
}
