/*
 * Shows one chat message as a bubble and, when built with id 0, first stores it on the server. The
 * constructor styles the bubble by comparing the sender with PublicClass.idUser, runs the
 * RegMessage procedure and keeps the id it returns. OnHandleCreated then raises onRegisterMessage
 * once with that id, and OnResize keeps the control tall enough for the wrapped text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TaskManagerAdmin
{
    /// <summary>
    /// یک پیام گفتگو؛ با شناسه صفر پیام برای گروه در سرور ثبت می شود و onRegisterMessage شناسه آن را اعلام می کند
    /// </summary>
    public partial class TextChatCtrl : UserControl
    {
        public delegate void MyEventHandler(object source, MyEventArgs e);
        public event MyEventHandler onRegisterMessage;

        public class MyEventArgs : EventArgs
        {
            private readonly long id;
            public MyEventArgs(long id) { this.id = id; }
            public long GetId() { return id; }
        }

        private long msgId;
        /// <summary>
        /// Set only after a successful store, so a failed or already stored message never raises
        /// onRegisterMessage.
        /// </summary>
        private bool pendingRaise = false;

        public TextChatCtrl(int idSender, string senderName, string text, string date, string time, long idd, long grpIndex)
        {
            InitializeComponent();
            text = (text ?? "").Trim();
            msgId = idd;
            lSender.Text = senderName;
            lDateTime.Text = date + "  " + time;
            lText.Text = text;
            bool own = idSender == PublicClass.idUser;
            pnlBubble.BackColor = own ? Color.FromArgb(220, 248, 198) : Color.White;
            lSender.ForeColor = own ? Color.DarkGreen : Color.Navy;
            this.Padding = own ? new Padding(3, 3, 40, 3) : new Padding(40, 3, 3, 3);

            // A nonzero id means the message already exists on the server, so nothing is stored
            // and no event follows.
            if (idd != 0)
                return;
            // Blank or whitespace-only text is hidden and never sent.
            if (text.Length == 0)
            {
                this.Visible = false;
                return;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(PublicClass.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("Execute RegMessage @idSender, @GrpIndex, @txtmsg, @DSend, @TimeSend", conn))
                {
                    cmd.Parameters.Add("@idSender", SqlDbType.Int).Value = idSender;
                    cmd.Parameters.Add("@GrpIndex", SqlDbType.BigInt).Value = grpIndex;
                    cmd.Parameters.Add("@txtmsg", SqlDbType.NVarChar).Value = text;
                    cmd.Parameters.Add("@DSend", SqlDbType.NVarChar, 10).Value = date ?? "";
                    cmd.Parameters.Add("@TimeSend", SqlDbType.NVarChar, 8).Value = time ?? "";
                    conn.Open();
                    msgId = Convert.ToInt64(cmd.ExecuteScalar());
                }
                pendingRaise = true;
            }
            catch (Exception ex)
            {
                // On any failure the sender turns red and a not-sent note is added to the date.
                // The id stays 0 and no event is raised.
                lSender.ForeColor = Color.Red;
                lDateTime.Text += "  (ارسال نشد)";
                MessageBoxEx.Show("عملیات با خطای زیر متوقف شد" + Environment.NewLine + ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // the owner subscribes after the constructor: the new id is announced once the control is created on its form
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (pendingRaise)
            {
                // Cleared before raising so that a recreated handle does not announce the same id
                // twice. If nothing has subscribed by then, the id is not announced later.
                pendingRaise = false;
                if (onRegisterMessage != null)
                    onRegisterMessage(this, new MyEventArgs(msgId));
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Width left for the text, never under 40: a 300-wide control with 3+40 horizontal
            // padding gives 300-43-12 = 245.
            int w = Math.Max(Width - Padding.Horizontal - 12, 40);
            // Empty text is measured as a single space so the bubble keeps one line of height.
            int h = TextRenderer.MeasureText(lText.Text.Length > 0 ? lText.Text : " ", lText.Font, new Size(w, 0), TextFormatFlags.WordBreak).Height;
            int need = Padding.Vertical + pnlHead.Height + h + 10;
            // Setting Height raises OnResize again, which then finds the height already right and
            // stops.
            if (Height != need)
                Height = need;
        }
    }
}
