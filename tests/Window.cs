using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Advantech.ActiveDaq.DesignReference;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OsillographTests
{
    /// <summary>
    /// The program's window as a user drives it: every call runs on one UI thread, the simulated
    /// card reads this window's own cards file, and message boxes are closed and their texts kept.
    /// </summary>
    public sealed class Window : IDisposable
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Thread ui = StartUi();
        public readonly string CardsFile = Path.GetTempFileName();
        public readonly List<string> Messages = new List<string>();
        public Advantech.ActiveDaq.DesignReference.Osillograph Form;
        private System.Windows.Forms.Timer closer;

        private static Thread StartUi()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        /// <summary>Runs the body on the UI thread and hands back what it throws.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { body(); } catch (Exception e) { failure = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (failure != null)
                throw new TargetInvocationException(failure.Message, failure);
        }

        /// <summary>Writes the cards file and opens the window on it, as the program starts.</summary>
        public Window(params string[] cards) : this(null, cards)
        {
        }

        /// <summary>As above; dialog handles any other window the program opens, such as the card's.</summary>
        public Window(Action<Form> dialog, params string[] cards)
        {
            OnDialog = dialog;
            File.WriteAllLines(CardsFile, cards);
            Environment.SetEnvironmentVariable("ADVAI_CARDS", CardsFile);
            closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) => CloseMessages();
            closer.Start();
            Form = new Advantech.ActiveDaq.DesignReference.Osillograph();
            Form.Show();
            Pump(300);
        }

        public Action<Form> OnDialog;

        private void CloseMessages()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(open));
                    open.Close();
                }
                else if (open != Form && OnDialog != null)
                    OnDialog(open);
            }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public AxAdvGraphLib.AxAdvGraph Graph { get { return Find<AxAdvGraphLib.AxAdvGraph>("graph"); } }

        /// <summary>The values a plot of the graph holds now (a new array each time it is plotted).</summary>
        public double[] Y(int plot) { return (double[])PlotData(plot, "ys"); }
        public double[] X(int plot) { return (double[])PlotData(plot, "xs"); }

        private object PlotData(int plot, string field)
        {
            object item = Graph.Plots.Item(plot);
            return item.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
        }

        /// <summary>Waits for the next record drawn on the trace of the given plot.</summary>
        public double[] NextRecord(int plot = 0, int milliseconds = 5000)
        {
            double[] before = Y(plot);
            Assert.True(WaitFor(() => Y(plot) != before && Y(plot).Length > 0, milliseconds), "no new record");
            return Y(plot);
        }

        public void Press(string button, bool value)
        {
            Find<AxADVBUTTONLib.AxAdvButton>(button).Value = value;
        }

        public bool Value(string button)
        {
            return Find<AxADVBUTTONLib.AxAdvButton>(button).Value;
        }

        /// <summary>Clicks a button, first bringing its tab to the front as a user would.</summary>
        public void Click(string button)
        {
            Button target = Find<Button>(button);
            for (Control c = target; c != null; c = c.Parent)
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            target.PerformClick();
        }

        public void Choose(string list, int index)
        {
            Find<ComboBox>(list).SelectedIndex = index;
        }

        public string Text(string control)
        {
            return Find<Control>(control).Text;
        }

        /// <summary>
        /// Moves a scroll bar by steps as a click on its arrows does; a positive count moves it
        /// towards smaller values (up, or left).
        /// </summary>
        public void Scroll(string bar, int steps)
        {
            ScrollBar scrollBar = Find<ScrollBar>(bar);
            MethodInfo arrow = typeof(ScrollBar).GetMethod(steps > 0 ? "SmallDecrement" : "SmallIncrement", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < Math.Abs(steps); i++)
                arrow.Invoke(scrollBar, null);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Pumps messages until the condition holds; false when it times out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public void Dispose()
        {
            closer.Stop();
            if (!Form.IsDisposed)
                Form.Close();
            Form.Dispose();
            closer.Dispose();
            File.Delete(CardsFile);
        }
    }
}
