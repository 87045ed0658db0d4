// Stand-in for the vendor's intensity-graph ActiveX control (CLSID 6A5D6509-FE03-4B8A-9B7D-38EC58B02CD6),
// a renderer: it keeps the mapped points (x, y, z) and fills its area with one cell a point on the grid
// of their distinct x and y values (y upwards), coloured from blue (lowest z) through cyan, green and
// yellow to red (highest). The user's mouse and key actions reach the connected sinks; on the map the
// mouse also gives the x and y under the pointer (MapArea...) and the point whose cell it is on (Map...).
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AdvGraphLib;

namespace Stubs
{
    [Guid("6A5D6509-FE03-4B8A-9B7D-38EC58B02CD6")]
    public class AdvIntensity : StubControl, IAdvIntensity
    {
        private static readonly Color[] Ramp = { Color.Blue, Color.Cyan, Color.Lime, Color.Yellow, Color.Red };
        private double[] xs = new double[0], ys = new double[0], zs = new double[0];
        private double[] columns = new double[0], rows = new double[0];

        public AdvIntensity()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Black;
        }

        private void Map(double[] x, double[] y, double[] z)
        {
            int count = Math.Min(x.Length, Math.Min(y.Length, z.Length));
            xs = x.Take(count).ToArray();
            ys = y.Take(count).ToArray();
            zs = z.Take(count).ToArray();
            columns = xs.Distinct().OrderBy(v => v).ToArray();
            rows = ys.Distinct().OrderBy(v => v).ToArray();
            Invalidate();
        }

        /// <summary>
        /// The value at a position counted in cells from the first one's outer edge, between the
        /// values of the cells beside it (one a cell where there is a single value).
        /// </summary>
        private static double Along(double[] values, double position)
        {
            double f = position - 0.5;
            if (values.Length == 1)
                return values[0] + f;
            int i = Math.Max(0, Math.Min(values.Length - 2, (int)Math.Floor(f)));
            return values[i] + (f - i) * (values[i + 1] - values[i]);
        }

        /// <summary>
        /// The x and y under a pixel, and the point whose cell it is on (-1 for none); false off the map.
        /// </summary>
        private bool At(Point pixel, out object x, out object y, out int point)
        {
            x = y = null;
            point = -1;
            if (xs.Length == 0 || !ClientRectangle.Contains(pixel))
                return false;
            double across = (pixel.X + 0.5) * columns.Length / ClientSize.Width;
            double up = (ClientSize.Height - pixel.Y - 0.5) * rows.Length / ClientSize.Height;
            x = Along(columns, across);
            y = Along(rows, up);
            double column = columns[(int)across], row = rows[(int)up];
            for (int i = 0; i < xs.Length; i++)
                if (xs[i] == column && ys[i] == row)
                    point = i;
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (zs.Length == 0)
                return;
            double low = zs.Min(), high = zs.Max();
            float width = ClientSize.Width / (float)columns.Length, height = ClientSize.Height / (float)rows.Length;
            for (int i = 0; i < zs.Length; i++)
            {
                double t = high > low ? (zs[i] - low) / (high - low) * 4 : 0;
                int stop = Math.Min(3, (int)t);
                Color a = Ramp[stop], b = Ramp[stop + 1];
                double f = t - stop;
                Color color = Color.FromArgb((int)(a.R + (b.R - a.R) * f), (int)(a.G + (b.G - a.G) * f), (int)(a.B + (b.B - a.B) * f));
                using (Brush brush = new SolidBrush(color))
                    e.Graphics.FillRectangle(brush, Array.IndexOf(columns, xs[i]) * width, ClientSize.Height - (Array.IndexOf(rows, ys[i]) + 1) * height, width, height);
            }
        }

        private static short Button(MouseEventArgs e)
        {
            return (short)(e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 0);
        }

        private static short Shift()
        {
            Keys keys = Control.ModifierKeys;
            return (short)(((keys & Keys.Shift) != 0 ? 1 : 0) | ((keys & Keys.Control) != 0 ? 2 : 0) | ((keys & Keys.Alt) != 0 ? 4 : 0));
        }

        private delegate void AreaEvent(short button, short shift, ref object x, ref object y);
        private delegate void PointEvent(short button, short shift, ref object x, ref object y, ref object z);

        /// <summary>
        /// Passes a mouse action on in pixels, then on the map with the x and y under the pointer,
        /// then over a point's cell with that point's x, y and z.
        /// </summary>
        private void RaiseMouse(MouseEventArgs e, Func<_IAdvIntensityGraphEvents, Action<short, short, int, int>> plain,
            Func<_IAdvIntensityGraphEvents, AreaEvent> area, Func<_IAdvIntensityGraphEvents, PointEvent> onPoint)
        {
            short button = Button(e), shift = Shift();
            Raise<_IAdvIntensityGraphEvents>(sink => plain(sink)(button, shift, e.X, e.Y));
            if (!At(e.Location, out object x, out object y, out int point))
                return;
            Raise<_IAdvIntensityGraphEvents>(sink => area(sink)(button, shift, ref x, ref y));
            if (point < 0)
                return;
            object px = xs[point], py = ys[point], pz = zs[point];
            Raise<_IAdvIntensityGraphEvents>(sink => onPoint(sink)(button, shift, ref px, ref py, ref pz));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            RaiseMouse(e, sink => sink.MouseDown, sink => sink.MapAreaMouseDown, sink => sink.MapMouseDown);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            RaiseMouse(e, sink => sink.MouseMove, sink => sink.MapAreaMouseMove, sink => sink.MapMouseMove);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RaiseMouse(e, sink => sink.MouseUp, sink => sink.MapAreaMouseUp, sink => sink.MapMouseUp);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.Click());
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.DblClick());
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.KeyDown((short)e.KeyValue, Shift()));
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.KeyUp((short)e.KeyValue, Shift()));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.KeyPress((short)e.KeyChar));
        }

        public new void Refresh() { Invalidate(); }

        /// <summary>
        /// xyzData is a two-dimensional array of points (x, y, z): one a row, or with pointPerRow false
        /// one a column.
        /// </summary>
        public void MapXYZ(ref object xyzData, ref object pointPerRow)
        {
            Array data = (Array)xyzData;
            bool perRow = pointPerRow == null || pointPerRow is Missing || Convert.ToBoolean(pointPerRow);
            double[][] parts = Enumerable.Range(0, 3).Select(part => Enumerable.Range(0, data.GetLength(perRow ? 0 : 1))
                .Select(i => Convert.ToDouble(perRow ? data.GetValue(i, part) : data.GetValue(part, i))).ToArray()).ToArray();
            Map(parts[0], parts[1], parts[2]);
        }

        public void MapXvsYvsZ(ref object xData, ref object yData, ref object zData)
        {
            Map(GraphPlot.Numbers(xData), GraphPlot.Numbers(yData), GraphPlot.Numbers(zData));
        }

        public void AboutBox() { throw new NotSupportedException(); }
        public void let_Font(stdole.IFontDisp pVal) { Font = OleFont.ToFont(pVal); }
        public void ClearData() { Map(new double[0], new double[0], new double[0]); }
        public void ExportStyle(string szFilePath) { throw new NotSupportedException(); }
        public void ImportStyle(string szFilePath) { throw new NotSupportedException(); }
    }
}
