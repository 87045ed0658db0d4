using System.Windows.Forms;
using Advantech.ActiveDaq.DesignReference;
using AxAdvGraphLib;
using AxADVBUTTONLib;

namespace Advantech.ActiveDaq.DesignReference
{
    /// <summary>
    /// The capture steps in order: pre-trigger filling, trigger detection, buffer sorting,
    /// post-trigger filling, and handling the captured block.
    /// </summary>
    public enum StateType { FillingPretriggerBuffer, DetectingTriggerCondition, SortingPretriggerBuffer, FillingPosttriggerBuffer, DealingWithCapturedData };
    public enum PhysicalDataType { Voltage, TimeInterval, Frequency, Time};
    public enum EdgeType { Falling, Rising };
    public enum ModeType { Auto, Normal };
    public enum CheckStepType { CheckFirstPoint, CheckSecondPoint };
    public enum CursorType { Voltage, Time, Off };
    /// <summary>
    /// Trigger level placed at a half step between two points to smooth the displayed waveform.
    /// </summary>
    public enum SetToBeHalfStep { NotActive, GetAverageValue, ReturnWaveData };//used to locate the trigger level to be half-step value(between two points) to let the
    //displayed waveform more smooth.
}
