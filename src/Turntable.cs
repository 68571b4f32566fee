/*
 * The prize wheel that ChouJiang places. A click asks eventTrunStart; only when it answers true the
 * wheel turns, slowing by TurnDown each step, stops with slot ResultNum under the pointer at the top
 * and raises eventTrunStop.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary控件库
{
    /// <summary>
    /// 抽奖转盘
    /// </summary>
    public class Turntable : UserControl
    {
        /// <summary>
        /// 格数，与服务器的奖品个数相同
        /// </summary>
        const int Slots = 8;
        /// <summary>
        /// 停下时指针所指的格
        /// </summary>
        public int ResultNum { get; set; }
        /// <summary>
        /// 每步减少的速度（度）
        /// </summary>
        public float TurnDown { get; set; }
        public delegate void delegateTrunStart(out bool isTrun);
        public delegate void delegateTrunStop();
        /// <summary>
        /// 点击时触发，isTrun 为 true 才转动
        /// </summary>
        public event delegateTrunStart eventTrunStart;
        /// <summary>
        /// 转盘停下时触发
        /// </summary>
        public event delegateTrunStop eventTrunStop;

        readonly Timer timer = new Timer { Interval = 20 };
        readonly Font slotFont = new Font("Arial", 14F, FontStyle.Bold);
        /// <summary>
        /// 转盘顺时针转过的角度
        /// </summary>
        float angle;
        float speed;
        /// <summary>
        /// 停下前还要转的角度
        /// </summary>
        float remaining;

        public Turntable()
        {
            DoubleBuffered = true;
            Cursor = Cursors.Hand;
            timer.Tick += timer_Tick;
        }

        /// <summary>
        /// 第 i 格在指针下时的角度
        /// </summary>
        static float SlotAngle(int i)
        {
            return (360 - i * 360f / Slots) % 360;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (timer.Enabled)
                return;
            bool isTrun = false;
            eventTrunStart?.Invoke(out isTrun);
            if (!isTrun)
                return;
            // three whole turns and on to slot ResultNum; the start speed is the one that, lowered by
            // TurnDown each step, covers that distance
            remaining = 360 * 3 + (SlotAngle(ResultNum) - angle + 360) % 360;
            speed = (float)Math.Sqrt(2 * TurnDown * remaining);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            float step = Math.Min(Math.Max(speed, TurnDown), remaining);
            angle = (angle + step) % 360;
            remaining -= step;
            speed -= TurnDown;
            Invalidate();
            if (remaining <= 0)
            {
                timer.Stop();
                angle = SlotAngle(ResultNum);
                Invalidate();
                eventTrunStop?.Invoke();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float size = Math.Min(Width, Height) - 2, r = size / 2, sweep = 360f / Slots;
            PointF center = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < Slots; i++)
            {
                // slot i's middle is i sweeps clockwise from the top, turned by angle
                float middle = -90 + i * sweep + angle;
                g.FillPie(i % 2 == 0 ? Brushes.Orange : Brushes.Gold, center.X - r, center.Y - r, size, size, middle - sweep / 2, sweep);
                double rad = middle * Math.PI / 180;
                SizeF text = g.MeasureString(i.ToString(), slotFont);
                g.DrawString(i.ToString(), slotFont, Brushes.White, center.X + (float)Math.Cos(rad) * r * 0.7f - text.Width / 2, center.Y + (float)Math.Sin(rad) * r * 0.7f - text.Height / 2);
            }
            g.FillEllipse(Brushes.OrangeRed, center.X - 30, center.Y - 30, 60, 60);
            SizeF go = g.MeasureString("抽奖", Font);
            g.DrawString("抽奖", Font, Brushes.White, center.X - go.Width / 2, center.Y - go.Height / 2);
            // 指针
            g.FillPolygon(Brushes.Red, new[] { new PointF(center.X - 10, center.Y - r), new PointF(center.X + 10, center.Y - r), new PointF(center.X, center.Y - r * 0.82f) });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                slotFont.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
