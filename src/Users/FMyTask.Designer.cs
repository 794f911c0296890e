namespace TaskManagerAdmin.Users
{
    partial class FMyTask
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMyTask));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.warTextSize = new DevComponents.DotNetBar.Controls.WarningBox();
            this.warBox = new DevComponents.DotNetBar.Controls.WarningBox();
            this.txtMyAnser = new System.Windows.Forms.TextBox();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRefreshTask = new DevComponents.DotNetBar.ButtonItem();
            this.btnTamdidTask = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveAns = new DevComponents.DotNetBar.ButtonItem();
            this.btnShowFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnAddFile = new DevComponents.DotNetBar.ButtonItem();
            this.btnGotoNazar = new DevComponents.DotNetBar.ButtonItem();
            this.btnGotoChat = new DevComponents.DotNetBar.ButtonItem();
            this.btnEndAccept = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.lpos = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.btnConnectState = new DevComponents.DotNetBar.ButtonItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridDetail = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Cidd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGrpIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CFileCount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CNazarCount = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CSmallDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDescTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTypeTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CInternalNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDCreate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDAccept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndAcceptDescUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAcceptSetad = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CDAcceptSetad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEmtiyaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CDoWar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRegUid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGetUser_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGetUser_FLname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CViewed_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CEndAcceptUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CEndAcceptDateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUidAcceptSetad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCountRetry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTypeTaskIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDescTask = new System.Windows.Forms.TextBox();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bkCheckTask = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.bsTask = new System.Windows.Forms.BindingSource(this.components);
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTask)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.warTextSize);
            this.groupPanel1.Controls.Add(this.warBox);
            this.groupPanel1.Controls.Add(this.txtMyAnser);
            this.groupPanel1.Controls.Add(this.bar1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(888, 143);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "ابزارهای من";
            // 
            // warTextSize
            // 
            this.warTextSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.warTextSize.AutoCloseTimeout = 2;
            this.warTextSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(216)))), ((int)(((byte)(219)))));
            this.warTextSize.CloseButtonVisible = false;
            this.warTextSize.Location = new System.Drawing.Point(2, 85);
            this.warTextSize.Name = "warTextSize";
            this.warTextSize.OptionsButtonVisible = false;
            this.warTextSize.Size = new System.Drawing.Size(95, 33);
            this.warTextSize.TabIndex = 3;
            this.warTextSize.Visible = false;
            // 
            // warBox
            // 
            this.warBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(216)))), ((int)(((byte)(219)))));
            this.warBox.Image = global::TaskManagerAdmin.Properties.Resources.war3;
            this.warBox.Location = new System.Drawing.Point(6, 1);
            this.warBox.Name = "warBox";
            this.warBox.OptionsText = "فراخوان مجدد";
            this.warBox.Size = new System.Drawing.Size(427, 79);
            this.warBox.TabIndex = 2;
            this.warBox.Visible = false;
            this.warBox.CloseClick += new System.EventHandler(this.warBox_CloseClick);
            this.warBox.OptionsClick += new System.EventHandler(this.warBox_OptionsClick);
            // 
            // txtMyAnser
            // 
            this.txtMyAnser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMyAnser.Location = new System.Drawing.Point(0, 41);
            this.txtMyAnser.MaxLength = 1024;
            this.txtMyAnser.Multiline = true;
            this.txtMyAnser.Name = "txtMyAnser";
            this.txtMyAnser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMyAnser.Size = new System.Drawing.Size(882, 79);
            this.txtMyAnser.TabIndex = 1;
            this.txtMyAnser.TextChanged += new System.EventHandler(this.txtMyAnser_TextChanged);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRefreshTask,
            this.btnTamdidTask,
            this.btnSaveAns,
            this.btnShowFile,
            this.btnAddFile,
            this.btnGotoNazar,
            this.btnGotoChat,
            this.btnEndAccept,
            this.buttonItem1,
            this.buttonItem2,
            this.lpos,
            this.buttonItem7,
            this.btnConnectState});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(882, 41);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRefreshTask
            // 
            this.btnRefreshTask.Image = global::TaskManagerAdmin.Properties.Resources.request24;
            this.btnRefreshTask.Name = "btnRefreshTask";
            this.superTooltip1.SetSuperTooltip(this.btnRefreshTask, new DevComponents.DotNetBar.SuperTooltipInfo("بروز رسانی", "", "بروز رسانی مجدد لیست وظایف", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnRefreshTask.Text = "بروزرسانی";
            this.btnRefreshTask.Click += new System.EventHandler(this.btnRefreshTask_Click);
            // 
            // btnTamdidTask
            // 
            this.btnTamdidTask.Image = global::TaskManagerAdmin.Properties.Resources.givetimagain;
            this.btnTamdidTask.Name = "btnTamdidTask";
            this.superTooltip1.SetSuperTooltip(this.btnTamdidTask, new DevComponents.DotNetBar.SuperTooltipInfo("درخواست تمدید", "", "ثبت درخواست تمدید برای وظیفه محول شده", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnTamdidTask.Text = "درخواست تمدید";
            this.btnTamdidTask.Click += new System.EventHandler(this.btnTamdidTask_Click);
            // 
            // btnSaveAns
            // 
            this.btnSaveAns.Image = global::TaskManagerAdmin.Properties.Resources.save1;
            this.btnSaveAns.Name = "btnSaveAns";
            this.superTooltip1.SetSuperTooltip(this.btnSaveAns, new DevComponents.DotNetBar.SuperTooltipInfo("ثبت پاسخ", "", "ثبت پاسخ وظیفه محول شده", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnSaveAns.Click += new System.EventHandler(this.btnSaveAns_Click);
            // 
            // btnShowFile
            // 
            this.btnShowFile.Image = global::TaskManagerAdmin.Properties.Resources.addattach;
            this.btnShowFile.Name = "btnShowFile";
            this.superTooltip1.SetSuperTooltip(this.btnShowFile, new DevComponents.DotNetBar.SuperTooltipInfo("نمایش فایل", "", "دیدن فایل های پیوست", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnShowFile.Click += new System.EventHandler(this.btnShowFile_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Image = global::TaskManagerAdmin.Properties.Resources.openattach;
            this.btnAddFile.Name = "btnAddFile";
            this.superTooltip1.SetSuperTooltip(this.btnAddFile, new DevComponents.DotNetBar.SuperTooltipInfo("پیوست فایل", "", "پیوست فایل به درخواست محول شده", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnAddFile.Text = "پیوست فایل";
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnGotoNazar
            // 
            this.btnGotoNazar.Image = global::TaskManagerAdmin.Properties.Resources.noskheh;
            this.btnGotoNazar.Name = "btnGotoNazar";
            this.superTooltip1.SetSuperTooltip(this.btnGotoNazar, new DevComponents.DotNetBar.SuperTooltipInfo("نظرسنجی", "", "شرکت در نظر سنجی", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnGotoNazar.Text = "شرکت در نظر سنجی";
            this.btnGotoNazar.Click += new System.EventHandler(this.btnGotoNazar_Click);
            // 
            // btnGotoChat
            // 
            this.btnGotoChat.Image = ((System.Drawing.Image)(resources.GetObject("btnGotoChat.Image")));
            this.btnGotoChat.Name = "btnGotoChat";
            this.superTooltip1.SetSuperTooltip(this.btnGotoChat, new DevComponents.DotNetBar.SuperTooltipInfo("گفتگو", "", "ورود به بخش گفتگو ", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnGotoChat.Click += new System.EventHandler(this.btnGotoChat_Click);
            // 
            // btnEndAccept
            // 
            this.btnEndAccept.Image = global::TaskManagerAdmin.Properties.Resources.ok24;
            this.btnEndAccept.Name = "btnEndAccept";
            this.superTooltip1.SetSuperTooltip(this.btnEndAccept, new DevComponents.DotNetBar.SuperTooltipInfo("تایید و ثبت نهایی", "", "تایید و ثبت نهایی وظیفه محول شده\r\nباتایید این عملیات وظیفه محوله از لیست شما خارج خواهد شد", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnEndAccept.Click += new System.EventHandler(this.btnEndAccept_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = global::TaskManagerAdmin.Properties.Resources._new;
            this.buttonItem1.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonItem1.Name = "buttonItem1";
            this.superTooltip1.SetSuperTooltip(this.buttonItem1, new DevComponents.DotNetBar.SuperTooltipInfo("راهنما", "", "ثبت عملکرد من", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonItem1.Text = "buttonItem1";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // lpos
            // 
            this.lpos.Name = "lpos";
            this.lpos.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lpos.Width = 100;
            // 
            // buttonItem7
            // 
            this.buttonItem7.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem7.Image")));
            this.buttonItem7.Name = "buttonItem7";
            this.superTooltip1.SetSuperTooltip(this.buttonItem7, new DevComponents.DotNetBar.SuperTooltipInfo("ستون های گزارش", "", "تنظیم ستون های نمایش داده شده در گزارش", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonItem7.Text = "buttonItem7";
            this.buttonItem7.Click += new System.EventHandler(this.buttonItem7_Click);
            // 
            // btnConnectState
            // 
            this.btnConnectState.Image = global::TaskManagerAdmin.Properties.Resources.connect;
            this.btnConnectState.Name = "btnConnectState";
            this.superTooltip1.SetSuperTooltip(this.btnConnectState, new DevComponents.DotNetBar.SuperTooltipInfo("وضعیت اتصال", "", "وضعیت اتثال به سرور", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.btnConnectState.Text = "وضعیت اتصال";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridDetail);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txtDescTask);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(888, 321);
            this.splitContainer1.SplitterDistance = 208;
            this.splitContainer1.TabIndex = 1;
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cidd,
            this.CGrpIndex,
            this.CFileCount,
            this.CNazarCount,
            this.CSmallDesc,
            this.CDescTask,
            this.CTypeTask,
            this.CInternalNumber,
            this.CDCreate,
            this.CEndDate,
            this.CDAccept,
            this.CEndAcceptDescUser,
            this.CAcceptSetad,
            this.CDAcceptSetad,
            this.CEmtiyaz,
            this.CDoWar,
            this.CRegUid,
            this.CGetUser_Id,
            this.CGetUser_FLname,
            this.CViewed_,
            this.CEndAcceptUser,
            this.CEndAcceptDateUser,
            this.CUidAcceptSetad,
            this.CCountRetry,
            this.CTypeTaskIndex});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDetail.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridDetail.Location = new System.Drawing.Point(0, 0);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.ReadOnly = true;
            this.gridDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridDetail.RowHeadersVisible = false;
            this.gridDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDetail.Size = new System.Drawing.Size(888, 208);
            this.gridDetail.TabIndex = 3;
            this.gridDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetail_CellContentClick);
            // 
            // Cidd
            // 
            this.Cidd.DataPropertyName = "idd";
            this.Cidd.HeaderText = "کد";
            this.Cidd.Name = "Cidd";
            this.Cidd.ReadOnly = true;
            this.Cidd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Cidd.Visible = false;
            // 
            // CGrpIndex
            // 
            this.CGrpIndex.DataPropertyName = "GrpIndex";
            this.CGrpIndex.HeaderText = "GrpIndex";
            this.CGrpIndex.Name = "CGrpIndex";
            this.CGrpIndex.ReadOnly = true;
            this.CGrpIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CGrpIndex.Visible = false;
            // 
            // CFileCount
            // 
            this.CFileCount.DataPropertyName = "FileCount";
            this.CFileCount.HeaderText = "فایل";
            this.CFileCount.Name = "CFileCount";
            this.CFileCount.ReadOnly = true;
            this.CFileCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CFileCount.Width = 40;
            // 
            // CNazarCount
            // 
            this.CNazarCount.DataPropertyName = "NazarCount";
            this.CNazarCount.HeaderText = "نظرسنجی";
            this.CNazarCount.Name = "CNazarCount";
            this.CNazarCount.ReadOnly = true;
            this.CNazarCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CNazarCount.Width = 70;
            // 
            // CSmallDesc
            // 
            this.CSmallDesc.DataPropertyName = "SmallDesc";
            this.CSmallDesc.HeaderText = "عنوان";
            this.CSmallDesc.Name = "CSmallDesc";
            this.CSmallDesc.ReadOnly = true;
            this.CSmallDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDescTask
            // 
            this.CDescTask.DataPropertyName = "DescTask";
            this.CDescTask.HeaderText = "شرح";
            this.CDescTask.Name = "CDescTask";
            this.CDescTask.ReadOnly = true;
            this.CDescTask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CDescTask.Visible = false;
            this.CDescTask.Width = 200;
            // 
            // CTypeTask
            // 
            this.CTypeTask.DataPropertyName = "TypeTask";
            this.CTypeTask.HeaderText = "نوع وظیفه";
            this.CTypeTask.Name = "CTypeTask";
            this.CTypeTask.ReadOnly = true;
            this.CTypeTask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CInternalNumber
            // 
            this.CInternalNumber.DataPropertyName = "InternalNumber";
            this.CInternalNumber.HeaderText = "ش.نامه";
            this.CInternalNumber.Name = "CInternalNumber";
            this.CInternalNumber.ReadOnly = true;
            this.CInternalNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDCreate
            // 
            this.CDCreate.DataPropertyName = "DCreate";
            this.CDCreate.HeaderText = "تاریخ ایجاد";
            this.CDCreate.Name = "CDCreate";
            this.CDCreate.ReadOnly = true;
            this.CDCreate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CDCreate.Width = 90;
            // 
            // CEndDate
            // 
            this.CEndDate.DataPropertyName = "EndDate";
            this.CEndDate.HeaderText = "مهلت انجام";
            this.CEndDate.Name = "CEndDate";
            this.CEndDate.ReadOnly = true;
            this.CEndDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CDAccept
            // 
            this.CDAccept.DataPropertyName = "DAccept";
            this.CDAccept.HeaderText = "DAccept";
            this.CDAccept.Name = "CDAccept";
            this.CDAccept.ReadOnly = true;
            this.CDAccept.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CDAccept.Visible = false;
            this.CDAccept.Width = 80;
            // 
            // CEndAcceptDescUser
            // 
            this.CEndAcceptDescUser.DataPropertyName = "EndAcceptDescUser";
            this.CEndAcceptDescUser.HeaderText = "شرح انجام";
            this.CEndAcceptDescUser.Name = "CEndAcceptDescUser";
            this.CEndAcceptDescUser.ReadOnly = true;
            this.CEndAcceptDescUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CEndAcceptDescUser.Width = 180;
            // 
            // CAcceptSetad
            // 
            this.CAcceptSetad.DataPropertyName = "AcceptSetad";
            this.CAcceptSetad.HeaderText = "تاییدستاد";
            this.CAcceptSetad.Name = "CAcceptSetad";
            this.CAcceptSetad.ReadOnly = true;
            this.CAcceptSetad.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CAcceptSetad.Visible = false;
            this.CAcceptSetad.Width = 70;
            // 
            // CDAcceptSetad
            // 
            this.CDAcceptSetad.DataPropertyName = "DAcceptSetad";
            this.CDAcceptSetad.HeaderText = "ت.تاییدستاد";
            this.CDAcceptSetad.Name = "CDAcceptSetad";
            this.CDAcceptSetad.ReadOnly = true;
            this.CDAcceptSetad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CDAcceptSetad.Visible = false;
            this.CDAcceptSetad.Width = 80;
            // 
            // CEmtiyaz
            // 
            this.CEmtiyaz.DataPropertyName = "Emtiyaz";
            this.CEmtiyaz.HeaderText = "امتیاز";
            this.CEmtiyaz.Name = "CEmtiyaz";
            this.CEmtiyaz.ReadOnly = true;
            this.CEmtiyaz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CEmtiyaz.Visible = false;
            this.CEmtiyaz.Width = 50;
            // 
            // CDoWar
            // 
            this.CDoWar.DataPropertyName = "DoWar";
            this.CDoWar.HeaderText = "DoWar";
            this.CDoWar.Name = "CDoWar";
            this.CDoWar.ReadOnly = true;
            this.CDoWar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CDoWar.Visible = false;
            // 
            // CRegUid
            // 
            this.CRegUid.DataPropertyName = "RegUid";
            this.CRegUid.HeaderText = "RegUid";
            this.CRegUid.Name = "CRegUid";
            this.CRegUid.ReadOnly = true;
            this.CRegUid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CRegUid.Visible = false;
            // 
            // CGetUser_Id
            // 
            this.CGetUser_Id.DataPropertyName = "GetUser_Id";
            this.CGetUser_Id.HeaderText = "GetUser_Id";
            this.CGetUser_Id.Name = "CGetUser_Id";
            this.CGetUser_Id.ReadOnly = true;
            this.CGetUser_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CGetUser_Id.Visible = false;
            // 
            // CGetUser_FLname
            // 
            this.CGetUser_FLname.DataPropertyName = "GetUser_FLname";
            this.CGetUser_FLname.HeaderText = "GetUser_FLname";
            this.CGetUser_FLname.Name = "CGetUser_FLname";
            this.CGetUser_FLname.ReadOnly = true;
            this.CGetUser_FLname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CGetUser_FLname.Visible = false;
            // 
            // CViewed_
            // 
            this.CViewed_.DataPropertyName = "Viewed_";
            this.CViewed_.HeaderText = "Viewed_";
            this.CViewed_.Name = "CViewed_";
            this.CViewed_.ReadOnly = true;
            this.CViewed_.Visible = false;
            // 
            // CEndAcceptUser
            // 
            this.CEndAcceptUser.DataPropertyName = "EndAcceptUser";
            this.CEndAcceptUser.HeaderText = "EndAcceptUser";
            this.CEndAcceptUser.Name = "CEndAcceptUser";
            this.CEndAcceptUser.ReadOnly = true;
            this.CEndAcceptUser.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CEndAcceptUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CEndAcceptUser.Visible = false;
            // 
            // CEndAcceptDateUser
            // 
            this.CEndAcceptDateUser.DataPropertyName = "EndAcceptDateUser";
            this.CEndAcceptDateUser.HeaderText = "EndAcceptDateUser";
            this.CEndAcceptDateUser.Name = "CEndAcceptDateUser";
            this.CEndAcceptDateUser.ReadOnly = true;
            this.CEndAcceptDateUser.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CEndAcceptDateUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CEndAcceptDateUser.Visible = false;
            // 
            // CUidAcceptSetad
            // 
            this.CUidAcceptSetad.DataPropertyName = "UidAcceptSetad";
            this.CUidAcceptSetad.HeaderText = "UidAcceptSetad";
            this.CUidAcceptSetad.Name = "CUidAcceptSetad";
            this.CUidAcceptSetad.ReadOnly = true;
            this.CUidAcceptSetad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CUidAcceptSetad.Visible = false;
            // 
            // CCountRetry
            // 
            this.CCountRetry.DataPropertyName = "CountRetry";
            this.CCountRetry.HeaderText = "CountRetry";
            this.CCountRetry.Name = "CCountRetry";
            this.CCountRetry.ReadOnly = true;
            this.CCountRetry.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CCountRetry.Visible = false;
            // 
            // CTypeTaskIndex
            // 
            this.CTypeTaskIndex.DataPropertyName = "TypeTaskIndex";
            this.CTypeTaskIndex.HeaderText = "TypeTaskIndex";
            this.CTypeTaskIndex.Name = "CTypeTaskIndex";
            this.CTypeTaskIndex.ReadOnly = true;
            this.CTypeTaskIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CTypeTaskIndex.Visible = false;
            // 
            // txtDescTask
            // 
            this.txtDescTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescTask.Location = new System.Drawing.Point(0, 0);
            this.txtDescTask.Multiline = true;
            this.txtDescTask.Name = "txtDescTask";
            this.txtDescTask.ReadOnly = true;
            this.txtDescTask.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescTask.Size = new System.Drawing.Size(888, 109);
            this.txtDescTask.TabIndex = 1;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupPanel1);
            this.splitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer2.Size = new System.Drawing.Size(888, 468);
            this.splitContainer2.SplitterDistance = 321;
            this.splitContainer2.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Interval = 150;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bkCheckTask
            // 
            this.bkCheckTask.WorkerSupportsCancellation = true;
            this.bkCheckTask.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkCheckTask_DoWork);
            this.bkCheckTask.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkCheckTask_RunWorkerCompleted);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.notifyIcon1.BalloonTipTitle = "اخطار";
            this.notifyIcon1.Visible = true;
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = global::TaskManagerAdmin.Properties.Resources.report;
            this.buttonItem2.Name = "buttonItem2";
            this.superTooltip1.SetSuperTooltip(this.buttonItem2, new DevComponents.DotNetBar.SuperTooltipInfo("راهنما", "", "گزارش از وضعیت انجام وظایف من", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.System));
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // FMyTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 468);
            this.Controls.Add(this.splitContainer2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FMyTask";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "وظایف من";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMyTask_FormClosing);
            this.Load += new System.EventHandler(this.FMyTask_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTask)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridDetail;
        private System.Windows.Forms.TextBox txtDescTask;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSaveAns;
        private DevComponents.DotNetBar.ButtonItem btnShowFile;
        private DevComponents.DotNetBar.ButtonItem btnTamdidTask;
        private DevComponents.DotNetBar.ButtonItem btnEndAccept;
        private DevComponents.DotNetBar.ButtonItem btnAddFile;
        private DevComponents.DotNetBar.ButtonItem btnRefreshTask;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.ButtonItem btnGotoChat;
        private DevComponents.DotNetBar.LabelItem lpos;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem btnGotoNazar;
        private DevComponents.DotNetBar.ButtonItem btnConnectState;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.BindingSource bsTask;
        private System.Windows.Forms.TextBox txtMyAnser;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bkCheckTask;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevComponents.DotNetBar.Controls.WarningBox warBox;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.Controls.WarningBox warTextSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidd;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGrpIndex;
        private System.Windows.Forms.DataGridViewLinkColumn CFileCount;
        private System.Windows.Forms.DataGridViewLinkColumn CNazarCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSmallDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDescTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTypeTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn CInternalNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDCreate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDAccept;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptDescUser;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CAcceptSetad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDAcceptSetad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEmtiyaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn CDoWar;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRegUid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGetUser_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGetUser_FLname;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CViewed_;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CEndAcceptDateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUidAcceptSetad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCountRetry;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTypeTaskIndex;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
    }
}
