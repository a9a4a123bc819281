/*
 * Carries the summary fields and XML body of one roping upload, as filled by CreateRopingXMLData.
 * The constructor sets every string to empty, counts to zero, a fixed start date and version to 1,
 * so a record that failed part way still holds no null strings.
 */
using System;

namespace IxveNo.classes
{
    public class RopingUploadInfo
    {
        public string ropingUniqueId { get; set; }
        public int teamCount { get; set; }
        public string assocUniqueId { get; set; }
        public int cowboyCount { get; set; }
        public string uploadXml { get; set; }
        public string producerName { get; set; }
        public string ropingSeriesTitle { get; set; }
        public DateTime startDate { get; set; }
        public string ropingTitle { get; set; }
        public string computerRegistration { get; set; }
        public string computerFingerprint { get; set; }
        public int runs { get; set; }
        public int version { get; set; }

        public RopingUploadInfo()
        {
            ropingUniqueId = "";
            assocUniqueId = "";
            teamCount = 0;
            cowboyCount = 0;
            uploadXml = "";
            producerName = "";
            ropingSeriesTitle = "";
            startDate = new DateTime(1999,1,1);
            ropingTitle = "";
            computerRegistration = "";
            computerFingerprint = "";
            runs = 0;
            version = 1;
        }
    }
}
