// Stand-in for the analog-input card, its driver and the vendor's AI ActiveX control (CLSID
// 81465C68-D232-4C7D-8124-D16EEED272D2). The cards are simulated from a text file, one card a line:
//   number | name | channel count | resolution bits | max sample rate S/s | CH0 signal, CH1 signal, ...
// where a signal is "sine|square|triangle FREQUENCY_HZ AMPLITUDE_V [OFFSET_V]"; channels without one
// read 0 V, and lines starting with # are comments. The file is advai-cards.txt beside the program,
// or the one the ADVAI_CARDS environment variable names. The card samples its channels' signals at
// the rate it is given, in time, and hands the halves of its cyclic buffer to the sinks.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AdvAILib;

namespace Stubs
{
    [Guid("81465C68-D232-4C7D-8124-D16EEED272D2")]
    public class AdvAI : StubControl, IAdvAI
    {
        private const int BufferSize = 1048576;
        private static readonly double[] Ranges = { 10, 5, 2.5, 1.25, 0.625 };

        private Card card;
        private int listIndex;
        private float sampleRate = 1000;
        private short channelNow;
        private readonly int[] gains = new int[256];
        private readonly int[] connections = new int[256];
        private readonly Timer timer = new Timer();
        private readonly Stopwatch clock = new Stopwatch();
        private long nextRemovalCheck;
        private int halfCount;
        private long deliveredHalves;
        private long sampleIndex;
        private bool secondHalfNext;
        private bool delivering;

        public AdvAI()
        {
            Visible = false;
            timer.Tick += OnTick;
        }

        /// <summary>
        /// One simulated card, as one line of the cards file gives it.
        /// </summary>
        internal class Card
        {
            public int Number;
            public string Name;
            public int Channels;
            public int Bits;
            public double MaxRate;
            public Signal[] Signals;
        }

        internal class Signal
        {
            public string Shape;
            public double Frequency, Amplitude, Offset;

            public double At(double t)
            {
                double phase = Frequency * t - Math.Floor(Frequency * t);
                switch (Shape)
                {
                    case "square": return Offset + (phase < 0.5 ? Amplitude : -Amplitude);
                    case "triangle": return Offset + Amplitude * (phase < 0.5 ? 4 * phase - 1 : 3 - 4 * phase);
                    default: return Offset + Amplitude * Math.Sin(2 * Math.PI * phase);
                }
            }
        }

