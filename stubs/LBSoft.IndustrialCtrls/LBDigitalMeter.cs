// Stand-in for the LBSoft.IndustrialCtrls control library, which no registry serves: only the
// members that Form1 uses. The meter draws its Value in its Format as digits in ForeColor.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LBSoft.IndustrialCtrls.Base
{
    public class LBIndustrialCtrlBase : UserControl
    {
        public LBIndustrialCtrlBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        // Custom renderer; null draws with the control's own painting, the only kind here.
        public object Renderer { get; set; }
    }
}

namespace LBSoft.IndustrialCtrls.Meters
{
    public class LBDigitalMeter : LBSoft.IndustrialCtrls.Base.LBIndustrialCtrlBase
    {
        private double value;
        private string format = "0";

        public string Format
        {
            get { return format; }
            set { format = value; Invalidate(); }
        }

        // Unsigned meters show the magnitude with no minus sign.
        public bool Signed { get; set; }

        public double Value
        {
            get { return value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string digits = (Signed ? value : Math.Abs(value)).ToString(format);
            using (Font probe = new Font(FontFamily.GenericMonospace, 10F, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                // Scale the font so that the digits fill the control's width or height.
                SizeF measured = e.Graphics.MeasureString(digits, probe);
                float scale = Math.Min(ClientSize.Width / measured.Width, ClientSize.Height / measured.Height);
                using (Font font = new Font(probe.FontFamily, Math.Max(1F, 10F * scale), FontStyle.Bold, GraphicsUnit.Pixel))
                using (Brush brush = new SolidBrush(ForeColor))
                using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    e.Graphics.DrawString(digits, font, brush, ClientRectangle, centred);
                }
            }
        }
    }
}
