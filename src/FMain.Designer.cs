namespace TaskManagerAdmin
{
    partial class FMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMain));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lcurrDate = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.lUserName = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.losname = new DevComponents.DotNetBar.LabelItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.rbAdmin_Tools = new DevComponents.DotNetBar.RibbonBar();
            this.rionuser = new DevComponents.DotNetBar.RibbonBar();
            this.rbAdmin_Report = new DevComponents.DotNetBar.RibbonBar();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnMNGUsers = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnUserTasks = new DevComponents.DotNetBar.ButtonItem();
            this.btnChangePass = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.btnRepAmalkard = new DevComponents.DotNetBar.ButtonItem();
            this.btnRepNahaishodeh = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.ribbonBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.lcurrDate,
            this.labelItem3,
            this.lUserName,
            this.labelItem2,
            this.losname});
            this.bar1.Location = new System.Drawing.Point(0, 458);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(906, 19);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "امروز  ";
            // 
            // lcurrDate
            // 
            this.lcurrDate.Name = "lcurrDate";
            this.lcurrDate.Text = "<Curr Date>";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "کاربر فعال";
            // 
            // lUserName
            // 
            this.lUserName.Name = "lUserName";
            this.lUserName.Text = "<User Name>";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "استان";
            // 
            // losname
            // 
            this.losname.Name = "losname";
            this.losname.Text = "<استان>";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.Controls.Add(this.buttonX1);
            this.ribbonBar1.Controls.Add(this.rbAdmin_Tools);
            this.ribbonBar1.Controls.Add(this.rionuser);
            this.ribbonBar1.Controls.Add(this.rbAdmin_Report);
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(906, 90);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ribbonBar1.TabIndex = 5;
            this.ribbonBar1.Text = "سیستم مدیریت وظایف ZALRENO";
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // rbAdmin_Tools
            // 
            this.rbAdmin_Tools.AutoOverflowEnabled = true;
            this.rbAdmin_Tools.BackgroundMouseOverStyle.Class = "";
            this.rbAdmin_Tools.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Tools.BackgroundStyle.Class = "";
            this.rbAdmin_Tools.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Tools.ContainerControlProcessDialogKey = true;
            this.rbAdmin_Tools.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbAdmin_Tools.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbAdmin_Tools.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMNGUsers});
            this.rbAdmin_Tools.Location = new System.Drawing.Point(122, 0);
            this.rbAdmin_Tools.Name = "rbAdmin_Tools";
            this.rbAdmin_Tools.Size = new System.Drawing.Size(127, 73);
            this.rbAdmin_Tools.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbAdmin_Tools.TabIndex = 3;
            this.rbAdmin_Tools.Text = "مدیریت سیستم";
            this.rbAdmin_Tools.TitleStyle.Class = "";
            this.rbAdmin_Tools.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Tools.TitleStyleMouseOver.Class = "";
            this.rbAdmin_Tools.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Tools.Visible = false;
            // 
            // rionuser
            // 
            this.rionuser.AutoOverflowEnabled = true;
            this.rionuser.BackgroundMouseOverStyle.Class = "";
            this.rionuser.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rionuser.BackgroundStyle.Class = "";
            this.rionuser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rionuser.ContainerControlProcessDialogKey = true;
            this.rionuser.Dock = System.Windows.Forms.DockStyle.Right;
            this.rionuser.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rionuser.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnUserTasks,
            this.btnChangePass,
            this.buttonItem3});
            this.rionuser.Location = new System.Drawing.Point(249, 0);
            this.rionuser.Name = "rionuser";
            this.rionuser.Size = new System.Drawing.Size(390, 73);
            this.rionuser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rionuser.TabIndex = 2;
            this.rionuser.Text = "ابزار کاربر سیستم";
            this.rionuser.TitleStyle.Class = "";
            this.rionuser.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rionuser.TitleStyleMouseOver.Class = "";
            this.rionuser.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rionuser.Visible = false;
            // 
            // rbAdmin_Report
            // 
            this.rbAdmin_Report.AutoOverflowEnabled = true;
            this.rbAdmin_Report.BackgroundMouseOverStyle.Class = "";
            this.rbAdmin_Report.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Report.BackgroundStyle.Class = "";
            this.rbAdmin_Report.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Report.ContainerControlProcessDialogKey = true;
            this.rbAdmin_Report.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbAdmin_Report.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbAdmin_Report.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17,
            this.btnRepAmalkard,
            this.btnRepNahaishodeh});
            this.rbAdmin_Report.Location = new System.Drawing.Point(639, 0);
            this.rbAdmin_Report.Name = "rbAdmin_Report";
            this.rbAdmin_Report.Size = new System.Drawing.Size(267, 73);
            this.rbAdmin_Report.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbAdmin_Report.TabIndex = 1;
            this.rbAdmin_Report.Text = "امکانات مدیر سیستم";
            this.rbAdmin_Report.TitleStyle.Class = "";
            this.rbAdmin_Report.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Report.TitleStyleMouseOver.Class = "";
            this.rbAdmin_Report.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbAdmin_Report.Visible = false;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonX1.Image = global::TaskManagerAdmin.Properties.Resources.exit46;
            this.buttonX1.Location = new System.Drawing.Point(0, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(87, 73);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "خروج";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnMNGUsers
            // 
            this.btnMNGUsers.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMNGUsers.Image = global::TaskManagerAdmin.Properties.Resources.user;
            this.btnMNGUsers.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.btnMNGUsers.Name = "btnMNGUsers";
            this.btnMNGUsers.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2});
            this.btnMNGUsers.SubItemsExpandWidth = 14;
            this.btnMNGUsers.Text = "کاربران";
            this.btnMNGUsers.Click += new System.EventHandler(this.btnMNGUsers_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = global::TaskManagerAdmin.Properties.Resources.usergroups;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "سطح دسترسی کابران";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click_2);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Image = global::TaskManagerAdmin.Properties.Resources.usergroups;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "تعریف تیم کاری";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click_1);
            // 
            // btnUserTasks
            // 
            this.btnUserTasks.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUserTasks.Image = global::TaskManagerAdmin.Properties.Resources.Document_scheduled_tasks_icon;
            this.btnUserTasks.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.btnUserTasks.Name = "btnUserTasks";
            this.btnUserTasks.SubItemsExpandWidth = 14;
            this.btnUserTasks.Text = "پیگیری وظایف";
            this.btnUserTasks.Click += new System.EventHandler(this.btnUserTasks_Click);
            // 
            // btnChangePass
            // 
            this.btnChangePass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnChangePass.Image = global::TaskManagerAdmin.Properties.Resources.user;
            this.btnChangePass.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.btnChangePass.Name = "btnChangePass";
            this.btnChangePass.SubItemsExpandWidth = 14;
            this.btnChangePass.Text = "تغییرکلمه عبور";
            this.btnChangePass.Click += new System.EventHandler(this.btnChangePass_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = global::TaskManagerAdmin.Properties.Resources.Folders_Scheduled_Tasks_icon;
            this.buttonItem3.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItemsExpandWidth = 14;
            this.buttonItem3.Text = "گزارش وظایف";
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // buttonItem17
            // 
            this.buttonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem17.Image = global::TaskManagerAdmin.Properties.Resources.Document_scheduled_tasks_icon;
            this.buttonItem17.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.SubItemsExpandWidth = 14;
            this.buttonItem17.Text = "وظایف جاری";
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click);
            // 
            // btnRepAmalkard
            // 
            this.btnRepAmalkard.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRepAmalkard.Image = global::TaskManagerAdmin.Properties.Resources.Folders_Scheduled_Tasks_icon;
            this.btnRepAmalkard.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.btnRepAmalkard.Name = "btnRepAmalkard";
            this.btnRepAmalkard.SubItemsExpandWidth = 14;
            this.btnRepAmalkard.Text = "گزارش  عملکرد";
            this.btnRepAmalkard.Click += new System.EventHandler(this.btnRepAmalkard_Click);
            // 
            // btnRepNahaishodeh
            // 
            this.btnRepNahaishodeh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRepNahaishodeh.Image = global::TaskManagerAdmin.Properties.Resources.Document_scheduled_tasks_icon;
            this.btnRepNahaishodeh.ImageFixedSize = new System.Drawing.Size(45, 45);
            this.btnRepNahaishodeh.Name = "btnRepNahaishodeh";
            this.btnRepNahaishodeh.SubItemsExpandWidth = 14;
            this.btnRepNahaishodeh.Text = "وظایف نهایی شده";
            this.btnRepNahaishodeh.Click += new System.EventHandler(this.btnRepNahaishodeh_Click);
            // 
            // FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 477);
            this.Controls.Add(this.ribbonBar1);
            this.Controls.Add(this.bar1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "DALSAVIA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMain_FormClosing);
            this.Load += new System.EventHandler(this.FMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ribbonBar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem lcurrDate;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem lUserName;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem losname;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.RibbonBar rbAdmin_Report;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem btnRepAmalkard;
        private DevComponents.DotNetBar.ButtonItem btnRepNahaishodeh;
        private DevComponents.DotNetBar.RibbonBar rbAdmin_Tools;
        private DevComponents.DotNetBar.ButtonItem btnMNGUsers;
        private DevComponents.DotNetBar.RibbonBar rionuser;
        private DevComponents.DotNetBar.ButtonItem btnUserTasks;
        private DevComponents.DotNetBar.ButtonItem btnChangePass;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
