// Stand-in for the vendor's LED ActiveX control (CLSID C4EE776F-83F8-4BEA-89DC-42FEBBDC41E4):
// a round lamp painted in LEDBackColor.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ADVEDITLib;

namespace Stubs
{
    [Guid("C4EE776F-83F8-4BEA-89DC-42FEBBDC41E4")]
    public class AdvLED : StubControl, IAdvLED
    {
        private uint ledBackColor = 0x808080;

        public uint LEDBackColor
        {
            get { return ledBackColor; }
            set { ledBackColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int size = Math.Max(1, Math.Min(Width, Height) - 2);
            Rectangle lamp = new Rectangle((Width - size) / 2, (Height - size) / 2, size - 1, size - 1);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush brush = new SolidBrush(ColorTranslator.FromOle((int)ledBackColor)))
                e.Graphics.FillEllipse(brush, lamp);
            e.Graphics.DrawEllipse(Pens.DimGray, lamp);
        }

        /// <summary>
        /// The range, style and about-box calls throw NotSupportedException in this stub, while the
        /// real control carries them out.
        /// </summary>
        public void SetMinMax(object min, object max) { throw new NotSupportedException(); }
        public void ImportStyle(string szFilePath) { throw new NotSupportedException(); }
        public void ExportStyle(string szFilePath) { throw new NotSupportedException(); }
        public void Redraw() { Invalidate(); }
        public void AboutBox() { throw new NotSupportedException(); }
    }
}
