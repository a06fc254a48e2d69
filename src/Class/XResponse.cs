/*
 * API reply envelope with error and message text, paging counters, and rows as string
 * dictionaries, the form that User's constructor reads.
 */
using System.Collections.Generic;

namespace BrilaLio.Class
{
    public class XResponse
    {
        public string error { get; set; }
        public bool full { get; set; }
        public int page { get; set; }
        public int max { get; set; }
        public int total { get; set; }
        public int pages { get; set; }
        public string message { get; set; }
        public List<Dictionary<string, string>> dados { get; set; }
    }
}
