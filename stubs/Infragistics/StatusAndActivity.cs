// Stand-in for the Infragistics UltraStatusBar (a Windows Forms StatusBar) and
// UltraActivityIndicator (a Control that draws a moving block while started).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusBar, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraActivityIndicator
{
    public class UltraActivityIndicator : Control
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private int position;

        public UltraActivityIndicator()
        {
            DoubleBuffered = true;
            timer.Tick += (s, e) =>
            {
                position = (position + 4) % Math.Max(Width, 1);
                Invalidate();
            };
        }

        public bool AnimationEnabled { get; set; }

        public int AnimationSpeed
        {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(value, 1); }
        }

        /// <summary>Starts the animation, if AnimationEnabled.</summary>
        public void Start()
        {
            timer.Enabled = AnimationEnabled;
        }

        public void Stop()
        {
            timer.Stop();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!timer.Enabled) return;
            int width = Math.Max(Width / 5, 10);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, position - width, 2, width, Math.Max(Height - 4, 1));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
