namespace TaskManagerAdmin
{
    partial class FGetNazarat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGetNazarat));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.bsQuastion = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtQBody = new System.Windows.Forms.TextBox();
            this.pnlLikert = new System.Windows.Forms.Panel();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbHigh = new System.Windows.Forms.RadioButton();
            this.rbVeryTiny = new System.Windows.Forms.RadioButton();
            this.rbtiny = new System.Windows.Forms.RadioButton();
            this.rbVeryHigh = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlAnsNumber = new System.Windows.Forms.Panel();
            this.txtNumVal = new System.Windows.Forms.TextBox();
            this.lNumval = new System.Windows.Forms.Label();
            this.pnlAnsYesNo = new System.Windows.Forms.Panel();
            this.rbNo = new System.Windows.Forms.RadioButton();
            this.rbYes = new System.Windows.Forms.RadioButton();
            this.lYesNoAnswer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTextAnswer = new System.Windows.Forms.TextBox();
            this.GridQuastions = new System.Windows.Forms.DataGridView();
            this.Cidnazar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ciduser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cidq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CQBody = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lsize = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsQuastion)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlLikert.SuspendLayout();
            this.pnlAnsNumber.SuspendLayout();
            this.pnlAnsYesNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridQuastions)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 389);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(680, 40);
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
            this.buttonX1.Image = global::TaskManagerAdmin.Properties.Resources.save;
            this.buttonX1.Location = new System.Drawing.Point(5, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.buttonX1.Size = new System.Drawing.Size(117, 32);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 14;
            this.buttonX1.Text = "ثبت F2";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // bsQuastion
            // 
            this.bsQuastion.PositionChanged += new System.EventHandler(this.bsQuastion_PositionChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.Location = new System.Drawing.Point(0, 150);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.txtQBody);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lsize);
            this.splitContainer1.Panel2.Controls.Add(this.pnlLikert);
            this.splitContainer1.Panel2.Controls.Add(this.pnlAnsNumber);
            this.splitContainer1.Panel2.Controls.Add(this.pnlAnsYesNo);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.txtTextAnswer);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(680, 239);
            this.splitContainer1.SplitterDistance = 82;
            this.splitContainer1.TabIndex = 1;
            // 
            // txtQBody
            // 
            this.txtQBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQBody.Location = new System.Drawing.Point(0, 0);
            this.txtQBody.Multiline = true;
            this.txtQBody.Name = "txtQBody";
            this.txtQBody.ReadOnly = true;
            this.txtQBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQBody.Size = new System.Drawing.Size(680, 82);
            this.txtQBody.TabIndex = 0;
            // 
            // pnlLikert
            // 
            this.pnlLikert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLikert.Controls.Add(this.rbNormal);
            this.pnlLikert.Controls.Add(this.rbHigh);
            this.pnlLikert.Controls.Add(this.rbVeryTiny);
            this.pnlLikert.Controls.Add(this.rbtiny);
            this.pnlLikert.Controls.Add(this.rbVeryHigh);
            this.pnlLikert.Controls.Add(this.label1);
            this.pnlLikert.Location = new System.Drawing.Point(335, 88);
            this.pnlLikert.Name = "pnlLikert";
            this.pnlLikert.Size = new System.Drawing.Size(342, 59);
            this.pnlLikert.TabIndex = 6;
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Location = new System.Drawing.Point(12, 11);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(60, 18);
            this.rbNormal.TabIndex = 2;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "متوسط";
            this.rbNormal.UseVisualStyleBackColor = true;
            // 
            // rbHigh
            // 
            this.rbHigh.AutoSize = true;
            this.rbHigh.Location = new System.Drawing.Point(96, 11);
            this.rbHigh.Name = "rbHigh";
            this.rbHigh.Size = new System.Drawing.Size(42, 18);
            this.rbHigh.TabIndex = 2;
            this.rbHigh.TabStop = true;
            this.rbHigh.Text = "زیاد";
            this.rbHigh.UseVisualStyleBackColor = true;
            // 
            // rbVeryTiny
            // 
            this.rbVeryTiny.AutoSize = true;
            this.rbVeryTiny.Location = new System.Drawing.Point(67, 34);
            this.rbVeryTiny.Name = "rbVeryTiny";
            this.rbVeryTiny.Size = new System.Drawing.Size(71, 18);
            this.rbVeryTiny.TabIndex = 2;
            this.rbVeryTiny.TabStop = true;
            this.rbVeryTiny.Text = "خیلی کم";
            this.rbVeryTiny.UseVisualStyleBackColor = true;
            // 
            // rbtiny
            // 
            this.rbtiny.AutoSize = true;
            this.rbtiny.Location = new System.Drawing.Point(188, 34);
            this.rbtiny.Name = "rbtiny";
            this.rbtiny.Size = new System.Drawing.Size(39, 18);
            this.rbtiny.TabIndex = 2;
            this.rbtiny.TabStop = true;
            this.rbtiny.Text = "کم";
            this.rbtiny.UseVisualStyleBackColor = true;
            // 
            // rbVeryHigh
            // 
            this.rbVeryHigh.AutoSize = true;
            this.rbVeryHigh.Location = new System.Drawing.Point(153, 11);
            this.rbVeryHigh.Name = "rbVeryHigh";
            this.rbVeryHigh.Size = new System.Drawing.Size(74, 18);
            this.rbVeryHigh.TabIndex = 2;
            this.rbVeryHigh.TabStop = true;
            this.rbVeryHigh.Text = "خیلی زیاد";
            this.rbVeryHigh.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(270, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "طیف لیکرت";
            // 
            // pnlAnsNumber
            // 
            this.pnlAnsNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnsNumber.Controls.Add(this.txtNumVal);
            this.pnlAnsNumber.Controls.Add(this.lNumval);
            this.pnlAnsNumber.Location = new System.Drawing.Point(431, 47);
            this.pnlAnsNumber.Name = "pnlAnsNumber";
            this.pnlAnsNumber.Size = new System.Drawing.Size(246, 36);
            this.pnlAnsNumber.TabIndex = 5;
            // 
            // txtNumVal
            // 
            this.txtNumVal.Location = new System.Drawing.Point(44, 7);
            this.txtNumVal.Name = "txtNumVal";
            this.txtNumVal.Size = new System.Drawing.Size(87, 22);
            this.txtNumVal.TabIndex = 3;
            // 
            // lNumval
            // 
            this.lNumval.AutoSize = true;
            this.lNumval.Location = new System.Drawing.Point(168, 10);
            this.lNumval.Name = "lNumval";
            this.lNumval.Size = new System.Drawing.Size(68, 14);
            this.lNumval.TabIndex = 1;
            this.lNumval.Text = "پاسخ عددی";
            // 
            // pnlAnsYesNo
            // 
            this.pnlAnsYesNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAnsYesNo.Controls.Add(this.rbNo);
            this.pnlAnsYesNo.Controls.Add(this.rbYes);
            this.pnlAnsYesNo.Controls.Add(this.lYesNoAnswer);
            this.pnlAnsYesNo.Location = new System.Drawing.Point(431, 3);
            this.pnlAnsYesNo.Name = "pnlAnsYesNo";
            this.pnlAnsYesNo.Size = new System.Drawing.Size(246, 38);
            this.pnlAnsYesNo.TabIndex = 4;
            // 
            // rbNo
            // 
            this.rbNo.AutoSize = true;
            this.rbNo.Location = new System.Drawing.Point(6, 10);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(42, 18);
            this.rbNo.TabIndex = 3;
            this.rbNo.TabStop = true;
            this.rbNo.Text = "خیر";
            this.rbNo.UseVisualStyleBackColor = true;
            // 
            // rbYes
            // 
            this.rbYes.AutoSize = true;
            this.rbYes.Location = new System.Drawing.Point(76, 10);
            this.rbYes.Name = "rbYes";
            this.rbYes.Size = new System.Drawing.Size(44, 18);
            this.rbYes.TabIndex = 3;
            this.rbYes.TabStop = true;
            this.rbYes.Text = "بلی";
            this.rbYes.UseVisualStyleBackColor = true;
            // 
            // lYesNoAnswer
            // 
            this.lYesNoAnswer.AutoSize = true;
            this.lYesNoAnswer.Location = new System.Drawing.Point(149, 12);
            this.lYesNoAnswer.Name = "lYesNoAnswer";
            this.lYesNoAnswer.Size = new System.Drawing.Size(87, 14);
            this.lYesNoAnswer.TabIndex = 1;
            this.lYesNoAnswer.Text = "پاسخ بلی و خیر";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(335, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "پاسخ متنی";
            // 
            // txtTextAnswer
            // 
            this.txtTextAnswer.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTextAnswer.Location = new System.Drawing.Point(0, 0);
            this.txtTextAnswer.MaxLength = 500;
            this.txtTextAnswer.Multiline = true;
            this.txtTextAnswer.Name = "txtTextAnswer";
            this.txtTextAnswer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTextAnswer.Size = new System.Drawing.Size(329, 153);
            this.txtTextAnswer.TabIndex = 0;
            this.txtTextAnswer.TextChanged += new System.EventHandler(this.txtTextAnswer_TextChanged);
            // 
            // GridQuastions
            // 
            this.GridQuastions.AllowUserToAddRows = false;
            this.GridQuastions.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GridQuastions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridQuastions.AutoGenerateColumns = global::TaskManagerAdmin.Properties.Settings.Default.AutoGNColumns;
            this.GridQuastions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridQuastions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cidnazar,
            this.Ciduser,
            this.Cidq,
            this.CQBody});
            this.GridQuastions.DataBindings.Add(new System.Windows.Forms.Binding("AutoGenerateColumns", global::TaskManagerAdmin.Properties.Settings.Default, "AutoGNColumns", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.GridQuastions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridQuastions.Location = new System.Drawing.Point(0, 0);
            this.GridQuastions.Name = "GridQuastions";
            this.GridQuastions.ReadOnly = true;
            this.GridQuastions.RowHeadersVisible = false;
            this.GridQuastions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridQuastions.Size = new System.Drawing.Size(680, 150);
            this.GridQuastions.TabIndex = 2;
            // 
            // Cidnazar
            // 
            this.Cidnazar.DataPropertyName = "idnazar";
            this.Cidnazar.HeaderText = "idnazar";
            this.Cidnazar.Name = "Cidnazar";
            this.Cidnazar.ReadOnly = true;
            this.Cidnazar.Visible = false;
            // 
            // Ciduser
            // 
            this.Ciduser.DataPropertyName = "iduser";
            this.Ciduser.HeaderText = "iduser";
            this.Ciduser.Name = "Ciduser";
            this.Ciduser.ReadOnly = true;
            this.Ciduser.Visible = false;
            // 
            // Cidq
            // 
            this.Cidq.DataPropertyName = "idq";
            this.Cidq.HeaderText = "idq";
            this.Cidq.Name = "Cidq";
            this.Cidq.ReadOnly = true;
            this.Cidq.Visible = false;
            // 
            // CQBody
            // 
            this.CQBody.DataPropertyName = "QBody";
            this.CQBody.HeaderText = "عنوان سئوال";
            this.CQBody.Name = "CQBody";
            this.CQBody.ReadOnly = true;
            this.CQBody.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CQBody.Width = 600;
            // 
            // lsize
            // 
            this.lsize.Location = new System.Drawing.Point(335, 27);
            this.lsize.Name = "lsize";
            this.lsize.Size = new System.Drawing.Size(73, 23);
            this.lsize.TabIndex = 7;
            this.lsize.Text = "0 از 500";
            this.lsize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FGetNazarat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 429);
            this.Controls.Add(this.GridQuastions);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FGetNazarat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Load += new System.EventHandler(this.FGetNazarat_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsQuastion)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.pnlLikert.ResumeLayout(false);
            this.pnlLikert.PerformLayout();
            this.pnlAnsNumber.ResumeLayout(false);
            this.pnlAnsNumber.PerformLayout();
            this.pnlAnsYesNo.ResumeLayout(false);
            this.pnlAnsYesNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridQuastions)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.BindingSource bsQuastion;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtQBody;
        private System.Windows.Forms.TextBox txtNumVal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lNumval;
        private System.Windows.Forms.Label lYesNoAnswer;
        private System.Windows.Forms.TextBox txtTextAnswer;
        private System.Windows.Forms.DataGridView GridQuastions;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidnazar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ciduser;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cidq;
        private System.Windows.Forms.DataGridViewTextBoxColumn CQBody;
        private System.Windows.Forms.Panel pnlAnsNumber;
        private System.Windows.Forms.Panel pnlAnsYesNo;
        private System.Windows.Forms.RadioButton rbNo;
        private System.Windows.Forms.RadioButton rbYes;
        private System.Windows.Forms.Panel pnlLikert;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbHigh;
        private System.Windows.Forms.RadioButton rbVeryTiny;
        private System.Windows.Forms.RadioButton rbtiny;
        private System.Windows.Forms.RadioButton rbVeryHigh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lsize;
    }
}
