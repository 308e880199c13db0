using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Notify.Tests
{
    public class LargeAlertTests : AlertTest
    {
        [Fact]
        public void GrowsToFitItsWrappedMessage()
        {
            // The short alert is the baseline, since a sixty-word message must wrap and make the
            // form taller.
            var oneLine = new _MyAlertLarg("short") { Titr = "Notify" };
            oneLine.StartShowPM();
            var alert = new _MyAlertLarg(string.Join(" ", Enumerable.Repeat("word", 60))) { Titr = "Notify" };
            alert.StartShowPM();

            // lblMsg is given the wrapped text height, measured at its own width, plus 2 pixels.
            int text = TextRenderer.MeasureText(alert.lblMsg.Text, alert.lblMsg.Font, alert.lblMsg.Size, TextFormatFlags.WordBreak).Height;
            Assert.Equal(text + 2, alert.lblMsg.Height);
            // The designer's AutoSize may grow the form a little more, to hold lblMsg's margin.
            Assert.InRange(alert.Height, text + 2 + alert.lblTitr.Height + 12, text + 2 + alert.lblTitr.Height + 20);
            Assert.True(alert.Height > oneLine.Height);
        }

        [Fact]
        public void EmptyTitleMovesTheMessageUp()
        {
            var alert = new _MyAlertLarg("message");
            int top = alert.lblMsg.Top;
            alert.StartShowPM();

            // With no Titr set, the message moves up 7 pixels into the title's room.
            Assert.Equal(top - 7, alert.lblMsg.Top);
        }
    }
}
