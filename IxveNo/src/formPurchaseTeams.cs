/*
 * Collects a team count and card details, shows the cost and card brand as the user types, and on
 * the purchase button builds a transaction, sends it through TeamPurchase.PurchaseTeams and reacts
 * to the returned status. The card brand is worked out twice from the first digit of the number:
 * once as text for the read-only type box and once as the enum sent with the transaction. The two
 * mappings must be kept in step. The dialog closes with OK only on success.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ARPClientServices;
using Infragistics.Win.UltraWinEditors;
using BravaTo.NET.Entities;
using LanneNex;
using IxveNo.classes;

namespace IxveNo
    {
    public partial class formPurchaseTeams : Form
        {
        public formPurchaseTeams()
            {
            InitializeComponent();
            }

        #region Control Events
        private void btnPurchaseTeams_Click(object sender, EventArgs e)
            {
            // purchase the teams
            PurchaseTeamsTransaction transaction = new PurchaseTeamsTransaction();
            transaction.ClientPublicKey = MachineSecurity.PublicRSAEncryptionKey;

            // This value feeds only the description text; NumberOfTeams is read separately with
            // int.Parse, which throws on text it cannot parse, such as an empty box.
            int teams = Shared.Nzn(edTeamsToPurchase.Text, 0);            
            transaction.Description = "Purchased " + teams + " teams";
            transaction.NumberOfTeams = int.Parse(edTeamsToPurchase.Text);
            transaction.MachineKey = MachineSecurity.MachineKey;

            transaction.CC = new CreditCardInformation();
            // Dashes are removed, so "4111-1111-1111-1111" is sent as sixteen plain digits.
            transaction.CC.CardNumber = edCC.Text.Trim().Replace("-", "");
            transaction.CC.CardType = ccType();
            transaction.CC.CCV2 = edCCV.Text.Trim();
            transaction.CC.NameOnCard = edCardName.Text.Trim();
            transaction.CC.ExpirationMonth = Shared.Nzn(edExpMonth.Text, 0);
            transaction.CC.ExpirationYear = Shared.Nzn(edExpYear.Text, 0);

            PurchaseTeamsTransactionResponse response = ARPClientServices.TeamPurchase.PurchaseTeams(transaction);

            // check response
            if (response.Status != PurchaseStatusCode.Success)
                {
                // Only Declined and ProcessingFailure show a message; any other non-success status
                // returns silently and leaves the dialog open.
                switch (response.Status)
                    {
                    case PurchaseStatusCode.Declined:
                        MessageBox.Show("The credit card was declined.  Please try another card.");
                        break;
                    case PurchaseStatusCode.ProcessingFailure:
                        MessageBox.Show("An error occured processing the credit card.  Please try again.");
                        break;
                    }
                return;
                }
            MessageBox.Show("You have successfully purchased your teams.");
            // Setting DialogResult closes the modal form and reports OK to whoever showed it.
            DialogResult = DialogResult.OK;
            }

        private void edTeamsToPurchase_ValueChanged(object sender, EventArgs e)
            {
            // get the number of teams to purchase
            int teams = Shared.Nzn(edTeamsToPurchase.Text, 0);
            // The "$0.00" format adds a literal dollar sign and two decimals, so 3 teams at a fee
            // of 25 shows "$75.00".
            labCost.Text = (teams * AppInfo.softwareFeePerTeam).ToString("$0.00");
            }

        private void edCC_ValueChanged(object sender, EventArgs e)
            {
            // update the little text box that tells us the type of card
            string number = edCC.Text.Trim().ToLower();
            // This guard is needed because Substring(0, 1) throws on an empty string.
            if (number.Length == 0)
                return;
            // Other leading digits leave the previous type text in place.
            switch (number.Substring(0, 1))
                {
                case "3":
                edCCType.Text = "American Express";
                break;
                case "4":
                edCCType.Text = "Visa";
                break;
                case "5":
                edCCType.Text = "Master Card";
                break;
                case "6":
                edCCType.Text = "Discover";
                break;
                }
            }
        #endregion //Control Events

        #region Helper Methods

        private CreditCardType ccType()
            {
            string number = edCC.Text.Trim().ToLower();
            if (number.Length > 0)
                {
                switch (number.Substring(0, 1))
                    {
                    case "3":
                    return CreditCardType.Amex;
                    case "4":
                    return CreditCardType.Visa;
                    case "5":
                    return CreditCardType.MasterCard;
                    case "6":
                    return CreditCardType.Discover;
                    }
                }
            // An empty number, or one starting with any other digit, is sent as Visa.
            return CreditCardType.Visa;
            }
        #endregion
        }
    }
