using System;

namespace Garviza.Measurement
{
    /// <summary>
    /// One reading: when it was taken and its value.
    /// </summary>
    public class MeasureData
    {
        public MeasureData(DateTime time, double value)
        {
            Time = time;
            Value = value;
        }

        public DateTime Time { get; }
        public double Value { get; }
    }
}
