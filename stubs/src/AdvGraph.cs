// Stand-in for the vendor's graph ActiveX control (CLSID 888D03AC-7E04-45A3-8D03-494AFED8A194), a
// renderer: it keeps axes, plots and cursors and draws them on a 10 x 10 division grid, each plot
// scaled by its X and Y axes, with lines or point marks, and each visible cursor as its line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AdvGraphLib;

namespace Stubs
{
    [Guid("888D03AC-7E04-45A3-8D03-494AFED8A194")]
    public class AdvGraph : StubControl, IAdvGraph
    {
        private readonly GraphAxes axes;
        private readonly GraphPlots plots;
        private readonly GraphCursors cursors;
        private uint plotAreaColor;
        private string caption = "";

        public AdvGraph()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            axes = new GraphAxes(this);
            plots = new GraphPlots(this);
            cursors = new GraphCursors(this);
            axes.Add();
            axes.Add();
            TemplatePlot = new GraphPlot(this);
        }

        public IAdvAxes Axes { get { return axes; } }
        public IAdvPlots Plots { get { return plots; } }
        public IAdvCursors Cursors { get { return cursors; } }
        public IAdvAnnotations Annotations { get; } = new GraphAnnotations();
        public IAdvPlot TemplatePlot { get; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public uint PlotAreaColor { get { return plotAreaColor; } set { plotAreaColor = value; Invalidate(); } }
        public uint FrameColor { get; set; }
        /// <summary>
        /// Frame3D through CaptionTransparent, apart from CaptionColor, are only stored in this
        /// stub. Painting never reads them, so the frame, gradient, transparency, tracking, chart
        /// and caption-background settings of the real control have no effect here.
        /// </summary>
        public bool Frame3D { get; set; }
        public AdvFrameStyle FrameStyle { get; set; }
        public bool GradientColorInPlotArea { get; set; }
        public uint PlotAreaBeginColor { get; set; }
        public uint PlotAreaEndColor { get; set; }
        public bool PlotAreaTransparent { get; set; }
        public AdvGraphTrackMode TrackMode { get; set; }
        public bool ImmediateRefresh { get; set; }
        public int ChartLength { get; set; }
        public AdvChartStyle ChartStyle { get; set; }
        public double DefaultXFirst { get; set; }
        public double DefaultXInc { get; set; } = 1;
        public bool DefaultPlotPerRow { get; set; }
        public uint CaptionColor { get; set; } = 0xFFFFFF;
        public uint CaptionBackColor { get; set; }
        public bool CaptionTransparent { get; set; }
        stdole.IFontDisp IAdvGraph.Font { get { return new OleFont(Font); } set { Font = OleFont.ToFont(value); } }
        public void let_Font(stdole.IFontDisp pVal) { Font = OleFont.ToFont(pVal); }

        public new void Refresh() { Invalidate(); }

        public void ClearData()
        {
            foreach (GraphPlot plot in plots.Items)
                plot.Clear();
        }

        /// <summary>
        /// The plot area: the control less a small margin.
        /// </summary>
        private Rectangle Area { get { return new Rectangle(4, 4, Math.Max(1, Width - 9), Math.Max(1, Height - 9)); } }

        internal float ToScreenX(GraphAxis axis, double x)
        {
            Rectangle area = Area;
            return (float)(area.Left + (x - axis.Min) / (axis.Max - axis.Min) * area.Width);
        }

        internal float ToScreenY(GraphAxis axis, double y)
        {
            Rectangle area = Area;
            double part = (y - axis.Min) / (axis.Max - axis.Min) * area.Height;
            return (float)(axis.Inverted ? area.Bottom - part : area.Top + part);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = Area;
            g.Clear(ColorTranslator.FromOle((int)FrameColor));
            Color back = ColorTranslator.FromOle((int)plotAreaColor);
            using (Brush brush = new SolidBrush(back))
                g.FillRectangle(brush, area);
            Color gridColor = back.GetBrightness() < 0.5f ? Color.FromArgb(90, 90, 90) : Color.FromArgb(170, 170, 170);
            using (Pen grid = new Pen(gridColor) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            {
                for (int i = 0; i <= 10; i++)
                {
                    float x = area.Left + area.Width * i / 10f, y = area.Top + area.Height * i / 10f;
                    g.DrawLine(grid, x, area.Top, x, area.Bottom);
                    g.DrawLine(grid, area.Left, y, area.Right, y);
                }
            }
            g.SetClip(area);
            foreach (GraphPlot plot in plots.Items.Where(p => p.Visible))
                plot.Draw(g);
            foreach (GraphCursor cursor in cursors.Items.Where(c => c.Visible))
                cursor.Draw(g, area);
            g.ResetClip();
            if (caption.Length > 0)
                TextRenderer.DrawText(g, caption, Font, new Point(area.Left + 4, area.Top + 2), ColorTranslator.FromOle((int)CaptionColor));
        }

        /// <summary>
        /// AboutBox, the style files and every graph-level plot and chart call throw
        /// NotSupportedException in this stub, where the real control plots the data. Data here
        /// only reaches a plot through that plot's own PlotY or PlotXvsY.
        /// </summary>
        public void AboutBox() { throw new NotSupportedException(); }
        public void PlotY(ref object yData, ref object xFirst, ref object xInc, ref object bPlotPerRow) { throw new NotSupportedException(); }
        public void PlotXY(ref object xyData, ref object bPlotPerRow) { throw new NotSupportedException(); }
        public void PlotXvsY(ref object xData, ref object yData, ref object bPlotPerRow) { throw new NotSupportedException(); }
        public void ChartY(ref object yData, ref object xInc, ref object bChartPerRow) { throw new NotSupportedException(); }
        public void ExportStyle(string szFilePath) { throw new NotSupportedException(); }
        public void ImportStyle(string szFilePath) { throw new NotSupportedException(); }
        public void ChartXY(ref object xyData, ref object bChartPerRow) { throw new NotSupportedException(); }
        public void ChartXvsY(ref object xData, ref object yData, ref object bChartPerRow) { throw new NotSupportedException(); }
        public void ArrayConversion(ref object arraySrc, out object arrayDest, ref object channelCnt, ref object dataCntPerChannel, bool bToNormal = true, bool bDataPerRow = true) { throw new NotSupportedException(); }
        public void ChartFile(string fileName, int startSampleIndex = 0, int sampleCountAll = 0, int sampleCountPerTime = 0, int timeInterval = 500) { throw new NotSupportedException(); }
        public void ChartFileStop() { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Items of a graph collection, reached by index or, where the item has one, by name.
    /// </summary>
    public abstract class GraphCollection<T> where T : class
    {
        internal readonly List<T> Items = new List<T>();
        protected readonly AdvGraph Graph;

        protected GraphCollection(AdvGraph graph) { Graph = graph; }

        public int Count { get { return Items.Count; } }

        protected T Find(object index)
        {
            int i = index is string name ? IndexFromName(name) : Convert.ToInt32(index);
            if (i < 0 || i >= Items.Count)
                throw new ArgumentOutOfRangeException(nameof(index), index, "No such item.");
            return Items[i];
        }

        protected T Added(T item)
        {
            Items.Add(item);
            Graph.Invalidate();
            return item;
        }

        public virtual int IndexFromName(string Name) { return -1; }

        public void Remove(object index)
        {
            Items.Remove(Find(index));
            Graph.Invalidate();
        }

        public void RemoveAll()
        {
            Items.Clear();
            Graph.Invalidate();
        }
    }

    public class GraphAxes : GraphCollection<GraphAxis>, IAdvAxes
    {
        public GraphAxes(AdvGraph graph) : base(graph) { }
        public IAdvAxis Item(object index) { return Find(index); }
        public IAdvAxis Add() { return Added(new GraphAxis(Graph)); }
    }

    public class GraphAxis : IAdvAxis
    {
        private readonly AdvGraph graph;
        private object minimum = 0.0, maximum = 10.0;
        private bool inverted;

        public GraphAxis(AdvGraph graph) { this.graph = graph; }

        public object Minimum { get { return minimum; } set { minimum = value; graph.Invalidate(); } }
        public object Maximum { get { return maximum; } set { maximum = value; graph.Invalidate(); } }
        public bool Inverted { get { return inverted; } set { inverted = value; graph.Invalidate(); } }
        internal double Min { get { return Convert.ToDouble(minimum); } }
        internal double Max { get { return Convert.ToDouble(maximum); } }
    }

    public class GraphPlots : GraphCollection<GraphPlot>, IAdvPlots
    {
        public GraphPlots(AdvGraph graph) : base(graph) { }
        public IAdvPlot Item(object index) { return Find(index); }
        public IAdvPlot Add() { return Added(new GraphPlot(Graph)); }
        public override int IndexFromName(string Name) { return Items.FindIndex(p => p.Name == Name); }
    }

    public class GraphPlot : IAdvPlot
    {
        private readonly AdvGraph graph;
        private double[] xs = new double[0], ys = new double[0];
        private bool visible = true, drawLines = true;
        private uint lineColor = 0x00FF00, pointColor = 0x00FF00;
        private int lineWidth = 1;
        private AdvPointStyle pointStyle = AdvPointStyle.advPSNone;
        private AdvPointSize pointSize = AdvPointSize.advMedium;
        private IAdvAxis yAxis;

        public GraphPlot(AdvGraph graph)
        {
            this.graph = graph;
            XAxis = graph.Axes.Item(0);
            yAxis = graph.Axes.Item(1);
        }

        public string _Name { get { return Name; } set { Name = value; } }
        public string Name { get; set; } = "";
        public bool Visible { get { return visible; } set { visible = value; graph.Invalidate(); } }
        public bool DrawLines { get { return drawLines; } set { drawLines = value; graph.Invalidate(); } }
        public uint LineColor { get { return lineColor; } set { lineColor = value; graph.Invalidate(); } }
        public uint PointColor { get { return pointColor; } set { pointColor = value; graph.Invalidate(); } }
        public int LineWidth { get { return lineWidth; } set { lineWidth = value; graph.Invalidate(); } }
        public AdvPointStyle PointStyle { get { return pointStyle; } set { pointStyle = value; graph.Invalidate(); } }
        public AdvPointSize PointSize { get { return pointSize; } set { pointSize = value; graph.Invalidate(); } }
        public IAdvAxis XAxis { get; }
        public IAdvAxis YAxis { get { return yAxis; } set { yAxis = value; graph.Invalidate(); } }
        public void let_YAxis(IAdvAxis pVal) { YAxis = pVal; }
        public object DefaultXFirst { get; set; } = 0.0;
        public object DefaultXInc { get; set; } = 1.0;
        /// <summary>
        /// LineStyle through MultiPlot are only stored, and Draw ignores them. So line styles,
        /// interpolation, base lines and fills, and auto-scaling of the real control do not happen
        /// here.
        /// </summary>
        public AdvLineStyle LineStyle { get; set; }
        public AdvInterpolation Interpolation { get; set; }
        public object BaseValue { get; set; }
        public bool FillToBase { get; set; }
        public bool LineToBase { get; set; }
        public uint LineToBaseColor { get; set; }
        public uint FillToBaseColor { get; set; }
        public bool DefaultXInFirstRow { get; set; }
        public bool AutoScale { get; set; }
        public bool MultiPlot { get; set; }
        public int index { get { return graph.Plots is GraphPlots p ? p.Items.IndexOf(this) : -1; } }

        /// <summary>
        /// The numbers of an array of any numeric type.
        /// </summary>
        internal static double[] Numbers(object data)
        {
            return ((Array)data).Cast<object>().Select(Convert.ToDouble).ToArray();
        }

        private static double NumberOr(object value, object fallback)
        {
            return Convert.ToDouble(value == null || value is Missing ? fallback : value);
        }

        public void PlotY(ref object yData, ref object xFirst, ref object xInc)
        {
            double first = NumberOr(xFirst, DefaultXFirst), inc = NumberOr(xInc, DefaultXInc);
            ys = Numbers(yData);
            xs = Enumerable.Range(0, ys.Length).Select(i => first + i * inc).ToArray();
            graph.Invalidate();
        }

        public void PlotXvsY(ref object xData, ref object yData)
        {
            double[] x = Numbers(xData), y = Numbers(yData);
            int count = Math.Min(x.Length, y.Length);
            xs = x.Take(count).ToArray();
            ys = y.Take(count).ToArray();
            graph.Invalidate();
        }

        public void Clear()
        {
            xs = new double[0];
            ys = new double[0];
            graph.Invalidate();
        }

        internal void Draw(Graphics g)
        {
            GraphAxis xAxis = (GraphAxis)XAxis, y = (GraphAxis)yAxis;
            PointF[] points = new PointF[ys.Length];
            for (int i = 0; i < points.Length; i++)
                points[i] = new PointF(graph.ToScreenX(xAxis, xs[i]), graph.ToScreenY(y, ys[i]));
            if (drawLines && points.Length > 1)
                using (Pen pen = new Pen(ColorTranslator.FromOle((int)lineColor), lineWidth))
                    g.DrawLines(pen, points);
            if (pointStyle == AdvPointStyle.advPSNone)
                return;
            Color color = ColorTranslator.FromOle((int)pointColor);
            float r = pointStyle == AdvPointStyle.Dot ? 1 : 2 + 2 * (int)pointSize;
            using (Brush brush = new SolidBrush(color))
            using (Pen pen = new Pen(color))
            {
                foreach (PointF p in points)
                {
                    RectangleF mark = new RectangleF(p.X - r, p.Y - r, 2 * r, 2 * r);
                    switch (pointStyle)
                    {
                        case AdvPointStyle.advPSEmptySquare: g.DrawRectangle(pen, mark.X, mark.Y, mark.Width, mark.Height); break;
                        case AdvPointStyle.advPSEmptyCircle: g.DrawEllipse(pen, mark); break;
                        case AdvPointStyle.advPSSolidCircle: g.FillEllipse(brush, mark); break;
                        case AdvPointStyle.advPSCross:
                        case AdvPointStyle.advPSAsterisk:
                            g.DrawLine(pen, p.X - r, p.Y, p.X + r, p.Y);
                            g.DrawLine(pen, p.X, p.Y - r, p.X, p.Y + r);
                            if (pointStyle == AdvPointStyle.advPSCross) break;
                            goto case AdvPointStyle.advPSXPt;
                        case AdvPointStyle.advPSXPt:
                            g.DrawLine(pen, mark.Left, mark.Top, mark.Right, mark.Bottom);
                            g.DrawLine(pen, mark.Left, mark.Bottom, mark.Right, mark.Top);
                            break;
                        default: g.FillRectangle(brush, mark); break;
                    }
                }
            }
        }

        /// <summary>
        /// TheObject is always IntPtr.Zero and BasePlotIndex always -1 in this stub. BasePlot and
        /// BaseType are stored without any effect on drawing.
        /// </summary>
        public IntPtr TheObject { get { return IntPtr.Zero; } }
        public IAdvPlot BasePlot { get; set; }
        public void let_BasePlot(IAdvPlot pVal) { BasePlot = pVal; }
        public AdvPlotBaseType BaseType { get; set; }
        public int BasePlotIndex { get { return -1; } }
        /// <summary>
        /// Per-plot PlotXY, ChangeIndex and the chart calls throw NotSupportedException here
        /// instead of acting.
        /// </summary>
        public void PlotXY(ref object xyData, ref object bXInFirstRow) { throw new NotSupportedException(); }
        public void ChangeIndex(int lNewIndex) { throw new NotSupportedException(); }
        public void ChartY(ref object yData, ref object xInc) { throw new NotSupportedException(); }
        public void ChartXY(ref object xyData, ref object bXInFirstRow) { throw new NotSupportedException(); }
        public void ChartXvsY(ref object xData, ref object yData) { throw new NotSupportedException(); }
    }

    public class GraphCursors : GraphCollection<GraphCursor>, IAdvCursors
    {
        public GraphCursors(AdvGraph graph) : base(graph) { }
        public IAdvCursor Item(object index) { return Find(index); }
        public IAdvCursor Add() { return Added(new GraphCursor(Graph)); }
        public override int IndexFromName(string Name) { return Items.FindIndex(c => c.Name == Name); }
    }

    public class GraphCursor : IAdvCursor
    {
        private readonly AdvGraph graph;
        private bool visible = true;
        private uint color = 0xFFFFFF;
        private IAdvPlot plot;
        private AdvCrosshairsStyle crosshairsStyle = AdvCrosshairsStyle.advCrosshairsMajorX;
        private object xPosition = 0.0, yPosition = 0.0;

        public GraphCursor(AdvGraph graph) { this.graph = graph; }

        public string _Name { get { return Name; } set { Name = value; } }
        public string Name { get; set; } = "";
        public bool Visible { get { return visible; } set { visible = value; graph.Invalidate(); } }
        public uint Color { get { return color; } set { color = value; graph.Invalidate(); } }
        public IAdvPlot Plot { get { return plot; } set { plot = value; graph.Invalidate(); } }
        public void let_Plot(IAdvPlot pVal) { Plot = pVal; }
        public AdvCrosshairsStyle CrosshairsStyle { get { return crosshairsStyle; } set { crosshairsStyle = value; graph.Invalidate(); } }
        public object XPosition { get { return xPosition; } set { xPosition = value; graph.Invalidate(); } }
        public object YPosition { get { return yPosition; } set { yPosition = value; graph.Invalidate(); } }
        public void SetPosition(ref object XPosition, ref object YPosition) { this.XPosition = XPosition; this.YPosition = YPosition; }
        /// <summary>
        /// LineStyle, SnapMode, PointStyle and pointIndex are only stored. Draw always uses a
        /// dashed line and never snaps the cursor to a plot point.
        /// </summary>
        public AdvLineStyle LineStyle { get; set; }
        public int LineWidth { get; set; } = 1;
        public AdvCursorSnapMode SnapMode { get; set; }
        public AdvPointStyle PointStyle { get; set; }
        public int pointIndex { get; set; }
        public int plotIndex { get { return plot == null ? -1 : plot.index; } }
        public int index { get { return ((GraphCursors)graph.Cursors).Items.IndexOf(this); } }

        internal void Draw(Graphics g, Rectangle area)
        {
            using (Pen pen = new Pen(ColorTranslator.FromOle((int)color), LineWidth) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                // Only the MajorY and MajorX crosshair styles draw, each as one full-width or
                // full-height line; any other style draws nothing in this stub.
                if (crosshairsStyle == AdvCrosshairsStyle.advCrosshairsMajorY)
                {
                    float y = graph.ToScreenY((GraphAxis)(plot ?? graph.TemplatePlot).YAxis, Convert.ToDouble(yPosition));
                    g.DrawLine(pen, area.Left, y, area.Right, y);
                }
                else if (crosshairsStyle == AdvCrosshairsStyle.advCrosshairsMajorX)
                {
                    float x = graph.ToScreenX((GraphAxis)graph.Axes.Item(0), Convert.ToDouble(xPosition));
                    g.DrawLine(pen, x, area.Top, x, area.Bottom);
                }
            }
        }
    }

    public class GraphAnnotations : IAdvAnnotations
    {
    }
}
