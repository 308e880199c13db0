/*
 * Shows a borderless, topmost alert that fades in, stays for a set time, then fades out while
 * drifting left and closes itself. A caller sets the public fields (title, type, position,
 * colours, Second, IDSel) and calls StartShowPM. StartShowPM places the form in a free numbered
 * slot at one of six screen positions, colours it from a hidden label matching the message type,
 * shows it and starts the timer. Slots are found by form name in Application.OpenForms, and a full
 * position hands over to the next one in a fixed ring. Timer_Tick then drives the start, wait and
 * close states through the action field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Notify
{
    public partial class _MyAlertLarg : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reentry guards for the six placement methods, one per position; each is true only while
        /// its method runs, so the fallback ring stops at the first method already on the call
        /// stack instead of recursing forever.
        /// </summary>
        private bool bRunLocationRD = false;
        private bool bRunLocationMD = false;
        private bool bRunLocationLD = false;
        private bool bRunLocationRT = false;
        private bool bRunLocationMT = false;
        private bool bRunLocationLT = false;



        /// <summary>
        /// States of the timer-driven lifecycle: start fades in, wait holds the form for nTimeShow,
        /// close fades out and closes.
        /// </summary>
        public enum enmAction
        {
            wait,
            start,
            close
        }

        public enum enmTypeSoft
        {
            Pazh,
            MGram
        }

        /// <summary>
        /// Message kinds; StartShowPM maps each to an icon resource and to the colours of a
        /// matching hidden label.
        /// </summary>
        public enum enmTypeMessage
        {
            Success,
            Warning,
            Error,
            Info,
            Phone,
            Message,
            Chat

        }
        /// <summary>
        /// Screen positions; each uses its own slot-name prefix (LT, LD, RT, RD, MT, MD) followed
        /// by a slot number.
        /// </summary>
        public enum enmLocation
        {

            leftTop,
            LeftDown,
            RightTop,
            RightDown,
            MiddelTop,
            MiddelDown
        }


        /// <summary>
        /// Current lifecycle state read by Timer_Tick; set to start only in StartShowPM.
        /// </summary>
        public enmAction action;
        /// <summary>
        /// Copied into the hidden ID label when showing starts; a value other than 0 lets a click
        /// on the title or message close the form at once.
        /// </summary>
        public int IDSel = 0;
        public string frmSel = "";
        /// <summary>
        /// Seconds the alert stays fully visible; StartShowPM multiplies it by 1000 into nTimeShow,
        /// so the default 3 gives a 3000 ms wait.
        /// </summary>
        public int Second = 3;

        public string msg = "";
        public string Titr = "";
        public enmTypeSoft TypeSoft = enmTypeSoft.Pazh;
        public enmTypeMessage TypeMessage = enmTypeMessage.Success;
        public enmLocation LocationENM = enmLocation.leftTop;
        public Color ColorText;
        public Color ColorTextSel;
        public Color BackColorSel;
        /// <summary>
        /// Number of slots per screen position; the constructor recomputes it from the screen
        /// height, replacing any earlier value.
        /// </summary>
        public int nCountPM = 5;
        public bool GetRandomColor = false;
        private Random rnd = new Random();

        /// <summary>
        /// Wait time in milliseconds used by the wait state; StartShowPM overwrites this default.
        /// </summary>
        int nTimeShow = 5000;
        /// <summary>
        /// Horizontal target of the slide-in; the start state moves the form left one pixel per
        /// tick while it is right of this value.
        /// </summary>
        int x;
        int y;
        /// <summary>
        /// Sum of the heights of occupied top-left slots above the free one, built up in
        /// SetLeftTopLocation.
        /// </summary>
        int heightAbove = 0;
        int inew;


        const int WS_EX_TOPMOST = 0x00000008; // Topmost: จะแสดงสถานะเป็นทับบน Windows ของโปรแกรมอื่น

        protected override bool ShowWithoutActivation
        {
            get
            {
                return true; // Focus ไม่ติด เมื่อ Form นี้ Show ออกมา
            }
        }

        /// <summary>
        /// Adds WS_EX_TOPMOST to the extended window style when the handle is created, so the alert
        /// stays above other windows without being activated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TOPMOST;
                return cp;
            }
        }

        /// <summary>
        /// Slots per position fill half the working area, less one: with a 1040-pixel working area
        /// and the designer height of 55, 1040 / 2 / 55 is 9 by integer division, so nCountPM is 8.
        /// The count is taken before the message is assigned, so it uses the designer height.
        /// Setting lblMsg.Text afterwards resizes the form through the TextChanged handler.
        /// </summary>
        public _MyAlertLarg(string msgSel)
        {
            InitializeComponent();
            nCountPM = Screen.PrimaryScreen.WorkingArea.Height / 2 / this.Height - 1;
            lblMsg.Text = msgSel;
        }

        #region event
        /// <summary>
        /// Runs when the form is first shown, after StartShowPM has set the title. The time has no
        /// zero padding, so 9:05:03 reads 9:5:3. With an empty title, the message moves up 7 pixels
        /// into the space the title would take.
        /// </summary>
        private void Alert_frm_Load(object sender, EventArgs e)
        {
            lblDateTime.Text = DateTime.Now.Hour.ToString()
            + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString();
            if (lblTitr.Text == "")
                lblMsg.Top -= 7;

        }

        private void lblMsg_TextChanged(object sender, EventArgs e)
        {
            SetHeight();
        }

        /// <summary>
        /// Measures the message with word wrapping at the label's current size, then sizes the
        /// label to the text plus 2 pixels and the form to that plus the title height and a
        /// 12-pixel margin. Example: a measured height of 36 gives a 38-pixel label and a form of
        /// 38 + 20 + 12 = 70.
        /// </summary>
        private void SetHeight()
        {
            Size size = TextRenderer.MeasureText(lblMsg.Text, lblMsg.Font, lblMsg.Size, TextFormatFlags.WordBreak);
            lblMsg.Height = size.Height + 2;
            this.Height = size.Height + 2 + lblTitr.Height + 12;
        }

        /// <summary>
        /// Each tick advances the state in action; after the long wait tick, the close branch puts
        /// the interval back to 1 ms.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {

            switch (action)
            {
                case enmAction.wait:
                    // The first wait tick only schedules the close: the next tick comes nTimeShow
                    // milliseconds later and starts the fade-out. With nTimeShow of 0 or less the
                    // form stays in wait until it is closed another way.
                    if (this.nTimeShow > 0)
                    {
                        this.Timer.Interval = this.nTimeShow;
                        this.action = enmAction.close;
                    }
                    break;
                // Fades in by 0.1 per tick. Right-hand placements put the form 20 pixels right of
                // x, so it slides left one pixel per tick; the switch to wait happens only once
                // the slide is done and the opacity has reached 1.0.
                case enmAction.start:
                    Timer.Interval = 1;
                    this.Opacity += 0.1;
                    if (this.x < base.Location.X)
                    {
                        base.Left--;
                    }
                    else if (this.Opacity == 1.0)
                    {
                        this.action = enmAction.wait;
                    }
                    break;
                // Fades out by 0.1 per tick while drifting left 3 pixels per tick; the form closes
                // when the opacity reaches 0, after roughly ten ticks.
                case enmAction.close:
                    Timer.Interval = 1;
                    this.Opacity -= 0.1;
                    base.Left = base.Left - 3;
                    if (this.Opacity == 0.0)
                    {
                        base.Close();
                    }
                    break;

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        #endregion


        #region Method
        /// <summary>
        /// Claims the first free bottom-right slot, counting from 1 upward. For a 55-pixel form
        /// slot i sits 60 times i above the working-area bottom: with a 1040-pixel working area,
        /// slot 1 is at y 980 and slot 2 at 920. x starts 15 pixels past the right-hand fit, from
        /// which the start state slides it in.
        /// </summary>
        public void SetRightDownLocation()
        {
            bRunLocationRD = true;
            try
            {
                string frmName;
                // Although the loop bound is twice nCountPM, the overflow branch breaks at
                // nCountPM + 1, so only slots 1 to nCountPM are ever tested.
                for (int i = 1; i <= nCountPM * 2; i++)
                {
                    slotName = frmName = "alertRD" + i.ToString();
                    Form frmTemp = System.Windows.Forms.Application.OpenForms[frmName];
                    if (i > nCountPM)
                    {
                        // This location is full. Clear slotName and try the next one in the ring.
                        // If every location is full, slotName stays empty and StartShowPM does not
                        // show the form.
                        slotName = "";
                        if (!bRunLocationLD) SetLeftDownLocation();
                        break;
                    }
                    else if (frmTemp == null)
                    {
                        // Taking the slot's name marks it occupied: later alerts find this form by
                        // that name in Application.OpenForms.
                        this.Name = frmName;
                        x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                        y = Screen.PrimaryScreen.WorkingArea.Height - this.Height * i - 5 * (i);
                        base.Location = new System.Drawing.Point(x, y);
                        break;
                    }
                }
            }
            catch
            {
            }
            bRunLocationRD = false;
        }

        /// <summary>
        /// Same scheme as SetRightDownLocation at the left edge (x = 15); when full it passes on to
        /// the middle-top position.
        /// </summary>
        public void SetLeftDownLocation()
        {
            bRunLocationLD = true;
            try
            {
                string frmName;
                for (int i = 1; i <= nCountPM * 2; i++)
                {
                    slotName = frmName = "alertLD" + i.ToString();
                    Form frmTemp = System.Windows.Forms.Application.OpenForms[frmName];
                    if (i > nCountPM)
                    {
                        slotName = "";
                        if (!bRunLocationMT) SetMiddleTopLocation();
                        break;
                    }
                    else if (frmTemp == null)
                    {
                        this.Name = frmName;
                        x = 15;
                        y = Screen.PrimaryScreen.WorkingArea.Height - this.Height * i - 5 * (i);
                        base.Location = new System.Drawing.Point(x, y);
                        break;
                    }
                }
            }
            catch
            {
            }
            bRunLocationLD = false;
        }

        /// <summary>
        /// Top positions count slots from 0, so slot i lies at 60 times i plus 5 pixels for a
        /// 55-pixel form: 5, 65, 125. The same nCountPM slots are tested as at the bottom, and x is
        /// half of the right-edge x. Overflow passes to the top-right position.
        /// </summary>
        public void SetMiddleTopLocation()
        {
            bRunLocationMT = true;
            try
            {
                string frmName;
                for (int i = 0; i < nCountPM * 2; i++)
                {
                    slotName = frmName = "alertMT" + i.ToString();
                    Form frmTemp = System.Windows.Forms.Application.OpenForms[frmName];
                    if (i > nCountPM - 1)
                    {
                        slotName = "";
                        if (!bRunLocationRT) SetRightTopLocation();
                        break;
                    }
                    else if (frmTemp == null)
                    {
                        this.Name = frmName;
                        x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15) / 2;
                        y = this.Height * i + 5 * (i);
                        base.Location = new System.Drawing.Point(x, y + 5);
                        break;
                    }
                }
            }
            catch
            {
            }
            bRunLocationMT = false;
        }

        /// <summary>
        /// Top-right slots use the middle-top row spacing at the right-edge x; overflow passes to
        /// the top-left position.
        /// </summary>
        public void SetRightTopLocation()
        {
            bRunLocationRT = true;
            try
            {
                string frmName;
                for (int i = 0; i < nCountPM * 2; i++)
                {
                    slotName = frmName = "alertRT" + i.ToString();
                    Form frmTemp = System.Windows.Forms.Application.OpenForms[frmName];
                    if (i > nCountPM - 1)
                    {
                        slotName = "";
                        if (!bRunLocationLT) SetLeftTopLocation();
                        break;
                    }
                    else if (frmTemp == null)
                    {
                        this.Name = frmName;
                        x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                        y = this.Height * i + 5 * (i);
                        base.Location = new System.Drawing.Point(x, y + 5);
                        break;
                    }
                }
            }
            catch
            {
            }
            bRunLocationRT = false;
        }

        /// <summary>
        /// Top-left slots sit at x = 15 and start 25 pixels from the top instead of 5; overflow
        /// passes to the middle-bottom position.
        /// </summary>
        public void SetLeftTopLocation()
        {
            bRunLocationLT = true;
            try
            {
                string frmName;
                for (int i = 0; i < nCountPM * 2; i++)
                {
                    slotName = frmName = "alertLT" + i.ToString();
                    Form frmTemp = System.Windows.Forms.Application.OpenForms[frmName];
                    if (i > nCountPM - 1)
                    {
                        slotName = "";
                        if (!bRunLocationMD) SetMiddleDownLocation();
                        break;
                    }
                    else if (frmTemp == null)
                    {
                        this.Name = frmName;
                        x = 15;
                        // While slots are occupied, heightAbove sums their actual heights, so this
                        // form goes below them even when heights differ. Example: heights 55 and 60
                        // at slot 2 give 115 + 12 + 25 = 152.
                        if (heightAbove == 0)
                            y = this.Height * i + 5 * (i);
                        else
                            y = heightAbove + (i + 5 * (i));
                        base.Location = new System.Drawing.Point(x, y + 25);
                        break;
                    }
                    else
                    {
                        heightAbove = heightAbove + frmTemp.Height;
                    }
                }
            }
            catch (Exception)
            {
            }
            bRunLocationLT = false;
        }

        /// <summary>
        /// Middle-bottom slots use the bottom row spacing with the middle x; overflow passes back
        /// to bottom-right, closing the ring RD, LD, MT, RT, LT, MD. From any start, the ring
        /// visits the other five and stops at a method whose guard flag is still set.
        /// </summary>
        public void SetMiddleDownLocation()
        {
            bRunLocationMD = true;
            try
            {
                string frmName;
                for (int i = 1; i <= nCountPM * 2; i++)
                {
                    slotName = frmName = "alertMD" + i.ToString();
                    Form frmTemp = System.Windows.Forms.Application.OpenForms[frmName];
                    if (i > nCountPM)
                    {
                        slotName = "";
                        if (!bRunLocationRD) SetRightDownLocation();
                        break;
                    }
                    else if (frmTemp == null)
                    {
                        this.Name = frmName;
                        x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15) / 2;
                        y = Screen.PrimaryScreen.WorkingArea.Height - this.Height * i - 5 * (i);
                        base.Location = new System.Drawing.Point(x, y);
                        break;
                    }
                }
            }
            catch
            {
            }
            bRunLocationMD = false;
        }



        /// <summary>
        /// Closes at once, without the fade, but only for alerts given a non-zero IDSel; ID.Text is
        /// "0" by default once showing starts.
        /// </summary>
        private void lblTitr_Click(object sender, EventArgs e)
        {
            if (ID.Text != "" && ID.Text != "0")
                this.Close();
        }

        /// <summary>
        /// Same rule as a click on the title.
        /// </summary>
        private void lblMsg_Click(object sender, EventArgs e)
        {
            if (ID.Text != "" && ID.Text != "0")
                this.Close();
        }


        #endregion

        /// <summary>
        /// Skips the remaining wait: the next tick, 1 ms later, begins the fade-out.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Timer.Interval = 1;
            this.action = enmAction.close;
        }

        /// <summary>
        /// Set by the placement methods; StartShowPM empties it before placing, so a name from an
        /// earlier call cannot count as a claimed slot.
        /// </summary>
        string slotName = "";
        /// <summary>
        /// Order matters here: opacity 0 and a manual start position come before Show, so the form
        /// appears at the claimed slot and fades in. The title is set before Show because the Load
        /// handler checks it. Invoke needs the window handle that Show creates.
        /// </summary>
        public void StartShowPM()
        {
            nTimeShow = Second * 1000;
            base.Opacity = 0.0;
            base.StartPosition = FormStartPosition.Manual;
            slotName = "";
            try
            {
                if (LocationENM == enmLocation.RightDown)
                {
                    SetRightDownLocation();
                }
                else if (LocationENM == enmLocation.LeftDown)
                {
                    SetLeftDownLocation();
                }
                else if (LocationENM == enmLocation.leftTop)
                {
                    SetLeftTopLocation();
                }
                else if (LocationENM == enmLocation.RightTop)
                {
                    SetRightTopLocation();
                }
                else if (LocationENM == enmLocation.MiddelDown)
                {
                    SetMiddleDownLocation();
                }
                else if (LocationENM == enmLocation.MiddelTop)
                {
                    SetMiddleTopLocation();
                }

            }
            catch { }
            // A non-empty slotName means a placement method claimed a slot. Otherwise nothing is
            // shown.
            if (slotName != "")
            {
                // Slide target 5 pixels inside the right edge; only the right-hand placements lie
                // to its right, so only they slide.
                x = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 5;

                // The hidden labels act as a palette: each type copies the matching label's
                // colours and sets its own icon.
                switch (TypeMessage)
                {
                    case enmTypeMessage.Success:
                        Pic.Image = global::Notify.Properties.Resources.success;
                        this.BackColor = this._success.BackColor;
                        this.ColorText = this._success.ForeColor;
                        break;
                    case enmTypeMessage.Error:
                        Pic.Image = global::Notify.Properties.Resources.error;
                        this.BackColor = this._Error.BackColor;
                        this.ColorText = this._Error.ForeColor;
                        break;
                    case enmTypeMessage.Info:
                        Pic.Image = global::Notify.Properties.Resources.info;
                        this.BackColor = this._info.BackColor;
                        this.ColorText = this._info.ForeColor;
                        break;
                    case enmTypeMessage.Warning:
                        Pic.Image = global::Notify.Properties.Resources.warning;
                        this.BackColor = this._warning.BackColor;
                        this.ColorText = this._warning.ForeColor;
                        break;
                    case enmTypeMessage.Phone:
                        Pic.Image = global::Notify.Properties.Resources.phone;
                        this.BackColor = this._Phone.BackColor;
                        this.ColorText = this._Phone.ForeColor;
                        break;
                    case enmTypeMessage.Message:
                        Pic.Image = global::Notify.Properties.Resources.message;
                        this.BackColor = this._Message.BackColor;
                        this.ColorText = this._Message.ForeColor;
                        break;
                    case enmTypeMessage.Chat:
                        Pic.Image = global::Notify.Properties.Resources.chat;
                        this.BackColor = this._Chat.BackColor;
                        this.ColorText = this._Chat.ForeColor;
                        break;
                }
                // A random background replaces the palette colour; otherwise BackColorSel does
                // when it is set, since a Color left at its default is Empty.
                if (GetRandomColor)
                {
                    this.BackColor = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));
                }
                else
                {
                    if (!BackColorSel.IsEmpty)
                        this.BackColor = BackColorSel;
                }

                lblTitr.Text = Titr;

                // Rec. 709 luminance weights pick a readable text colour. Tomato (255,99,71) gives
                // 54.2 + 70.8 + 5.1 = 130.1, so the text is black. SlateBlue (106,90,205) gives
                // 101.7, so the text is white. A ColorTextSel that has been set then replaces the
                // message colour.
                if ((0.2126 * this.BackColor.R + 0.7152 * this.BackColor.G + 0.0722 * this.BackColor.B) < 127)
                {
                    lblMsg.ForeColor = lblTitr.ForeColor = lblDateTime.ForeColor = Color.White;
                }
                else
                {
                    lblMsg.ForeColor = lblTitr.ForeColor = lblDateTime.ForeColor = Color.Black;
                }
                if (!ColorTextSel.IsEmpty)
                    lblMsg.ForeColor = ColorTextSel;

                base.BringToFront();
                base.Show();
                // Runs the start-up on the thread that owns the form's handle: it enters the start
                // state, starts the timer and copies IDSel and frmSel into the hidden labels that
                // the click handlers read.
                base.Invoke(
                new Action(() =>
                    {
                        action = enmAction.start;
                        this.Timer.Interval = 1;
                        this.Timer.Start();
                        ID.Text = IDSel.ToString();
                        frm.Text = frmSel;

                    })
                );
            }
        }
    }
}
