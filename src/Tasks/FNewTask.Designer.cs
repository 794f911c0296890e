namespace TaskManagerAdmin
{
    partial class FNewTask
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtSmallDesc = new System.Windows.Forms.TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtDescTask = new System.Windows.Forms.TextBox();
            this.lEndDate = new DevComponents.DotNetBar.LabelX();
            this.mEndDate = new System.Windows.Forms.MaskedTextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.comTypeTask = new System.Windows.Forms.ComboBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtInternalNumber = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.comLevel = new System.Windows.Forms.ComboBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtTags = new System.Windows.Forms.TextBox();
            this.chFlag = new System.Windows.Forms.CheckBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnSelUser = new DevComponents.DotNetBar.ButtonX();
            this.lUsers = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnFiles = new DevComponents.DotNetBar.ButtonX();
            this.lFiles = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.txtSmallDesc);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txtDescTask);
            this.panelEx1.Controls.Add(this.lEndDate);
            this.panelEx1.Controls.Add(this.mEndDate);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.comTypeTask);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtInternalNumber);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.comLevel);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.txtTags);
            this.panelEx1.Controls.Add(this.chFlag);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.btnSelUser);
            this.panelEx1.Controls.Add(this.lUsers);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.btnFiles);
            this.panelEx1.Controls.Add(this.lFiles);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(520, 414);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(415, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(93, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "عنوان:";
            // 
            // txtSmallDesc
            // 
            this.txtSmallDesc.Location = new System.Drawing.Point(12, 12);
            this.txtSmallDesc.MaxLength = 200;
            this.txtSmallDesc.Name = "txtSmallDesc";
            this.txtSmallDesc.Size = new System.Drawing.Size(395, 23);
            this.txtSmallDesc.TabIndex = 1;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(415, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(93, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "شرح:";
            // 
            // txtDescTask
            // 
            this.txtDescTask.Location = new System.Drawing.Point(12, 44);
            this.txtDescTask.Multiline = true;
            this.txtDescTask.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescTask.Name = "txtDescTask";
            this.txtDescTask.Size = new System.Drawing.Size(395, 80);
            this.txtDescTask.TabIndex = 3;
            // 
            // lEndDate
            // 
            // 
            // 
            // 
            this.lEndDate.BackgroundStyle.Class = "";
            this.lEndDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lEndDate.Location = new System.Drawing.Point(415, 134);
            this.lEndDate.Name = "lEndDate";
            this.lEndDate.Size = new System.Drawing.Size(93, 23);
            this.lEndDate.TabIndex = 4;
            this.lEndDate.Text = "مهلت انجام:";
            // 
            // mEndDate
            // 
            this.mEndDate.Location = new System.Drawing.Point(307, 134);
            this.mEndDate.Mask = "9999/99/99";
            this.mEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mEndDate.Name = "mEndDate";
            this.mEndDate.Size = new System.Drawing.Size(100, 23);
            this.mEndDate.TabIndex = 5;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(415, 166);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(93, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "نوع وظیفه:";
            // 
            // comTypeTask
            // 
            this.comTypeTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTypeTask.FormattingEnabled = true;
            this.comTypeTask.Items.AddRange(new object[] {
            "صورتجلسه",
            "نامه",
            "دستورمستقیم",
            "گزارش عملکرد"});
            this.comTypeTask.Location = new System.Drawing.Point(247, 166);
            this.comTypeTask.Name = "comTypeTask";
            this.comTypeTask.Size = new System.Drawing.Size(160, 24);
            this.comTypeTask.TabIndex = 7;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(415, 198);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(93, 23);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "ش.دبیرخانه:";
            // 
            // txtInternalNumber
            // 
            this.txtInternalNumber.Location = new System.Drawing.Point(247, 198);
            this.txtInternalNumber.MaxLength = 50;
            this.txtInternalNumber.Name = "txtInternalNumber";
            this.txtInternalNumber.Size = new System.Drawing.Size(160, 23);
            this.txtInternalNumber.TabIndex = 9;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(415, 230);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(93, 23);
            this.labelX5.TabIndex = 10;
            this.labelX5.Text = "اهمیت:";
            // 
            // comLevel
            // 
            this.comLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comLevel.FormattingEnabled = true;
            this.comLevel.Items.AddRange(new object[] {
            "عادی",
            "مهم",
            "بسیارمهم"});
            this.comLevel.Location = new System.Drawing.Point(247, 230);
            this.comLevel.Name = "comLevel";
            this.comLevel.Size = new System.Drawing.Size(160, 24);
            this.comLevel.TabIndex = 11;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(415, 262);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(93, 23);
            this.labelX6.TabIndex = 12;
            this.labelX6.Text = "برچسب ها:";
            // 
            // txtTags
            // 
            this.txtTags.Location = new System.Drawing.Point(12, 262);
            this.txtTags.MaxLength = 500;
            this.txtTags.Name = "txtTags";
            this.txtTags.Size = new System.Drawing.Size(395, 23);
            this.txtTags.TabIndex = 13;
            // 
            // chFlag
            // 
            this.chFlag.AutoSize = true;
            this.chFlag.Location = new System.Drawing.Point(356, 294);
            this.chFlag.Checked = true;
            this.chFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chFlag.Name = "chFlag";
            this.chFlag.Size = new System.Drawing.Size(51, 20);
            this.chFlag.TabIndex = 14;
            this.chFlag.Text = "فعال";
            this.chFlag.UseVisualStyleBackColor = true;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(415, 326);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(93, 23);
            this.labelX7.TabIndex = 15;
            this.labelX7.Text = "انجام دهندگان:";
            // 
            // btnSelUser
            // 
            this.btnSelUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelUser.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSelUser.Image = global::TaskManagerAdmin.Properties.Resources.user;
            this.btnSelUser.Location = new System.Drawing.Point(307, 324);
            this.btnSelUser.Name = "btnSelUser";
            this.btnSelUser.Size = new System.Drawing.Size(100, 28);
            this.btnSelUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSelUser.TabIndex = 16;
            this.btnSelUser.Text = "انتخاب";
            this.btnSelUser.Click += new System.EventHandler(this.btnSelUser_Click);
            // 
            // lUsers
            // 
            // 
            // 
            // 
            this.lUsers.BackgroundStyle.Class = "";
            this.lUsers.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lUsers.Location = new System.Drawing.Point(12, 324);
            this.lUsers.Name = "lUsers";
            this.lUsers.Size = new System.Drawing.Size(289, 40);
            this.lUsers.TabIndex = 17;
            this.lUsers.Text = "";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(415, 374);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(93, 23);
            this.labelX8.TabIndex = 18;
            this.labelX8.Text = "پیوست ها:";
            // 
            // btnFiles
            // 
            this.btnFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFiles.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFiles.Image = global::TaskManagerAdmin.Properties.Resources.addattach;
            this.btnFiles.Location = new System.Drawing.Point(307, 372);
            this.btnFiles.Name = "btnFiles";
            this.btnFiles.Size = new System.Drawing.Size(100, 28);
            this.btnFiles.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnFiles.TabIndex = 19;
            this.btnFiles.Text = "فایل ها";
            this.btnFiles.Click += new System.EventHandler(this.btnFiles_Click);
            // 
            // lFiles
            // 
            // 
            // 
            // 
            this.lFiles.BackgroundStyle.Class = "";
            this.lFiles.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lFiles.Location = new System.Drawing.Point(12, 374);
            this.lFiles.Name = "lFiles";
            this.lFiles.Size = new System.Drawing.Size(289, 23);
            this.lFiles.TabIndex = 20;
            this.lFiles.Text = "0";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.btnCancel);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 414);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(520, 48);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Image = global::TaskManagerAdmin.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(418, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 32);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.Image = global::TaskManagerAdmin.Properties.Resources.cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FNewTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(520, 462);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNewTask";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "وظیفه جدید";
            this.Load += new System.EventHandler(this.FNewTask_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.TextBox txtSmallDesc;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtDescTask;
        private DevComponents.DotNetBar.LabelX lEndDate;
        private System.Windows.Forms.MaskedTextBox mEndDate;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.ComboBox comTypeTask;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.TextBox txtInternalNumber;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ComboBox comLevel;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtTags;
        private System.Windows.Forms.CheckBox chFlag;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnSelUser;
        private DevComponents.DotNetBar.LabelX lUsers;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnFiles;
        private DevComponents.DotNetBar.LabelX lFiles;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
