namespace TaskManagerAdmin
{
    partial class UserChat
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
            this.lLastLogin = new DevComponents.DotNetBar.LabelX();
            this.lState = new DevComponents.DotNetBar.LabelX();
            this.lName = new DevComponents.DotNetBar.LabelX();
            this.picState = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picState)).BeginInit();
            this.SuspendLayout();
            // 
            // lLastLogin
            // 
            this.lLastLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lLastLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lLastLogin.ForeColor = System.Drawing.Color.DimGray;
            this.lLastLogin.Location = new System.Drawing.Point(0, 38);
            this.lLastLogin.Name = "lLastLogin";
            this.lLastLogin.Size = new System.Drawing.Size(119, 36);
            this.lLastLogin.TabIndex = 2;
            this.lLastLogin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lState
            // 
            this.lState.Dock = System.Windows.Forms.DockStyle.Top;
            this.lState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lState.Location = new System.Drawing.Point(0, 20);
            this.lState.Name = "lState";
            this.lState.Size = new System.Drawing.Size(119, 18);
            this.lState.TabIndex = 1;
            this.lState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lName
            // 
            this.lName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lName.Location = new System.Drawing.Point(0, 0);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(119, 20);
            this.lName.TabIndex = 0;
            this.lName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lName.UseMnemonic = false;
            // 
            // picState
            // 
            this.picState.Dock = System.Windows.Forms.DockStyle.Right;
            this.picState.Location = new System.Drawing.Point(119, 0);
            this.picState.Name = "picState";
            this.picState.Size = new System.Drawing.Size(36, 74);
            this.picState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picState.TabIndex = 3;
            this.picState.TabStop = false;
            // 
            // UserChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lLastLogin);
            this.Controls.Add(this.lState);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.picState);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UserChat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(155, 76);
            ((System.ComponentModel.ISupportInitialize)(this.picState)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox picState;
        private DevComponents.DotNetBar.LabelX lName;
        private DevComponents.DotNetBar.LabelX lState;
        private DevComponents.DotNetBar.LabelX lLastLogin;
    }
}
