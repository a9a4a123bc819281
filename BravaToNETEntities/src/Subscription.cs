/*
 * Computes a subscription's renewal date, and whether it is current, from its purchase date and
 * duration. It also defines serializable messages for retrieving subscription data, describing
 * options and moving a subscription between machine keys.
 */
using System;

namespace BravaTo.NET.Entities
{
    [Serializable]
    public class Subscription
    {
        public DateTime? DatePurchased { get; set; }
        public int? Duration { get; set; }

        public bool IsCurrent
        {
            get
            {
                // Compares against local DateTime.Now, so a subscription stays current up to the
                // exact renewal instant, and is not current when either input is missing.
                if (this.RenewalDate != null)
                {
                    return this.RenewalDate.Value >= DateTime.Now;
                }
                return false;
            }
        }

        public DateTime? RenewalDate
        {
            get
            {
                if (DatePurchased == null || Duration == null)
                    return null;

                // A negative Duration renews at midnight on 31 January of the year after purchase,
                // for any purchase during year Y. Otherwise Duration counts months: 12 from 15
                // March Y gives 15 March Y+1. AddMonths clamps, so 31 January plus one month lands
                // on the last day of February.
                if (Duration < 0)
                {
                    return (new DateTime(DatePurchased.Value.AddYears(1).Year, 01, 31));
                }
                else
                {
                    return this.DatePurchased.Value.AddMonths((int)this.Duration);
                }

            }
        }


    }


    [Serializable]
    public class RetrieveSubscriptionInformationTransaction
    {
        public Guid MachineKey { get; set; }
        public string ClientPublicKey { get; set; }
    }

    [Serializable]
    public class RetrieveSubscriptionInformationTransactionResponse
    {
        public DateTime? PurchaseDate { get; set; }
        public int? Duration { get; set; }
        public int? SubscriptionID { get; set; }
    }

    [Serializable]
    public class Option
    {
        public int OptionID { get; set; }
        public string Description { get; set; }
        public decimal NewPrice { get; set; }
        public decimal RenewPriceWithoutUpload { get; set; }
        public decimal RenewPriceWithUpload { get; set; }
        public int Duration { get; set; }
    }


    [Serializable]
    public class SubscriptionTransferInformation
    {
        public Guid FromMachineKey { get; set; }
        public Guid ToMachineKey { get; set; }
        public string ClientPublicKey { get; set; }
    }

}
