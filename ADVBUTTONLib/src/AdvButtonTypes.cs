namespace ADVBUTTONLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of an image in the button's image list, over IAdvImage's IID.
    /// </summary>
    [ComImport, Guid("FC0E37AF-24A9-40D5-9A8C-368B4740DC99")]
    public interface AdvImage : IAdvImage
    {
    }

    /// <summary>
    /// Whether the button takes input (advControl) or only shows its value (advIndicator).
    /// </summary>
    [Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD05")]
    public enum AdvCtrlMode
    {
        advControl,
        advIndicator
    }

    [Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD08")]
    public enum AdvButtonStyles
    {
    }
}
