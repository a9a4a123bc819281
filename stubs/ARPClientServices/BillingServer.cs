// Stand-in for the maker's billing server that SubscriptionManagement and TeamPurchase talk to.
using System;
using System.Collections.Generic;
using BravaTo.NET.Entities;

namespace ARPClientServices
{
    /// <summary>
    /// What the billing server holds: its subscription options, the subscriptions it has sold by
    /// machine key, the contacts it was sent, and the answer of its card processor. Every card is
    /// declined and no discount code exists; only a test's own call sets CardAnswer or adds to
    /// DiscountCodes, the program never does.
    /// </summary>
    public static class BillingServer
    {
        public static PurchaseStatusCode CardAnswer = PurchaseStatusCode.Declined;
        public static readonly Dictionary<string, decimal> DiscountCodes = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);

        internal const decimal PricePerTeam = 1.00m;
        internal static readonly object sync = new object();
        // Duration is in months, as Subscription.RenewalDate reads it.
        internal static readonly List<Option> options = new List<Option>
        {
            new Option { OptionID = 1, Description = "One month", NewPrice = 49.95m, RenewPriceWithoutUpload = 39.95m, RenewPriceWithUpload = 44.95m, Duration = 1 },
            new Option { OptionID = 3, Description = "One year", NewPrice = 299.00m, RenewPriceWithoutUpload = 249.00m, RenewPriceWithUpload = 279.00m, Duration = 12 },
        };
        internal static readonly Dictionary<Guid, RetrieveSubscriptionInformationTransactionResponse> subscriptions = new Dictionary<Guid, RetrieveSubscriptionInformationTransactionResponse>();
        internal static readonly Dictionary<Guid, SubscriptionContactTransaction> contacts = new Dictionary<Guid, SubscriptionContactTransaction>();

        /// <summary>
        /// Charges a card: the processor's answer, or a processing failure when no card was sent.
        /// </summary>
        internal static PurchaseStatusCode Charge(CreditCardInformation cc, decimal amount)
        {
            if (cc == null || string.IsNullOrEmpty(cc.CardNumber) || amount < 0) return PurchaseStatusCode.ProcessingFailure;
            return CardAnswer;
        }

        internal static string StatusMessage(PurchaseStatusCode status)
        {
            switch (status)
            {
                case PurchaseStatusCode.Success: return "Approved";
                case PurchaseStatusCode.Declined: return "The card was declined";
                default: return "The card could not be processed";
            }
        }
    }
}
