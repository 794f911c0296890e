namespace TaskManagerAdmin
{
    partial class FSelectUser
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSelectUser));
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnSrch = new DevComponents.DotNetBar.ButtonX();
            this.chUserGroup = new System.Windows.Forms.CheckBox();
            this.txtSrch = new System.Windows.Forms.TextBox();
            this.comTypeUser = new System.Windows.Forms.ComboBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.gridUsers = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CFLname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cidd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsTypeUser = new System.Windows.Forms.BindingSource(this.components);
            this.bsTrmpUser = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridSelUsers = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Ciduser_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CFLname_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnDelAll = new DevComponents.DotNetBar.ButtonX();
            this.btnAddAll = new DevComponents.DotNetBar.ButtonX();
            this.btnDelOne = new DevComponents.DotNetBar.ButtonX();
            this.btnAddOne = new DevComponents.DotNetBar.ButtonX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.lusers = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.lselPos = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.chShowSel = new DevComponents.DotNetBar.CheckBoxItem();
            this.bsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTypeUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTrmpUser)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelUsers)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.buttonX3);
            this.pnlTop.Controls.Add(this.buttonX2);
            this.pnlTop.Controls.Add(this.buttonX1);
            this.pnlTop.Controls.Add(this.btnSrch);
            this.pnlTop.Controls.Add(this.chUserGroup);
            this.pnlTop.Controls.Add(this.txtSrch);
            this.pnlTop.Controls.Add(this.comTypeUser);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(669, 73);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 0;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Image = global::TaskManagerAdmin.Properties.Resources.userGroups24;
            this.buttonX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonX3.Location = new System.Drawing.Point(210, 9);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(83, 57);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 7;
            this.buttonX3.Text = "انتخاب تیم";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Image = global::TaskManagerAdmin.Properties.Resources.cancel;
            this.buttonX2.Location = new System.Drawing.Point(7, 34);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(78, 32);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "انصراف";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::TaskManagerAdmin.Properties.Resources.ok;
            this.buttonX1.Location = new System.Drawing.Point(91, 34);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(72, 32);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 6;
            this.buttonX1.Text = "تایید";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnSrch
            // 
            this.btnSrch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSrch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSrch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSrch.Image = global::TaskManagerAdmin.Properties.Resources.icons8_search_26;
            this.btnSrch.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnSrch.Location = new System.Drawing.Point(299, 12);
            this.btnSrch.Name = "btnSrch";
            this.btnSrch.Size = new System.Drawing.Size(26, 23);
            this.btnSrch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSrch.TabIndex = 5;
            this.btnSrch.Click += new System.EventHandler(this.btnSrch_Click);
            // 
            // chUserGroup
            // 
            this.chUserGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chUserGroup.AutoSize = true;
            this.chUserGroup.Location = new System.Drawing.Point(576, 43);
            this.chUserGroup.Name = "chUserGroup";
            this.chUserGroup.Size = new System.Drawing.Size(89, 20);
            this.chUserGroup.TabIndex = 4;
            this.chUserGroup.Text = "گروه کاربران";
            this.chUserGroup.UseVisualStyleBackColor = true;
            this.chUserGroup.CheckedChanged += new System.EventHandler(this.chUserGroup_CheckedChanged);
            // 
            // txtSrch
            // 
            this.txtSrch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSrch.Location = new System.Drawing.Point(331, 12);
            this.txtSrch.Name = "txtSrch";
            this.txtSrch.Size = new System.Drawing.Size(239, 23);
            this.txtSrch.TabIndex = 2;
            this.txtSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrch_KeyDown);
            // 
            // comTypeUser
            // 
            this.comTypeUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comTypeUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTypeUser.Enabled = false;
            this.comTypeUser.FormattingEnabled = true;
            this.comTypeUser.Location = new System.Drawing.Point(299, 41);
            this.comTypeUser.Name = "comTypeUser";
            this.comTypeUser.Size = new System.Drawing.Size(271, 24);
            this.comTypeUser.TabIndex = 1;
            this.comTypeUser.SelectedIndexChanged += new System.EventHandler(this.comTypeUser_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(576, 9);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(87, 28);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "جستجو";
            // 
            // gridUsers
            // 
            this.gridUsers.AllowUserToAddRows = false;
            this.gridUsers.AllowUserToDeleteRows = false;
            this.gridUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CFLname,
            this.Cidd});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridUsers.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUsers.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridUsers.Location = new System.Drawing.Point(0, 0);
            this.gridUsers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.ReadOnly = true;
            this.gridUsers.RowHeadersVisible = false;
            this.gridUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUsers.Size = new System.Drawing.Size(324, 362);
            this.gridUsers.TabIndex = 3;
            this.gridUsers.DoubleClick += new System.EventHandler(this.btnAddOne_Click);
            // 
            // CFLname
            // 
            this.CFLname.DataPropertyName = "FLname";
            this.CFLname.HeaderText = "کاربر";
            this.CFLname.Name = "CFLname";
            this.CFLname.ReadOnly = true;
            this.CFLname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CFLname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CFLname.Width = 280;
            // 
            // Cidd
            // 
            this.Cidd.DataPropertyName = "idd";
            this.Cidd.HeaderText = "iduser";
            this.Cidd.Name = "Cidd";
            this.Cidd.ReadOnly = true;
            this.Cidd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cidd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Cidd.Visible = false;
            // 
            // bsTrmpUser
            // 
            this.bsTrmpUser.PositionChanged += new System.EventHandler(this.bsTrmpUser_PositionChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 73);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridUsers);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridSelUsers);
            this.splitContainer1.Panel2.Controls.Add(this.panelEx1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(669, 362);
            this.splitContainer1.SplitterDistance = 324;
            this.splitContainer1.TabIndex = 4;
            // 
            // gridSelUsers
            // 
            this.gridSelUsers.AllowUserToAddRows = false;
            this.gridSelUsers.AllowUserToDeleteRows = false;
            this.gridSelUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSelUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ciduser_,
            this.CFLname_});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridSelUsers.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridSelUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSelUsers.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridSelUsers.Location = new System.Drawing.Point(0, 0);
            this.gridSelUsers.Name = "gridSelUsers";
            this.gridSelUsers.ReadOnly = true;
            this.gridSelUsers.RowHeadersVisible = false;
            this.gridSelUsers.Size = new System.Drawing.Size(295, 362);
            this.gridSelUsers.TabIndex = 1;
            this.gridSelUsers.DoubleClick += new System.EventHandler(this.btnDelOne_Click);
            // 
            // Ciduser_
            // 
            this.Ciduser_.DataPropertyName = "iduser";
            this.Ciduser_.HeaderText = "iduser";
            this.Ciduser_.Name = "Ciduser_";
            this.Ciduser_.ReadOnly = true;
            this.Ciduser_.Visible = false;
            // 
            // CFLname_
            // 
            this.CFLname_.DataPropertyName = "FLname";
            this.CFLname_.HeaderText = "کاربر";
            this.CFLname_.Name = "CFLname_";
            this.CFLname_.ReadOnly = true;
            this.CFLname_.Width = 280;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnDelAll);
            this.panelEx1.Controls.Add(this.btnAddAll);
            this.panelEx1.Controls.Add(this.btnDelOne);
            this.panelEx1.Controls.Add(this.btnAddOne);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(295, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(46, 362);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnDelAll
            // 
            this.btnDelAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelAll.Location = new System.Drawing.Point(4, 222);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(39, 51);
            this.btnDelAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDelAll.TabIndex = 0;
            this.btnDelAll.Text = "<<";
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddAll.Location = new System.Drawing.Point(4, 108);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(39, 51);
            this.btnAddAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAddAll.TabIndex = 0;
            this.btnAddAll.Text = ">>";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnDelOne
            // 
            this.btnDelOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelOne.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelOne.Location = new System.Drawing.Point(4, 165);
            this.btnDelOne.Name = "btnDelOne";
            this.btnDelOne.Size = new System.Drawing.Size(39, 51);
            this.btnDelOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDelOne.TabIndex = 0;
            this.btnDelOne.Text = "<";
            this.btnDelOne.Click += new System.EventHandler(this.btnDelOne_Click);
            // 
            // btnAddOne
            // 
            this.btnAddOne.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddOne.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddOne.Location = new System.Drawing.Point(4, 51);
            this.btnAddOne.Name = "btnAddOne";
            this.btnAddOne.Size = new System.Drawing.Size(39, 51);
            this.btnAddOne.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAddOne.TabIndex = 0;
            this.btnAddOne.Text = ">";
            this.btnAddOne.Click += new System.EventHandler(this.btnAddOne_Click);
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lusers,
            this.lselPos});
            this.bar2.Location = new System.Drawing.Point(0, 435);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(669, 21);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 2;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // lusers
            // 
            this.lusers.Name = "lusers";
            this.lusers.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3});
            this.lusers.Text = "0 از 0";
            this.lusers.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lusers.Width = 100;
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "   ";
            // 
            // lselPos
            // 
            this.lselPos.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lselPos.Name = "lselPos";
            this.lselPos.Text = "0 از 0";
            this.lselPos.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lselPos.Width = 100;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "F5 کلید انتخاب";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "   ";
            // 
            // chShowSel
            // 
            this.chShowSel.Name = "chShowSel";
            this.chShowSel.Text = "نمایش انتخاب شده ها";
            // 
            // bsUsers
            // 
            this.bsUsers.PositionChanged += new System.EventHandler(this.bsUsers_PositionChanged);
            // 
            // FSelectUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 456);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FSelectUser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انتخاب افراد";
            this.Load += new System.EventHandler(this.FSelectUser_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTypeUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTrmpUser)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelUsers)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlTop;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TextBox txtSrch;
        private System.Windows.Forms.ComboBox comTypeUser;
        private System.Windows.Forms.CheckBox chUserGroup;
        private DevComponents.DotNetBar.ButtonX btnSrch;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridUsers;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.BindingSource bsTypeUser;
        private System.Windows.Forms.BindingSource bsTrmpUser;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridSelUsers;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnDelAll;
        private DevComponents.DotNetBar.ButtonX btnAddAll;
        private DevComponents.DotNetBar.ButtonX btnDelOne;
        private DevComponents.DotNetBar.ButtonX btnAddOne;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.LabelItem lusers;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem lselPos;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.CheckBoxItem chShowSel;
        private System.Windows.Forms.BindingSource bsUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ciduser_;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFLname_;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFLname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidd;
    }
}
