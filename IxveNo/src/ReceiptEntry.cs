/*
 * Stores a main cowboy's entries as a list of roping partners, each tagged with a roping, whether
 * the partner heads, and fee and paid flags. The header and heeler of a pairing come from that one
 * flag, with the main cowboy taking whichever role the partner does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IxveNo
{
    public class ReceiptEntry
    {
        public int mainCowboyId = -1;
        public List<RopingPartnerEntry> partners = new List<RopingPartnerEntry>();

        public ReceiptEntry(int cowboyId)
        {
            mainCowboyId = cowboyId;
        }
        public ReceiptEntry(ReceiptEntry reCopyFrom)
        {
            mainCowboyId = reCopyFrom.mainCowboyId;
            // The copy shares the same partner objects as the source, so a fee or paid change
            // through one receipt shows in the other.
            partners.AddRange(reCopyFrom.partners);
        }
        
        public void AddPartner(int cowboyId, bool isHeader,int ropingId)
        {
            partners.Add(new RopingPartnerEntry(cowboyId, isHeader, ropingId));
        }
        public void AddPartner(RopingPartnerEntry rpe)
        {
            partners.Add(rpe);
        }
        public int GetPartnerHeader(int index)
        {
            // An index outside the list gives -1. For example, with main cowboy 3 and a heading
            // partner 7, the header is 7 and the heeler is 3.
            if (index < 0 || index >= partners.Count) return -1;

            if (partners[index].isHeader) return partners[index].cowboyId;
            return mainCowboyId;
        }
        public int GetPartnerHeeler(int index)
        {
            if (index < 0 || index >= partners.Count) return -1;

            if (!partners[index].isHeader) return partners[index].cowboyId;
            return mainCowboyId;

        }
    }
    public class RopingPartnerEntry
    {
        public int cowboyId = -1;
        public bool isHeader;
        public int ropingId = -1;
        public double fees;
        public bool paid;
        public bool mainCowboyIsPaid;

        public RopingPartnerEntry(int cowboyId, bool isHeader, int ropingId)
        {
            this.cowboyId=cowboyId;
            this.isHeader=isHeader;
            this.ropingId=ropingId;
        }
    }
}
