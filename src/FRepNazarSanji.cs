/*
 * Shows a report on a set of questions passed in by the caller, one question at a time. A
 * BindingSource over a copy of that table drives the previous and next buttons. Each change of
 * position runs the stored procedure getReportNazarDetail for that question's answers. The answers
 * fill a grid and a bound description box, and CalcSummery then tallies yes/no shares, the numeric
 * sum and average, and the share of each of five Likert values. The combo box switches the numeric
 * box between sum and average, using the SumVal and _AvgVal values that CalcSummery leaves behind.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace TaskManagerAdmin
{
    public class FRepNazarSanji : Form
    {
        /// <summary>
        /// The constructor replaces this with a copy of the caller's table. Rows are indexed by
        /// bsQ.Position, so bsQ must not be sorted or filtered.
        /// </summary>
        readonly DataTable _dtNazarRep = new DataTable("nazar");
        /// <summary>
        /// Reused for every question. It is cleared before each fill so that rows from the previous
        /// question are not kept.
        /// </summary>
        private readonly DataTable _dtDetail = new DataTable("detail");
        private long _grpindex = 0;
        /// <summary>
        /// The total of the non-null numeric answers for the current question. The combo handler
        /// reads it.
        /// </summary>
        float SumVal = 0;
        /// <summary>
        /// SumVal divided by the number of answer rows, set only when there is at least one row.
        /// </summary>
        float _AvgVal = 0;

        public FRepNazarSanji(long grpindex, DataTable dtRpNazar)
        {
            InitializeComponent();
            _grpindex = grpindex;
            _dtNazarRep = dtRpNazar.Copy();
            bsQ.DataSource = _dtNazarRep;
            txtTitleQuastion.DataBindings.Add("Text", bsQ, "QBody");
            // Index 0 shows the sum and index 1 the average in txtSummerySumAvg.
            comtypeSumValue.SelectedIndex = 0;
        }

        private void bsQ_PositionChanged(object sender, EventArgs e)
        {
            // Skips an empty question list and the position -1 that BindingSource reports when it
            // has no current item.
            if (bsQ.Count > 0 && bsQ.Position > -1)
            {
                // Shows the row's CountUser and a 1-based position, so position 0 of 5 reads "1 از
                // 5".
                lpos.Text = "افراد " + _dtNazarRep.Rows[bsQ.Position]["CountUser"].ToString() 
                    + Environment.NewLine + (bsQ.Position + 1) + " از " + bsQ.Count;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Fill appends to existing rows, so without this clear the answers of
                    // questions would pile up.
                    if (_dtDetail.Rows.Count > 0)
                        _dtDetail.Rows.Clear();
                    // Adding a second Text binding to the same control would throw, so the old
                    // binding is removed before the one added below.
                    if (txtDescAnser.DataBindings.Count > 0)
                        txtDescAnser.DataBindings.Clear();
                    using (var conn = new System.Data.SqlClient.SqlConnection(PublicClass.ConnectionString))
                    {
                        conn.Open();
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "execute getReportNazarDetail @idnazar=@idnazar,@idq=@idq";
                        // idnazar comes from the row's idNazar column and idq from its idd column.
                        cmd.Parameters.AddWithValue("@idnazar", _dtNazarRep.Rows[bsQ.Position]["idNazar"]);
                        cmd.Parameters.AddWithValue("@idq", _dtNazarRep.Rows[bsQ.Position]["idd"]);
                        var da = new System.Data.SqlClient.SqlDataAdapter();
                        cmd.Connection = conn;
                        da.SelectCommand = cmd;
                        // The first Fill also creates the columns that the grid and CalcSummery
                        // read by name.
                        da.Fill(_dtDetail);
                        conn.Close();
                        cmd.Dispose();
                        conn.Dispose();
                    }
                    Cursor = Cursors.Default;
                    bsDetail.DataSource = _dtDetail;
                    GridAns.DataSource = bsDetail;
                    txtDescAnser.DataBindings.Add("Text", bsDetail, "Val_AnsDescript");
                    // Called after binding because it reads bsDetail.Count, which reflects the
                    // freshly filled rows.
                    CalcSummery();
                }
                catch (Exception ex)
                {
                    // Restores the cursor that the try block set, since the normal reset was
                    // skipped.
                    Cursor = Cursors.Default;
                    MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message,
                        "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// Divides by bsDetail.Count, which equals the _dtDetail row count because bsDetail is
        /// bound to that table without a filter. An empty result sets every box to "0" and SumVal
        /// to 0, which makes the combo handler do nothing.
        /// </summary>
        void CalcSummery()
        {
            txtCountUser.Text = bsDetail.Count.ToString();
            if (bsDetail.Count == 0)
            {
                SumVal = 0;
                txtPerYes.Text = txtPerNo.Text = txtSummerySumAvg.Text = txtPerVeryHigh.Text = txtPerHigh.Text = txtPerNormal.Text = txtPerTiny.Text = txtPerVeryTiny.Text = "0";
                return;
            }
            int countYes = 0;
            int countNo = 0;
            SumVal = 0;
            int countVVLike = 0;
            int countVlike = 0;
            int countMlike = 0;
            int countNlike = 0;
            int countVNlike = 0;
            // A null cell is skipped but its row still counts in the divisor. With 4 rows holding
            // 2 yes, 1 no and 1 null, the result is 50 for yes and 25 for no.
            for (int i = 0; i < _dtDetail.Rows.Count; i++)
            {
                //بلی و خیر
                if (_dtDetail.Rows[i]["Val_AnsYesNo"] != DBNull.Value)
                {
                    if (Convert.ToBoolean(_dtDetail.Rows[i]["Val_AnsYesNo"]))
                    {
                        countYes++;
                    }
                    else
                    {
                        countNo++;
                    }
                }
                //مقدار
                if (_dtDetail.Rows[i]["Val_AnsNumVal"] != DBNull.Value)
                {
                    SumVal = SumVal + Convert.ToSingle(_dtDetail.Rows[i]["Val_AnsNumVal"]);
                }
                //طیف لیکرت
                if (_dtDetail.Rows[i]["ValAnsLikert"] != DBNull.Value)
                {
                    // Values other than 1 to 5 fall through and are counted in no bucket, though
                    // they still count in the divisor.
                    if (Convert.ToInt32(_dtDetail.Rows[i]["ValAnsLikert"]) == 1)
                    {
                        countVVLike++;
                    }
                    else if (Convert.ToInt32(_dtDetail.Rows[i]["ValAnsLikert"]) == 2)
                    {
                        countVlike++;
                    }
                    else if (Convert.ToInt32(_dtDetail.Rows[i]["ValAnsLikert"]) == 3)
                    {
                        countMlike++;
                    }
                    else if (Convert.ToInt32(_dtDetail.Rows[i]["ValAnsLikert"]) == 4)
                    {
                        countNlike++;
                    }
                    else if (Convert.ToInt32(_dtDetail.Rows[i]["ValAnsLikert"]) == 5)
                    {
                        countVNlike++;
                    }
                }
            }
            //درصد بلی
            float perYes = countYes * 100f / bsDetail.Count;
            //درصد خیر
            float perNo = countNo * 100f / bsDetail.Count;
            //میزان مقدار بر تعداد افراد
            _AvgVal = SumVal/bsDetail.Count;
            //درصد خیلی زیاد
            float perVeryHigh = countVVLike * 100f / bsDetail.Count;
            //درصد زیاد
            float perHigh = countVlike * 100f / bsDetail.Count;
            //درصد متوسط
            float perNormal = countMlike * 100f / bsDetail.Count;
            //درصد کم
            float perNLike = countNlike * 100f / bsDetail.Count;
            //درصد خیلی کم
            float perVNLike = countVNlike * 100f / bsDetail.Count;
            // Every shown figure is rounded to two decimals. For example, 1 yes out of 3 rows
            // gives 33.33.
            txtPerYes.Text = Math.Round(perYes,2).ToString();
            txtPerNo.Text = Math.Round(perNo,2).ToString();
            // A SumVal of 7 over 4 rows shows 7 in sum mode and 1.75 in average mode.
            if(comtypeSumValue.SelectedIndex==0)
                txtSummerySumAvg.Text = Math.Round(SumVal,2).ToString();
            else
                txtSummerySumAvg.Text = Math.Round(SumVal/bsDetail.Count,2).ToString();
            txtPerVeryHigh.Text = Math.Round(perVeryHigh,2).ToString();
            txtPerHigh.Text = Math.Round(perHigh,2).ToString();
            txtPerNormal.Text = Math.Round(perNormal,2).ToString();
            txtPerTiny.Text = Math.Round(perNLike,2).ToString();
            txtPerVeryTiny.Text = Math.Round(perVNLike,2).ToString();
        }

        /// <summary>
        /// Moves back one question. Position 0 stays put.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (bsQ.Count > 0 && bsQ.Position > 0)
                bsQ.Position = bsQ.Position - 1;
        }

        /// <summary>
        /// Moves forward one question. On an empty list Count - 1 is -1, so nothing moves.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (bsQ.Position < bsQ.Count - 1)
                bsQ.Position = bsQ.Position + 1;
        }

        private void comtypeSumValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A zero or negative sum leaves the text as CalcSummery last wrote it.
            if(SumVal>0)
            {
                if (comtypeSumValue.SelectedIndex == 0)
                    txtSummerySumAvg.Text = Math.Round(SumVal, 2).ToString();
                else
                    txtSummerySumAvg.Text = Math.Round(_AvgVal, 2).ToString();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns bsQ and bsDetail.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: navigation at the top, the grid filling the middle, and the answer
        /// text and summary boxes at the bottom. It also wires bsQ.PositionChanged, which drives
        /// all the data loading. The grid's AutoGenerateColumns is bound to the AutoGNColumns
        /// setting, and the fixed columns map to the procedure's idd, FLname and answer fields.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FRepNazarSanji));
            panelEx1 = new PanelEx();
            txtTitleQuastion = new TextBox();
            buttonX2 = new ButtonX();
            lpos = new LabelX();
            buttonX1 = new ButtonX();
            panelEx2 = new PanelEx();
            comtypeSumValue = new ComboBox();
            txtPerTiny = new TextBox();
            txtPerHigh = new TextBox();
            txtPerVeryTiny = new TextBox();
            txtPerNormal = new TextBox();
            txtPerVeryHigh = new TextBox();
            txtPerNo = new TextBox();
            labelX7 = new LabelX();
            labelX5 = new LabelX();
            labelX8 = new LabelX();
            labelX6 = new LabelX();
            labelX1 = new LabelX();
            labelX4 = new LabelX();
            txtPerYes = new TextBox();
            labelX2 = new LabelX();
            txtSummerySumAvg = new TextBox();
            txtCountUser = new TextBox();
            labelX3 = new LabelX();
            GridAns = new DataGridView();
            bsQ = new BindingSource(components);
            bsDetail = new BindingSource(components);
            txtDescAnser = new TextBox();
            Cidd = new DataGridViewTextBoxColumn();
            CFLname = new DataGridViewTextBoxColumn();
            CVal_AnsYesNo = new DataGridViewCheckBoxColumn();
            CVal_AnsNumVal = new DataGridViewTextBoxColumn();
            CVal_AnsDescript = new DataGridViewTextBoxColumn();
            CValAnsLikert = new DataGridViewTextBoxColumn();
            panelEx1.SuspendLayout();
            panelEx2.SuspendLayout();
            ((ISupportInitialize)GridAns).BeginInit();
            ((ISupportInitialize)bsQ).BeginInit();
            ((ISupportInitialize)bsDetail).BeginInit();
            SuspendLayout();
            // panelEx1
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(txtTitleQuastion);
            panelEx1.Controls.Add(buttonX2);
            panelEx1.Controls.Add(lpos);
            panelEx1.Controls.Add(buttonX1);
            panelEx1.Dock = DockStyle.Top;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(771, 64);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            // txtTitleQuastion
            txtTitleQuastion.Dock = DockStyle.Fill;
            txtTitleQuastion.Location = new Point(181, 0);
            txtTitleQuastion.Multiline = true;
            txtTitleQuastion.Name = "txtTitleQuastion";
            txtTitleQuastion.ReadOnly = true;
            txtTitleQuastion.ScrollBars = ScrollBars.Vertical;
            txtTitleQuastion.Size = new Size(525, 64);
            txtTitleQuastion.TabIndex = 4;
            // buttonX2
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX2.Dock = DockStyle.Left;
            buttonX2.Location = new Point(106, 0);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new Size(75, 64);
            buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 3;
            buttonX2.Text = "بعدی";
            buttonX2.Click += buttonX2_Click;
            // lpos
            lpos.BackgroundStyle.Class = "";
            lpos.BackgroundStyle.CornerType = eCornerType.Square;
            lpos.Dock = DockStyle.Left;
            lpos.Location = new Point(0, 0);
            lpos.Name = "lpos";
            lpos.Size = new Size(106, 64);
            lpos.TabIndex = 2;
            lpos.Text = "0 از 0";
            lpos.TextAlignment = StringAlignment.Center;
            // buttonX1
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Dock = DockStyle.Right;
            buttonX1.Location = new Point(706, 0);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(65, 64);
            buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 0;
            buttonX1.Text = "قبلی";
            buttonX1.Click += buttonX1_Click;
            // panelEx2
            panelEx2.CanvasColor = SystemColors.Control;
            panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(comtypeSumValue);
            panelEx2.Controls.Add(txtPerTiny);
            panelEx2.Controls.Add(txtPerHigh);
            panelEx2.Controls.Add(txtPerVeryTiny);
            panelEx2.Controls.Add(txtPerNormal);
            panelEx2.Controls.Add(txtPerVeryHigh);
            panelEx2.Controls.Add(txtPerNo);
            panelEx2.Controls.Add(labelX7);
            panelEx2.Controls.Add(labelX5);
            panelEx2.Controls.Add(labelX8);
            panelEx2.Controls.Add(labelX6);
            panelEx2.Controls.Add(labelX1);
            panelEx2.Controls.Add(labelX4);
            panelEx2.Controls.Add(txtPerYes);
            panelEx2.Controls.Add(labelX2);
            panelEx2.Controls.Add(txtSummerySumAvg);
            panelEx2.Controls.Add(txtCountUser);
            panelEx2.Controls.Add(labelX3);
            panelEx2.Dock = DockStyle.Bottom;
            panelEx2.Location = new Point(0, 364);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(771, 88);
            panelEx2.Style.Alignment = StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 1;
            // comtypeSumValue
            comtypeSumValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comtypeSumValue.DropDownStyle = ComboBoxStyle.DropDownList;
            comtypeSumValue.FormattingEnabled = true;
            comtypeSumValue.Items.AddRange(new object[] { "جمع", "میانگین" });
            comtypeSumValue.Location = new Point(524, 10);
            comtypeSumValue.Name = "comtypeSumValue";
            comtypeSumValue.Size = new Size(66, 22);
            comtypeSumValue.TabIndex = 3;
            comtypeSumValue.SelectedIndexChanged += comtypeSumValue_SelectedIndexChanged;
            // txtPerTiny
            txtPerTiny.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPerTiny.Location = new Point(141, 55);
            txtPerTiny.Name = "txtPerTiny";
            txtPerTiny.ReadOnly = true;
            txtPerTiny.Size = new Size(56, 22);
            txtPerTiny.TabIndex = 2;
            // txtPerHigh
            txtPerHigh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPerHigh.Location = new Point(264, 53);
            txtPerHigh.Name = "txtPerHigh";
            txtPerHigh.ReadOnly = true;
            txtPerHigh.Size = new Size(56, 22);
            txtPerHigh.TabIndex = 2;
            // txtPerVeryTiny
            txtPerVeryTiny.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPerVeryTiny.Location = new Point(20, 12);
            txtPerVeryTiny.Name = "txtPerVeryTiny";
            txtPerVeryTiny.ReadOnly = true;
            txtPerVeryTiny.Size = new Size(56, 22);
            txtPerVeryTiny.TabIndex = 2;
            // txtPerNormal
            txtPerNormal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPerNormal.Location = new Point(141, 12);
            txtPerNormal.Name = "txtPerNormal";
            txtPerNormal.ReadOnly = true;
            txtPerNormal.Size = new Size(56, 22);
            txtPerNormal.TabIndex = 2;
            // txtPerVeryHigh
            txtPerVeryHigh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPerVeryHigh.Location = new Point(264, 10);
            txtPerVeryHigh.Name = "txtPerVeryHigh";
            txtPerVeryHigh.ReadOnly = true;
            txtPerVeryHigh.Size = new Size(56, 22);
            txtPerVeryHigh.TabIndex = 2;
            // txtPerNo
            txtPerNo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPerNo.Location = new Point(449, 53);
            txtPerNo.Name = "txtPerNo";
            txtPerNo.ReadOnly = true;
            txtPerNo.Size = new Size(73, 22);
            txtPerNo.TabIndex = 2;
            // labelX7
            labelX7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX7.AutoSize = true;
            labelX7.BackgroundStyle.Class = "";
            labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            labelX7.Location = new Point(203, 56);
            labelX7.Name = "labelX7";
            labelX7.Size = new Size(17, 17);
            labelX7.TabIndex = 1;
            labelX7.Text = "کم";
            // labelX5
            labelX5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX5.AutoSize = true;
            labelX5.BackgroundStyle.Class = "";
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Location = new Point(324, 56);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(19, 17);
            labelX5.TabIndex = 1;
            labelX5.Text = "زیاد";
            // labelX8
            labelX8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX8.AutoSize = true;
            labelX8.BackgroundStyle.Class = "";
            labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            labelX8.Location = new Point(82, 13);
            labelX8.Name = "labelX8";
            labelX8.Size = new Size(49, 17);
            labelX8.TabIndex = 1;
            labelX8.Text = "خیلی کم";
            // labelX6
            labelX6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX6.AutoSize = true;
            labelX6.BackgroundStyle.Class = "";
            labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            labelX6.Location = new Point(203, 13);
            labelX6.Name = "labelX6";
            labelX6.Size = new Size(38, 17);
            labelX6.TabIndex = 1;
            labelX6.Text = "متوسط";
            // labelX1
            labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX1.AutoSize = true;
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(324, 13);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(51, 17);
            labelX1.TabIndex = 1;
            labelX1.Text = "خیلی زیاد";
            // labelX4
            labelX4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX4.AutoSize = true;
            labelX4.BackgroundStyle.Class = "";
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Location = new Point(532, 56);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(49, 17);
            labelX4.TabIndex = 1;
            labelX4.Text = "درصد خیر";
            // txtPerYes
            txtPerYes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtPerYes.Location = new Point(618, 53);
            txtPerYes.Name = "txtPerYes";
            txtPerYes.ReadOnly = true;
            txtPerYes.Size = new Size(73, 22);
            txtPerYes.TabIndex = 2;
            // labelX2
            labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX2.AutoSize = true;
            labelX2.BackgroundStyle.Class = "";
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(697, 56);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(51, 17);
            labelX2.TabIndex = 1;
            labelX2.Text = "درصد بلی";
            // txtSummerySumAvg
            txtSummerySumAvg.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtSummerySumAvg.Location = new Point(449, 10);
            txtSummerySumAvg.Name = "txtSummerySumAvg";
            txtSummerySumAvg.ReadOnly = true;
            txtSummerySumAvg.Size = new Size(73, 22);
            txtSummerySumAvg.TabIndex = 2;
            // txtCountUser
            txtCountUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtCountUser.Location = new Point(618, 10);
            txtCountUser.Name = "txtCountUser";
            txtCountUser.ReadOnly = true;
            txtCountUser.Size = new Size(73, 22);
            txtCountUser.TabIndex = 2;
            // labelX3
            labelX3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelX3.AutoSize = true;
            labelX3.BackgroundStyle.Class = "";
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(697, 13);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(66, 17);
            labelX3.TabIndex = 1;
            labelX3.Text = "شرکت کننده";
            // GridAns
            GridAns.AllowUserToAddRows = false;
            GridAns.AllowUserToDeleteRows = false;
            GridAns.AutoGenerateColumns = Properties.Settings.Default.AutoGNColumns;
            GridAns.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridAns.Columns.AddRange(new DataGridViewColumn[] { Cidd, CFLname, CVal_AnsYesNo, CVal_AnsNumVal, CVal_AnsDescript, CValAnsLikert });
            GridAns.DataBindings.Add(new Binding("AutoGenerateColumns", Properties.Settings.Default, "AutoGNColumns", true, DataSourceUpdateMode.OnPropertyChanged));
            GridAns.Dock = DockStyle.Fill;
            GridAns.Location = new Point(0, 64);
            GridAns.Name = "GridAns";
            GridAns.ReadOnly = true;
            GridAns.RowHeadersVisible = false;
            GridAns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridAns.Size = new Size(771, 238);
            GridAns.TabIndex = 2;
            // bsQ
            bsQ.PositionChanged += bsQ_PositionChanged;
            // txtDescAnser
            txtDescAnser.Dock = DockStyle.Bottom;
            txtDescAnser.Location = new Point(0, 302);
            txtDescAnser.Multiline = true;
            txtDescAnser.Name = "txtDescAnser";
            txtDescAnser.ReadOnly = true;
            txtDescAnser.ScrollBars = ScrollBars.Vertical;
            txtDescAnser.Size = new Size(771, 62);
            txtDescAnser.TabIndex = 2;
            // Cidd
            Cidd.DataPropertyName = "idd";
            Cidd.HeaderText = "idd";
            Cidd.Name = "Cidd";
            Cidd.ReadOnly = true;
            Cidd.Visible = false;
            // CFLname
            CFLname.DataPropertyName = "FLname";
            CFLname.HeaderText = "شرکت کننده";
            CFLname.Name = "CFLname";
            CFLname.ReadOnly = true;
            CFLname.Width = 120;
            // CVal_AnsYesNo
            CVal_AnsYesNo.DataPropertyName = "Val_AnsYesNo";
            CVal_AnsYesNo.HeaderText = "بلی وخیر";
            CVal_AnsYesNo.Name = "CVal_AnsYesNo";
            CVal_AnsYesNo.ReadOnly = true;
            CVal_AnsYesNo.Resizable = DataGridViewTriState.True;
            CVal_AnsYesNo.SortMode = DataGridViewColumnSortMode.Automatic;
            CVal_AnsYesNo.Width = 80;
            // CVal_AnsNumVal
            CVal_AnsNumVal.DataPropertyName = "Val_AnsNumVal";
            CVal_AnsNumVal.HeaderText = "مقدار";
            CVal_AnsNumVal.Name = "CVal_AnsNumVal";
            CVal_AnsNumVal.ReadOnly = true;
            CVal_AnsNumVal.Width = 80;
            // CVal_AnsDescript
            CVal_AnsDescript.DataPropertyName = "Val_AnsDescript";
            CVal_AnsDescript.HeaderText = "متن";
            CVal_AnsDescript.Name = "CVal_AnsDescript";
            CVal_AnsDescript.ReadOnly = true;
            CVal_AnsDescript.Width = 350;
            // CValAnsLikert
            CValAnsLikert.DataPropertyName = "ValAnsLikert";
            CValAnsLikert.HeaderText = "طیف لیکرت";
            CValAnsLikert.Name = "CValAnsLikert";
            CValAnsLikert.ReadOnly = true;
            // FRepNazarSanji
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(771, 452);
            Controls.Add(GridAns);
            Controls.Add(txtDescAnser);
            Controls.Add(panelEx2);
            Controls.Add(panelEx1);
            Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FRepNazarSanji";
            RightToLeft = RightToLeft.Yes;
            Text = "گزارش نظر سنجی های انجام شده";
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            ((ISupportInitialize)GridAns).EndInit();
            ((ISupportInitialize)bsQ).EndInit();
            ((ISupportInitialize)bsDetail).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Holds the two BindingSources so that Dispose releases them.
        /// </summary>
        private IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private DataGridView GridAns;
        private TextBox txtTitleQuastion;
        private ButtonX buttonX2;
        private LabelX lpos;
        private ButtonX buttonX1;
        private BindingSource bsQ;
        private BindingSource bsDetail;
        private ComboBox comtypeSumValue;
        private TextBox txtPerNo;
        private LabelX labelX4;
        private TextBox txtPerYes;
        private LabelX labelX2;
        private TextBox txtCountUser;
        private LabelX labelX3;
        private TextBox txtSummerySumAvg;
        private LabelX labelX1;
        private LabelX labelX5;
        private LabelX labelX7;
        private LabelX labelX6;
        private TextBox txtPerTiny;
        private TextBox txtPerHigh;
        private TextBox txtPerVeryTiny;
        private TextBox txtPerNormal;
        private TextBox txtPerVeryHigh;
        private LabelX labelX8;
        private TextBox txtDescAnser;
        private DataGridViewTextBoxColumn Cidd;
        private DataGridViewTextBoxColumn CFLname;
        private DataGridViewCheckBoxColumn CVal_AnsYesNo;
        private DataGridViewTextBoxColumn CVal_AnsNumVal;
        private DataGridViewTextBoxColumn CVal_AnsDescript;
        private DataGridViewTextBoxColumn CValAnsLikert;
    }
}
