// Stand-in for the Guna.UI2.WinForms control library, which no package registry here serves.
// It holds only the members Notify's forms use, written from those callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Guna.UI2.WinForms.Enums
{
    public enum ShadowMode { Circle }
}

namespace Guna.UI2.WinForms
{
    /// <summary>
    /// Rounds the corners of its target control: the target's Region becomes a rounded rectangle
    /// of BorderRadius, made anew whenever the target is resized.
    /// </summary>
    public class Guna2Elipse : Component
    {
        private Control target;

        public Guna2Elipse(IContainer container)
        {
            container.Add(this);
        }

        public int BorderRadius { get; set; }

        public Control TargetControl
        {
            get { return target; }
            set
            {
                if (target != null) target.SizeChanged -= Target_SizeChanged;
                target = value;
                if (target == null) return;
                target.SizeChanged += Target_SizeChanged;
                Target_SizeChanged(target, EventArgs.Empty);
            }
        }

        private void Target_SizeChanged(object sender, EventArgs e)
        {
            int d = Math.Max(1, BorderRadius * 2);
            int w = target.Width, h = target.Height;
            var path = new GraphicsPath();
            path.AddArc(0, 0, d, d, 180, 90);
            path.AddArc(w - d, 0, d, d, 270, 90);
            path.AddArc(w - d, h - d, d, d, 0, 90);
            path.AddArc(0, h - d, d, d, 90, 90);
            path.CloseFigure();
            target.Region = new Region(path);
        }
    }

    public class ShadowDecoration
    {
        public int Depth { get; set; }
        public Enums.ShadowMode Mode { get; set; }
        public Padding Shadow { get; set; }
    }

    /// <summary>
    /// A round button: a circle in FillColor with a BorderColor edge and its Text in ForeColor.
    /// A click raises Click as on any control.
    /// </summary>
    public class Guna2CircleButton : Control
    {
        public Guna2CircleButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public bool Animated { get; set; }
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
        public bool TextFormatNoPrefix { get; set; }
        public bool UseTransparentBackground { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        protected override void OnPaint(PaintEventArgs e)
        {
            var circle = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var fill = new SolidBrush(FillColor)) e.Graphics.FillEllipse(fill, circle);
            using (var edge = new Pen(BorderColor)) e.Graphics.DrawEllipse(edge, circle);
            var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            if (TextFormatNoPrefix) flags |= TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }
}
