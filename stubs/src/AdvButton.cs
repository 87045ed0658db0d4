// Stand-in for the vendor's toggle-button ActiveX control (CLSID cdfd77e7-8a7c-4b3f-9572-ff48a12a53d6):
// a button showing its caption and its on/off text and colour; a click flips Value, and every
// change of Value reaches the connected sinks as ValueChanged.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ADVBUTTONLib;

namespace Stubs
{
    [Guid("cdfd77e7-8a7c-4b3f-9572-ff48a12a53d6")]
    public class AdvButton : StubControl, IAdvButton
    {
        private bool value;
        private string caption = "";
        private string onText = "";
        private string offText = "";
        private uint onColor = 0x00FF00, offColor = 0x808080, onTextColor = 0, offTextColor = 0xFFFFFF, captionColor = 0;

        public AdvButton()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public bool Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                Raise<_IAdvButtonEvents>(sink => sink.ValueChanged(value));
            }
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public string OnText { get { return onText; } set { onText = value ?? ""; Invalidate(); } }
        public string OffText { get { return offText; } set { offText = value ?? ""; Invalidate(); } }
        public uint OnColor { get { return onColor; } set { onColor = value; Invalidate(); } }
        public uint OffColor { get { return offColor; } set { offColor = value; Invalidate(); } }
        public uint OnTextColor { get { return onTextColor; } set { onTextColor = value; Invalidate(); } }
        public uint OffTextColor { get { return offTextColor; } set { offTextColor = value; Invalidate(); } }
        public uint CaptionColor { get { return captionColor; } set { captionColor = value; Invalidate(); } }
        public AdvCtrlMode Mode { get; set; }
        uint IAdvButton.BackColor { get { return (uint)ColorTranslator.ToOle(BackColor); } set { BackColor = ColorTranslator.FromOle((int)value); } }
        stdole.IFontDisp IAdvButton.Font { get { return new OleFont(Font); } set { Font = OleFont.ToFont(value); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled && Mode == AdvCtrlMode.advControl)
                Value = !Value;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle face = new Rectangle(2, 2, Width - 5, Height - 5);
            Color back = Enabled ? ColorTranslator.FromOle((int)(value ? onColor : offColor)) : SystemColors.Control;
            Color text = Enabled ? ColorTranslator.FromOle((int)(value ? onTextColor : offTextColor)) : SystemColors.GrayText;
            using (Brush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, face);
            ControlPaint.DrawBorder3D(e.Graphics, face, value ? Border3DStyle.Sunken : Border3DStyle.Raised);
            string state = value ? onText : offText;
            Rectangle top = state.Length == 0 || caption.Length == 0 ? face : new Rectangle(face.X, face.Y, face.Width, face.Height / 2);
            Rectangle bottom = caption.Length == 0 ? face : new Rectangle(face.X, face.Y + face.Height / 2, face.Width, face.Height - face.Height / 2);
            TextFormatFlags centre = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            TextRenderer.DrawText(e.Graphics, caption, Font, top, Enabled ? ColorTranslator.FromOle((int)captionColor) : text, centre);
            TextRenderer.DrawText(e.Graphics, state, Font, bottom, text, centre);
        }

        /// <summary>
        /// Styles, images, the about box and object positioning throw NotSupportedException in this
        /// stub instead of acting as in the real control, and ImageCount is always 0.
        /// </summary>
        public void ImportStyle(string bstrFileName) { throw new NotSupportedException(); }
        public void ExportStyle(string bstrFileName) { throw new NotSupportedException(); }
        public void AboutBox() { throw new NotSupportedException(); }
        public void AdjustObjectPosition(string bstrName) { throw new NotSupportedException(); }
        public void ChangeObjectPosition(int nLeft, int nTop, int nRight, int nBottom, bool bMove) { throw new NotSupportedException(); }
        public void let_Font(stdole.IFontDisp ppFont) { Font = OleFont.ToFont(ppFont); }
        public int ImageCount { get { return 0; } }
        public AdvButtonStyles BuildinStyle { get; set; }
        public AdvImage get_Images(object varIndex) { throw new NotSupportedException(); }
        public void set_Images(object varIndex, AdvImage lppObject) { throw new NotSupportedException(); }
    }
}
