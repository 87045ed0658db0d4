// Stand-in for System.Windows.Forms.AxHost, the ActiveX container: Mono has no COM, so its AxHost
// throws as soon as a handle is made. This one creates the stand-in control whose [Guid] is the
// wrapper's CLSID, shows it filling the host and connects the wrapper's event sink to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Stubs
{
    public class ActiveXContainer : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private Control ocx;
        private bool initializing;

        protected ActiveXContainer(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid) { Value = clsid; }
            public string Value { get; }
        }

        public enum ActiveXInvokeKind { MethodInvoke, PropertyGet, PropertySet }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base("The control is not created: " + kind + " " + name + " cannot run.") { }
        }

        public delegate void AboutBoxDelegate();

        /// <summary>
        /// Connects a sink to a control's events: the control calls every connected sink that
        /// implements the event interface.
        /// </summary>
        public class ConnectionPointCookie
        {
            private StubControl source;
            private readonly object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                if (!(source is StubControl control) || !eventInterface.IsInstanceOfType(sink))
                    throw new InvalidCastException("The control has no connection point for " + eventInterface.Name + ".");
                this.source = control;
                this.sink = sink;
                control.Sinks.Add(sink);
            }

            public void Disconnect()
            {
                source?.Sinks.Remove(sink);
                source = null;
            }
        }

        /// <summary>
        /// This stub ignores the delegate it is given, whereas AxHost keeps it to show the
        /// control's About box.
        /// </summary>
        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
        }

        public object GetOcx()
        {
            return ocx;
        }

        protected bool PropsValid()
        {
            return ocx != null;
        }

        protected virtual void AttachInterfaces() { }
        protected virtual void CreateSink() { }
        protected virtual void DetachSink() { }

        public new virtual bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            CreateOcx();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!initializing)
                CreateOcx();
        }

        private void CreateOcx()
        {
            if (ocx != null)
                return;
            // Instead of creating a registered COM object as AxHost does, this stub looks for a
            // Control type in this assembly whose GUID equals the CLSID. A CLSID with no such type
            // throws COMException.
            Type type = typeof(ActiveXContainer).Assembly.GetTypes().FirstOrDefault(t => t.GUID == clsid && typeof(Control).IsAssignableFrom(t));
            if (type == null)
                throw new COMException("Class not registered: {" + clsid + "}");
            ocx = (Control)Activator.CreateInstance(type);
            ocx.Dock = DockStyle.Fill;
            Controls.Add(ocx);
            AttachInterfaces();
            CreateSink();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ocx != null)
                DetachSink();
            base.Dispose(disposing);
        }

        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        protected static uint GetOleColorFromColor(Color color)
        {
            return (uint)ColorTranslator.ToOle(color);
        }

        protected static object GetIFontFromFont(Font font)
        {
            // This stub returns a managed OleFont that copies the font's properties, not a COM
            // font object; a null font still gives null.
            return font == null ? null : new OleFont(font);
        }

        protected static Font GetFontFromIFont(object font)
        {
            return font == null ? null : OleFont.ToFont((stdole.IFontDisp)font);
        }
    }

    /// <summary>
    /// An OLE font (IFontDisp) holding what a System.Drawing.Font says.
    /// </summary>
    public class OleFont : stdole.IFontDisp
    {
        public OleFont(Font font)
        {
            Name = font.Name;
            Size = (decimal)font.SizeInPoints;
            Bold = font.Bold;
            Italic = font.Italic;
            Underline = font.Underline;
            Strikethrough = font.Strikeout;
            Weight = (short)(font.Bold ? 700 : 400);
            Charset = font.GdiCharSet;
        }

        public string Name { get; set; }
        public decimal Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikethrough { get; set; }
        public short Weight { get; set; }
        public short Charset { get; set; }

        public static Font ToFont(stdole.IFontDisp font)
        {
            FontStyle style = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0)
                | (font.Underline ? FontStyle.Underline : 0) | (font.Strikethrough ? FontStyle.Strikeout : 0);
            return new Font(font.Name, (float)font.Size, style, GraphicsUnit.Point, (byte)font.Charset);
        }
    }

    /// <summary>
    /// Base of the stand-in controls: keeps the sinks a ConnectionPointCookie connects and calls
    /// them when the control raises an event.
    /// </summary>
    public class StubControl : UserControl
    {
        internal readonly List<object> Sinks = new List<object>();

        protected void Raise<T>(Action<T> call)
        {
            foreach (T sink in Sinks.OfType<T>().ToList())
                call(sink);
        }
    }
}

namespace AxAdvGraphLib { public class AxHost : Stubs.ActiveXContainer { protected AxHost(string clsid) : base(clsid) { } } }
namespace AxADVBUTTONLib { public class AxHost : Stubs.ActiveXContainer { protected AxHost(string clsid) : base(clsid) { } } }
namespace AxAdvAILib { public class AxHost : Stubs.ActiveXContainer { protected AxHost(string clsid) : base(clsid) { } } }
namespace AxADVEDITLib { public class AxHost : Stubs.ActiveXContainer { protected AxHost(string clsid) : base(clsid) { } } }
