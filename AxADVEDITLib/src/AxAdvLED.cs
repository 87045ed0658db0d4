/*
 * Wraps the LED control in a Windows Forms AxHost so it can sit on a form. AxHost creates the
 * control from the class id, AttachInterfaces then fetches its IAdvLED interface, and LEDBackColor
 * forwards to that interface.
 */
namespace AxADVEDITLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts the LED control with the class id below. LEDBackColor converts between .NET and OLE
    /// colours.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{c4ee776f-83f8-4bea-89dc-42febbdc41e4}")]
    public class AxAdvLED : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; LEDBackColor throws InvalidActiveXStateException
        /// while it is null.
        /// </summary>
        private ADVEDITLib.IAdvLED ocx;

        /// <summary>
        /// The string passed to AxHost must equal the ClsidAttribute value; it is the class id
        /// AxHost creates.
        /// </summary>
        public AxAdvLED() : 
                base("c4ee776f-83f8-4bea-89dc-42febbdc41e4")
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual System.Drawing.Color LEDBackColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LEDBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // An OLE colour keeps red in the low byte, so pure red is stored by the control as
                // 0x000000FF and comes back here as a Color with R=255, G=0, B=0.
                return AxHost.GetColorFromOleColor(ocx.LEDBackColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LEDBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.LEDBackColor = AxHost.GetOleColorFromColor(value);
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx fails or the object lacks IAdvLED, the exception is swallowed and ocx
                // stays null.
                ocx = (ADVEDITLib.IAdvLED) GetOcx();
            }
            catch
            {
            }
        }
    }
}
