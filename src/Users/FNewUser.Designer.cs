namespace TaskManagerAdmin
{
    partial class FNewUser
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
            this.pnlTop = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtFLname = new System.Windows.Forms.TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtUName = new System.Windows.Forms.TextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.comType = new System.Windows.Forms.ComboBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.comOstan = new System.Windows.Forms.ComboBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtFtp = new System.Windows.Forms.TextBox();
            this.chAdmin = new System.Windows.Forms.CheckBox();
            this.chActive = new System.Windows.Forms.CheckBox();
            this.btnNew = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.gridUsers = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CFLname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTitleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CisAdmin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cidd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsUsers = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Controls.Add(this.chActive);
            this.pnlTop.Controls.Add(this.chAdmin);
            this.pnlTop.Controls.Add(this.txtFtp);
            this.pnlTop.Controls.Add(this.comOstan);
            this.pnlTop.Controls.Add(this.comType);
            this.pnlTop.Controls.Add(this.txtPass);
            this.pnlTop.Controls.Add(this.txtUName);
            this.pnlTop.Controls.Add(this.txtFLname);
            this.pnlTop.Controls.Add(this.labelX6);
            this.pnlTop.Controls.Add(this.labelX5);
            this.pnlTop.Controls.Add(this.labelX4);
            this.pnlTop.Controls.Add(this.labelX3);
            this.pnlTop.Controls.Add(this.labelX2);
            this.pnlTop.Controls.Add(this.labelX1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(760, 160);
            this.pnlTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTop.Style.GradientAngle = 90;
            this.pnlTop.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(632, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(118, 23);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "نام و نام خانوادگی";
            // 
            // txtFLname
            // 
            this.txtFLname.Location = new System.Drawing.Point(400, 12);
            this.txtFLname.Name = "txtFLname";
            this.txtFLname.Size = new System.Drawing.Size(226, 23);
            this.txtFLname.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(632, 46);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(118, 23);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = "نام کاربری";
            // 
            // txtUName
            // 
            this.txtUName.Location = new System.Drawing.Point(400, 46);
            this.txtUName.Name = "txtUName";
            this.txtUName.Size = new System.Drawing.Size(226, 23);
            this.txtUName.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(632, 80);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(118, 23);
            this.labelX3.TabIndex = 14;
            this.labelX3.Text = "کلمه عبور";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(400, 80);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(226, 23);
            this.txtPass.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(282, 12);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(98, 23);
            this.labelX4.TabIndex = 15;
            this.labelX4.Text = "نوع کاربر";
            // 
            // comType
            // 
            this.comType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comType.FormattingEnabled = true;
            this.comType.Location = new System.Drawing.Point(16, 12);
            this.comType.Name = "comType";
            this.comType.Size = new System.Drawing.Size(260, 24);
            this.comType.TabIndex = 5;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(282, 46);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(98, 23);
            this.labelX5.TabIndex = 16;
            this.labelX5.Text = "استان";
            // 
            // comOstan
            // 
            this.comOstan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comOstan.FormattingEnabled = true;
            this.comOstan.Location = new System.Drawing.Point(16, 46);
            this.comOstan.Name = "comOstan";
            this.comOstan.Size = new System.Drawing.Size(260, 24);
            this.comOstan.TabIndex = 6;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(282, 80);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(98, 23);
            this.labelX6.TabIndex = 17;
            this.labelX6.Text = "مسیر FTP";
            // 
            // txtFtp
            // 
            this.txtFtp.Location = new System.Drawing.Point(16, 80);
            this.txtFtp.Name = "txtFtp";
            this.txtFtp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFtp.Size = new System.Drawing.Size(260, 23);
            this.txtFtp.TabIndex = 7;
            // 
            // chAdmin
            // 
            this.chAdmin.AutoSize = true;
            this.chAdmin.Location = new System.Drawing.Point(630, 118);
            this.chAdmin.Name = "chAdmin";
            this.chAdmin.TabIndex = 3;
            this.chAdmin.Text = "مدیر سیستم";
            this.chAdmin.UseVisualStyleBackColor = true;
            // 
            // chActive
            // 
            this.chActive.AutoSize = true;
            this.chActive.Location = new System.Drawing.Point(540, 118);
            this.chActive.Name = "chActive";
            this.chActive.TabIndex = 4;
            this.chActive.Text = "فعال";
            this.chActive.UseVisualStyleBackColor = true;
            // 
            // btnNew
            // 
            this.btnNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNew.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNew.Image = global::TaskManagerAdmin.Properties.Resources._new;
            this.btnNew.Location = new System.Drawing.Point(208, 114);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 34);
            this.btnNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::TaskManagerAdmin.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(112, 114);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 34);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Image = global::TaskManagerAdmin.Properties.Resources.exit;
            this.btnClose.Location = new System.Drawing.Point(16, 114);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 34);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridUsers
            // 
            this.gridUsers.AllowUserToAddRows = false;
            this.gridUsers.AllowUserToDeleteRows = false;
            this.gridUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CFLname,
            this.CUName,
            this.CTitleType,
            this.COsName,
            this.CisAdmin,
            this.CFlag,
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
            this.gridUsers.Location = new System.Drawing.Point(0, 160);
            this.gridUsers.MultiSelect = false;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.ReadOnly = true;
            this.gridUsers.RowHeadersVisible = false;
            this.gridUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUsers.Size = new System.Drawing.Size(760, 320);
            this.gridUsers.TabIndex = 11;
            this.gridUsers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ShowUser);
            // 
            // CFLname
            // 
            this.CFLname.DataPropertyName = "FLname";
            this.CFLname.HeaderText = "نام و نام خانوادگی";
            this.CFLname.Name = "CFLname";
            this.CFLname.ReadOnly = true;
            this.CFLname.Width = 190;
            // 
            // CUName
            // 
            this.CUName.DataPropertyName = "UName";
            this.CUName.HeaderText = "نام کاربری";
            this.CUName.Name = "CUName";
            this.CUName.ReadOnly = true;
            this.CUName.Width = 120;
            // 
            // CTitleType
            // 
            this.CTitleType.DataPropertyName = "TitleType";
            this.CTitleType.HeaderText = "نوع کاربر";
            this.CTitleType.Name = "CTitleType";
            this.CTitleType.ReadOnly = true;
            this.CTitleType.Width = 130;
            // 
            // COsName
            // 
            this.COsName.DataPropertyName = "OsName";
            this.COsName.HeaderText = "استان";
            this.COsName.Name = "COsName";
            this.COsName.ReadOnly = true;
            this.COsName.Width = 120;
            // 
            // CisAdmin
            // 
            this.CisAdmin.DataPropertyName = "isAdmin";
            this.CisAdmin.HeaderText = "مدیر";
            this.CisAdmin.Name = "CisAdmin";
            this.CisAdmin.ReadOnly = true;
            this.CisAdmin.Width = 60;
            // 
            // CFlag
            // 
            this.CFlag.DataPropertyName = "Flag";
            this.CFlag.HeaderText = "فعال";
            this.CFlag.Name = "CFlag";
            this.CFlag.ReadOnly = true;
            this.CFlag.Width = 60;
            // 
            // Cidd
            // 
            this.Cidd.DataPropertyName = "idd";
            this.Cidd.HeaderText = "idd";
            this.Cidd.Name = "Cidd";
            this.Cidd.ReadOnly = true;
            this.Cidd.Visible = false;
            // 
            // bsUsers
            // 
            this.bsUsers.PositionChanged += new System.EventHandler(this.ShowUser);
            // 
            // FNewUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.gridUsers);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewUser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت کاربران";
            this.Load += new System.EventHandler(this.FNewUser_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlTop;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TextBox txtFLname;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtUName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.TextBox txtPass;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ComboBox comType;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ComboBox comOstan;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtFtp;
        private System.Windows.Forms.CheckBox chAdmin;
        private System.Windows.Forms.CheckBox chActive;
        private DevComponents.DotNetBar.ButtonX btnNew;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFLname;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTitleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn COsName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CisAdmin;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidd;
        private System.Windows.Forms.BindingSource bsUsers;
    }
}
