using System;

namespace Advantech.ActiveDaq.DesignReference
{

    /// <summary>
    /// Provides members for measuring signal features.
    /// </summary>
    public class AutoMeasure
    {
        /// <summary>
        /// Period and frequency start at 1 so their reciprocal relation holds before any
        /// measurement has run.
        /// </summary>
        private float m_frequency = 1.0f;
        private float m_period = 1.0f;
        private float m_maxValue;
        private float m_minValue;
        private float m_meanValue;
        private float m_peakToPeakValue;
        private float m_sensitivity;
        private float m_acquisitionPeriod = 0.001f;

        /// <summary>
        /// Gets the maximum value of the signal.
        /// </summary>
        public float Max
        {
            get
            {
                return m_maxValue;
            }
        }

        /// <summary>
        /// Gets the minimum value of the signal.
        /// </summary>
        public float Min
        {
            get
            {
                return m_minValue;
            }
        }

        /// <summary>
        /// Gets the frequency of the signal.
        /// </summary>
        public float Frequency
        {
            get
            {
                return m_frequency;
            }
        }

        /// <summary>
        /// Gets the period of the signal.
        /// </summary>
        public float Period
        {
            get
            {
                return m_period;
            }
        }

        /// <summary>
        /// Gets the mean value of the signal.
        /// </summary>
        public float Mean
        {
            get
            {
                return m_meanValue;
            }
        }


        /// <summary>
        /// Gets the peak to peak value of the signal.
        /// </summary>
        public float PeakToPeak
        {
            get
            {
                return m_peakToPeakValue;
            }
        }

        /// <summary>
        /// Gets or sets the AI period for the automatic measurement.
        /// </summary>
        /// <remarks>The valid value range of this property is from 10ns to 1s.</remarks>
        public float AcquisitionPeriod
        {
            get
            {
                return m_acquisitionPeriod;
            }
            set
            {
                // Clamped into 10ns..1s rather than rejected, so any input yields a usable sample
                // period.
                if (value < 0.00000001)
                    m_acquisitionPeriod = 0.00000001f;
                else
                    m_acquisitionPeriod = Math.Min(value, 1.0f);
            }
        }

        /// <summary>
        /// Gets or sets the noise sensitivity for the automatic measurement.
        /// </summary>
        /// <remarks>The valid value range of this property is from zero to data full scale.</remarks>
        public float Sensitivity
        {
            get
            {
                return m_sensitivity;
            }
            set
            {
                // Negative values become zero, so the noise band around the threshold is never
                // inverted.
                m_sensitivity = Math.Max(0, value);
            }
        }

        /// <summary>
        /// Performs the automatic measurement.
        /// </summary>
        /// <param name="signalSequence">Indicates the signal data</param>
        /// <param name="dataCount">Indicates the data count. This data count must be an even number.</param>
        /// <returns>Indicates whether the period is calculated.<see cref="System.Int32"/></returns>
        /// <remarks>
        /// <para>If this method return 1, the period doesn't be calculated and the period is -1s and the frequency is -1Hz.</para>
        /// <para>Otherwise, the period is calculated, and the frequency is inverse of the period.</para>
        /// <para>For example, if the AI period is 4ms and the sample rate is 250Hz, you should input the 62 pieces signal data at least.
        /// Under this circumference, the maximum measurable frequency is 62.5Hz, the minimum measurable frequency is 1.01Hz.</para>
        /// <para>When AutoMeasure class performs the automatic measurement, it will find the square wave within input data and calculate the period of the square wave.
        /// If the noise sensitivity been set greater than the amplitude of the input signal, the AutoMeasure class cann't find the square wave and the return value of the period is -1.</para>
        /// </remarks>
        public int CalculateParameters(float[] signalSequence, int dataCount)
        {
            int result = 0;
            // Only the first dataCount samples are used; the array may be longer.
            if (signalSequence == null || dataCount <= 0 || signalSequence.Length < dataCount)
                throw new ArgumentException();

            // Max, min and mean are always updated, even when the period cannot be found
            // afterwards.
            FindMaxMinMeanValue(signalSequence, dataCount, out m_maxValue, out m_minValue, out m_meanValue);
            m_peakToPeakValue = m_maxValue - m_minValue;

            // The threshold is the midpoint of the extremes, e.g. max 5 and min -1 give 2, with a
            // dead band of plus or minus the sensitivity.
            result = CalculatePeriod(signalSequence, dataCount, m_maxValue, m_minValue, (m_minValue+m_maxValue)/2, m_sensitivity, m_acquisitionPeriod, out m_period);
            if (result != 0)
            {
                m_period = -1;
                m_frequency = -1;
                return 1;
            }
            m_frequency = 1 / m_period;
            return 0;
        }

