using System;

namespace Advantech.ActiveDaq.DesignReference
{
    /// <summary>
    /// Delegate declaration for getting capted wave data notification.
    /// </summary>
    /// <param name="dataArray">Indicates the wave data.</param>
    /// <param name="channelCount">Indicates the channel count.</param>
    /// <param name="dataCountForEachChannel">Indicates the data count for each channel.</param>
    /// <remarks>
    /// <para>The dataArray parameter is a two-dimension array, the first dimension of it is channel and the second dimension of it is time.</para>
    /// </remarks>
    public delegate void DataRecordReadyHandler(float[][] dataArray, int channelCount, int dataCountForEachChannel);

    /// <summary>
    /// Delegate declaration for getting auto set trigger level notification.
    /// </summary>
    /// <param name="triggerLevel">Indicates the trigger level.</param>
    public delegate void TriggerLevelAutoSetHandler(float triggerLevel);

    /// <summary>
    /// Provides members for edge triggering.
    /// </summary>
    public class EdgeTrigger
    {
        /// <summary>
        /// Every captured record holds exactly 2500 samples per channel; buffers and pretrigger
        /// limits derive from it.
        /// </summary>
        private const int m_dataCountForEachChannel = 2500;
        private int m_triggerSource;
        private int m_omitDataCount;
        private float m_triggerLevel;
        private float m_holdoffTime = 0.0f;
        private int m_holdoffCount;
        private float m_autoTriggerTime;
        private int m_autoTriggerCount;
        private int m_channelCount = 4;
        private float m_aiPeriodForEachChannel = 0.001f;
        private float m_sensitivity;
        private ModeType m_triggerMode;
        private EdgeType m_triggerEdge = EdgeType.Rising;
        /// <summary>
        /// By default half the record is taken before the trigger point.
        /// </summary>
        private int m_pretriggerCount = (m_dataCountForEachChannel / 2);
        private StateType m_operationState;
        private int m_writeIndex;
        private float[] m_bufferForTrigger;
        private float[] m_bufferForSortingData;
        private float[][] m_bufferForCapturedData;
        private bool m_isForceTrigger;
        private SetToBeHalfStep m_setToBeHalfStep;
        private CheckStepType m_checkStep;

        /// <summary>
        /// Initializes a new instance of the EdgeTrigger class.
        /// </summary>
        public EdgeTrigger()
        {
            // Interleaved buffers are sized for the maximum of 4 channels, so a channel count
            // change needs no reallocation.
            m_bufferForTrigger = new float[m_dataCountForEachChannel * 4];
            m_bufferForSortingData = new float[m_dataCountForEachChannel * 4];
            m_bufferForCapturedData = new float[4][];
            for (int i = 0; i < 4; i++)
            {
                m_bufferForCapturedData[i] = new float[m_dataCountForEachChannel];
            }
        }

