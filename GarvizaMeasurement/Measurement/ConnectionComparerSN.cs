/*
 * Orders connections by device serial. Device names compare numerically when both parse as
 * integers and as strings otherwise, and the connection Number breaks ties on the same device.
 */
using System;
using System.Collections.Generic;

namespace Garviza.Measurement
{
    public class ConnectionComparerSN<T> : IComparer<T> where T : IConnection
    {
        public int Compare(T x, T y)
        {
            long xi = 0;
            long yi = 0;

            // Example: names "9" and "10" sort 9 first here, while the string comparison would put
            // "10" first.
            if (long.TryParse(x.MeasureDevice.Name, out xi) && long.TryParse(y.MeasureDevice.Name, out yi))
            {
                if (xi > yi)
                    return 1;
                if (yi > xi)
                    return -1;

                return (x.Number - y.Number);
            }
            if (x.MeasureDevice.Name == y.MeasureDevice.Name)
            {
                return (x.Number - y.Number);
            }
            return (x.MeasureDevice.Name.CompareTo(y.MeasureDevice.Name));

        }
    }
}
