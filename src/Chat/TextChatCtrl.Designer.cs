namespace TaskManagerAdmin
{
    partial class TextChatCtrl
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
            this.pnlBubble = new DevComponents.DotNetBar.PanelEx();
            this.lText = new DevComponents.DotNetBar.LabelX();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lSender = new DevComponents.DotNetBar.LabelX();
            this.lDateTime = new DevComponents.DotNetBar.LabelX();
            this.pnlBubble.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBubble
            // 
            this.pnlBubble.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBubble.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBubble.Controls.Add(this.lText);
            this.pnlBubble.Controls.Add(this.pnlHead);
            this.pnlBubble.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBubble.Location = new System.Drawing.Point(40, 3);
            this.pnlBubble.Name = "pnlBubble";
            this.pnlBubble.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pnlBubble.Size = new System.Drawing.Size(337, 64);
            this.pnlBubble.TabIndex = 0;
            // 
            // lText
            // 
            this.lText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lText.Location = new System.Drawing.Point(4, 22);
            this.lText.Name = "lText";
            this.lText.Size = new System.Drawing.Size(327, 38);
            this.lText.TabIndex = 1;
            this.lText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lText.UseMnemonic = false;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.Transparent;
            this.pnlHead.Controls.Add(this.lSender);
            this.pnlHead.Controls.Add(this.lDateTime);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(4, 2);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(327, 20);
            this.pnlHead.TabIndex = 0;
            // 
            // lSender
            // 
            this.lSender.AutoSize = true;
            this.lSender.Dock = System.Windows.Forms.DockStyle.Right;
            this.lSender.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lSender.Location = new System.Drawing.Point(150, 0);
            this.lSender.Name = "lSender";
            this.lSender.Size = new System.Drawing.Size(177, 20);
            this.lSender.TabIndex = 0;
            this.lSender.UseMnemonic = false;
            // 
            // lDateTime
            // 
            this.lDateTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.lDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lDateTime.ForeColor = System.Drawing.Color.Gray;
            this.lDateTime.Location = new System.Drawing.Point(0, 0);
            this.lDateTime.Name = "lDateTime";
            this.lDateTime.Size = new System.Drawing.Size(150, 20);
            this.lDateTime.TabIndex = 1;
            // 
            // TextChatCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBubble);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "TextChatCtrl";
            this.Padding = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(380, 70);
            this.pnlBubble.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx pnlBubble;
        private System.Windows.Forms.Panel pnlHead;
        private DevComponents.DotNetBar.LabelX lSender;
        private DevComponents.DotNetBar.LabelX lDateTime;
        private DevComponents.DotNetBar.LabelX lText;
    }
}
