/*
 * Runs a per-user report from SQL Server and shows it in a read-only grid. The constructor puts
 * the value of PublicClass.GetSystemDate into both masked date boxes. Checking chDate enables
 * those boxes and decides whether their text is sent as the date range. The report button runs the
 * stored procedure GetRepAmalkardByAdmin for PublicClass.idUser, fills the shared dtReport table
 * and binds it through bsRep to GridRep. The user-picker button keeps SelUserId and txtusers in
 * step with an FSelectUser dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;

namespace TaskManagerAdmin
{
    public class FRepAdminTask : System.Windows.Forms.Form
    {
        public FRepAdminTask()
        {
            InitializeComponent();
            // Both boxes start with the same date, but InitializeComponent leaves them disabled
            // until chDate is checked.
            mazd.Text = TaskManagerAdmin.PublicClass.GetSystemDate();
            mtad.Text = TaskManagerAdmin.PublicClass.GetSystemDate();

        }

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
        
        /// <summary>
        /// Passed to FSelectUser so the dialog can start from the current selection. It is cleared
        /// and refilled rather than reassigned, so the same list instance is kept.
        /// </summary>
        public List<int> SelUserId=new List<int>();
        private void buttonX3_Click(object sender, EventArgs e)
        {
            FSelectUser frm = new FSelectUser(0, 0, SelUserId);
            frm.ShowDialog();
            // Only a confirmed selection replaces the list and the text box. Closing the dialog
            // any other way leaves both unchanged.
            if (frm.Selected == true)
            {
                SelUserId.Clear();
                SelUserId.AddRange(frm.SelUserId);
                txtusers.Text = frm.selUsers;
            }
        }

        private void chDate_CheckedChanged(object sender, EventArgs e)
        {
            // This only controls editing; the report query checks chDate again on its own.
            mazd.Enabled = chDate.Checked;
            mtad.Enabled = chDate.Checked;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                using (SqlConnection con = new SqlConnection(PublicClass.ConnectionString))
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandText = "Execute GetRepAmalkardByAdmin @userAdmin=@userAdmin ,@AzD=@AzD ,@TaD=@TaD,@Tags=''";
                    cmd.Parameters.AddWithValue("@userAdmin", PublicClass.idUser);
                    // A date is sent only when chDate is checked and the text has 10 characters,
                    // the full length of the 9999/99/99 mask with its two slashes. A shorter text,
                    // as from a partly filled mask, sends an empty string instead.
                    cmd.Parameters.AddWithValue("@AzD", chDate.Checked && mazd.Text.Length == 10 ? mazd.Text : "");
                    cmd.Parameters.AddWithValue("@TaD", chDate.Checked && mtad.Text.Length == 10 ? mtad.Text : "");
                    // Clearing the rows first stops results from earlier clicks from piling up.
                    // The columns added by the first Fill stay in the table.
                    dtReport.Rows.Clear();
                    SqlDataAdapter ada = new SqlDataAdapter();
                    ada.SelectCommand = cmd;
                    // Fill names the table columns after the procedure's result columns. Each grid
                    // column's DataPropertyName must match one of these names for its values to
                    // appear.
                    ada.Fill(dtReport);
                    con.Close();
                    cmd.Dispose();
                    con.Dispose();
                    ada.Dispose();
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Binding happens after the connection is released, because the DataTable already
                // holds the rows in memory.
                this.bsRep.DataSource = this.dtReport;
                this.GridRep.DataSource = bsRep;
            }
            catch (Exception ex)
            {
                // Resets the wait cursor set at the top, which would otherwise stay after a
                // failure. Errors from opening, executing or filling all land here and are shown
                // in a message box.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                DevComponents.DotNetBar.MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Created once and refilled on each report request, so bsRep and GridRep always point at
        /// the same table.
        /// </summary>
        DataTable dtReport = new DataTable("Rep");
        

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.GridRep = new System.Windows.Forms.DataGridView();
            this.Cuserid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CFLname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCoTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCoincurrInDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCoincurrAghabOdtadeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCoFinidhedInDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSumEmtFinidhedInDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAvgEmtFinidhedInDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCoFinidhedAghabOftadeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSumEmtFinidhedAghabOftadeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAvgEmtFinidhedAghabOftadeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCoFinidhedKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSumEmtFinidhedKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAvgEmtFinidhedKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCoAmalkard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSumEmtAmalkard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAvgEmtamalkard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CcoSumTaskAmalkard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSumEmtTaskAmalkard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CAvgTaskAmalkard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.txtusers = new System.Windows.Forms.TextBox();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.mtad = new System.Windows.Forms.MaskedTextBox();
            this.mazd = new System.Windows.Forms.MaskedTextBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.bsRep = new System.Windows.Forms.BindingSource(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRep)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.GridRep);
            this.panelEx1.Controls.Add(this.buttonX3);
            this.panelEx1.Controls.Add(this.txtusers);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.mtad);
            this.panelEx1.Controls.Add(this.mazd);
            this.panelEx1.Controls.Add(this.chDate);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(959, 450);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // GridRep
            // 
            this.GridRep.AllowUserToAddRows = false;
            this.GridRep.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.GridRep.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.GridRep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridRep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cuserid,
            this.CFLname,
            this.CCoTemp,
            this.CCoincurrInDate,
            this.CCoincurrAghabOdtadeh,
            this.CCoFinidhedInDate,
            this.CSumEmtFinidhedInDate,
            this.CAvgEmtFinidhedInDate,
            this.CCoFinidhedAghabOftadeh,
            this.CSumEmtFinidhedAghabOftadeh,
            this.CAvgEmtFinidhedAghabOftadeh,
            this.CCoFinidhedKol,
            this.CSumEmtFinidhedKol,
            this.CAvgEmtFinidhedKol,
            this.CCoAmalkard,
            this.CSumEmtAmalkard,
            this.CAvgEmtamalkard,
            this.CcoSumTaskAmalkard,
            this.CSumEmtTaskAmalkard,
            this.CAvgTaskAmalkard});
            this.GridRep.Location = new System.Drawing.Point(3, 61);
            this.GridRep.Name = "GridRep";
            this.GridRep.ReadOnly = true;
            this.GridRep.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridRep.Size = new System.Drawing.Size(953, 386);
            this.GridRep.TabIndex = 12;
            // 
            // Cuserid
            // 
            this.Cuserid.DataPropertyName = "userid";
            this.Cuserid.HeaderText = "userid";
            this.Cuserid.Name = "Cuserid";
            this.Cuserid.ReadOnly = true;
            this.Cuserid.Visible = false;
            // 
            // CFLname
            // 
            this.CFLname.DataPropertyName = "FLname";
            this.CFLname.HeaderText = "کاربر";
            this.CFLname.Name = "CFLname";
            this.CFLname.ReadOnly = true;
            // 
            // CCoTemp
            // 
            this.CCoTemp.DataPropertyName = "CoTemp";
            this.CCoTemp.HeaderText = "درانتظاراقدام";
            this.CCoTemp.Name = "CCoTemp";
            this.CCoTemp.ReadOnly = true;
            // 
            // CCoincurrInDate
            // 
            this.CCoincurrInDate.DataPropertyName = "CoincurrInDate";
            this.CCoincurrInDate.HeaderText = "ت.در اقدام به موقع";
            this.CCoincurrInDate.Name = "CCoincurrInDate";
            this.CCoincurrInDate.ReadOnly = true;
            // 
            // CCoincurrAghabOdtadeh
            // 
            this.CCoincurrAghabOdtadeh.DataPropertyName = "CoincurrAghabOdtadeh";
            this.CCoincurrAghabOdtadeh.HeaderText = "ت.دراقدام عقب افتاده";
            this.CCoincurrAghabOdtadeh.Name = "CCoincurrAghabOdtadeh";
            this.CCoincurrAghabOdtadeh.ReadOnly = true;
            // 
            // CCoFinidhedInDate
            // 
            this.CCoFinidhedInDate.DataPropertyName = "CoFinidhedInDate";
            this.CCoFinidhedInDate.HeaderText = "ت.نهایی به موقع";
            this.CCoFinidhedInDate.Name = "CCoFinidhedInDate";
            this.CCoFinidhedInDate.ReadOnly = true;
            // 
            // CSumEmtFinidhedInDate
            // 
            this.CSumEmtFinidhedInDate.DataPropertyName = "SumEmtFinidhedInDate";
            this.CSumEmtFinidhedInDate.HeaderText = "امتیاز نهایی به موقع";
            this.CSumEmtFinidhedInDate.Name = "CSumEmtFinidhedInDate";
            this.CSumEmtFinidhedInDate.ReadOnly = true;
            // 
            // CAvgEmtFinidhedInDate
            // 
            this.CAvgEmtFinidhedInDate.DataPropertyName = "AvgEmtFinidhedInDate";
            this.CAvgEmtFinidhedInDate.HeaderText = "میانگین امتیازنهایی به موقع";
            this.CAvgEmtFinidhedInDate.Name = "CAvgEmtFinidhedInDate";
            this.CAvgEmtFinidhedInDate.ReadOnly = true;
            // 
            // CCoFinidhedAghabOftadeh
            // 
            this.CCoFinidhedAghabOftadeh.DataPropertyName = "CoFinidhedAghabOftadeh";
            this.CCoFinidhedAghabOftadeh.HeaderText = "تعدادنهایی عقب افتاده";
            this.CCoFinidhedAghabOftadeh.Name = "CCoFinidhedAghabOftadeh";
            this.CCoFinidhedAghabOftadeh.ReadOnly = true;
            // 
            // CSumEmtFinidhedAghabOftadeh
            // 
            this.CSumEmtFinidhedAghabOftadeh.DataPropertyName = "SumEmtFinidhedAghabOftadeh";
            this.CSumEmtFinidhedAghabOftadeh.HeaderText = "امتیازنهایی عقب افتاده";
            this.CSumEmtFinidhedAghabOftadeh.Name = "CSumEmtFinidhedAghabOftadeh";
            this.CSumEmtFinidhedAghabOftadeh.ReadOnly = true;
            // 
            // CAvgEmtFinidhedAghabOftadeh
            // 
            this.CAvgEmtFinidhedAghabOftadeh.DataPropertyName = "AvgEmtFinidhedAghabOftadeh";
            this.CAvgEmtFinidhedAghabOftadeh.HeaderText = "میانگین امتیاز نهایی عقب افتاده";
            this.CAvgEmtFinidhedAghabOftadeh.Name = "CAvgEmtFinidhedAghabOftadeh";
            this.CAvgEmtFinidhedAghabOftadeh.ReadOnly = true;
            // 
            // CCoFinidhedKol
            // 
            this.CCoFinidhedKol.DataPropertyName = "CoFinidhedKol";
            this.CCoFinidhedKol.HeaderText = "تعدادکل وظایف";
            this.CCoFinidhedKol.Name = "CCoFinidhedKol";
            this.CCoFinidhedKol.ReadOnly = true;
            // 
            // CSumEmtFinidhedKol
            // 
            this.CSumEmtFinidhedKol.DataPropertyName = "SumEmtFinidhedKol";
            this.CSumEmtFinidhedKol.HeaderText = "کل امتیاز";
            this.CSumEmtFinidhedKol.Name = "CSumEmtFinidhedKol";
            this.CSumEmtFinidhedKol.ReadOnly = true;
            // 
            // CAvgEmtFinidhedKol
            // 
            this.CAvgEmtFinidhedKol.DataPropertyName = "AvgEmtFinidhedKol";
            this.CAvgEmtFinidhedKol.HeaderText = "میانگین کل امتیاز";
            this.CAvgEmtFinidhedKol.Name = "CAvgEmtFinidhedKol";
            this.CAvgEmtFinidhedKol.ReadOnly = true;
            // 
            // CCoAmalkard
            // 
            this.CCoAmalkard.DataPropertyName = "CoAmalkard";
            this.CCoAmalkard.HeaderText = "تعدادعملکرد";
            this.CCoAmalkard.Name = "CCoAmalkard";
            this.CCoAmalkard.ReadOnly = true;
            // 
            // CSumEmtAmalkard
            // 
            this.CSumEmtAmalkard.DataPropertyName = "SumEmtAmalkard";
            this.CSumEmtAmalkard.HeaderText = "امتیازعملکرد";
            this.CSumEmtAmalkard.Name = "CSumEmtAmalkard";
            this.CSumEmtAmalkard.ReadOnly = true;
            // 
            // CAvgEmtamalkard
            // 
            this.CAvgEmtamalkard.DataPropertyName = "AvgEmtamalkard";
            this.CAvgEmtamalkard.HeaderText = "میانگین امتیازعملکرد";
            this.CAvgEmtamalkard.Name = "CAvgEmtamalkard";
            this.CAvgEmtamalkard.ReadOnly = true;
            // 
            // CcoSumTaskAmalkard
            // 
            this.CcoSumTaskAmalkard.DataPropertyName = "coSumTaskAmalkard";
            this.CcoSumTaskAmalkard.HeaderText = "جمع تعدادوظیفه و عملکرد";
            this.CcoSumTaskAmalkard.Name = "CcoSumTaskAmalkard";
            this.CcoSumTaskAmalkard.ReadOnly = true;
            // 
            // CSumEmtTaskAmalkard
            // 
            this.CSumEmtTaskAmalkard.DataPropertyName = "SumEmtTaskAmalkard";
            this.CSumEmtTaskAmalkard.HeaderText = "جمع امتیازوظیفه و عملکرد";
            this.CSumEmtTaskAmalkard.Name = "CSumEmtTaskAmalkard";
            this.CSumEmtTaskAmalkard.ReadOnly = true;
            // 
            // CAvgTaskAmalkard
            // 
            this.CAvgTaskAmalkard.DataPropertyName = "AvgTaskAmalkard";
            this.CAvgTaskAmalkard.HeaderText = "میانگین امتیاز وظیفه و عملکرد";
            this.CAvgTaskAmalkard.Name = "CAvgTaskAmalkard";
            this.CAvgTaskAmalkard.ReadOnly = true;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(893, 7);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(63, 48);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX3.TabIndex = 11;
            this.buttonX3.Text = "انتخاب کاربران";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // txtusers
            // 
            this.txtusers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtusers.Location = new System.Drawing.Point(517, 7);
            this.txtusers.Multiline = true;
            this.txtusers.Name = "txtusers";
            this.txtusers.ReadOnly = true;
            this.txtusers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtusers.Size = new System.Drawing.Size(370, 48);
            this.txtusers.TabIndex = 10;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Image = global::TaskManagerAdmin.Properties.Resources.exit;
            this.buttonX2.Location = new System.Drawing.Point(12, 13);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(77, 37);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 7;
            this.buttonX2.Text = "خروج";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::TaskManagerAdmin.Properties.Resources.report;
            this.buttonX1.Location = new System.Drawing.Point(97, 13);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(98, 37);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "تهیه گزارش";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // mtad
            // 
            this.mtad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mtad.Enabled = false;
            this.mtad.Location = new System.Drawing.Point(219, 11);
            this.mtad.Mask = "9999/99/99";
            this.mtad.Name = "mtad";
            this.mtad.Size = new System.Drawing.Size(84, 22);
            this.mtad.TabIndex = 5;
            this.mtad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mazd
            // 
            this.mazd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mazd.Enabled = false;
            this.mazd.Location = new System.Drawing.Point(330, 11);
            this.mazd.Mask = "9999/99/99";
            this.mazd.Name = "mazd";
            this.mazd.Size = new System.Drawing.Size(84, 22);
            this.mazd.TabIndex = 6;
            this.mazd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chDate
            // 
            this.chDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDate.AutoSize = true;
            this.chDate.Location = new System.Drawing.Point(314, 13);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(182, 18);
            this.chDate.TabIndex = 4;
            this.chDate.Text = "تاریخ   از                           تا";
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged);
            // 
            // FRepAdminTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 450);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FRepAdminTask";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش عملکرد کاربران";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRep)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.TextBox txtusers;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.MaskedTextBox mtad;
        private System.Windows.Forms.MaskedTextBox mazd;
        private System.Windows.Forms.CheckBox chDate;
        /// <summary>
        /// Every column is read-only and Cuserid is hidden, so the grid only displays report rows.
        /// </summary>
        private System.Windows.Forms.DataGridView GridRep;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cuserid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CFLname;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCoTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCoincurrInDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCoincurrAghabOdtadeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCoFinidhedInDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSumEmtFinidhedInDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAvgEmtFinidhedInDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCoFinidhedAghabOftadeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSumEmtFinidhedAghabOftadeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAvgEmtFinidhedAghabOftadeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCoFinidhedKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSumEmtFinidhedKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAvgEmtFinidhedKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCoAmalkard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSumEmtAmalkard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAvgEmtamalkard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CcoSumTaskAmalkard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSumEmtTaskAmalkard;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAvgTaskAmalkard;
        private System.Windows.Forms.BindingSource bsRep;
    }
}
