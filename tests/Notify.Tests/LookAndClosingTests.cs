using System.Drawing;
using Xunit;

namespace Notify.Tests
{
    public class LookTests : AlertTest
    {
        /// <summary>
        /// These are Rec. 709 luma weights, and a result under 127 means white text. YellowGreen
        /// (154, 205, 50) gives about 183, so its text is black, as checked below.
        /// </summary>
        private static Color TextFor(Color back) =>
            back.R * 0.2126 + back.G * 0.7152 + back.B * 0.0722 < 127 ? Color.White : Color.Black;

        [Fact]
        public void KindGivesBackColorAndReadableText()
        {
            var success = new _MyAlertSmall { TypeMessage = _MyAlertSmall.enmTypeMessage.Success };
            success.StartShowPM();
            var chat = new _MyAlertSmall { TypeMessage = _MyAlertSmall.enmTypeMessage.Chat, ColorTextSel = Color.Gold };
            chat.StartShowPM();

            // ToArgb is compared because Color equality also compares the name, so a known color
            // differs from the same ARGB value built another way.
            Assert.Equal(Color.YellowGreen.ToArgb(), success.BackColor.ToArgb());
            Assert.Equal(Color.Black, success.lblMsg.ForeColor);
            Assert.Equal(Color.SlateBlue.ToArgb(), chat.BackColor.ToArgb());
            // ColorTextSel recolors only the message, while title and date stay white.
            Assert.Equal(Color.Gold, chat.lblMsg.ForeColor);
            Assert.Equal(Color.White, chat.lblTitr.ForeColor);
            Assert.Equal(Color.White, chat.lblDateTime.ForeColor);
        }

        [Fact]
        public void SelectedOrRandomColorReplacesTheKindColor()
        {
            var chosen = new _MyAlertLarg("chosen") { BackColorSel = Color.Navy, ColorTextSel = Color.Gold };
            chosen.StartShowPM();
            var random = new _MyAlertLarg("random") { GetRandomColor = true, BackColorSel = Color.Navy };
            random.StartShowPM();

            Assert.Equal(Color.Navy, chosen.BackColor);
            Assert.Equal(Color.Gold, chosen.lblMsg.ForeColor);
            Assert.Equal(Color.White, chosen.lblTitr.ForeColor);
            // The random back color is unknown here, so the expected text color is derived from
            // whatever was picked.
            Assert.Equal(TextFor(random.BackColor), random.lblMsg.ForeColor);
        }
    }

    public class ClosingTests : AlertTest
    {
        [Fact]
        public void CloseButtonFadesOutAtOnce()
        {
            // Thirty seconds keeps the timer out of it, so disposal within 3000 ms comes from the
            // click.
            var alert = new _MyAlertSmall { Second = 30 };
            alert.StartShowPM();
            Click(alert.Controls["btnClose"]);

            Assert.Equal(_MyAlertSmall.enmAction.close, alert.action);
            Assert.True(Pump(() => alert.IsDisposed, 3000));
        }

        [Fact]
        public void ClickOnMessageClosesOnlyWithAnId()
        {
            // A click on the message closes only an alert given an ID. Without one it stays open.
            var plain = new _MyAlertLarg("plain");
            plain.StartShowPM();
            var withId = new _MyAlertLarg("with id") { IDSel = 7, frmSel = "frmOrders" };
            withId.StartShowPM();
            Assert.Equal("7", withId.ID.Text);
            Assert.Equal("frmOrders", withId.frm.Text);

            Click(plain.lblMsg);
            Click(withId.lblMsg);

            Assert.True(plain.Visible);
            Assert.True(withId.IsDisposed);
        }

        [Fact]
        public void ZeroSecondsStaysOpenUntilClosed()
        {
            var timed = new _MyAlertSmall { Second = 1 };
            timed.StartShowPM();
            var kept = new _MyAlertSmall { Second = 0 };
            kept.StartShowPM();

            // One second closes on its own. Zero sets no timer, so action stays wait.
            Assert.True(Pump(() => timed.IsDisposed));
            Assert.True(kept.Visible);
            Assert.Equal(_MyAlertSmall.enmAction.wait, kept.action);
        }
    }
}
