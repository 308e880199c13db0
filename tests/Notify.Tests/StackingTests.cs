using Xunit;

namespace Notify.Tests
{
    public class StackingTests : AlertTest
    {
        [Fact]
        public void SmallAndLargeAlertsShareTheSlots()
        {
            var small = new _MyAlertSmall { msg = "small", LocationENM = _MyAlertSmall.enmLocation.RightDown };
            small.StartShowPM();
            var large = new _MyAlertLarg("large") { LocationENM = _MyAlertLarg.enmLocation.RightDown };
            large.StartShowPM();

            Assert.Equal("alertRD1", small.Name);
            Assert.Equal("alertRD2", large.Name);
            Assert.Equal(Area.Height - large.Height * 2 - 10, large.Top);
            Assert.Equal(Area.Width - large.Width + 15, large.Left);
        }
    }
}
