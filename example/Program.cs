using System;
using System.Windows.Forms;

namespace Notify.Example
{
    /// <summary>
    /// Shows alerts as a program using Notify does.
    /// Arguments: small|large, the kind (Success, Warning, Error, Info, Phone, Message, Chat),
    /// the location (leftTop, LeftDown, RightTop, RightDown, MiddelTop, MiddelDown), the seconds,
    /// the title, then one or more messages, one alert each.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.Error.WriteLine("usage: small|large KIND LOCATION SECONDS TITLE MESSAGE...");
                Environment.Exit(2);
            }
            int open = 0;
            for (int i = 5; i < args.Length; i++)
            {
                Form alert;
                if (args[0] == "large")
                {
                    var large = new _MyAlertLarg(args[i]);
                    large.TypeMessage = (_MyAlertLarg.enmTypeMessage)Enum.Parse(typeof(_MyAlertLarg.enmTypeMessage), args[1]);
                    large.LocationENM = (_MyAlertLarg.enmLocation)Enum.Parse(typeof(_MyAlertLarg.enmLocation), args[2]);
                    large.Second = int.Parse(args[3]);
                    large.Titr = args[4];
                    large.StartShowPM();
                    alert = large;
                }
                else
                {
                    var small = new _MyAlertSmall();
                    small.TypeMessage = (_MyAlertSmall.enmTypeMessage)Enum.Parse(typeof(_MyAlertSmall.enmTypeMessage), args[1]);
                    small.LocationENM = (_MyAlertSmall.enmLocation)Enum.Parse(typeof(_MyAlertSmall.enmLocation), args[2]);
                    small.Second = int.Parse(args[3]);
                    small.Titr = args[4];
                    small.msg = args[i];
                    small.StartShowPM();
                    alert = small;
                }
                Console.WriteLine(alert.Name + " " + alert.Location);
                if (!alert.Visible) continue;
                open++;
                alert.FormClosed += (s, e) => { if (--open == 0) Application.ExitThread(); };
            }
            if (open > 0) Application.Run();
        }
    }
}
