/*
 * Shows a small borderless, always-on-top notification form that fades and slides in, stays for a
 * set number of seconds and then fades out while sliding left. A caller sets the public fields
 * (msg, Titr, Second, TypeMessage, LocationENM, optional colours, IDSel, frmSel) and calls
 * StartShowPM, which first reserves a screen slot by giving the form a name that no open form has,
 * then styles, shows and animates it. The six Set...Location methods share the slotName field and
 * the bRunLocation flags: each fills the first free slot of its screen position and, when that
 * position is full, hands over to the next one in a ring. Timer_Tick then drives the start, wait
 * and close states held in action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Notify
{
    public partial class _MyAlertSmall : Form
    {

        /// <summary>
        /// Current state of the animation run by Timer_Tick; StartShowPM sets it to start, and the
        /// close button sets it to close at any point.
        /// </summary>
        public enmAction action;
        public enum enmAction { wait = 0, start = 1, close = 2 };
        public enum enmTypeSoft { Pazh, MGram };
        /// <summary>
        /// Each message type maps in StartShowPM to an icon resource and to the colours of the
        /// hidden sample label with the same name.
        /// </summary>
        public enum enmTypeMessage { Success = 0, Warning = 1, Error = 2, Info = 3, Phone = 4, Message = 5, Chat = 6 };
        /// <summary>
        /// Screen position used by StartShowPM; leftTop applies when the caller sets nothing,
        /// because LocationENM starts with it.
        /// </summary>
        public enum enmLocation { leftTop = 0, LeftDown = 1, RightTop = 2, RightDown = 3, MiddelTop = 4, MiddelDown = 5 };
        /// <summary>
        /// Set by StartShowPM from the sample label's fore colour; the labels' actual text colour
        /// is chosen by luminance instead.
        /// </summary>
        public Color ColorText;
        /// <summary>
        /// Optional; when not Color.Empty it replaces the luminance-chosen colour of lblMsg only.
        /// </summary>
        public Color ColorTextSel;
        /// <summary>
        /// Optional back colour that replaces the type colour when not Color.Empty and
        /// GetRandomColor is false.
        /// </summary>
        public Color BackColorSel;

        /// <summary>
        /// x is the left edge where the slide-in stops; StartShowPM overwrites the value the slot
        /// methods store in it.
        /// </summary>
        int x, y, inew;
        /// <summary>
        /// Win32 extended window style that keeps the window above non-topmost windows;
        /// CreateParams adds it at window creation.
        /// </summary>
        const int WS_EX_TOPMOST = 0x00000008;

        /// <summary>
        /// Each flag is true while its Set...Location method runs. A method only hands over to the
        /// next position when that position's flag is false, so the ring RD, LD, MT, RT, LT, MD
        /// stops after one full turn instead of recursing forever.
        /// </summary>
        private bool bRunLocationRD = false;
        private bool bRunLocationMD = false;
        private bool bRunLocationLD = false;
        private bool bRunLocationRT = false;
        private bool bRunLocationMT = false;
        private bool bRunLocationLT = false;

        /// <summary>
        /// Copied into the hidden ID label when the alert starts; a value other than 0 lets clicks
        /// on the title or message close the alert.
        /// </summary>
        public int IDSel = 0;
        /// <summary>
        /// Copied into the hidden frm label when the alert starts.
        /// </summary>
        public string frmSel = "";

        /// <summary>
        /// Seconds the alert stays fully shown; StartShowPM turns it into nTimeShow milliseconds,
        /// and zero or less keeps the alert up until it is closed by a click.
        /// </summary>
        public int Second = 3;
        /// <summary>
        /// Text of the alert; the Load handler expands three short keywords into full sentences
        /// before showing it.
        /// </summary>
        public string msg = "";
        public string Titr = "";
        public enmTypeSoft TypeSoft = enmTypeSoft.Pazh;
        public enmTypeMessage TypeMessage = enmTypeMessage.Success;
        public enmLocation LocationENM = enmLocation.leftTop;

        /// <summary>
        /// Number of stacked slots per screen position; the constructor replaces this default.
        /// </summary>
        public int nCountPM = 5;
        public bool GetRandomColor = false;
        Random rnd = new Random();
        /// <summary>
        /// Display time in milliseconds used by the wait state; StartShowPM sets it from Second.
        /// </summary>
        private int nTimeShow = 5000;
        /// <summary>
        /// Name of the slot this form took, or empty when every position was full.
        /// </summary>
        private string slotName = "";

        public _MyAlertSmall()
        {
            InitializeComponent();
            // Slots that fit in half the working-area height, less one. With a 1040 px working
            // area and this 48 px form: 520 / 48 = 10, minus 1 gives 9 slots per position.
            nCountPM = (Screen.PrimaryScreen.WorkingArea.Height / 2) / this.Height - 1;
        }


        /// <summary>
        /// Returning true lets Show display the alert without taking focus from the window the user
        /// is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams pm_params = base.CreateParams;
                pm_params.ExStyle |= WS_EX_TOPMOST;
                return pm_params;
            }
        }

        private void Alert_frm_Load(object sender, EventArgs e)
        {
            // Clock time without zero padding, so 9:05:03 shows as 9:5:3.
            lblDateTime.Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString();
            // With no title the message moves 7 px up into the title's space. This runs on the
            // first Show, after StartShowPM has set lblTitr.Text, so the check sees the real
            // title.
            if (lblTitr.Text == "") lblMsg.Top -= 7;
            // Three short keywords are replaced by full sentences; any other text is shown as
            // given.
            if (msg == "ثبت") msg = "ثبت اطلاعات با موفقيت صورت گرفت";
            if (msg == "حذف") msg = "حذف اطلاعات با موفقيت صورت گرفت";
            if (msg == "ويرايش" || msg == "ویرایش") msg = "ويرايش اطلاعات با موفقيت صورت گرفت";
            // Overwrites the text StartShowPM already set, so the expanded sentence is what
            // appears.
            lblMsg.Text = msg;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {

            // start fades in and slides, wait holds the alert for nTimeShow, close fades out and
            // closes.
            switch (action)
            {
                case enmAction.wait:

                    // The wait tick only reschedules: it sets the interval to the display time and
                    // switches to close, so the next tick, nTimeShow ms later, begins the
                    // fade-out. With nTimeShow of 0 or less the state never changes.
                    if (nTimeShow > 0)
                    {
                        Timer.Interval = nTimeShow;
                        action = enmAction.close;
                    }


                    break;
                case enmAction.start:


                    // Each tick raises opacity by 0.1, so the fade-in takes about ten ticks.
                    Timer.Interval = 1;
                    this.Opacity += .1;

                    // Right-side slots are placed 20 px right of x and move 1 px per tick until
                    // they reach it; left and middle slots already lie left of x and do not move.
                    if (x < this.Location.X)
                    {
                        this.Left = this.Left - 1;
                    }
                    else
                    {
                        // Form.Opacity is clamped to 1.0, so after enough ticks this test holds
                        // once the slide has finished.
                        if (this.Opacity == 1.0)
                        {

                            action = enmAction.wait;
                        }
                    }

                    break;
                case enmAction.close:
                    // Each tick lowers opacity by 0.1 and moves the form 3 px left; opacity is
                    // clamped at 0.0, where the form closes and its slot name leaves
                    // Application.OpenForms.
                    Timer.Interval = 1;
                    this.Opacity -= .1;

                    this.Left = this.Left - 3;
                    if (this.Opacity == 0.0)
                    {
                        this.Close();
                    }

                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Finds the lowest free bottom-right slot, alertRD1 upward. With a 1040 px working area
        /// and a 48 px form, slot i has its top at 1040 - 53i, so slot 1 is at 987 and slot 2 at
        /// 934.
        /// </summary>
        public void SetRightDownLocation()
        {
            // Set before any handover, so a search that comes back round the ring stops here.
            bRunLocationRD = true;
            try
            {
                string name;
                for (int i = 1; i <= nCountPM * 2; i++)
                {
                    // slotName holds the probed name, so it is still non-empty after a break on a
                    // free slot.
                    slotName = name = "alertRD" + i.ToString();
                    // Application.OpenForms looks the form up by its Name, so a null result means
                    // no open alert holds this slot.
                    var _alert = Application.OpenForms[name];
                    // Reached only after slots 1 to nCountPM were all taken; this break keeps the
                    // loop from going past nCountPM + 1.
                    if (i > nCountPM)
                    {
                        // An empty slotName tells StartShowPM that no slot was found anywhere, and
                        // the alert is then never shown.
                        slotName = "";
                        if (!bRunLocationLD)
                        {
                            // The nested call may set slotName to a slot in another position,
                            // which then stands as the result.
                            SetLeftDownLocation();
                        }
                        break;
                    }
                    if (_alert == null)
                    {
                        this.Name = name;
                        // 15 px past the right edge of the working area; StartShowPM then sets x
                        // 20 px further left as the slide target. For a 1920 px wide area the form
                        // starts at 1554 and stops at 1534.
                        x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                        y = Screen.PrimaryScreen.WorkingArea.Height - this.Height * i - 5 * i;
                        this.Location = new Point(x, y);
                        break;
                    }

                }

            }
            catch
            {
            }
            // Cleared after any nested handover returns, so the next alert can search this
            // position again.
            bRunLocationRD = false;
        }

        /// <summary>
        /// Same search for the bottom-left slots alertLD1 upward, at x 15; when full it hands over
        /// to the top middle.
        /// </summary>
        public void SetLeftDownLocation()
        {
            bRunLocationLD = true;
            try
            {
                string name;
                for (int i = 1; i <= nCountPM * 2; i++)
                {
                    slotName = name = "alertLD" + i.ToString();
                    var _alert = Application.OpenForms[name];
                    if (i > nCountPM)
                    {
                        slotName = "";
                        if (!bRunLocationMT)
                        {
                            SetMiddleTopLocation();
                        }
                        break;
                    }
                    if (_alert == null)
                    {
                        this.Name = name;
                        x = 15;
                        y = Screen.PrimaryScreen.WorkingArea.Height - this.Height * i - 5 * i;
                        this.Location = new Point(x, y);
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
        /// Top-middle slots are numbered from 0, so slot i has its top at 53i + 5 for the 48 px
        /// form, and x centres it: (1920 - 381 + 15) / 2 = 777. When full it hands over to the top
        /// right.
        /// </summary>
        public void SetMiddleTopLocation()
        {
            bRunLocationMT = true;
            try
            {
                string name;
                for (int i = 0; i < nCountPM * 2; i++)
                {
                    slotName = name = "alertMT" + i.ToString();
                    var _alert = Application.OpenForms[name];
                    // With numbering from 0, index nCountPM is the first one past the last slot.
                    if (i > nCountPM - 1)
                    {
                        slotName = "";
                        if (!bRunLocationRT)
                        {
                            SetRightTopLocation();
                        }
                        break;
                    }
                    if (_alert == null)
                    {
                        this.Name = name;
                        x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15) / 2;
                        y = this.Height * i + 5 * i;
                        this.Location = new Point(x, y + 5);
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
        /// Top-right slots from alertRT0, at the right-edge start x and top 53i + 5; when full it
        /// hands over to the top left.
        /// </summary>
        public void SetRightTopLocation()
        {
            bRunLocationRT = true;
            try
            {
                string name;
                for (int i = 0; i < nCountPM * 2; i++)
                {
                    slotName = name = "alertRT" + i.ToString();
                    var _alert = Application.OpenForms[name];
                    if (i > nCountPM - 1)
                    {
                        slotName = "";
                        if (!bRunLocationLT)
                        {
                            SetLeftTopLocation();
                        }
                        break;
                    }
                    if (_alert == null)
                    {
                        this.Name = name;
                        x = Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15;
                        y = this.Height * i + 5 * i;
                        this.Location = new Point(x, y + 5);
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
        /// Top-left slots from alertLT0 at x 15; the top is 53i + 25, 20 px lower than the other
        /// top positions. When full it hands over to the bottom middle.
        /// </summary>
        public void SetLeftTopLocation()
        {
            bRunLocationLT = true;
            try
            {
                string name;
                for (int i = 0; i < nCountPM * 2; i++)
                {
                    slotName = name = "alertLT" + i.ToString();
                    var _alert = Application.OpenForms[name];
                    if (i > nCountPM - 1)
                    {
                        slotName = "";
                        if (!bRunLocationMD)
                        {
                            SetMiddleDownLocation();
                        }
                        break;
                    }
                    if (_alert == null)
                    {
                        this.Name = name;
                        x = 15;
                        y = this.Height * i + 5 * i;
                        this.Location = new Point(x, y + 5 * 5);
                        break;
                    }

                }

            }
            catch
            {
            }
            bRunLocationLT = false;
        }

        /// <summary>
        /// Bottom-middle slots from alertMD1, centred and stacked upward like the bottom right;
        /// when full it hands over to the bottom right, and the ring ends wherever a set flag shows
        /// the search began.
        /// </summary>
        public void SetMiddleDownLocation()
        {
            bRunLocationMD = true;
            try
            {
                string name;
                for (int i = 1; i <= nCountPM * 2; i++)
                {
                    slotName = name = "alertMD" + i.ToString();
                    var _alert = Application.OpenForms[name];
                    if (i > nCountPM)
                    {
                        slotName = "";
                        if (!bRunLocationRD)
                        {
                            SetRightDownLocation();
                        }
                        break;
                    }
                    if (_alert == null)
                    {
                        this.Name = name;
                        x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width + 15) / 2;
                        y = Screen.PrimaryScreen.WorkingArea.Height - this.Height * i - 5 * i;
                        this.Location = new Point(x, y);
                        break;
                    }

                }

            }
            catch
            {
            }
            bRunLocationMD = false;
        }

        private void lblTitr_Click(object sender, EventArgs e)
        {
            // Closes at once, without the fade, and only when the caller gave a non-zero IDSel.
            if (ID.Text != "" && ID.Text != "0")
                this.Close();
        }

        /// <summary>
        /// Same rule as the title click.
        /// </summary>
        private void lblMsg_Click(object sender, EventArgs e)
        {
            if (ID.Text != "" && ID.Text != "0")
                this.Close();
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            // Switches to the fade-out on the next tick, even in the middle of the fade-in.
            Timer.Interval = 1;
            action = enmAction.close;
        }

        /// <summary>
        /// Needs the public fields set first; it reserves a slot, styles the form, shows it and
        /// starts the animation. If no slot is free in any position, the alert is never shown.
        /// </summary>
        public void StartShowPM()
        {

            // The default Second of 3 gives 3000 ms.
            nTimeShow = Second * 1000;

            // Starts invisible so the fade-in begins from nothing, and Manual placement keeps the
            // Location the slot methods set when the form is shown.
            this.Opacity = 0;
            this.StartPosition = FormStartPosition.Manual;

            // Reset so only a slot found by this call counts.
            slotName = "";
            try
            {
                if (this.LocationENM == enmLocation.RightDown)
                {
                    SetRightDownLocation();
                }
                else if (this.LocationENM == enmLocation.LeftDown)
                {
                    SetLeftDownLocation();
                }
                else if (this.LocationENM == enmLocation.leftTop)
                {
                    SetLeftTopLocation();
                }
                else if (this.LocationENM == enmLocation.RightTop)
                {
                    SetRightTopLocation();
                }
                else if (this.LocationENM == enmLocation.MiddelDown)
                {
                    SetMiddleDownLocation();
                }
                else if (this.LocationENM == enmLocation.MiddelTop)
                {
                    SetMiddleTopLocation();
                }

            }
            catch { }

            if (slotName != "")
            {
                // Slide-in target 5 px from the right edge, 20 px left of where right-side slots
                // are placed.
                x = Screen.PrimaryScreen.WorkingArea.Width - this.Width - 5;
                // Each type takes its icon and the colours of a hidden sample label from the
                // designer.
                if (TypeMessage == enmTypeMessage.Success)
                {
                    Pic.Image = global::Notify.Properties.Resources.success;
                    this.BackColor = _success.BackColor;
                    ColorText = _success.ForeColor;
                }
                else if (TypeMessage == enmTypeMessage.Error)
                {
                    Pic.Image = global::Notify.Properties.Resources.error;
                    this.BackColor = _Error.BackColor;
                    ColorText = _Error.ForeColor;
                }
                else if (TypeMessage == enmTypeMessage.Info)
                {
                    Pic.Image = global::Notify.Properties.Resources.info;
                    this.BackColor = _info.BackColor;
                    ColorText = _info.ForeColor;
                }
                else if (TypeMessage == enmTypeMessage.Warning)
                {
                    Pic.Image = global::Notify.Properties.Resources.warning;
                    this.BackColor = _warning.BackColor;
                    ColorText = _warning.ForeColor;
                }
                else if (TypeMessage == enmTypeMessage.Phone)
                {
                    Pic.Image = global::Notify.Properties.Resources.phone;
                    this.BackColor = _Phone.BackColor;
                    ColorText = _Phone.ForeColor;
                }
                else if (TypeMessage == enmTypeMessage.Message)
                {
                    Pic.Image = global::Notify.Properties.Resources.message;
                    this.BackColor = _Message.BackColor;
                    ColorText = _Message.ForeColor;
                }
                else if (TypeMessage == enmTypeMessage.Chat)
                {
                    Pic.Image = global::Notify.Properties.Resources.chat;
                    this.BackColor = _Chat.BackColor;
                    ColorText = _Chat.ForeColor;
                }

                // A random colour, 0 to 255 per channel, takes precedence over BackColorSel.
                if (GetRandomColor)
                {
                    this.BackColor = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));
                }
                else
                {
                    if (!BackColorSel.IsEmpty)
                        this.BackColor = BackColorSel;
                }

                // Set before Show so the Load handler, which runs on the first Show, can test the
                // title.
                lblTitr.Text = Titr;
                lblMsg.Text = msg;

                // Rec. 709 luminance picks the text colour. SlateBlue (106, 90, 205) gives about
                // 101.7, so the text is white. Tomato (255, 99, 71) gives about 130.1, so the text
                // is black. A ColorTextSel that has been set then replaces the message colour.
                if ((this.BackColor.R * 0.2126) + (this.BackColor.G * 0.7152) + (this.BackColor.B * 0.0722) < 127)
                {
                    lblDateTime.ForeColor = lblTitr.ForeColor = lblMsg.ForeColor = Color.White;
                }
                else
                {
                    lblDateTime.ForeColor = lblTitr.ForeColor = lblMsg.ForeColor = Color.Black;
                }
                if (!ColorTextSel.IsEmpty)
                    lblMsg.ForeColor = ColorTextSel;

                // Show creates the window handle that Invoke needs; Invoke runs the delegate on
                // the form's thread and waits for it.
                this.BringToFront();
                this.Show();
                this.Invoke(new Action(() =>
                {
                    // The timer starts in the start state with a 1 ms interval, replacing the
                    // designer's 10 ms.
                    action = enmAction.start;
                    Timer.Interval = 1;
                    Timer.Start();
                    ID.Text = IDSel.ToString();
                    frm.Text = frmSel;
                }));
            }
        }





    }
}