        /// <summary>
        /// Assumes dataCount is at least 1, which the caller checks. The mean is summed in float,
        /// so long runs of large values lose precision.
        /// </summary>
        private void FindMaxMinMeanValue(float[] signalSequence, int dataCount, out float maxValue, out float minValue, out float meanValue)
        {
            maxValue = signalSequence[0];
            minValue = signalSequence[0];
            meanValue = signalSequence[0];

            for (int i = 1; i < dataCount; i++)
            {
                if (maxValue < signalSequence[i])
                    maxValue = signalSequence[i];
                if (minValue > signalSequence[i])
                    minValue = signalSequence[i];
                meanValue += signalSequence[i];
            }
            meanValue /= dataCount;
        }

        private int CalculatePeriod(float[] signalSequence, int dataCount, float maxValue, float minValue, float threshold, float delta, float acquisitionPeriod, out float period)
        {
            int pos1 = 0, pos2 = 0, pos3 = 0;
            float firstPointValue = 0;
            bool isFinded = false;
            period = -1;

            // At least 12 samples are needed because the edge searches below reserve tail room and
            // skip 9 samples after the first edge.
            if (dataCount < 12)
                return 1;

            // If the signal never leaves the dead band on both sides there are no edges to find.
            if (maxValue <= threshold + delta || minValue >= threshold - delta)
                return 1;

            //to find out the start point
            isFinded = false;
            // Skips leading samples inside the dead band so the starting level is unambiguous.
            for (int i = 0; i <= dataCount - 12; i++)
            {
                if ((signalSequence[i] < (threshold - delta)) || (signalSequence[i] > (threshold + delta)))
                {
                    pos1 = i;
                    isFinded = true;
                    break;
                }
            }
            if (!isFinded)
                return 1;


            //to find out the first edge
            firstPointValue = signalSequence[pos1];
            if (firstPointValue < (threshold - delta))
            {
                isFinded = false;
                // The first edge must leave room for the later searches, hence the upper bound of
                // dataCount - 11.
                for (int i = pos1 + 1; i <= dataCount - 11; i++)
                {
                    //find out rising edge
                    if (signalSequence[i] > (threshold + delta))
                    {
                        pos2 = i;
                        isFinded = true;
                        break;
                    }
                }
                if (!isFinded)
                    return 1;

                //to find out the falling edge
                isFinded = false;
                // Starts 9 samples past the first edge so noise near it is not taken as the
                // opposite edge.
                for (int i = pos2 + 9; i <= dataCount - 2; i++)
                {
                    if (signalSequence[i] < (threshold - delta))
                    {
                        pos1 = i;
                        isFinded = true;
                        break;
                    }
                }
                if (!isFinded)
                    return 1;

                //to find out the next edge
                isFinded = false;
                for (int i = pos1 + 1; i <= dataCount - 1; i++)
                {
                    //find out rising edge
                    if (signalSequence[i] > (threshold + delta))
                    {
                        pos3 = i;
                        isFinded = true;
                        break;
                    }
                }
                if (!isFinded)
                    return 1;
            }
            else
            {
                isFinded = false;
                for (int i = pos1 + 1; i <= dataCount - 11; i++)
                {
                    //find out falling edge
                    if (signalSequence[i] < (threshold - delta))
                    {
                        pos2 = i;
                        isFinded = true;
                        break;
                    }
                }
                if (!isFinded)
                    return 1;

                //to find out the rising edge
                isFinded = false;
                for (int i = pos2 + 9; i <= dataCount - 2; i++)
                {
                    if (signalSequence[i] > (threshold + delta))
                    {
                        pos1 = i;
                        isFinded = true;
                        break;
                    }
                }
                if (!isFinded)
                    return 1;

                //to find out the next edge
                isFinded = false;
                for (int i = pos1 + 1; i <= dataCount - 1; i++)
                {
                    //find out falling edge
                    if (signalSequence[i] < (threshold - delta))
                    {
                        pos3 = i;
                        isFinded = true;
                        break;
                    }
                }
                if (!isFinded)
                    return 1;
            }

            // The period is the sample distance between two edges of the same direction, e.g.
            // edges at 10 and 60 with 1ms sampling give 0.05s. It uses the field, not the
            // acquisitionPeriod argument.
            period = ((pos3 - pos2) * m_acquisitionPeriod);

            return 0;
        }

    }
}
