// Stand-in for the vendor's intensity-graph ActiveX control (CLSID 6A5D6509-FE03-4B8A-9B7D-38EC58B02CD6):
// a plain plot area that passes the user's mouse and key actions on to the connected sinks.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AdvGraphLib;

namespace Stubs
{
    [Guid("6A5D6509-FE03-4B8A-9B7D-38EC58B02CD6")]
    public class AdvIntensity : StubControl, IAdvIntensity
    {
        public AdvIntensity()
        {
            BackColor = System.Drawing.Color.Black;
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.MouseDown(Button(e), Shift(), e.X, e.Y));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.MouseMove(Button(e), Shift(), e.X, e.Y));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Raise<_IAdvIntensityGraphEvents>(sink => sink.MouseUp(Button(e), Shift(), e.X, e.Y));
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
        public void MapXYZ(ref object xyzData, ref object pointPerRow) { throw new NotSupportedException(); }
        public void MapXvsYvsZ(ref object xData, ref object yData, ref object zData) { throw new NotSupportedException(); }
        public void AboutBox() { throw new NotSupportedException(); }
        public void let_Font(stdole.IFontDisp pVal) { Font = OleFont.ToFont(pVal); }
        public void ClearData() { throw new NotSupportedException(); }
        public void ExportStyle(string szFilePath) { throw new NotSupportedException(); }
        public void ImportStyle(string szFilePath) { throw new NotSupportedException(); }
    }
}
