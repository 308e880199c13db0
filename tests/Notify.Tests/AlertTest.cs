using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Notify.Tests
{
    /// <summary>
    /// Base of the alert tests: the forms are shared state, so each test pumps messages on its own
    /// thread and closes every form it opened.
    /// </summary>
    public abstract class AlertTest : IDisposable
    {
        protected static readonly System.Drawing.Rectangle Area = Screen.PrimaryScreen.WorkingArea;

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        protected static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(1);
            }
            return true;
        }

        /// <summary>Raises a control's Click as a mouse click on it would.</summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            Application.DoEvents();
        }
    }

    public class SmallAlertTests : AlertTest
    {
        [Fact]
        public void ShowsInItsFirstSlotFadesInAndClosesByItself()
        {
            var alert = new _MyAlertSmall { msg = "Saved", Titr = "Notify", Second = 1, LocationENM = _MyAlertSmall.enmLocation.RightDown };
            alert.StartShowPM();

            Assert.Equal("alertRD1", alert.Name);
            Assert.Equal(Area.Height - alert.Height - 5, alert.Top);
            Assert.True(Pump(() => alert.action == _MyAlertSmall.enmAction.wait));
            Assert.Equal(1.0, alert.Opacity);
            Assert.Equal(Area.Width - alert.Width - 5, alert.Left);
            Assert.Equal("Saved", alert.lblMsg.Text);
            Assert.Matches(@"^\d{1,2}:\d{1,2}:\d{1,2}$", alert.lblDateTime.Text);
            Assert.True(Pump(() => alert.IsDisposed));
        }

        [Fact]
        public void ShorthandMessageShowsItsFullSentence()
        {
            var alert = new _MyAlertSmall { msg = "حذف" };
            alert.StartShowPM();

            Assert.Equal("حذف اطلاعات با موفقيت صورت گرفت", alert.lblMsg.Text);
        }
    }
}
