using System.Collections.Generic;
using Garviza.Device;
using Garviza.Measurement;

namespace ccs30
{
    /// <summary>
    /// Orders channels by transmitter serial number, then channel number (ConnectionComparerSN).
    /// </summary>
    public class ChannelComparerSN : IComparer<Channel>
    {
        private readonly ConnectionComparerSN<Channel> comparer = new ConnectionComparerSN<Channel>();

        public int Compare(Channel x, Channel y)
        {
            return comparer.Compare(x, y);
        }
    }
}
