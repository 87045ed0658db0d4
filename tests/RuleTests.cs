/*
 * Checks the rules behind the volts-per-division and seconds-per-division bars through the window.
 * It checks the value-to-text conversion through reflection on a bare Osillograph, and AutoMeasure
 * directly on a made-up square.
 */
using System.Linq;
using System.Reflection;
using Advantech.ActiveDaq.DesignReference;
using Xunit;

namespace OsillographTests
{
    /// <summary>
    /// The rules the channel, time base and measure settings rest on, on paths the window tests
    /// do not take.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void VoltsPerDivLadderFineStepsAndClamps()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(AcquisitionTests.Card))
                {
                    w.Press("btnChannel0", true);
                    // From 1 V the coarse ladder goes to 2 V, then 5 V, then stays at 5 V. Eleven
                    // steps down pass 2, 1 and 0.5 V on to 1 mV; of two more steps only one is
                    // taken, stopping at 500 uV.
                    string[] up = Enumerable.Range(0, 3).Select(i => { w.Scroll("scrollChannel0Scale", 1); return w.Text("txtChannel0Scale"); }).ToArray();
                    Assert.Equal(new[] { "CH0  2 v", "CH0  5 v", "CH0  5 v" }, up);
                    w.Scroll("scrollChannel0Scale", -11);
                    Assert.Equal("CH0  1 mv", w.Text("txtChannel0Scale"));
                    w.Scroll("scrollChannel0Scale", -2);
                    Assert.Equal("CH0  500 uv", w.Text("txtChannel0Scale"));

                    // Fine steps keep the same 500 uV floor; fifty steps up from it land on 1 mV,
                    // and one more gives 1.02 mV.
                    w.Choose("listVoltsDivForCH0", 1);
                    w.Scroll("scrollChannel0Scale", -1);
                    Assert.Equal("CH0  500 uv", w.Text("txtChannel0Scale"));
                    w.Scroll("scrollChannel0Scale", 50);
                    Assert.Equal("CH0  1 mv", w.Text("txtChannel0Scale"));
                    w.Scroll("scrollChannel0Scale", 1);
                    Assert.Equal("CH0  1.02 mv", w.Text("txtChannel0Scale"));
                }
            });
        }

        [Fact]
        public void SecPerDivLadderAndItsEnds()
        {
            Window.Run(() =>
            {
                using (Window w = new Window(AcquisitionTests.Card))
                {
                    // From the starting 50 ms the ladder runs 100 ms, 250 ms, 500 ms, 1 s, 2.5 s
                    // and 5 s, then stops at 5 s. Seven steps down reach 25 ms, and the floor is
                    // 10 us.
                    string[] up = Enumerable.Range(0, 7).Select(i => { w.Scroll("scrollSecPerDiv", 1); return w.Text("txtMainScale"); }).ToArray();
                    Assert.Equal(new[] { "M 100 ms", "M 250 ms", "M 500 ms", "M 1 s", "M 2.5 s", "M 5 s", "M 5 s" }, up);
                    w.Scroll("scrollSecPerDiv", -7);
                    Assert.Equal("M 25 ms", w.Text("txtMainScale"));
                    w.Scroll("scrollSecPerDiv", -20);
                    Assert.Equal("M 10 us", w.Text("txtMainScale"));
                }
            });
        }

        private static string Convert(float value, PhysicalDataType type)
        {
            MethodInfo convert = typeof(Advantech.ActiveDaq.DesignReference.Osillograph).GetMethod("ConvertPhysicalDataToString", BindingFlags.NonPublic | BindingFlags.Instance);
            // GetUninitializedObject runs no constructor, so no window or card is set up just to
            // reach the private conversion.
            object form = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Advantech.ActiveDaq.DesignReference.Osillograph));
            return (string)convert.Invoke(form, new object[] { value, type });
        }

        /// <summary>
        /// 0.00099999 s is shown as 1 ms, a negative frequency shows ????, a tiny voltage shows 0,
        /// and 2e9 Hz shows very large.
        /// </summary>
        [Theory]
        [InlineData(0.0025f, PhysicalDataType.Voltage, "2.5 mv")]
        [InlineData(0.0000123f, PhysicalDataType.Time, "12.3 us")]
        [InlineData(0.00099999f, PhysicalDataType.TimeInterval, "1 ms")]
        [InlineData(1500f, PhysicalDataType.Frequency, "1.5 KHz")]
        [InlineData(2500000f, PhysicalDataType.Frequency, "2.5 MHz")]
        [InlineData(-1f, PhysicalDataType.Frequency, "????")]
        [InlineData(1e-11f, PhysicalDataType.Voltage, "0")]
        [InlineData(2e9f, PhysicalDataType.Frequency, "very large")]
        public void PhysicalValuesGetTheirPrefixAndUnit(float value, PhysicalDataType type, string shown)
        {
            Assert.Equal(shown, Convert(value, type));
        }

        [Fact]
        public void AutoMeasureFindsTheSquaresPeriodUnlessItIsWithinTheSensitivity()
        {
            // Fifty samples at 1.5 then fifty at -0.5 repeat every 100 samples. At 1 ms per sample
            // that is a 0.1 s period and 10 Hz, with mean 0.5 and a swing of 2.
            float[] square = Enumerable.Range(0, 1000).Select(i => i % 100 < 50 ? 1.5f : -0.5f).ToArray();
            AutoMeasure measure = new AutoMeasure { AcquisitionPeriod = 0.001f, Sensitivity = 0.1f };
            Assert.Equal(0, measure.CalculateParameters(square, square.Length));
            Assert.Equal(1.5f, measure.Max);
            Assert.Equal(-0.5f, measure.Min);
            Assert.Equal(2f, measure.PeakToPeak);
            Assert.Equal(0.5f, measure.Mean, 4);
            Assert.Equal(0.1f, measure.Period, 5);
            Assert.Equal(10f, measure.Frequency, 3);

            // At sensitivity 1.5 the call returns 1 and period and frequency read -1, yet
            // peak-to-peak is still 2.
            measure.Sensitivity = 1.5f;
            Assert.Equal(1, measure.CalculateParameters(square, square.Length));
            Assert.Equal(-1f, measure.Period);
            Assert.Equal(-1f, measure.Frequency);
            Assert.Equal(2f, measure.PeakToPeak);
        }
    }
}
