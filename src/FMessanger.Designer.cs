namespace TaskManagerAdmin
{
    partial class FMessanger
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMessanger));
            this.pnlMainUsers = new DevComponents.DotNetBar.PanelEx();
            this.pnlusers = new DevComponents.DotNetBar.PanelEx();
            this.pnlUser = new DevComponents.DotNetBar.PanelEx();
            this.lusername = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtMSG = new System.Windows.Forms.TextBox();
            this.pnlMSG = new DevComponents.DotNetBar.PanelEx();
            this.timeStart = new System.Windows.Forms.Timer(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.bakWorker_MSG = new System.ComponentModel.BackgroundWorker();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlMainUsers.SuspendLayout();
            this.pnlUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMainUsers
            // 
            this.pnlMainUsers.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMainUsers.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMainUsers.Controls.Add(this.pnlusers);
            this.pnlMainUsers.Controls.Add(this.pnlUser);
            this.pnlMainUsers.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMainUsers.Location = new System.Drawing.Point(391, 0);
            this.pnlMainUsers.Name = "pnlMainUsers";
            this.pnlMainUsers.Size = new System.Drawing.Size(159, 469);
            this.pnlMainUsers.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMainUsers.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMainUsers.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMainUsers.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMainUsers.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMainUsers.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMainUsers.Style.GradientAngle = 90;
            this.pnlMainUsers.TabIndex = 0;
            // 
            // pnlusers
            // 
            this.pnlusers.AutoScroll = true;
            this.pnlusers.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlusers.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlusers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlusers.Location = new System.Drawing.Point(0, 55);
            this.pnlusers.Name = "pnlusers";
            this.pnlusers.Size = new System.Drawing.Size(159, 414);
            this.pnlusers.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlusers.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlusers.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlusers.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlusers.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlusers.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlusers.Style.GradientAngle = 90;
            this.pnlusers.TabIndex = 1;
            // 
            // pnlUser
            // 
            this.pnlUser.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlUser.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlUser.Controls.Add(this.lusername);
            this.pnlUser.Controls.Add(this.pictureBox1);
            this.pnlUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUser.Location = new System.Drawing.Point(0, 0);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(159, 55);
            this.pnlUser.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlUser.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlUser.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlUser.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlUser.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlUser.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlUser.Style.GradientAngle = 90;
            this.pnlUser.TabIndex = 0;
            // 
            // lusername
            // 
            this.lusername.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lusername.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lusername.Location = new System.Drawing.Point(0, 0);
            this.lusername.Name = "lusername";
            this.lusername.Size = new System.Drawing.Size(92, 55);
            this.lusername.TabIndex = 1;
            this.lusername.Text = "label1";
            this.lusername.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::TaskManagerAdmin.Properties.Resources.statelogin;
            this.pictureBox1.Location = new System.Drawing.Point(92, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtMSG);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 399);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(5);
            this.panelEx2.Size = new System.Drawing.Size(391, 70);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // txtMSG
            // 
            this.txtMSG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMSG.Location = new System.Drawing.Point(5, 5);
            this.txtMSG.MaxLength = 250;
            this.txtMSG.Multiline = true;
            this.txtMSG.Name = "txtMSG";
            this.txtMSG.Size = new System.Drawing.Size(381, 60);
            this.txtMSG.TabIndex = 0;
            this.txtMSG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMSG_KeyDown);
            // 
            // pnlMSG
            // 
            this.pnlMSG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMSG.AutoScroll = true;
            this.pnlMSG.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMSG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlMSG.Location = new System.Drawing.Point(5, 3);
            this.pnlMSG.Name = "pnlMSG";
            this.pnlMSG.Size = new System.Drawing.Size(384, 393);
            this.pnlMSG.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlMSG.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMSG.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMSG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlMSG.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMSG.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMSG.Style.GradientAngle = 90;
            this.pnlMSG.TabIndex = 2;
            // 
            // timeStart
            // 
            this.timeStart.Tick += new System.EventHandler(this.timeStart_Tick);
            // 
            // bakWorker_MSG
            // 
            this.bakWorker_MSG.WorkerSupportsCancellation = true;
            this.bakWorker_MSG.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bakWorker_MSG_DoWork);
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.pnlMSG);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(391, 399);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // FMessanger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 469);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.pnlMainUsers);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FMessanger";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گفتگو";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FMessanger_FormClosing);
            this.Load += new System.EventHandler(this.FMessanger_Load);
            this.pnlMainUsers.ResumeLayout(false);
            this.pnlUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlMainUsers;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx pnlMSG;
        private System.Windows.Forms.TextBox txtMSG;
        private System.Windows.Forms.Timer timeStart;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.PanelEx pnlusers;
        private System.ComponentModel.BackgroundWorker bakWorker_MSG;
        private DevComponents.DotNetBar.PanelEx pnlUser;
        private System.Windows.Forms.Label lusername;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
    }
}
