namespace TaskManagerAdmin
{
    partial class FRepNahaishodeh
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRepNahaishodeh));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.rbEndDate = new System.Windows.Forms.RadioButton();
            this.rbRunDate = new System.Windows.Forms.RadioButton();
            this.rbCreateDate = new System.Windows.Forms.RadioButton();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.mta = new System.Windows.Forms.MaskedTextBox();
            this.maz = new System.Windows.Forms.MaskedTextBox();
            this.comCreator = new System.Windows.Forms.ComboBox();
            this.chTaskCreator = new System.Windows.Forms.CheckBox();
            this.comGetUser = new System.Windows.Forms.ComboBox();
            this.comTypeTask = new System.Windows.Forms.ComboBox();
            this.chGetUser = new System.Windows.Forms.CheckBox();
            this.chTypeTask = new System.Windows.Forms.CheckBox();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lcount = new DevComponents.DotNetBar.LabelItem();
            this.bsCreator = new System.Windows.Forms.BindingSource(this.components);
            this.bsReports = new System.Windows.Forms.BindingSource(this.components);
            this.bsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.txtUserAnswer = new System.Windows.Forms.TextBox();
            this.gridReport = new System.Windows.Forms.DataGridView();
            this.Cidd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSmallDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDescTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTypeTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CInternalNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGetUser_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGetUser_FLname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDREG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CViewed_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CEndAcceptUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndAcceptDateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndAcceptDescUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUidAcceptSetad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAcceptSetad = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CAcceptSetadDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCountRetry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEmtiyaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cflag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CTypeTaskIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRegUid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGrpIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLevelTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDescLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.comCreator);
            this.panelEx1.Controls.Add(this.chTaskCreator);
            this.panelEx1.Controls.Add(this.comGetUser);
            this.panelEx1.Controls.Add(this.comTypeTask);
            this.panelEx1.Controls.Add(this.chGetUser);
            this.panelEx1.Controls.Add(this.chTypeTask);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(928, 108);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Image = global::TaskManagerAdmin.Properties.Resources.report;
            this.buttonX1.Location = new System.Drawing.Point(223, 69);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(97, 32);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 20;
            this.buttonX1.Text = "تهیه گزارش";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.rbEndDate);
            this.panelEx3.Controls.Add(this.rbRunDate);
            this.panelEx3.Controls.Add(this.rbCreateDate);
            this.panelEx3.Controls.Add(this.chDate);
            this.panelEx3.Controls.Add(this.mta);
            this.panelEx3.Controls.Add(this.maz);
            this.panelEx3.Location = new System.Drawing.Point(341, 12);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(262, 91);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 19;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(99, 57);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(25, 23);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "  تا  ";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(219, 57);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(25, 23);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "از";
            // 
            // rbEndDate
            // 
            this.rbEndDate.AutoSize = true;
            this.rbEndDate.Location = new System.Drawing.Point(8, 21);
            this.rbEndDate.Name = "rbEndDate";
            this.rbEndDate.Size = new System.Drawing.Size(51, 20);
            this.rbEndDate.TabIndex = 1;
            this.rbEndDate.Text = "پابان";
            this.rbEndDate.UseVisualStyleBackColor = true;
            // 
            // rbRunDate
            // 
            this.rbRunDate.AutoSize = true;
            this.rbRunDate.Checked = true;
            this.rbRunDate.Location = new System.Drawing.Point(67, 21);
            this.rbRunDate.Name = "rbRunDate";
            this.rbRunDate.Size = new System.Drawing.Size(52, 20);
            this.rbRunDate.TabIndex = 1;
            this.rbRunDate.TabStop = true;
            this.rbRunDate.Text = "اقدام";
            this.rbRunDate.UseVisualStyleBackColor = true;
            // 
            // rbCreateDate
            // 
            this.rbCreateDate.AutoSize = true;
            this.rbCreateDate.Location = new System.Drawing.Point(127, 21);
            this.rbCreateDate.Name = "rbCreateDate";
            this.rbCreateDate.Size = new System.Drawing.Size(52, 20);
            this.rbCreateDate.TabIndex = 0;
            this.rbCreateDate.Text = "ایجاد";
            this.rbCreateDate.UseVisualStyleBackColor = true;
            // 
            // chDate
            // 
            this.chDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDate.AutoSize = true;
            this.chDate.Checked = true;
            this.chDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chDate.Location = new System.Drawing.Point(206, 3);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(53, 20);
            this.chDate.TabIndex = 6;
            this.chDate.Text = "تاریخ";
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged);
            // 
            // mta
            // 
            this.mta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mta.Location = new System.Drawing.Point(8, 57);
            this.mta.Mask = "9999/99/99";
            this.mta.Name = "mta";
            this.mta.Size = new System.Drawing.Size(86, 23);
            this.mta.TabIndex = 7;
            this.mta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // maz
            // 
            this.maz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maz.Location = new System.Drawing.Point(127, 57);
            this.maz.Mask = "9999/99/99";
            this.maz.Name = "maz";
            this.maz.Size = new System.Drawing.Size(86, 23);
            this.maz.TabIndex = 7;
            this.maz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comCreator
            // 
            this.comCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comCreator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCreator.Enabled = false;
            this.comCreator.FormattingEnabled = true;
            this.comCreator.Location = new System.Drawing.Point(610, 47);
            this.comCreator.Margin = new System.Windows.Forms.Padding(4);
            this.comCreator.Name = "comCreator";
            this.comCreator.Size = new System.Drawing.Size(196, 24);
            this.comCreator.TabIndex = 18;
            // 
            // chTaskCreator
            // 
            this.chTaskCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chTaskCreator.AutoSize = true;
            this.chTaskCreator.Location = new System.Drawing.Point(825, 46);
            this.chTaskCreator.Margin = new System.Windows.Forms.Padding(4);
            this.chTaskCreator.Name = "chTaskCreator";
            this.chTaskCreator.Size = new System.Drawing.Size(86, 20);
            this.chTaskCreator.TabIndex = 17;
            this.chTaskCreator.Text = "ایجاد کننده";
            this.chTaskCreator.UseVisualStyleBackColor = true;
            this.chTaskCreator.CheckedChanged += new System.EventHandler(this.chTaskCreator_CheckedChanged);
            // 
            // comGetUser
            // 
            this.comGetUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comGetUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGetUser.Enabled = false;
            this.comGetUser.FormattingEnabled = true;
            this.comGetUser.Location = new System.Drawing.Point(610, 79);
            this.comGetUser.Margin = new System.Windows.Forms.Padding(4);
            this.comGetUser.Name = "comGetUser";
            this.comGetUser.Size = new System.Drawing.Size(196, 24);
            this.comGetUser.TabIndex = 15;
            // 
            // comTypeTask
            // 
            this.comTypeTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comTypeTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTypeTask.Enabled = false;
            this.comTypeTask.FormattingEnabled = true;
            this.comTypeTask.Items.AddRange(new object[] {
            "صورتجلسه",
            "نامه",
            "دستورمستقیم"});
            this.comTypeTask.Location = new System.Drawing.Point(610, 15);
            this.comTypeTask.Margin = new System.Windows.Forms.Padding(4);
            this.comTypeTask.Name = "comTypeTask";
            this.comTypeTask.Size = new System.Drawing.Size(196, 24);
            this.comTypeTask.TabIndex = 16;
            // 
            // chGetUser
            // 
            this.chGetUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chGetUser.AutoSize = true;
            this.chGetUser.Location = new System.Drawing.Point(819, 81);
            this.chGetUser.Margin = new System.Windows.Forms.Padding(4);
            this.chGetUser.Name = "chGetUser";
            this.chGetUser.Size = new System.Drawing.Size(92, 20);
            this.chGetUser.TabIndex = 13;
            this.chGetUser.Text = "انجام دهنده";
            this.chGetUser.UseVisualStyleBackColor = true;
            this.chGetUser.CheckedChanged += new System.EventHandler(this.chGetUser_CheckedChanged);
            // 
            // chTypeTask
            // 
            this.chTypeTask.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chTypeTask.AutoSize = true;
            this.chTypeTask.Location = new System.Drawing.Point(829, 15);
            this.chTypeTask.Margin = new System.Windows.Forms.Padding(4);
            this.chTypeTask.Name = "chTypeTask";
            this.chTypeTask.Size = new System.Drawing.Size(82, 20);
            this.chTypeTask.TabIndex = 14;
            this.chTypeTask.Text = "نوع وظیفه";
            this.chTypeTask.UseVisualStyleBackColor = true;
            this.chTypeTask.CheckedChanged += new System.EventHandler(this.chTypeTask_CheckedChanged);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.labelItem1,
            this.lcount});
            this.bar1.Location = new System.Drawing.Point(0, 486);
            this.bar1.Margin = new System.Windows.Forms.Padding(4);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(928, 33);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = global::TaskManagerAdmin.Properties.Resources.visiblecolumns;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "تعداد";
            // 
            // lcount
            // 
            this.lcount.Name = "lcount";
            this.lcount.Text = "0";
            this.lcount.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lcount.Width = 100;
            // 
            // bsReports
            // 
            this.bsReports.PositionChanged += new System.EventHandler(this.bsReports_PositionChanged);
            // 
            // txtUserAnswer
            // 
            this.txtUserAnswer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtUserAnswer.Location = new System.Drawing.Point(0, 425);
            this.txtUserAnswer.Multiline = true;
            this.txtUserAnswer.Name = "txtUserAnswer";
            this.txtUserAnswer.ReadOnly = true;
            this.txtUserAnswer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUserAnswer.Size = new System.Drawing.Size(928, 61);
            this.txtUserAnswer.TabIndex = 2;
            // 
            // gridReport
            // 
            this.gridReport.AllowUserToAddRows = false;
            this.gridReport.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cidd,
            this.CSmallDesc,
            this.CDescTask,
            this.CTypeTask,
            this.CInternalNumber,
            this.CGetUser_Id,
            this.CGetUser_FLname,
            this.CDREG,
            this.CEndDate,
            this.CViewed_,
            this.CEndAcceptUser,
            this.CEndAcceptDateUser,
            this.CEndAcceptDescUser,
            this.CUidAcceptSetad,
            this.CAcceptSetad,
            this.CAcceptSetadDate,
            this.CCountRetry,
            this.CEmtiyaz,
            this.Cflag,
            this.CTypeTaskIndex,
            this.CRegUid,
            this.CGrpIndex,
            this.CLevelTask,
            this.CDescLevel});
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.Location = new System.Drawing.Point(0, 108);
            this.gridReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridReport.MultiSelect = false;
            this.gridReport.Name = "gridReport";
            this.gridReport.ReadOnly = true;
            this.gridReport.RowHeadersVisible = false;
            this.gridReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridReport.Size = new System.Drawing.Size(928, 253);
            this.gridReport.TabIndex = 6;
            // 
            // Cidd
            // 
            this.Cidd.DataPropertyName = "idd";
            this.Cidd.HeaderText = "کد";
            this.Cidd.Name = "Cidd";
            this.Cidd.ReadOnly = true;
            this.Cidd.Visible = false;
            this.Cidd.Width = 70;
            // 
            // CSmallDesc
            // 
            this.CSmallDesc.DataPropertyName = "SmallDesc";
            this.CSmallDesc.HeaderText = "عنوان";
            this.CSmallDesc.Name = "CSmallDesc";
            this.CSmallDesc.ReadOnly = true;
            // 
            // CDescTask
            // 
            this.CDescTask.DataPropertyName = "DescTask";
            this.CDescTask.HeaderText = "شرح";
            this.CDescTask.Name = "CDescTask";
            this.CDescTask.ReadOnly = true;
            // 
            // CTypeTask
            // 
            this.CTypeTask.DataPropertyName = "TypeTask";
            this.CTypeTask.HeaderText = "نوع";
            this.CTypeTask.Name = "CTypeTask";
            this.CTypeTask.ReadOnly = true;
            // 
            // CInternalNumber
            // 
            this.CInternalNumber.DataPropertyName = "InternalNumber";
            this.CInternalNumber.HeaderText = "ش.دبیرخانه";
            this.CInternalNumber.Name = "CInternalNumber";
            this.CInternalNumber.ReadOnly = true;
            this.CInternalNumber.Visible = false;
            // 
            // CGetUser_Id
            // 
            this.CGetUser_Id.DataPropertyName = "GetUser_Id";
            this.CGetUser_Id.HeaderText = "GetUser_Id";
            this.CGetUser_Id.Name = "CGetUser_Id";
            this.CGetUser_Id.ReadOnly = true;
            this.CGetUser_Id.Visible = false;
            // 
            // CGetUser_FLname
            // 
            this.CGetUser_FLname.DataPropertyName = "GetUser_FLname";
            this.CGetUser_FLname.HeaderText = "اقدام کننده";
            this.CGetUser_FLname.Name = "CGetUser_FLname";
            this.CGetUser_FLname.ReadOnly = true;
            // 
            // CDREG
            // 
            this.CDREG.DataPropertyName = "DREG";
            this.CDREG.HeaderText = "تاریخ ثبت";
            this.CDREG.Name = "CDREG";
            this.CDREG.ReadOnly = true;
            this.CDREG.Visible = false;
            // 
            // CEndDate
            // 
            this.CEndDate.DataPropertyName = "EndDate";
            this.CEndDate.HeaderText = "مهلت انجام";
            this.CEndDate.Name = "CEndDate";
            this.CEndDate.ReadOnly = true;
            // 
            // CViewed_
            // 
            this.CViewed_.DataPropertyName = "Viewed_";
            this.CViewed_.HeaderText = "دیده شده";
            this.CViewed_.Name = "CViewed_";
            this.CViewed_.ReadOnly = true;
            // 
            // CEndAcceptUser
            // 
            this.CEndAcceptUser.DataPropertyName = "EndAcceptUser";
            this.CEndAcceptUser.HeaderText = "EndAcceptUser";
            this.CEndAcceptUser.Name = "CEndAcceptUser";
            this.CEndAcceptUser.ReadOnly = true;
            this.CEndAcceptUser.Visible = false;
            // 
            // CEndAcceptDateUser
            // 
            this.CEndAcceptDateUser.DataPropertyName = "EndAcceptDateUser";
            this.CEndAcceptDateUser.HeaderText = "ت.تایید اقدام کننده";
            this.CEndAcceptDateUser.Name = "CEndAcceptDateUser";
            this.CEndAcceptDateUser.ReadOnly = true;
            // 
            // CEndAcceptDescUser
            // 
            this.CEndAcceptDescUser.DataPropertyName = "EndAcceptDescUser";
            this.CEndAcceptDescUser.HeaderText = "شرح تایید کننده";
            this.CEndAcceptDescUser.Name = "CEndAcceptDescUser";
            this.CEndAcceptDescUser.ReadOnly = true;
            // 
            // CUidAcceptSetad
            // 
            this.CUidAcceptSetad.DataPropertyName = "UidAcceptSetad";
            this.CUidAcceptSetad.HeaderText = "UidAcceptSetad";
            this.CUidAcceptSetad.Name = "CUidAcceptSetad";
            this.CUidAcceptSetad.ReadOnly = true;
            this.CUidAcceptSetad.Visible = false;
            // 
            // CAcceptSetad
            // 
            this.CAcceptSetad.DataPropertyName = "AcceptSetad";
            this.CAcceptSetad.HeaderText = "تاییدستاد";
            this.CAcceptSetad.Name = "CAcceptSetad";
            this.CAcceptSetad.ReadOnly = true;
            // 
            // CAcceptSetadDate
            // 
            this.CAcceptSetadDate.DataPropertyName = "AcceptSetadDate";
            this.CAcceptSetadDate.HeaderText = "ت.تاییدستاد";
            this.CAcceptSetadDate.Name = "CAcceptSetadDate";
            this.CAcceptSetadDate.ReadOnly = true;
            // 
            // CCountRetry
            // 
            this.CCountRetry.DataPropertyName = "CountRetry";
            this.CCountRetry.HeaderText = "تعدادتمدید";
            this.CCountRetry.Name = "CCountRetry";
            this.CCountRetry.ReadOnly = true;
            // 
            // CEmtiyaz
            // 
            this.CEmtiyaz.DataPropertyName = "Emtiyaz";
            this.CEmtiyaz.HeaderText = "امتیاز";
            this.CEmtiyaz.Name = "CEmtiyaz";
            this.CEmtiyaz.ReadOnly = true;
            // 
            // Cflag
            // 
            this.Cflag.DataPropertyName = "flag";
            this.Cflag.HeaderText = "فعال";
            this.Cflag.Name = "Cflag";
            this.Cflag.ReadOnly = true;
            // 
            // CTypeTaskIndex
            // 
            this.CTypeTaskIndex.DataPropertyName = "TypeTaskIndex";
            this.CTypeTaskIndex.HeaderText = "TypeTaskIndex";
            this.CTypeTaskIndex.Name = "CTypeTaskIndex";
            this.CTypeTaskIndex.ReadOnly = true;
            this.CTypeTaskIndex.Visible = false;
            // 
            // CRegUid
            // 
            this.CRegUid.DataPropertyName = "RegUid";
            this.CRegUid.HeaderText = "RegUid";
            this.CRegUid.Name = "CRegUid";
            this.CRegUid.ReadOnly = true;
            this.CRegUid.Visible = false;
            // 
            // CGrpIndex
            // 
            this.CGrpIndex.DataPropertyName = "GrpIndex";
            this.CGrpIndex.HeaderText = "GrpIndex";
            this.CGrpIndex.Name = "CGrpIndex";
            this.CGrpIndex.ReadOnly = true;
            this.CGrpIndex.Visible = false;
            // 
            // CLevelTask
            // 
            this.CLevelTask.DataPropertyName = "LevelTask";
            this.CLevelTask.HeaderText = "LevelTask";
            this.CLevelTask.Name = "CLevelTask";
            this.CLevelTask.ReadOnly = true;
            this.CLevelTask.Visible = false;
            // 
            // CDescLevel
            // 
            this.CDescLevel.DataPropertyName = "DescLevel";
            this.CDescLevel.HeaderText = "سطح اهمیت";
            this.CDescLevel.Name = "CDescLevel";
            this.CDescLevel.ReadOnly = true;
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDesc.Location = new System.Drawing.Point(0, 361);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc.Size = new System.Drawing.Size(928, 64);
            this.txtDesc.TabIndex = 5;
            // 
            // FRepNahaishodeh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 519);
            this.Controls.Add(this.gridReport);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.txtUserAnswer);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FRepNahaishodeh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش نهایی شده ها";
            this.Load += new System.EventHandler(this.FRepNahaishodeh_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem lcount;
        private System.Windows.Forms.ComboBox comCreator;
        private System.Windows.Forms.CheckBox chTaskCreator;
        private System.Windows.Forms.ComboBox comGetUser;
        private System.Windows.Forms.ComboBox comTypeTask;
        private System.Windows.Forms.CheckBox chGetUser;
        private System.Windows.Forms.CheckBox chTypeTask;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.RadioButton rbEndDate;
        private System.Windows.Forms.RadioButton rbRunDate;
        private System.Windows.Forms.RadioButton rbCreateDate;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.MaskedTextBox mta;
        private System.Windows.Forms.MaskedTextBox maz;
        private System.Windows.Forms.BindingSource bsCreator;
        private System.Windows.Forms.BindingSource bsReports;
        private System.Windows.Forms.BindingSource bsUsers;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.TextBox txtUserAnswer;
        private System.Windows.Forms.DataGridView gridReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidd;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSmallDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTypeTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CInternalNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGetUser_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGetUser_FLname;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDREG;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CViewed_;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptDateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptDescUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUidAcceptSetad;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CAcceptSetad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAcceptSetadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCountRetry;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEmtiyaz;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cflag;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTypeTaskIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRegUid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGrpIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLevelTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescLevel;
        private System.Windows.Forms.TextBox txtDesc;
    }
}
