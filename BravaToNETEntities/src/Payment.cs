/*
 * Defines the card and status enums and the serializable request and response types for buying
 * teams or subscriptions and for sending subscription contact details. Each request carries a
 * machine key and a client public key alongside its payload. Both purchase responses report a
 * status code, message, charged amount and transaction ID. Contact details flatten into one
 * delimited string through ToString.
 */
using System;
using System.Text;

namespace BravaTo.NET.Entities
{
    /// <summary>
    /// Members have no explicit values, so they number from 0 in order, Visa 0 through Amex 3;
    /// reordering them changes the stored or serialized values.
    /// </summary>
    public enum CreditCardType
    {
        Visa,
        MasterCard,
        Discover,
        Amex,        
    }

    /// <summary>
    /// Success is 0, the default, so a response whose Status was never set reads as Success.
    /// </summary>
    public enum PurchaseStatusCode
    {
        Success,
        Declined,
        ProcessingFailure,        
    }

    [Serializable]
    public class CreditCardInformation
    {
        public string NameOnCard { get; set; }
        public CreditCardType CardType { get; set; }
        public string CardNumber { get; set; }
        public int ExpirationMonth { get; set; }
        public int ExpirationYear { get; set; }
        public string CCV2 { get; set; }
        public bool IsValid
        {
            get
            {
                return false;
            }
        }
    }


    [Serializable]
    public class PurchaseTeamsTransaction
    {
        public CreditCardInformation CC { get; set; }
        /// <summary>
        /// This is a byte array, while the subscription requests use a Guid machine key.
        /// </summary>
        public byte[] MachineKey { get; set; }
        public int NumberOfTeams { get; set; }
        public string Description { get; set; }
        public string ClientPublicKey { get; set; }
    }

    [Serializable]
    public class PurchaseTeamsTransactionResponse
    {
        public PurchaseStatusCode Status { get; set; }
        public string StatusMessage { get; set; }
        public decimal AmountCharged { get; set; }
        public string TransactionID { get; set; }
        public string AdditionalInformation { get; set; }
    }

    [Serializable]
    public class PurchaseSubscriptionTransaction
    {
        public Guid MachineKey { get; set; }
        public string ClientPublicKey { get; set; }
        public int SubscriptionOptionID { get; set; }
        public string Description { get; set; }
        public string DiscountCode { get; set; }
        public CreditCardInformation CC { get; set; }
    }

    [Serializable]
    public class PurchaseSubscriptionTransactionResponse
    {
        public PurchaseStatusCode Status { get; set; }
        public string StatusMessage { get; set; }
        public decimal AmountCharged { get; set; }
        public string TransactionID { get; set; }
        public string AdditionalInformation { get; set; }
    }

    [Serializable]
    public class SubscriptionContactTransaction
    {
        public Guid MachineKey { get; set; }
        public string ClientPublicKey { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Country { get; set; }

        /// <summary>
        /// Joins the fields with "*@*" in this order: first name, last name, address, city, state,
        /// zip, country, phone. Address2 is added after the address with a comma only when it is
        /// non-empty. Example: first "A", last "B", address "X" and Address2 "Y" start
        /// "A*@*B*@*X,Y*@*". Null fields become empty text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();

            retVal.AppendFormat("{0}", FirstName);
            retVal.AppendFormat("*@*{0}", LastName);
            retVal.AppendFormat("*@*{0}", Address);
            if (!string.IsNullOrEmpty(Address2))
                retVal.AppendFormat(",{0}", Address2);

            retVal.AppendFormat("*@*{0}", City);
            retVal.AppendFormat("*@*{0}", State);
            retVal.AppendFormat("*@*{0}", Zip);
            retVal.AppendFormat("*@*{0}", Country);
            retVal.AppendFormat("*@*{0}", Phone);

            return retVal.ToString();
        }

    }
}
