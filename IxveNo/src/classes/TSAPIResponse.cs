/*
 * Holds the result of one API call: success and timeout flags, a numeric code, a message, extra
 * values and the raw returned data.
 */
using System.Collections.Generic;

namespace IxveNo.classes
{
    public class TSApiResponse {
        public bool success { get; set; }
        public int code { get; set; }
        public bool timedOut { get; set; }
        public string message { get; set; }
        public List<string> extraValues { get; set; }
        public string originalReturnedData { get; set; }
    }
}
