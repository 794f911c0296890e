namespace TaskManagerAdmin
{
    partial class FLstFiles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLstFiles));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.chDelForAllUser = new System.Windows.Forms.CheckBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.ldownloadPath = new DevComponents.DotNetBar.LabelItem();
            this.btnChangePath = new DevComponents.DotNetBar.ButtonItem();
            this.GridFiles = new System.Windows.Forms.DataGridView();
            this.CTileFile = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CUname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAttachBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAtFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGrpIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CattachUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            this.bsFiles = new System.Windows.Forms.BindingSource(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonX3);
            this.panelEx1.Controls.Add(this.chDelForAllUser);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(471, 30);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX3.Image = global::TaskManagerAdmin.Properties.Resources._new;
            this.buttonX3.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonX3.Location = new System.Drawing.Point(378, 0);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(31, 30);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.buttonX3, new DevComponents.DotNetBar.SuperTooltipInfo("راهنما", "", "افزودن فایل پیوست جدید", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.buttonX3.TabIndex = 5;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // chDelForAllUser
            // 
            this.chDelForAllUser.AutoSize = true;
            this.chDelForAllUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.chDelForAllUser.Location = new System.Drawing.Point(0, 0);
            this.chDelForAllUser.Name = "chDelForAllUser";
            this.chDelForAllUser.Size = new System.Drawing.Size(139, 30);
            this.chDelForAllUser.TabIndex = 4;
            this.chDelForAllUser.Text = "حذف برای همه کاربران";
            this.chDelForAllUser.UseVisualStyleBackColor = true;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX2.Image = global::TaskManagerAdmin.Properties.Resources.delete;
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonX2.Location = new System.Drawing.Point(409, 0);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(31, 30);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.buttonX2, new DevComponents.DotNetBar.SuperTooltipInfo("راهنما", "", "حذف فایل انتخابی", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.Image = global::TaskManagerAdmin.Properties.Resources.refresh;
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonX1.Location = new System.Drawing.Point(440, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(31, 30);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.buttonX1, new DevComponents.DotNetBar.SuperTooltipInfo("راهنما", "", "فراخوان مجدد لیست فایل های پیوست", global::TaskManagerAdmin.Properties.Resources.info20, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ldownloadPath,
            this.btnChangePath});
            this.bar1.Location = new System.Drawing.Point(0, 360);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(471, 31);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            // 
            // ldownloadPath
            // 
            this.ldownloadPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ldownloadPath.Name = "ldownloadPath";
            this.ldownloadPath.Text = "<PATH>";
            this.ldownloadPath.DoubleClick += new System.EventHandler(this.ldownloadPath_DoubleClick);
            // 
            // btnChangePath
            // 
            this.btnChangePath.Image = global::TaskManagerAdmin.Properties.Resources.open;
            this.btnChangePath.Name = "btnChangePath";
            this.btnChangePath.Text = "Change";
            this.btnChangePath.Click += new System.EventHandler(this.btnChangePath_Click);
            // 
            // GridFiles
            // 
            this.GridFiles.AllowUserToAddRows = false;
            this.GridFiles.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.GridFiles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTileFile,
            this.CUname,
            this.CAttachBy,
            this.CAtFileName,
            this.CGrpIndex,
            this.CattachUserId});
            this.GridFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFiles.Location = new System.Drawing.Point(0, 30);
            this.GridFiles.Name = "GridFiles";
            this.GridFiles.ReadOnly = true;
            this.GridFiles.RowHeadersVisible = false;
            this.GridFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridFiles.Size = new System.Drawing.Size(471, 330);
            this.GridFiles.TabIndex = 4;
            this.GridFiles.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFiles_CellDoubleClick);
            // 
            // CTileFile
            // 
            this.CTileFile.DataPropertyName = "TileFile";
            this.CTileFile.HeaderText = "عنوان فایل";
            this.CTileFile.Name = "CTileFile";
            this.CTileFile.ReadOnly = true;
            this.CTileFile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CTileFile.Width = 350;
            // 
            // CUname
            // 
            this.CUname.DataPropertyName = "Uname";
            this.CUname.HeaderText = "توسط";
            this.CUname.Name = "CUname";
            this.CUname.ReadOnly = true;
            this.CUname.Width = 80;
            // 
            // CAttachBy
            // 
            this.CAttachBy.DataPropertyName = "AttachBy";
            this.CAttachBy.HeaderText = "کاربر";
            this.CAttachBy.Name = "CAttachBy";
            this.CAttachBy.ReadOnly = true;
            this.CAttachBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CAttachBy.Visible = false;
            this.CAttachBy.Width = 70;
            // 
            // CAtFileName
            // 
            this.CAtFileName.DataPropertyName = "AtFileName";
            this.CAtFileName.HeaderText = "AtFileName";
            this.CAtFileName.Name = "CAtFileName";
            this.CAtFileName.ReadOnly = true;
            this.CAtFileName.Visible = false;
            // 
            // CGrpIndex
            // 
            this.CGrpIndex.DataPropertyName = "GrpIndex";
            this.CGrpIndex.HeaderText = "GrpIndex";
            this.CGrpIndex.Name = "CGrpIndex";
            this.CGrpIndex.ReadOnly = true;
            this.CGrpIndex.Visible = false;
            // 
            // CattachUserId
            // 
            this.CattachUserId.DataPropertyName = "attachUserId";
            this.CattachUserId.HeaderText = "attachUserId";
            this.CattachUserId.Name = "CattachUserId";
            this.CattachUserId.ReadOnly = true;
            this.CattachUserId.Visible = false;
            // 
            // warningBox1
            // 
            this.warningBox1.AutoCloseTimeout = 2;
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Image = global::TaskManagerAdmin.Properties.Resources.info;
            this.warningBox1.Location = new System.Drawing.Point(39, 0);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(261, 30);
            this.warningBox1.TabIndex = 1;
            this.warningBox1.Visible = false;
            // 
            // FLstFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 391);
            this.Controls.Add(this.GridFiles);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.warningBox1);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FLstFiles";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "لیست فایل های متصل";
            this.Load += new System.EventHandler(this.FLstFiles_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFiles)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.BindingSource bsFiles;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;
        private DevComponents.DotNetBar.Bar bar1;
        private System.Windows.Forms.DataGridView GridFiles;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.CheckBox chDelForAllUser;
        private DevComponents.DotNetBar.LabelItem ldownloadPath;
        private DevComponents.DotNetBar.ButtonItem btnChangePath;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private System.Windows.Forms.DataGridViewLinkColumn CTileFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUname;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAttachBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAtFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGrpIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn CattachUserId;
    }
}
