// Stand-in for ARPClientServices.SubscriptionManagement, the subscription client of the maker's
// billing server (BillingServer here).
using System;
using System.Collections.Generic;
using BravaTo.NET.Entities;

namespace ARPClientServices
{
    public static class SubscriptionManagement
    {
        public static List<SubscriptionOption> GetAllSubscriptionOptions()
        {
            List<SubscriptionOption> list = new List<SubscriptionOption>();
            foreach (Option o in BillingServer.options)
            {
                list.Add(new SubscriptionOption
                {
                    SubscriptionID = o.OptionID,
                    Description = o.Description,
                    NewPrice = o.NewPrice,
                    RenewPriceNoUpload = o.RenewPriceWithoutUpload,
                    RenewPriceWithUpload = o.RenewPriceWithUpload,
                    Expiration = DateTime.Now.AddMonths(o.Duration)
                });
            }
            return list;
        }

        public static bool IsValidDiscountCode(string discountCode, int subscriptionId, DateTime date)
        {
            lock (BillingServer.sync)
                return !string.IsNullOrEmpty(discountCode) && BillingServer.DiscountCodes.ContainsKey(discountCode);
        }

        /// <summary>
        /// The new price, or the renewal price when the machine holds a current subscription on
        /// the server, less a valid discount.
        /// </summary>
        public static decimal GetPriceForOption(DateTime date, string rawMachineKey, string discountCode, int subscriptionId)
        {
            Option option = BillingServer.options.Find(o => o.OptionID == subscriptionId);
            if (option == null) throw new ArgumentException("Unknown subscription option " + subscriptionId);

            decimal price = option.NewPrice;
            Guid machineKey;
            lock (BillingServer.sync)
            {
                RetrieveSubscriptionInformationTransactionResponse sub;
                if (Guid.TryParse(rawMachineKey, out machineKey) && BillingServer.subscriptions.TryGetValue(machineKey, out sub)
                    && sub.PurchaseDate.Value.AddMonths(sub.Duration.Value) >= date)
                    price = option.RenewPriceWithoutUpload;
                decimal off;
                if (!string.IsNullOrEmpty(discountCode) && BillingServer.DiscountCodes.TryGetValue(discountCode, out off))
                    price = Math.Max(0, price - off);
            }
            return price;
        }

        /// <summary>
        /// Charges the card; only an approved charge records the subscription for the machine.
        /// </summary>
        public static PurchaseSubscriptionTransactionResponse PurchaseSubscription(PurchaseSubscriptionTransaction tx)
        {
            DateTime now = DateTime.Now;
            decimal price = GetPriceForOption(now, tx.MachineKey.ToString(), tx.DiscountCode, tx.SubscriptionOptionID);
            PurchaseStatusCode status = BillingServer.Charge(tx.CC, price);
            PurchaseSubscriptionTransactionResponse response = new PurchaseSubscriptionTransactionResponse { Status = status, StatusMessage = BillingServer.StatusMessage(status) };
            if (status == PurchaseStatusCode.Success)
            {
                Option option = BillingServer.options.Find(o => o.OptionID == tx.SubscriptionOptionID);
                lock (BillingServer.sync)
                    BillingServer.subscriptions[tx.MachineKey] = new RetrieveSubscriptionInformationTransactionResponse { PurchaseDate = now, Duration = option.Duration, SubscriptionID = option.OptionID };
                response.AmountCharged = price;
                response.TransactionID = Guid.NewGuid().ToString();
            }
            return response;
        }

        /// <summary>
        /// The subscription the server holds for the machine; every field null when it holds none.
        /// </summary>
        public static RetrieveSubscriptionInformationTransactionResponse RetrieveLatestSubscriptionInformation(RetrieveSubscriptionInformationTransaction request)
        {
            RetrieveSubscriptionInformationTransactionResponse response = new RetrieveSubscriptionInformationTransactionResponse();
            RetrieveSubscriptionInformationTransactionResponse sub;
            lock (BillingServer.sync)
            {
                if (BillingServer.subscriptions.TryGetValue(request.MachineKey, out sub))
                {
                    response.PurchaseDate = sub.PurchaseDate;
                    response.Duration = sub.Duration;
                    response.SubscriptionID = sub.SubscriptionID;
                }
            }
            return response;
        }

        public static void SaveContactInformationServer(SubscriptionContactTransaction contact)
        {
            lock (BillingServer.sync)
                BillingServer.contacts[contact.MachineKey] = contact;
        }

        /// <summary>
        /// Moves the subscription to the other machine; refused when the server holds none for
        /// the first.
        /// </summary>
        public static bool TransferSubscription(SubscriptionTransferInformation transfer)
        {
            lock (BillingServer.sync)
            {
                RetrieveSubscriptionInformationTransactionResponse sub;
                if (!BillingServer.subscriptions.TryGetValue(transfer.FromMachineKey, out sub)) return false;
                BillingServer.subscriptions.Remove(transfer.FromMachineKey);
                BillingServer.subscriptions[transfer.ToMachineKey] = sub;
                return true;
            }
        }
    }
}
