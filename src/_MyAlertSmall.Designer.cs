namespace Notify
{
    partial class _MyAlertSmall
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
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.lblTitr = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._success = new System.Windows.Forms.Label();
            this._warning = new System.Windows.Forms.Label();
            this._info = new System.Windows.Forms.Label();
            this._Error = new System.Windows.Forms.Label();
            this._Phone = new System.Windows.Forms.Label();
            this._Message = new System.Windows.Forms.Label();
            this._Chat = new System.Windows.Forms.Label();
            this.guna2Elipse1 = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.ID = new System.Windows.Forms.Label();
            this.frm = new System.Windows.Forms.Label();
            this.btnClose = new Guna.UI2.WinForms.Guna2CircleButton();
            this.Pic = new System.Windows.Forms.PictureBox();
            this.lblMsg = new DevComponents.DotNetBar.LabelX();
            this.lblDateTime = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // Timer
            // 
            this.Timer.Interval = 10;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // lblTitr
            // 
            this.lblTitr.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitr.Location = new System.Drawing.Point(137, 0);
            this.lblTitr.Name = "lblTitr";
            this.lblTitr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitr.Size = new System.Drawing.Size(202, 20);
            this.lblTitr.TabIndex = 1;
            this.lblTitr.Click += new System.EventHandler(this.lblTitr_Click);
            // 
            // _success
            // 
            this._success.AutoSize = true;
            this._success.BackColor = System.Drawing.Color.YellowGreen;
            this._success.Location = new System.Drawing.Point(28, 15);
            this._success.Name = "_success";
            this._success.Size = new System.Drawing.Size(49, 17);
            this._success.TabIndex = 4;
            this._success.Text = "Success";
            this._success.Visible = false;
            // 
            // _warning
            // 
            this._warning.AutoSize = true;
            this._warning.BackColor = System.Drawing.Color.WhiteSmoke;
            this._warning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._warning.Location = new System.Drawing.Point(83, 15);
            this._warning.Name = "_warning";
            this._warning.Size = new System.Drawing.Size(48, 17);
            this._warning.TabIndex = 4;
            this._warning.Text = "Warning";
            this._warning.Visible = false;
            // 
            // _info
            // 
            this._info.AutoSize = true;
            this._info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(241)))), ((int)(((byte)(217)))));
            this._info.Location = new System.Drawing.Point(137, 15);
            this._info.Name = "_info";
            this._info.Size = new System.Drawing.Size(26, 17);
            this._info.TabIndex = 4;
            this._info.Text = "Info";
            this._info.Visible = false;
            // 
            // _Error
            // 
            this._Error.AutoSize = true;
            this._Error.BackColor = System.Drawing.Color.Tomato;
            this._Error.ForeColor = System.Drawing.Color.White;
            this._Error.Location = new System.Drawing.Point(169, 15);
            this._Error.Name = "_Error";
            this._Error.Size = new System.Drawing.Size(30, 17);
            this._Error.TabIndex = 4;
            this._Error.Text = "Error";
            this._Error.Visible = false;
            // 
            // _Phone
            // 
            this._Phone.AutoSize = true;
            this._Phone.BackColor = System.Drawing.Color.Gold;
            this._Phone.Location = new System.Drawing.Point(205, 15);
            this._Phone.Name = "_Phone";
            this._Phone.Size = new System.Drawing.Size(39, 17);
            this._Phone.TabIndex = 4;
            this._Phone.Text = "Phone";
            this._Phone.Visible = false;
            // 
            // _Message
            // 
            this._Message.AutoSize = true;
            this._Message.BackColor = System.Drawing.Color.Pink;
            this._Message.Location = new System.Drawing.Point(248, 15);
            this._Message.Name = "_Message";
            this._Message.Size = new System.Drawing.Size(51, 17);
            this._Message.TabIndex = 4;
            this._Message.Text = "Message";
            this._Message.Visible = false;
            // 
            // _Chat
            // 
            this._Chat.AutoSize = true;
            this._Chat.BackColor = System.Drawing.Color.SlateBlue;
            this._Chat.ForeColor = System.Drawing.Color.White;
            this._Chat.Location = new System.Drawing.Point(305, 15);
            this._Chat.Name = "_Chat";
            this._Chat.Size = new System.Drawing.Size(30, 17);
            this._Chat.TabIndex = 4;
            this._Chat.Text = "Chat";
            this._Chat.Visible = false;
            // 
            // guna2Elipse1
            // 
            this.guna2Elipse1.BorderRadius = 10;
            this.guna2Elipse1.TargetControl = this;
            // 
            // ID
            // 
            this.ID.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ID.Location = new System.Drawing.Point(12, 5);
            this.ID.Name = "ID";
            this.ID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ID.Size = new System.Drawing.Size(34, 18);
            this.ID.TabIndex = 1;
            this.ID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ID.Visible = false;
            // 
            // frm
            // 
            this.frm.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.frm.Location = new System.Drawing.Point(48, 5);
            this.frm.Name = "frm";
            this.frm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.frm.Size = new System.Drawing.Size(34, 18);
            this.frm.TabIndex = 5;
            this.frm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.frm.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Animated = true;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FillColor = System.Drawing.Color.White;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Location = new System.Drawing.Point(10, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShadowDecoration.Depth = 15;
            this.btnClose.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.btnClose.ShadowDecoration.Shadow = new System.Windows.Forms.Padding(2);
            this.btnClose.Size = new System.Drawing.Size(20, 20);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "×";
            this.btnClose.TextFormatNoPrefix = true;
            this.btnClose.UseTransparentBackground = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // Pic
            // 
            this.Pic.Image = global::Notify.Properties.Resources.warning;
            this.Pic.Location = new System.Drawing.Point(338, 10);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(37, 29);
            this.Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pic.TabIndex = 0;
            this.Pic.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMsg.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMsg.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMsg.Location = new System.Drawing.Point(31, 15);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(301, 34);
            this.lblMsg.TabIndex = 7;
            this.lblMsg.Click += new System.EventHandler(this.lblMsg_Click);
            this.lblMsg.WordWrap = true;
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDateTime.Font = new System.Drawing.Font("B Yekan", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDateTime.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblDateTime.Location = new System.Drawing.Point(10, -1);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(119, 14);
            this.lblDateTime.TabIndex = 8;
            this.lblDateTime.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblDateTime.TextLineAlignment = System.Drawing.StringAlignment.Far;
            this.lblDateTime.WordWrap = true;
            // 
            // _MyAlertSmall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(241)))), ((int)(((byte)(217)))));
            this.ClientSize = new System.Drawing.Size(381, 48);
            this.ControlBox = false;
            this.Controls.Add(this._success);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.Pic);
            this.Controls.Add(this._Chat);
            this.Controls.Add(this._Message);
            this.Controls.Add(this._Phone);
            this.Controls.Add(this._Error);
            this.Controls.Add(this._info);
            this.Controls.Add(this._warning);
            this.Controls.Add(this.lblTitr);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.frm);
            this.Controls.Add(this.ID);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_MyAlertSmall";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Alert_frm";
            this.Load += new System.EventHandler(this.Alert_frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox Pic;
        private System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label _success;
        private System.Windows.Forms.Label _warning;
        private System.Windows.Forms.Label _info;
        private System.Windows.Forms.Label _Error;
        private System.Windows.Forms.Label _Phone;
        private System.Windows.Forms.Label _Message;
        private System.Windows.Forms.Label _Chat;
        private Guna.UI2.WinForms.Guna2Elipse guna2Elipse1;
        public System.Windows.Forms.Label frm;
        public System.Windows.Forms.Label ID;
        public System.Windows.Forms.Label lblTitr;
        private Guna.UI2.WinForms.Guna2CircleButton btnClose;
        public DevComponents.DotNetBar.LabelX lblMsg;
        public DevComponents.DotNetBar.LabelX lblDateTime;
    }
}
