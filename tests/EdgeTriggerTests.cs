/*
 * Exercises EdgeTrigger without the window. Feed builds interleaved two-channel blocks in which
 * CH1 carries each frame's number. The handlers wired in NewTrigger keep every delivered record
 * and every auto-set level. Each test then reads the frame number at a record index to see where
 * triggering happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Advantech.ActiveDaq.DesignReference;
using Xunit;

namespace OsillographTests
{
    /// <summary>
    /// The trigger's rules on two interleaved channels: CH0 the signal, CH1 the frame's own number,
    /// so that a record tells at which frame it was triggered. One frame is 1 ms.
    /// </summary>
    public class EdgeTriggerTests
    {
        private readonly List<float[][]> records = new List<float[][]>();
        private readonly List<float> levels = new List<float>();

        private EdgeTrigger NewTrigger(ModeType mode, float sensitivity, int pretrigger)
        {
            EdgeTrigger trigger = new EdgeTrigger { ChannelCount = 2, AiPeriodForEachChannel = 0.001f, TriggerMode = mode, Sensitivity = sensitivity, PretriggerCount = pretrigger };
            // Records are cut to the reported channel count and cloned, so the assertions read the
            // values as they were delivered.
            trigger.DataRecordReady += (data, channels, count) => records.Add(data.Take(channels).Select(c => (float[])c.Clone()).ToArray());
            trigger.TriggerLevelAutoSet += level => levels.Add(level);
            return trigger;
        }

        /// <summary>Feeds frames first..first+count-1 of the signal in blocks of 500 frames.</summary>
        private static void Feed(EdgeTrigger trigger, Func<int, float> signal, int first, int count, bool setToHalf = false)
        {
            // Each block is 500 frames of two floats. Only the first block of a feed starting at
            // frame 0 passes true as the third argument, and setToHalf goes with the first block
            // only.
            for (int start = first; start < first + count; start += 500)
            {
                float[] block = new float[1000];
                for (int i = 0; i < 500; i++)
                {
                    block[2 * i] = signal(start + i);
                    block[2 * i + 1] = start + i;
                }
                trigger.CaptureWavesFromAiData(block, block.Length, start == first && first == 0, false, setToHalf && start == first);
            }
        }

        private static float Square(int frame)
        {
            // Period of 200 frames: low for frames 0-99, rising at 100, 300, ... and falling at
            // 200, 400, ...
            return frame % 200 < 100 ? -1f : 1f;
        }

        [Fact]
        public void RisingEdgeNeedsToCrossTheWholeHysteresisBand()
        {
            EdgeTrigger trigger = NewTrigger(ModeType.Normal, 0.5f, 100);
            // With sensitivity 0.5 the ±0.4 ripple from frame 300 never clears the band, so the
            // trigger waits for the jump to 1 at frame 2000. After 100 pretrigger frames that
            // frame sits at index 100; without the jump no record comes.
            Feed(trigger, f => f < 300 ? -1f : f < 2000 ? 0.4f * (float)Math.Sin(f) : 1f, 0, 5000);
            Assert.Equal(2000f, records[0][1][100]);
            Assert.True(Math.Abs(records[0][0][99]) <= 0.4f);

            records.Clear();
            Feed(NewTrigger(ModeType.Normal, 0.5f, 100), f => f < 300 ? -1f : 0.4f * (float)Math.Sin(f), 0, 5000);
            Assert.Empty(records);
        }

        [Fact]
        public void FallingEdgeAndNegativePretriggerDelayTheRecord()
        {
            EdgeTrigger trigger = NewTrigger(ModeType.Normal, 0.1f, -50);
            trigger.TriggerEdge = EdgeType.Falling;
            Feed(trigger, Square, 0, 3500);
            // The first falling edge is frame 200, and a pretrigger of -50 starts the record 50
            // frames later.
            Assert.Equal(200f + 50f, records[0][1][0]);
        }

        [Fact]
        public void HoldoffDelaysTheNextTrigger()
        {
            EdgeTrigger free = NewTrigger(ModeType.Normal, 0.1f, 0);
            Feed(free, Square, 0, 6000);
            // Without holdoff the second record starts at the rising edge at 2700. With 2.9 s,
            // which is 2900 frames after the trigger at 100, edges before 3000 are skipped and
            // 3100 is taken.
            Assert.Equal(new[] { 100f, 2700f }, records.Take(2).Select(r => r[1][0]));

            records.Clear();
            EdgeTrigger held = NewTrigger(ModeType.Normal, 0.1f, 0);
            held.HoldoffTime = 2.9f;
            Feed(held, Square, 0, 6000);
            Assert.Equal(new[] { 100f, 3100f }, records.Take(2).Select(r => r[1][0]));
        }

        [Fact]
        public void AutoModeTriggersAfterItsTimeAndNormalModeWaits()
        {
            EdgeTrigger auto = NewTrigger(ModeType.Auto, 0.1f, 0);
            auto.AutoTriggerTime = 0.5f;
            Feed(auto, f => 0f, 0, 3500);
            // 0.5 s is 500 frames, so in auto mode a flat signal still yields exactly one record,
            // starting near frame 500; normal mode yields none.
            Assert.InRange(records.Single()[1][0], 495f, 500f);

            records.Clear();
            EdgeTrigger normal = NewTrigger(ModeType.Normal, 0.1f, 0);
            normal.AutoTriggerTime = 0.5f;
            Feed(normal, f => 0f, 0, 3500);
            Assert.Empty(records);
        }

        [Fact]
        public void SetToHalfFindsTheMiddleAndDeliversOnlyTheNextRecord()
        {
            EdgeTrigger trigger = NewTrigger(ModeType.Normal, 0.1f, 0);
            Feed(trigger, f => f % 200 < 100 ? 0f : 4f, 0, 8000, true);
            // The 0/4 square gives a middle level of 2, reported once and kept as TriggerLevel;
            // the record used to find it is not delivered.
            Assert.Equal(2f, levels.Single());
            Assert.Equal(2f, trigger.TriggerLevel);
            Assert.NotEmpty(records);
            Assert.True(records[0][1][0] > 2500, "the record that found the level is not delivered");
        }
    }
}
