using System.Linq;
using Xunit;

namespace Notify.Tests
{
    public class StackingTests : AlertTest
    {
        [Fact]
        public void SmallAndLargeAlertsShareTheSlots()
        {
            // Both kinds count in the same RD slots, so the large alert takes slot 2.
            var small = new _MyAlertSmall { msg = "small", LocationENM = _MyAlertSmall.enmLocation.RightDown };
            small.StartShowPM();
            var large = new _MyAlertLarg("large") { LocationENM = _MyAlertLarg.enmLocation.RightDown };
            large.StartShowPM();

            Assert.Equal("alertRD1", small.Name);
            Assert.Equal("alertRD2", large.Name);
            // Top comes from the alert's own height times its slot number, plus a 10-pixel gap.
            Assert.Equal(Area.Height - large.Height * 2 - 10, large.Top);
            Assert.Equal(Area.Width - large.Width + 15, large.Left);
        }

        [Fact]
        public void FullLocationsHandOnAroundTheRingUntilNoneIsLeft()
        {
            var alerts = Enumerable.Range(0, 7).Select(i => new _MyAlertSmall { msg = "m" + i, LocationENM = _MyAlertSmall.enmLocation.RightDown }).ToList();
            foreach (var alert in alerts)
            {
                // A limit of one per location hands each later alert on through RD, LD, MT, RT, LT
                // and MD. The seventh finds no room, keeps its type name and is not shown.
                alert.nCountPM = 1;
                alert.StartShowPM();
            }

            Assert.Equal(new[] { "alertRD1", "alertLD1", "alertMT0", "alertRT0", "alertLT0", "alertMD1", "_MyAlertSmall" },
                alerts.Select(a => a.Name));
            Assert.Equal(15, alerts[1].Left);
            Assert.False(alerts[6].Visible);
        }

        [Fact]
        public void ClosedAlertFreesItsSlot()
        {
            var first = new _MyAlertSmall { LocationENM = _MyAlertSmall.enmLocation.RightDown };
            first.StartShowPM();
            // Closing frees the slot, so the next alert reuses slot 1.
            first.Close();
            var next = new _MyAlertSmall { LocationENM = _MyAlertSmall.enmLocation.RightDown };
            next.StartShowPM();

            Assert.Equal("alertRD1", next.Name);
        }

        [Fact]
        public void LeftTopStacksBelowTheRealHeightAbove()
        {
            var tall = new _MyAlertLarg(string.Join(" ", Enumerable.Repeat("word", 60)));
            tall.StartShowPM();
            var next = new _MyAlertLarg("next");
            next.StartShowPM();

            Assert.Equal("alertLT1", next.Name);
            // Top is the tall alert's real height plus 6 plus 25, not a multiple of next's own
            // height.
            Assert.Equal(tall.Height + 6 + 25, next.Top);
        }
    }
}
