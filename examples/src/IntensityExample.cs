// Example: a form holding the intensity graph (AxAdvIntensity). It maps a 4 x 3 grid of values
// and writes each event the graph passes on to the console.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AdvGraphLib;
using AxAdvGraphLib;

namespace IntensityExample
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms and the ActiveX control it hosts need the main thread to be in a
        /// single-threaded COM apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Form form = new Form { Text = "Intensity graph", ClientSize = new Size(400, 300) };
            AxAdvIntensity map = new AxAdvIntensity();
            ((ISupportInitialize)map).BeginInit();
            // Docking and parenting are set between BeginInit and EndInit, so they are already in
            // place when EndInit creates the control.
            map.Dock = DockStyle.Fill;
            form.Controls.Add(map);
            ((ISupportInitialize)map).EndInit();   // the control is created here

            // One point (x, y, z) a row: x = 0..3, y = 0..2, z = x + 4 y.
            double[,] points = new double[12, 3];
            // Row i gets x = i % 4 and y = i / 4. For example, i = 6 gives x = 2, y = 1 and z = 2
            // + 4 = 6, so z runs 0..11 over the grid.
            for (int i = 0; i < 12; i++)
            {
                points[i, 0] = i % 4;
                points[i, 1] = i / 4;
                points[i, 2] = i % 4 + 4 * (i / 4);
            }
            // MapXYZ takes both arguments as ref object, so the array and the flag are boxed into
            // locals first. GetOcx gives the hosted control, which is cast to IAdvIntensity to
            // reach MapXYZ.
            object data = points, pointPerRow = true;
            ((IAdvIntensity)map.GetOcx()).MapXYZ(ref data, ref pointPerRow);

            // Every handler only writes to the console, reading the argument fields under the
            // names the wrapper gives them.
            map.ClickEvent += (sender, e) => Console.WriteLine("Click");
            map.DblClick += (sender, e) => Console.WriteLine("DblClick");
            map.KeyDownEvent += (sender, e) => Console.WriteLine("KeyDown key " + e.keyCode + " shift " + e.shift);
            map.KeyUpEvent += (sender, e) => Console.WriteLine("KeyUp key " + e.keyCode + " shift " + e.shift);
            map.KeyPressEvent += (sender, e) => Console.WriteLine("KeyPress " + e.keyAscii);
            map.MouseDownEvent += (sender, e) => Console.WriteLine("MouseDown button " + e.button + " at " + e.x + "," + e.y);
            map.MouseMoveEvent += (sender, e) => Console.WriteLine("MouseMove button " + e.button + " at " + e.x + "," + e.y);
            map.MouseUpEvent += (sender, e) => Console.WriteLine("MouseUp button " + e.button + " at " + e.x + "," + e.y);
            map.MapAreaMouseDown += (sender, e) => Console.WriteLine("MapAreaMouseDown x " + e.xPos + " y " + e.yPos);
            map.MapAreaMouseMove += (sender, e) => Console.WriteLine("MapAreaMouseMove x " + e.xPos + " y " + e.yPos);
            map.MapAreaMouseUp += (sender, e) => Console.WriteLine("MapAreaMouseUp x " + e.xPos + " y " + e.yPos);
            // Unlike the MapArea events above, these also carry a z value.
            map.MapMouseDown += (sender, e) => Console.WriteLine("MapMouseDown x " + e.xPos + " y " + e.yPos + " z " + e.zPos);
            map.MapMouseMove += (sender, e) => Console.WriteLine("MapMouseMove x " + e.xPos + " y " + e.yPos + " z " + e.zPos);
            map.MapMouseUp += (sender, e) => Console.WriteLine("MapMouseUp x " + e.xPos + " y " + e.yPos + " z " + e.zPos);
            map.Error += (sender, e) => Console.WriteLine("Error " + e.errorCode + " " + e.errorMessage);
            // Application.Run shows the form and runs its message loop until the form closes, and
            // the handlers above fire while that loop runs.
            Application.Run(form);
        }
    }
}
