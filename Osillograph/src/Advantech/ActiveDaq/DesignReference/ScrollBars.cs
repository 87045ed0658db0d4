using System.Windows.Forms;

namespace Advantech.ActiveDaq.DesignReference
{
    /// <summary>
    /// Scroll bars whose Scroll event carries the value they had before, as the handlers compare
    /// NewValue with OldValue. Mono's scroll bars leave OldValue at -1; these fill it in from the
    /// value still held, so a step reports its direction once and the EndScroll after it no change.
    /// </summary>
    public class VerticalScrollBar : VScrollBar
    {
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se.OldValue == -1 ? new ScrollEventArgs(se.Type, Value, se.NewValue, se.ScrollOrientation) : se);
        }
    }

    public class HorizontalScrollBar : HScrollBar
    {
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se.OldValue == -1 ? new ScrollEventArgs(se.Type, Value, se.NewValue, se.ScrollOrientation) : se);
        }
    }
}
