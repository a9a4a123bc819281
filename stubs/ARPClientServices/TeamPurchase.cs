// Stand-in for ARPClientServices.TeamPurchase, the team-credit client of the maker's billing
// server (BillingServer here).
using System;
using BravaTo.NET.Entities;

namespace ARPClientServices
{
    public static class TeamPurchase
    {
        public static PurchaseTeamsTransactionResponse PurchaseTeams(PurchaseTeamsTransaction tx)
        {
            decimal price = tx.NumberOfTeams * BillingServer.PricePerTeam;
            PurchaseStatusCode status = BillingServer.Charge(tx.CC, price);
            PurchaseTeamsTransactionResponse response = new PurchaseTeamsTransactionResponse { Status = status, StatusMessage = BillingServer.StatusMessage(status) };
            if (status == PurchaseStatusCode.Success)
            {
                response.AmountCharged = price;
                response.TransactionID = Guid.NewGuid().ToString();
            }
            return response;
        }
    }
}
