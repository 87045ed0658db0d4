/*
 * Hosts an AxAdvIntensity in a form and raises mouse-down and click on its inner control through
 * reflection. It then checks that the wrapper's MouseDownEvent and ClickEvent fire, with the left
 * button reported as 1 at 30,40.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using AxAdvGraphLib;
using Xunit;

namespace OsillographTests
{
    public class LibraryTests
    {
        /// <summary>AxAdvIntensity hosts the intensity graph and passes its events on.</summary>
        [Fact]
        public void IntensityGraphPassesItsEventsOn()
        {
            Window.Run(() =>
            {
                using (Form form = new Form())
                {
                    // Dock and adding to the form are bracketed by BeginInit and EndInit, the
                    // usual order for hosting an ActiveX wrapper.
                    AxAdvIntensity map = new AxAdvIntensity();
                    ((ISupportInitialize)map).BeginInit();
                    map.Dock = DockStyle.Fill;
                    form.Controls.Add(map);
                    ((ISupportInitialize)map).EndInit();
                    string pressed = null;
                    int clicks = 0;
                    map.MouseDownEvent += (sender, e) => pressed = e.button + " at " + e.x + "," + e.y;
                    map.ClickEvent += (sender, e) => clicks++;
                    form.Show();

                    // The events are raised on the wrapper's first child control, not on the
                    // wrapper itself.
                    Control control = map.Controls[0];
                    Invoke(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 40, 0));
                    Invoke(control, "OnClick", EventArgs.Empty);
                    Assert.Equal("1 at 30,40", pressed);
                    Assert.Equal(1, clicks);
                }
            });
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            // OnMouseDown and OnClick are protected, so they are reached as non-public instance
            // methods of Control.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