        /// <summary>
        /// Gets or sets the channel count for triggering.
        /// </summary>
        /// <remarks>
        /// <para>The valid value range of this property is from 1 to 4.</para>
        /// </remarks>
        public int ChannelCount
        {
            get
            {
                return m_channelCount;
            }
            set
            {
                if (value < 1)
                    m_channelCount = 1;
                else
                    m_channelCount = Math.Min(value, 4);
                // Keeps the trigger source a valid channel index after the count shrinks.
                m_triggerSource = Math.Min(m_triggerSource, m_channelCount - 1);
                // Every setting change restarts acquisition, discarding a partial capture, so the
                // stored samples always match the current settings.
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets AI period for each channel.
        /// </summary>
        /// <remarks>
        /// <para>The AI period for each channel is the period between two consecutive samples after multiplexing in a single channel.</para>
        /// <para>The valid value range of this property is from 10ns to 1s.</para>
        /// </remarks>
        public float AiPeriodForEachChannel
        {
            get
            {
                return m_aiPeriodForEachChannel;
            }
            set
            {
                if (value < 0.00000001)
                    m_aiPeriodForEachChannel = 0.00000001f;
                else
                    m_aiPeriodForEachChannel = Math.Min(value, 1.0f);
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the trigger channel index.
        /// </summary>
        /// <remarks>
        /// <para>The valid value of this property mustn't be less than zero and shouldn't be greater than the channel count minus one.</para>
        /// </remarks>
        public int TriggerSource
        {
            get
            {
                return m_triggerSource;
            }
            set
            {
                if (value < 0)
                    m_triggerSource = 0;
                else
                    m_triggerSource = Math.Min(value, ChannelCount - 1);
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the pre-trigger count.
        /// </summary>
        /// <remarks>
        /// <para>The valid value range of this property is from -2500 to 2500.</para>
        /// <para>If this value is greater than zero, it means the data count before trigger point.</para>
        /// <para>If this value equals to zero, it means no data count before trigger point.</para>
        /// <para>If this value is less than zero, it means to delay intaking data after trigger point.</para>
        /// </remarks>
        public int PretriggerCount
        {
            get
            {
                return m_pretriggerCount;
            }
            set
            {
                // Negative values mean a delay after the trigger, limited to one full record
                // length.
                if (value < -1 * m_dataCountForEachChannel)
                    m_pretriggerCount = -1 * m_dataCountForEachChannel;
                else
                    m_pretriggerCount = Math.Min(value, m_dataCountForEachChannel);

                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the trigger level.
        /// </summary>
        /// <remarks>
        /// <para>The valid value range of this property is from -10V to 10V.</para>
        /// </remarks>
        public float TriggerLevel
        {
            get
            {
                return m_triggerLevel;
            }
            set
            {
                m_triggerLevel = value;
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the holdoff time.
        /// </summary>
        /// <remarks>
        /// <para>The valid value range of this property is from zero to 15s.</para>
        /// </remarks>
        public float HoldoffTime
        {
            get
            {
                return m_holdoffTime;
            }
            set
            {
                if (value < 0)
                    m_holdoffTime = 0;
                else
                    m_holdoffTime = Math.Min(value, 15.0f);
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the auto trigger time.
        /// </summary>
        /// <remarks>
        /// <para>The valid value range of this property is from zero to 15s.</para>
        /// </remarks>
        public float AutoTriggerTime
        {
            get
            {
                return m_autoTriggerTime;
            }
            set
            {
                if (value < 0)
                    m_autoTriggerTime = 0;
                else
                    m_autoTriggerTime = Math.Min(value, 15.0f);
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the noise sensitivity for triggering.
        /// </summary>
        /// <remarks>
        /// <para>The valid value range of this property is from zero to data full scale.</para>
        /// </remarks>
        public float Sensitivity
        {
            get
            {
                return m_sensitivity;
            }
            set
            {
                m_sensitivity = Math.Max(0, value);
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the trigger mode.
        /// </summary>
        public ModeType TriggerMode
        {
            get
            {
                return m_triggerMode;
            }
            set
            {
                m_triggerMode = value;
                ResetTrigger();
            }
        }

        /// <summary>
        /// Gets or sets the trigger edge.
        /// </summary>
        public EdgeType TriggerEdge
        {
            get
            {
                return m_triggerEdge;
            }
            set
            {
                m_triggerEdge = value;
                ResetTrigger();
            }
        }

        /// <summary>
        /// Captures intake data as captured wave.
        /// </summary>
        /// <param name="aiData">Indicates intake data.</param>
        /// <param name="dataCount">Indicates the data count of the intake data.</param>
        /// <param name="isRestart">Indicates whether to restart triggering.</param>
        /// <param name="isForceTrigger">Indicates whether to do force triggering.</param>
        /// <param name="isSetToBeHalf">Indicates whether to trigger on 50% level.</param>
        /// <remarks>
        /// <para>The length of the intake data is the trigger channel count multiplied by the data count for each channel.</para>
        /// </remarks>
        public void CaptureWavesFromAiData(float[] aiData, int dataCount, bool isRestart, bool isForceTrigger, bool isSetToBeHalf)
        {
            int storeIndex = 0;
            // Data must be whole frames of m_channelCount interleaved samples, e.g. 4 channels
            // need a count divisible by 4.
            if (aiData == null || dataCount <= 0 || dataCount % m_channelCount != 0 || aiData.Length < dataCount)
                throw new ArgumentException();

            if (isRestart)
                ResetTrigger();
            if (isForceTrigger)
                m_isForceTrigger = true;
            // Set-to-half first resets, then forces one capture used only to compute the level;
            // that record is not reported.
            if (isSetToBeHalf && m_setToBeHalfStep == SetToBeHalfStep.NotActive)
            {
                ResetTrigger();
                m_setToBeHalfStep = SetToBeHalfStep.GetAverageValue;
                m_isForceTrigger = true;
            }

            // A state machine that can consume a block across several states and resume in a later
            // call where it stopped.
            while (storeIndex < dataCount)
            {
                if (StateType.FillingPretriggerBuffer == m_operationState)
                {
                    FillPretriggerBuffer(aiData, dataCount, ref storeIndex);

                    if (storeIndex >= dataCount)
                        return;
                }

                if (StateType.DetectingTriggerCondition == m_operationState)
                {
                    DetectTriggerCondition(aiData, dataCount, ref storeIndex);
                    // No trigger in this block means all data was consumed into the pretrigger
                    // ring; wait for the next call.
                    if (StateType.SortingPretriggerBuffer != m_operationState)
                    {
                        break;
                    }
                }

                if (StateType.SortingPretriggerBuffer == m_operationState)
                {
                    SortPretriggerBuffer();
                    if (storeIndex >= dataCount)
                        return;
                }

                if (StateType.FillingPosttriggerBuffer == m_operationState)
                {
                    FillPosttriggerBuffer(aiData, dataCount, ref storeIndex);
                    if (StateType.DealingWithCapturedData != m_operationState)
                    {
                        break;
                    }
                }

                if (StateType.DealingWithCapturedData == m_operationState)
                {
                    DealWithCapturedData();
                }
            }
        }

        /// <summary>
        /// Occurs when the wave data been captured.
        /// </summary>
        public event DataRecordReadyHandler DataRecordReady;

        /// <summary>
        /// Occurs when calculate out the trigger level in the mode of set-to-be-half.
        /// </summary>
        public event TriggerLevelAutoSetHandler TriggerLevelAutoSet;

        /// <summary>
        /// Holdoff is cleared, not reloaded, so a restart can trigger right away.
        /// </summary>
        private void ResetTrigger()
        {
            ClearHoldoffCount();
            ResetAutoTriggerCount();
            ResetOmitDataCount();
            m_operationState = StateType.FillingPretriggerBuffer;
            m_writeIndex = 0;
            m_checkStep = CheckStepType.CheckFirstPoint;
            m_isForceTrigger = false;
            m_setToBeHalfStep = SetToBeHalfStep.NotActive;
        }

        private void ResetHoldoffCount()
        {
            // Holdoff and auto-trigger times are converted into per-channel sample counts, e.g.
            // 0.5s at 1ms gives 500.
            m_holdoffCount = (int)(m_holdoffTime / m_aiPeriodForEachChannel);
        }

        private void ClearHoldoffCount()
        {
            m_holdoffCount = 0;
        }

        private void ResetAutoTriggerCount()
        {
            m_autoTriggerCount = (int)(m_autoTriggerTime / m_aiPeriodForEachChannel);
        }

        private void ResetOmitDataCount()
        {
            if (m_pretriggerCount >= 0)
            {
                m_omitDataCount = 0;
            }
            else
            {
                m_omitDataCount = -1 * m_pretriggerCount;
            }
        }

        private void FillPretriggerBuffer(float[] signalSequence, int dataCount, ref int startIndex)
        {
            if (m_pretriggerCount <= 0)
            {
                m_operationState = StateType.DetectingTriggerCondition;
                return;
            }
            
            // Copies only up to the pretrigger size in interleaved samples, e.g. 1250 frames times
            // 4 channels gives 5000 values.
            int count = Math.Min(m_pretriggerCount * m_channelCount - m_writeIndex, dataCount - startIndex);
            if (count > 0)
            {
                Array.Copy(signalSequence, startIndex, m_bufferForTrigger, m_writeIndex, count);
                m_writeIndex += count;
                startIndex += count;
                // Time spent filling the pretrigger counts against holdoff, measured in frames.
                DecreaseHoldoffCount(count / m_channelCount);
            }

            if (m_writeIndex == m_pretriggerCount * m_channelCount)
            {
                m_operationState = StateType.DetectingTriggerCondition;
            }
        }

        private void DetectTriggerCondition(float[] signalSequence, int dataCount, ref int startIndex)
        {
            int lastIndex = 0;
            //to detect the source channel at least
            for (lastIndex = startIndex; lastIndex <= dataCount - m_channelCount; lastIndex += m_channelCount)
            {
                DecreaseAutoTriggerCount(1);
                DecreaseHoldoffCount(1);
                // Only one edge helper can return true, since each rejects the edge type it does
                // not handle.
                if (DetectRisingEdge(signalSequence[lastIndex + m_triggerSource]) || DetectFallingEdge(signalSequence[lastIndex + m_triggerSource]))
                {
                    ResetHoldoffCount();
                    m_isForceTrigger = false;
                    m_operationState = StateType.SortingPretriggerBuffer;
                    break;
                }
                // The edge test comes first, so a real edge in the same frame takes priority over
                // the auto or forced trigger.
                if (m_triggerMode == ModeType.Auto && m_autoTriggerCount == 0)
                {
                    m_isForceTrigger = false;
                    m_operationState = StateType.SortingPretriggerBuffer;
                    break;
                }
                if (m_isForceTrigger)
                {
                    m_isForceTrigger = false;
                    m_operationState = StateType.SortingPretriggerBuffer;
                    break;
                }
            }

            // The scanned frames, including the trigger frame, go into the ring so the pretrigger
            // ends at the trigger point.
            UpdatePretriggerBuffer(signalSequence, lastIndex, ref startIndex);
        }

        private bool DetectRisingEdge(float data)
        {
            if (m_triggerEdge != EdgeType.Rising)
                    return false;

            if (m_holdoffCount != 0)
                return false;
                
            // An edge needs two stages: first the signal below level minus sensitivity, later
            // above level plus it; this hysteresis rejects noise.
            if (m_checkStep == CheckStepType.CheckFirstPoint)
            {
                    if (data < m_triggerLevel - m_sensitivity)
                    {
                        m_checkStep = CheckStepType.CheckSecondPoint;
                    }

                return false;
            }
            else
            {
                if (data > m_triggerLevel + m_sensitivity)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private bool DetectFallingEdge(float data)
        {
            if (m_triggerEdge != EdgeType.Falling)
                    return false;

            if (m_holdoffCount != 0)
                return false;

            if (m_checkStep == CheckStepType.CheckFirstPoint)
            {
                    if (data > m_triggerLevel + m_sensitivity)
                    {
                        m_checkStep = CheckStepType.CheckSecondPoint;
                    }
                    
                return false;
            }
            else
            {
                if (data < m_triggerLevel - m_sensitivity)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        private void UpdatePretriggerBuffer(float[] signalSequence, int endIndex, ref int startIndex)
        {
            int count = 0;
            if (endIndex == startIndex)
                return;
            if (m_pretriggerCount <= 0)
            {
                startIndex = endIndex;
                return;
            }
                // If the span exceeds the pretrigger size only the newest pretrigger-sized tail is
                // kept, and writing restarts at the ring's start.
                if (endIndex - startIndex >= m_pretriggerCount * m_channelCount)
                {
                    m_writeIndex = 0;
                    startIndex = endIndex - m_pretriggerCount * m_channelCount;
                }

                while (startIndex < endIndex)
                {
                    // Writes wrap around the fixed ring; m_writeIndex then marks the oldest
                    // sample.
                    m_writeIndex %= m_bufferForTrigger.Length;
                    count = Math.Min(endIndex - startIndex, m_bufferForTrigger.Length - m_writeIndex);
                    if (count > 0)
                    {
                        Array.Copy(signalSequence, startIndex, m_bufferForTrigger, m_writeIndex, count);
                        startIndex += count;
                        m_writeIndex += count;
                    }
                }
        }

        private void SortPretriggerBuffer()
        {
            if (m_pretriggerCount <= 0)
            {
                    m_operationState = StateType.FillingPosttriggerBuffer;
                return;
            }

            // When the ring has wrapped, the oldest-first order is rebuilt in the scratch buffer
            // and copied back before de-interleaving.
            if (m_writeIndex != m_pretriggerCount * m_channelCount)
            {
                if (m_writeIndex < m_pretriggerCount * m_channelCount)
                {
                    Array.Copy(m_bufferForTrigger, m_bufferForTrigger.Length - m_pretriggerCount * m_channelCount + m_writeIndex, m_bufferForSortingData, 0, m_pretriggerCount * m_channelCount - m_writeIndex);
                    if (m_writeIndex > 0)
                    {
                        Array.Copy(m_bufferForTrigger, 0, m_bufferForSortingData, m_pretriggerCount * m_channelCount - m_writeIndex, m_writeIndex);
                    }
                }
                else
                {
                    Array.Copy(m_bufferForTrigger, m_writeIndex - m_pretriggerCount * m_channelCount, m_bufferForSortingData, 0, m_pretriggerCount * m_channelCount);
                }

                Array.Copy(m_bufferForSortingData, 0, m_bufferForTrigger, 0, m_pretriggerCount * m_channelCount);
            }

            int index = 0;
            // Splits interleaved frames into one array per channel, e.g. frame i of 4 channels
            // fills index i of each.
            for (int i = 0; i < m_pretriggerCount * m_channelCount; i += m_channelCount)
            {
                index = i / m_channelCount;
                for (int j = 0; j < m_channelCount; j++)
                {
                    m_bufferForCapturedData[j][index] = m_bufferForTrigger[i + j];
                }
            }

            // From here m_writeIndex counts frames per channel, not interleaved values.
            m_writeIndex = m_pretriggerCount;
            m_operationState = StateType.FillingPosttriggerBuffer;
        }

        private void FillPosttriggerBuffer(float[] signalSequence, int dataCount, ref int startIndex)
        {
            if (m_omitDataCount > 0)
            {
                // A negative pretrigger drops this many frames after the trigger, possibly across
                // several calls.
                if (startIndex + m_omitDataCount * m_channelCount >= dataCount)
                {
                    m_omitDataCount -= (dataCount - startIndex) / m_channelCount;
                    startIndex = dataCount;
                    return;
                }
                else
                {
                    startIndex += m_omitDataCount * m_channelCount;
                    m_omitDataCount = 0;
                }
            }

            while (startIndex < dataCount && m_writeIndex < m_dataCountForEachChannel)
            {
                for (int i = 0; i < m_channelCount; i++)
                {
                    m_bufferForCapturedData[i][m_writeIndex] = signalSequence[startIndex + i];
                }
                startIndex += m_channelCount;
                m_writeIndex++;
            }

            if (m_writeIndex == m_dataCountForEachChannel)
            {
                // Holdoff is charged for the frames taken after the trigger, so it runs from the
                // trigger point.
                DecreaseHoldoffCount(m_dataCountForEachChannel - 1 - m_pretriggerCount);
                m_operationState = StateType.DealingWithCapturedData;
            }
        }

        private void DealWithCapturedData()
        {
            // The record captured only to compute the 50% level is not delivered to listeners.
            if (DataRecordReady != null && m_setToBeHalfStep != SetToBeHalfStep.GetAverageValue)
            {
                DataRecordReady(m_bufferForCapturedData, m_channelCount, m_dataCountForEachChannel);
            }
            if (m_setToBeHalfStep == SetToBeHalfStep.ReturnWaveData)
            {   
                m_setToBeHalfStep = SetToBeHalfStep.NotActive;
            }
            if (m_setToBeHalfStep == SetToBeHalfStep.GetAverageValue)
            {
                float max = 0;
                float min = 0;
                FindMaxMinValue(m_bufferForCapturedData[m_triggerSource], m_dataCountForEachChannel, out max, out min);
                // The new level is the midpoint of the trigger channel's extremes, e.g. 4V and -2V
                // give 1V.
                m_triggerLevel = (max + min) / 2;
				ClearHoldoffCount();

                m_setToBeHalfStep = SetToBeHalfStep.ReturnWaveData;
                if (TriggerLevelAutoSet != null)
                {
                    TriggerLevelAutoSet(m_triggerLevel);
                }
            }
            ResetOmitDataCount();
            ResetAutoTriggerCount();			
            m_operationState = StateType.FillingPretriggerBuffer;
            m_checkStep = CheckStepType.CheckFirstPoint;
            m_writeIndex = 0;
        }

        private void DecreaseHoldoffCount(int decreaseCount)
        {
            if (m_holdoffCount > 0)
            {
                m_holdoffCount -= decreaseCount;
            }
            // Counts floor at zero, since a decrement may exceed the remaining count.
            if (m_holdoffCount < 0)
            {
                m_holdoffCount = 0;
            }
        }

        private void DecreaseAutoTriggerCount(int decreaseCount)
        {
            if (m_triggerMode != ModeType.Auto)
                return;

            if (m_autoTriggerCount > 0)
            {
                m_autoTriggerCount -= decreaseCount;
            }
            if (m_autoTriggerCount < 0)
            {
                m_autoTriggerCount = 0;
            }
        }
        private void FindMaxMinValue(float[] dataArray, int dataCount, out float max, out float min)
        {
            max = dataArray[0];
            min = dataArray[0];
            for (int i = 1; i < dataCount; i++)
            {
                if (max < dataArray[i])
                    max = dataArray[i];
                if (min > dataArray[i])
                    min = dataArray[i];
            }
        }
    }
}
