/*
 * Groups subscription options, each with an ID, description, expiration date and three prices:
 * new, renewal without upload and renewal with upload. Options has no initializer, so it is null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace BravaTo.NET.Entities
{
    public class AvailableSubscriptionsInformation
    {
        public List<SubscriptionOption> Options { get; set; }
    }

    public class SubscriptionOption
    {
        public int SubscriptionID { get; set; }
        public string Description { get; set; }
        public decimal NewPrice { get; set; }
        public decimal RenewPriceNoUpload { get; set; }
        public decimal RenewPriceWithUpload { get; set; }
        public DateTime Expiration { get; set; }
    }
}
