/*
 * Lets a user answer a list of questions, one at a time, and saves every answer through a stored
 * procedure. The constructor works on a copy of the caller's table, adds helper boolean columns
 * for the yes/no and five-step Likert choices, fills them from the stored answers, and binds the
 * controls to that copy through bsQuastion. bsQuastion_PositionChanged keeps the Likert radio
 * buttons in step with the row being shown. buttonX1_Click sends every row, answered or not, and
 * closes the form once all of them are saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace TaskManagerAdmin
{
    public partial class FGetNazarat : Form
    {
        DataTable dtNazarQuastion = new DataTable("quastion");

        public FGetNazarat(DataTable dtnzarq, int iduser,Int64 grpindex)
        {
            InitializeComponent();

            // Edits made here land in the copy only, so the caller's table keeps its rows until
            // the save runs.
            dtNazarQuastion = dtnzarq.Copy();

            bsQuastion.DataSource=dtNazarQuastion;
            GridQuastions.DataSource = bsQuastion;
            

            // These columns exist only in the form's table: AnsYes and AnsNo back the yes/no
            // radios, and the five V columns back one Likert choice each.
            dtNazarQuastion.Columns.Add("AnsYes", typeof(System.Boolean));
            dtNazarQuastion.Columns.Add("AnsNo", typeof(System.Boolean));
            dtNazarQuastion.Columns.Add("VVeryHigh", typeof(System.Boolean));
            dtNazarQuastion.Columns.Add("VHigh", typeof(System.Boolean));
            dtNazarQuastion.Columns.Add("VNormal", typeof(System.Boolean));
            dtNazarQuastion.Columns.Add("VTiny", typeof(System.Boolean));
            dtNazarQuastion.Columns.Add("VVeryTiny", typeof(System.Boolean));

            // Each row gets all five Likert flags set to false, then at most one set to true from
            // ValAnsLikert. For example, a stored 2 sets VHigh, while a null or a value outside 1
            // to 5 leaves all five false.
            for (int i = 0; i < dtNazarQuastion.Rows.Count; i++)
            {
                dtNazarQuastion.Rows[i]["VVeryHigh"] = false; dtNazarQuastion.Rows[i]["VHigh"] = false; dtNazarQuastion.Rows[i]["VNormal"] = false;
                dtNazarQuastion.Rows[i]["VTiny"] = false; dtNazarQuastion.Rows[i]["VVeryTiny"] = false;

                if (dtNazarQuastion.Rows[i]["ValAnsLikert"] != DBNull.Value)
                {
                    int likt = Convert.ToInt32(dtNazarQuastion.Rows[i]["ValAnsLikert"]);
                    if (likt == 1) dtNazarQuastion.Rows[i]["VVeryHigh"] = true;
                    else if (likt == 2) dtNazarQuastion.Rows[i]["VHigh"] = true;
                    else if (likt == 3) dtNazarQuastion.Rows[i]["VNormal"] = true;
                    else if (likt == 4) dtNazarQuastion.Rows[i]["VTiny"] = true;
                    else if (likt == 5) dtNazarQuastion.Rows[i]["VVeryTiny"] = true;
                }


                // A null Val_AnsYesNo leaves both AnsYes and AnsNo false, so neither radio is
                // checked.
                if (dtNazarQuastion.Rows[i]["Val_AnsYesNo"] != DBNull.Value)
                    if (Convert.ToBoolean(dtNazarQuastion.Rows[i]["Val_AnsYesNo"]))
                    {
                        dtNazarQuastion.Rows[i]["AnsYes"] = true;
                        dtNazarQuastion.Rows[i]["AnsNo"] = false;
                    }
                    else
                    {
                        dtNazarQuastion.Rows[i]["AnsYes"] = false;
                        dtNazarQuastion.Rows[i]["AnsNo"] = true;
                    }

                else
                {
                    dtNazarQuastion.Rows[i]["AnsYes"] = false;
                    dtNazarQuastion.Rows[i]["AnsNo"] = false;
                    
                }

                // Committing here keeps the filled-in helper values from counting as user edits.
                dtNazarQuastion.AcceptChanges();
             
            }

            txtQBody.DataBindings.Add("Text", bsQuastion, "QBody");
            txtTextAnswer.DataBindings.Add("Text", bsQuastion, "Val_AnsDescript");



            // The caller's AnsYesNo, AnsNumVal, AnsDescript and AnsLikert columns decide per
            // question which answer controls can be used.
            pnlAnsYesNo.DataBindings.Add("Enabled", bsQuastion, "AnsYesNo");
            pnlAnsNumber.DataBindings.Add("Enabled", bsQuastion, "AnsNumVal");
            txtTextAnswer.DataBindings.Add("Enabled", bsQuastion, "AnsDescript");

            
            rbYes.DataBindings.Add("Checked", bsQuastion, "AnsYes", false, DataSourceUpdateMode.OnPropertyChanged);
            rbNo.DataBindings.Add("Checked", bsQuastion, "AnsNo", false, DataSourceUpdateMode.OnPropertyChanged);

            pnlLikert.DataBindings.Add("Enabled", bsQuastion, "AnsLikert");
            txtNumVal.DataBindings.Add("Text", bsQuastion, "Val_AnsNumVal");

            rbVeryHigh.DataBindings.Add("Checked", bsQuastion, "VVeryHigh", false, DataSourceUpdateMode.OnPropertyChanged);
            rbHigh.DataBindings.Add("Checked", bsQuastion, "VHigh", false, DataSourceUpdateMode.OnPropertyChanged);
            rbNormal.DataBindings.Add("Checked", bsQuastion, "VNormal", false, DataSourceUpdateMode.OnPropertyChanged);
            rbtiny.DataBindings.Add("Checked", bsQuastion, "VTiny", false, DataSourceUpdateMode.OnPropertyChanged);
            rbVeryTiny.DataBindings.Add("Checked", bsQuastion, "VVeryTiny", false, DataSourceUpdateMode.OnPropertyChanged);

            // Runs the handler once so the first question's Likert radios are set before the form
            // is shown. With shownPosition still at -2, the handler does not return early.
            if (bsQuastion.Count > 0) bsQuastion_PositionChanged(null,null);


          
        }

        /// <summary>
        /// Hides every grid column except CQBody, comparing names without regard to case. This also
        /// catches any columns generated from the AutoGNColumns setting.
        /// </summary>
        private void FGetNazarat_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < GridQuastions.ColumnCount; i++)
               if (!GridQuastions.Columns[i].Name.ToLower().Equals("CQBody".ToLower()))
                    GridQuastions.Columns[i].Visible = false;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (bsQuastion.Count == 0) return;
            
            try
            {
                // Copies the number text into the current row by hand before saving.
                dtNazarQuastion.Rows[bsQuastion.Position]["Val_AnsNumVal"] = txtNumVal.Text;
                dtNazarQuastion.AcceptChanges();
                this.Cursor = Cursors.WaitCursor;
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandText = @"Execute RegTaskNazarQuastionAnswer @idnazar , @iduser , @idq , @Val_AnsYesNo , @Val_AnsNumVal ,@ValAnsLikert, @Val_AnsDescript ";
                    cmd.Parameters.Add("@idnazar",SqlDbType.BigInt);
                    cmd.Parameters.Add("@iduser", SqlDbType.Int);
                    cmd.Parameters.Add("@idq", SqlDbType.BigInt);
                    cmd.Parameters.Add("@Val_AnsYesNo", SqlDbType.Bit);
                    cmd.Parameters.Add("@Val_AnsNumVal", SqlDbType.Float);
                    cmd.Parameters.Add("@ValAnsLikert",SqlDbType.TinyInt);
                    cmd.Parameters.Add("@Val_AnsDescript",  SqlDbType.NVarChar, 500);

                    DataTable dtres = dtNazarQuastion.GetChanges();
                
                    if (dtres != null && dtres.Rows.Count > 0) dtNazarQuastion.AcceptChanges();

                    // Every row is sent, not only changed ones. Rows are read by table index, in
                    // table order.
                    for(int i=0;i < dtNazarQuastion.Rows.Count;i++)
                    {
                        cmd.Parameters["@idnazar"].Value = Convert.ToInt64(dtNazarQuastion.Rows[i]["idnazar"]);
                         cmd.Parameters["@iduser"].Value =  Convert.ToInt32(dtNazarQuastion.Rows[i]["iduser"]);
                         cmd.Parameters["@idq"].Value = Convert.ToInt64(dtNazarQuastion.Rows[i]["idq"]);

                        // AnsYes gives true, AnsNo gives false, and a question with neither
                        // checked is sent as NULL.
                        if (Convert.ToBoolean(dtNazarQuastion.Rows[i]["AnsYes"])) cmd.Parameters["@Val_AnsYesNo"].Value = true;
                        else if (Convert.ToBoolean(dtNazarQuastion.Rows[i]["AnsNo"])) cmd.Parameters["@Val_AnsYesNo"].Value = false;
                        else cmd.Parameters["@Val_AnsYesNo"].Value = DBNull.Value;


                        cmd.Parameters["@Val_AnsNumVal"].Value= Convert.ToDouble(dtNazarQuastion.Rows[i]["Val_AnsNumVal"]);

                        int likt=0;

                        // The first set flag wins, in order 1 to 5. For example, VNormal alone
                        // gives 3, and a row with no flag set sends 0.
                        if (dtNazarQuastion.Rows[i]["VVeryHigh"] != DBNull.Value && Convert.ToBoolean(dtNazarQuastion.Rows[i]["VVeryHigh"])) likt = 1;
                        else if (dtNazarQuastion.Rows[i]["VHigh"] != DBNull.Value && Convert.ToBoolean(dtNazarQuastion.Rows[i]["VHigh"])) likt = 2;
                        else if (dtNazarQuastion.Rows[i]["VNormal"] != DBNull.Value && Convert.ToBoolean(dtNazarQuastion.Rows[i]["VNormal"])) likt = 3;
                        else if (dtNazarQuastion.Rows[i]["VTiny"] != DBNull.Value && Convert.ToBoolean(dtNazarQuastion.Rows[i]["VTiny"])) likt = 4;
                        else if (dtNazarQuastion.Rows[i]["VVeryTiny"] != DBNull.Value && Convert.ToBoolean(dtNazarQuastion.Rows[i]["VVeryTiny"])) likt = 5;


                             cmd.Parameters["@ValAnsLikert"].Value = likt;
                             // A null description becomes an empty string here.
                             cmd.Parameters["@Val_AnsDescript"].Value = dtNazarQuastion.Rows[i]["Val_AnsDescript"].ToString();
                    

                        cmd.ExecuteNonQuery();
                    }
                    conn.Close();
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("اطلاعات با موفقیت ثبت شد");

                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Holds the position last handled. It starts at -2 because no real Position (-1 or higher)
        /// can equal it, so the first call always runs.
        /// </summary>
        private int shownPosition = -2;
        private void bsQuastion_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged on every change of the current row too: act only on a move
            if (shownPosition == bsQuastion.Position) return;
            shownPosition = bsQuastion.Position;
            // the row's choice, as the user left it, is the one to show again
            if (bsQuastion.Count > 0 && bsQuastion.Position > -1)
            {
                // The row is taken from dtNazarQuastion.Rows by bsQuastion.Position, which relies
                // on the binding list keeping the table's row order.
                DataRow row = dtNazarQuastion.Rows[bsQuastion.Position];
                // Rebuilds ValAnsLikert from the row's flags. For example, VHigh set gives 2, and
                // no flag set gives DBNull, which leaves every radio cleared below.
                row["ValAnsLikert"] = Convert.ToBoolean(row["VVeryHigh"]) ? 1 : Convert.ToBoolean(row["VHigh"]) ? 2 : Convert.ToBoolean(row["VNormal"]) ? 3
                    : Convert.ToBoolean(row["VTiny"]) ? 4 : Convert.ToBoolean(row["VVeryTiny"]) ? (object)5 : DBNull.Value;
            }
            // The radios push Checked into the current row at once, so clearing them also clears
            // its flags. The block below then checks one again from the ValAnsLikert computed
            // above, which restores the matching flag.
            rbVeryHigh.Checked = false; rbHigh.Checked = false; rbNormal.Checked = false;
				rbtiny.Checked = false; rbVeryTiny.Checked = false;

            if (bsQuastion.Count > 0 && bsQuastion.Position>-1)
            {
                if (dtNazarQuastion.Rows[bsQuastion.Position]["ValAnsLikert"] != DBNull.Value)
                {
                    int likt = Convert.ToInt32(dtNazarQuastion.Rows[bsQuastion.Position]["ValAnsLikert"]);
                    if (likt == 1) rbVeryHigh.Checked = true;
                    else if (likt == 2) rbHigh.Checked = true;
                    else if (likt == 3) rbNormal.Checked = true;
                    else if (likt == 4) rbtiny.Checked = true;
                    else if (likt == 5) rbVeryTiny.Checked = true;
                }
            }

        }

        /// <summary>
        /// Shows the typed length against the text box's 500-character limit, for example "12 از
        /// 500".
        /// </summary>
        private void txtTextAnswer_TextChanged(object sender, EventArgs e)
        {
            lsize.Text = txtTextAnswer.TextLength+ " از 500" ;
        }

      

    }
}
