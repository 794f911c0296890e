/*
 * Shows one group member with their name, an online or offline label, icon and background colour,
 * and the time of their last login.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaskManagerAdmin
{
    /// <summary>
    /// یک کاربر گروه در گفتگو: نام، وضعیت اتصال و آخرین ورود
    /// </summary>
    public partial class UserChat : UserControl
    {
        public UserChat(string name, long idd, int idOs, string lastLoginDate, string lastLoginTime, bool loggedIn)
        {
            InitializeComponent();
            lName.Text = name;
            lState.Text = loggedIn ? "آنلاین" : "آفلاین";
            lState.ForeColor = loggedIn ? Color.Green : Color.Gray;
            picState.Image = loggedIn ? Properties.Resources.connect : Properties.Resources.disconnect_icon;
            this.BackColor = loggedIn ? Color.Honeydew : SystemColors.Control;
            // With an empty lastLoginDate a dash is shown in place of the date and time.
            lLastLogin.Text = "آخرین ورود:" + Environment.NewLine + (lastLoginDate.Length > 0 ? lastLoginDate + "  " + lastLoginTime : "-");
        }
    }
}