        internal static string CardsFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("ADVAI_CARDS");
                return string.IsNullOrEmpty(file) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "advai-cards.txt") : file;
            }
        }

        internal static List<Card> ReadCards()
        {
            List<Card> cards = new List<Card>();
            if (!File.Exists(CardsFile))
                return cards;
            foreach (string line in File.ReadAllLines(CardsFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                string[] f = line.Split('|').Select(s => s.Trim()).ToArray();
                Card c = new Card { Number = int.Parse(f[0]), Name = f[1], Channels = int.Parse(f[2]), Bits = int.Parse(f[3]), MaxRate = Number(f[4]) };
                c.Signals = new Signal[c.Channels];
                string[] signals = f.Length > 5 ? f[5].Split(',') : new string[0];
                for (int i = 0; i < Math.Min(signals.Length, c.Channels); i++)
                {
                    string[] s = signals[i].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (s.Length >= 3)
                        c.Signals[i] = new Signal { Shape = s[0].ToLowerInvariant(), Frequency = Number(s[1]), Amplitude = Number(s[2]), Offset = s.Length > 3 ? Number(s[3]) : 0 };
                }
                cards.Add(c);
            }
            return cards;
        }

        private static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        public int LastErrorCode { get; private set; }
        public string LastErrorMessage { get; private set; } = "";

        private void Fail(AIErrorCode code, string message)
        {
            LastErrorCode = (int)code;
            LastErrorMessage = message;
        }

        public int GetDeviceListFirst(out string pDeviceName)
        {
            listIndex = 0;
            return GetDeviceListNext(out pDeviceName);
        }

        public int GetDeviceListNext(out string pDeviceName)
        {
            List<Card> cards = ReadCards();
            Card c = listIndex < cards.Count ? cards[listIndex++] : null;
            pDeviceName = c == null ? "" : c.Name;
            return c == null ? -1 : c.Number;
        }

        public int DeviceNumber
        {
            get { return card == null ? -1 : card.Number; }
            set
            {
                StopAcquireBulkData();
                card = ReadCards().FirstOrDefault(c => c.Number == value);
                ChannelScanStart = 0;
                ChannelScanCount = 1;
                Array.Clear(gains, 0, gains.Length);
                if (card == null && value != -1)
                    Fail(AIErrorCode.NoDeviceOpened, "There is no card " + value + ".");
            }
        }

        public string DeviceName { get { return card == null ? "" : card.Name; } }
        public int ChannelMaxNumber { get { return card == null ? 0 : card.Channels; } }
        public int Resolution { get { return card == null ? 12 : card.Bits; } }
        public int ChannelScanStart { get; set; }
        public int ChannelScanCount { get; set; } = 1;
        public short ChannelNow { get { return channelNow; } set { channelNow = value; } }
        public int ChannelSignalConnection { get { return connections[channelNow]; } set { connections[channelNow] = value; } }
        public int DataReturnType { get; set; } = (int)AdvAILib.DataReturnType.AnalogValue;

        /// <summary>
        /// The rate over all scanned channels; more than the card's maximum fails with code 6.
        /// </summary>
        public float DataSampleRate
        {
            get { return sampleRate; }
            set
            {
                if (value <= 0 || (card != null && value > card.MaxRate))
                {
                    Fail(AIErrorCode.InvalidDataSampleRate, "Invalid data sample rate: " + value.ToString(CultureInfo.InvariantCulture) + " S/s is beyond what the card can do.");
                    throw new COMException(LastErrorMessage);
                }
                sampleRate = value;
            }
        }

        /// <summary>
        /// Takes the smallest of the card's ranges (±10, ±5, ±2.5, ±1.25, ±0.625 V) that holds
        /// [low, high].
        /// </summary>
        public bool SetValueRange(int channel, double boundaryLow, double boundaryHigh)
        {
            int gain = 0;
            while (gain + 1 < Ranges.Length && Math.Max(-boundaryLow, boundaryHigh) <= Ranges[gain + 1])
                gain++;
            gains[channel] = gain;
            return true;
        }

        public bool GetValueRange(int channel, out double boundaryLow, out double boundaryHigh, out int gainCode)
        {
            gainCode = gains[channel];
            boundaryHigh = Ranges[gainCode];
            boundaryLow = -boundaryHigh;
            return true;
        }

        /// <summary>
        /// Starts cyclic acquisition into a buffer of the count taken: a multiple of twice the
        /// scanned channel count, each half handed on as it fills.
        /// </summary>
        public int AcquireBulkDataToMemory(int DataCount, out object dataBuffer, int timeOut = -1, bool cyclic = false, bool synchronous = false)
        {
            // The timeOut, cyclic and synchronous arguments are ignored in this stub: acquisition
            // here always runs cyclically and returns at once, with the halves handed on from the
            // timer. In the vendor's control, a non-cyclic acquisition stops after the buffer has
            // filled once, and a synchronous one waits before returning.
            dataBuffer = null;
            StopAcquireBulkData();
            int frame = 2 * ChannelScanCount;
            int count = DataCount / frame * frame;
            if (card == null)
            {
                Fail(AIErrorCode.NoDeviceOpened, "No device is opened.");
                return 0;
            }
            if (DataCount > BufferSize || count < frame)
            {
                Fail(AIErrorCode.InvalidParameter, "The data count must be between " + frame + " and " + BufferSize + ".");
                return 0;
            }
            halfCount = count / 2;
            deliveredHalves = 0;
            sampleIndex = 0;
            secondHalfNext = false;
            nextRemovalCheck = 0;
            clock.Restart();
            timer.Interval = (int)Math.Max(10, Math.Min(100, 1000.0 * halfCount / sampleRate));
            timer.Start();
            return count;
        }

        public bool StopAcquireBulkData(int timeOut = 0)
        {
            timer.Stop();
            clock.Reset();
            return true;
        }

        private void OnTick(object sender, EventArgs e)
        {
            if (delivering)
                return;
            delivering = true;
            try
            {
                if (clock.ElapsedMilliseconds >= nextRemovalCheck)
                {
                    nextRemovalCheck = clock.ElapsedMilliseconds + 200;
                    if (!ReadCards().Any(c => c.Number == card.Number))
                    {
                        int number = card.Number;
                        StopAcquireBulkData();
                        card = null;
                        Raise<_IAdvAIEvents>(sink => sink.OnDeviceRemoved(number));
                        return;
                    }
                }
                long due = (long)(clock.Elapsed.TotalSeconds * sampleRate / halfCount);
                if (due - deliveredHalves > 16)
                    deliveredHalves = due - 16;
                while (deliveredHalves < due && timer.Enabled)
                {
                    deliveredHalves++;
                    object analog = Sample(halfCount), digital = null;
                    bool second = secondHalfNext;
                    secondHalfNext = !secondHalfNext;
                    if (second)
                        Raise<_IAdvAIEvents>(sink => sink.OnSecondHalfBulkDataReady(ref digital, ref analog, halfCount));
                    else
                        Raise<_IAdvAIEvents>(sink => sink.OnFirstHalfBulkDataReady(ref digital, ref analog, halfCount));
                }
            }
            finally
            {
                delivering = false;
            }
        }

        /// <summary>
        /// The next samples of the scanned channels, interleaved, clipped to each channel's range
        /// and rounded to its step (span / 2^resolution).
        /// </summary>
        private float[] Sample(int count)
        {
            float[] data = new float[count];
            double perChannelRate = sampleRate / ChannelScanCount;
            for (int i = 0; i < count; i++, sampleIndex++)
            {
                int channel = (ChannelScanStart + (int)(sampleIndex % ChannelScanCount)) % card.Channels;
                Signal signal = card.Signals[channel];
                double value = signal == null ? 0 : signal.At(sampleIndex / ChannelScanCount / perChannelRate);
                double high = Ranges[gains[channel]], step = 2 * high / (1 << card.Bits);
                value = Math.Max(-high, Math.Min(high - step, value));
                data[i] = (float)(Math.Round((value + high) / step) * step - high);
            }
            return data;
        }

        /// <summary>
        /// A small modal dialog listing the cards; the chosen one becomes the device.
        /// </summary>
        public bool SelectDevice()
        {
            List<Card> cards = ReadCards();
            using (Form dialog = new Form { Text = "Select device", Name = "SelectDevice", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(320, 200), MinimizeBox = false, MaximizeBox = false })
            {
                ListBox list = new ListBox { Name = "listDevices", Bounds = new System.Drawing.Rectangle(10, 10, 300, 140) };
                list.Items.AddRange(cards.Select(c => (object)(c.Number + ": " + c.Name)).ToArray());
                list.SelectedIndex = Math.Max(0, cards.FindIndex(c => c.Number == DeviceNumber));
                Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Bounds = new System.Drawing.Rectangle(150, 160, 75, 28) };
                Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new System.Drawing.Rectangle(235, 160, 75, 28) };
                dialog.Controls.AddRange(new Control[] { list, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() != DialogResult.OK || list.SelectedIndex < 0)
                    return false;
                DeviceNumber = cards[list.SelectedIndex].Number;
                return true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This member and the others here that throw NotSupportedException do nothing in this stub
        /// beyond throwing, whereas the vendor's control carries out these operations. GetDeviceID
        /// is the exception: it reports the current device number, or -1 when none is open.
        /// </summary>
        public object AcquireScanChannelData(bool analog = true) { throw new NotSupportedException(); }
        public bool GetValueRangeListFirst(out double boundaryLow, out double boundaryHigh, out int gainCode) { throw new NotSupportedException(); }
        public bool GetValueRangeListNext(out double boundaryLow, out double boundaryHigh, out int gainCode) { throw new NotSupportedException(); }
        public bool ConvertDigitalFileToAnalog(string dataFileDigital, string dataFileAnalog, string formatItem = "%9g", string formatLine = "\n") { throw new NotSupportedException(); }
        public int AcquireBulkDataToFile(int DataCount, string dataFileName, int timeOut = -1, bool synchronous = false) { throw new NotSupportedException(); }
        public bool ConvertDigitalValueToAnalog(object dataArrayDigital, out object dataArrayAnalog, int DataCount) { throw new NotSupportedException(); }
        public void GetDeviceID(out int pVal) { pVal = DeviceNumber; }
        public IntPtr GetPtr() { throw new NotSupportedException(); }
    }
}
