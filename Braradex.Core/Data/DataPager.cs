using System.Collections.Generic;

namespace Braradex.Core.Data
{
    /// <summary>
    /// One page of rows and the number of rows that the whole query gives.
    /// </summary>
    public class DataPager<T>
    {
        public int Count { get; set; }

        public List<T> Items { get; set; }
    }
}
