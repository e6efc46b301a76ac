// Stand-in for MRG.Controls.UI.LoadingCircle: no package registry serves that library, so this
// is a small spinner written from how the project uses it. While Active, a timer moves the bright
// spoke one step every RotationSpeed milliseconds; the spokes behind it fade out.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    public class LoadingCircle : Control
    {
        /// <summary>
        /// This stub offers only MacOSX, while the MRG library also has Firefox, IE7 and Custom
        /// presets.
        /// </summary>
        public enum StylePresets
        {
            MacOSX
        }

        private readonly Timer timer = new Timer();
        private int position;
        private int numberSpoke = 12;
        private StylePresets stylePreset;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
            Color = Color.DarkGray;
            timer.Tick += OnTick;
            StylePreset = StylePresets.MacOSX;
        }

        public bool Active
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        public Color Color { get; set; }
        public int InnerCircleRadius { get; set; }
        public int OuterCircleRadius { get; set; }
        public int SpokeThickness { get; set; }

        public int NumberSpoke
        {
            get { return numberSpoke; }
            set { numberSpoke = Math.Max(1, value); position %= numberSpoke; Invalidate(); }
        }

        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(1, value); }
        }

        public StylePresets StylePreset
        {
            get { return stylePreset; }
            set
            {
                stylePreset = value;
                if (value == StylePresets.MacOSX)
                {
                    NumberSpoke = 12;
                    SpokeThickness = 2;
                    InnerCircleRadius = 5;
                    OuterCircleRadius = 11;
                    RotationSpeed = 80;
                }
                Invalidate();
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            position = (position + 1) % numberSpoke;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float cx = ClientSize.Width / 2f;
            float cy = ClientSize.Height / 2f;
            for (int i = 0; i < numberSpoke; i++)
            {
                // Age 0 is the leading spoke at full colour; older spokes fade towards a quarter.
                int age = (position - i + numberSpoke) % numberSpoke;
                int alpha = Active ? 255 - age * 192 / numberSpoke : 64;
                double angle = 2 * Math.PI * i / numberSpoke;
                float dx = (float)Math.Cos(angle);
                float dy = (float)Math.Sin(angle);
                using (Pen pen = new Pen(Color.FromArgb(alpha * Color.A / 255, Color), SpokeThickness))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen, cx + dx * InnerCircleRadius, cy + dy * InnerCircleRadius,
                        cx + dx * OuterCircleRadius, cy + dy * OuterCircleRadius);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
