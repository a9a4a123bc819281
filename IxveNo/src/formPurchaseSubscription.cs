/*
 * Runs a dialog for buying a subscription option with card and contact details. On load it
 * restores saved contact fields and builds one radio button per entry in
 * AvailableSubscriptions.Options inside panelOptions. Clicking a button shows that option's
 * expiration and price and records the button in selectedOption. Purchase then runs validation, an
 * agreement dialog, an optional discount check, a server price lookup and a user confirmation
 * before submitting the transaction, refreshing subscription data and saving the contact details.
 * AvailableSubscriptions must be set before the form loads, or building the option list throws and
 * is only logged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaTo.NET.Entities;
using ARPClientServices;

namespace IxveNo
{
    public partial class formPurchaseSubscription : Form
    {
        public formPurchaseSubscription()
        {
            InitializeComponent();

            // The combo is bound to CreditCard objects, so SelectedItem is a CreditCard, which
            // PrepareSubscriptionPurchaseTransaction casts to read CreditCardType.
            List<CreditCard> ccTypes = new List<CreditCard>();
            ccTypes.Add(new CreditCard { CreditCardType = CreditCardType.Visa, Description = "Visa" });
            ccTypes.Add(new CreditCard { CreditCardType = CreditCardType.MasterCard, Description = "Mastercard" });

            lstCCType.DisplayMember = "Description";
            lstCCType.ValueMember = "CreditCardType";
            lstCCType.DataSource = ccTypes;
        }

        /// <summary>
        /// Set by the caller before the dialog is shown; read only in the Load handler.
        /// </summary>
        public AvailableSubscriptionsInformation AvailableSubscriptions { get; set; }

        private void formPurchaseSubscription_Load(object sender, EventArgs e)
        {
            // Preselects "01" so the DropDownList month combo has a SelectedItem when the
            // transaction is built.
            lstExpMonth.SelectedIndex = 0;
            try
            {
                // Any exception while restoring saved contact info is logged, and the form still
                // opens with those fields left as designed.
                PopulateContactInformation();
            }
            catch (Exception ex)
            {
                classes.Shared.StatLog("Unable to populate previous contact info", ex);
            }
            try
            {
                RadioButton radioButton = null;
                int pos = 0;

                // Buttons are stacked 25 pixels apart from y = 10, so pos 0, 1 and 2 land at y 10,
                // 35 and 60. Tag keeps the option for btn_Click and the purchase step.
                foreach (var option in AvailableSubscriptions.Options)
                {
                    radioButton = new RadioButton();
                    radioButton.AutoSize = true;
                    radioButton.Name = "rb" + pos.ToString("00");
                    radioButton.Size = new System.Drawing.Size(85, 17);
                    radioButton.TabIndex = 0;
                    radioButton.TabStop = true;
                    radioButton.Location = new System.Drawing.Point(10, (pos * 25) + 10);
                    radioButton.Margin = new Padding(15, 5, 5, 0);
                    radioButton.UseVisualStyleBackColor = true;
                    radioButton.Text = option.Description;
                    radioButton.Click += btn_Click;
                    radioButton.Tag = option;

                    panelOptions.Controls.Add(radioButton);
                    pos++;
                }

                // Checking the first button and calling btn_Click directly fills the price and
                // selectedOption without a user click. With no options, Controls[0] throws, the
                // catch logs it, and selectedOption stays null.
                radioButton = panelOptions.Controls[0] as RadioButton;
                radioButton.Checked = true;
                btn_Click(radioButton, null);
            }
            catch (Exception ex)
            {
                classes.Shared.StatLog("Unable to populate subscription form", ex);
            }
        }

        /// <summary>
        /// Acts only for a checked RadioButton whose Tag is a SubscriptionOption, so other senders
        /// leave the display and selection unchanged.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {
                SubscriptionOption option = radioButton.Tag as SubscriptionOption;
                if (option != null)
                {
                    labelExpirationDate.Text = option.Expiration.ToString("dd MMM yyyy");
                    // A current subscription is shown the RenewPriceNoUpload price, anyone else
                    // the NewPrice; "C" formats as currency in the current culture.
                    if(Program.Subscription != null && Program.Subscription.IsCurrent)
                        edAmount.Text = option.RenewPriceNoUpload.ToString("C");
                    else
                        edAmount.Text = option.NewPrice.ToString("C");

                    // Keeps the button rather than the option; the purchase step reads the option
                    // back from its Tag.
                    selectedOption = radioButton;
                }
            }
        }

        /// <summary>
        /// Null until btn_Click has run for a checked button with a SubscriptionOption tag.
        /// </summary>
        RadioButton selectedOption;

        /// <summary>
        /// Every early return leaves the dialog open with its input intact, so the user can correct
        /// and retry.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            if (!ValidateForm()) return;
            if (selectedOption == null)
            {
                MessageBox.Show("Please select a subscription");
                return;
            }

            formAgreement agreement = new formAgreement(null);
            // Any result other than OK counts as declined.
            if(DialogResult.OK != agreement.ShowDialog())
            {
                classes.Shared.StatLog("Agreement declined");
                return;
            }


            System.Diagnostics.Trace.WriteLine(string.Format("Purchasing subscription for: {0}", selectedOption.Text));
            // One timestamp is shared by the discount check and the price lookup, so both are
            // evaluated for the same moment.
            DateTime now = DateTime.Now;
            SubscriptionOption option = selectedOption.Tag as SubscriptionOption;
            if (!string.IsNullOrEmpty(edDiscountCode.Text))
            {
                classes.Shared.StatLog("Checking discount code " + edDiscountCode.Text);
                if (!SubscriptionManagement.IsValidDiscountCode(edDiscountCode.Text, option.SubscriptionID, now))
                {
                    MessageBox.Show("Your discount code is invalid");
                    return;
                }
                classes.Shared.StatLog("Discount code is valid");
            }

            // The amount charged comes from the server lookup, not from the edAmount text shown on
            // the form.
            decimal pricePaid = default(decimal);
            try
            {
                pricePaid = SubscriptionManagement.GetPriceForOption(now, Program.RawMachineKey, edDiscountCode.Text, option.SubscriptionID);
            }
            catch (Exception ex)
            {
                classes.Shared.StatLog("Error getting price", ex);
                MessageBox.Show("Error contacting the pricing server");
                return;
            }

            DialogResult priceAccepted = MessageBox.Show("Your card will be charged " + pricePaid.ToString("C") + "\n\nDo you want to proceed?"
                ,"Confirm Purchase", MessageBoxButtons.YesNo);

            System.Diagnostics.Trace.WriteLine(string.Format("Purchasing subscription for: {0:C}", pricePaid));
            if (priceAccepted == DialogResult.No)
            {
                System.Diagnostics.Trace.WriteLine("No purchase made");
                return;
            }

            // Collected once and used both in the transaction description and in the later save.
            var contact = CollectContactInformation();

            // Prepare the subscription transaction
            PurchaseSubscriptionTransaction tx = new PurchaseSubscriptionTransaction();
            PrepareSubscriptionPurchaseTransaction(option, tx, contact);

            classes.Shared.StatLog("About to purchase subscription");

            // False means the purchase failed; the message, if any, was already shown by
            // PurchaseSubscription.
            if (!PurchaseSubscription(tx)) return;

            classes.Shared.StatLog("Purchase Completed");

            // Logic to support the subscription
            if (option.SubscriptionID == 8 || option.SubscriptionID == 1)
            {
                // Option IDs 8 and 1 pass 31, IDs 3 and 9 pass 365, and any other ID creates no
                // override file.
                classes.Shared.CreateOverrideFile(31);
            }
            else if (option.SubscriptionID == 3 || option.SubscriptionID == 9)
            {
                classes.Shared.CreateOverrideFile(365);
            }


            System.Diagnostics.Trace.WriteLine("Retrieving updated subscription information");
            // Reset the classes.Shared settings
            Program.RefreshSubscriptionInformationFromServer();

            classes.Shared.StatLog("About to save contact info");

            // Save the contactinfo
            try
            {
                // A save or logging error here is only logged, because the card has already been
                // charged and the dialog must still close with OK.
                SaveContactInformation(contact);
                classes.Shared.StatLog("Purchase process complete");
                Program.SendCrashLog("Purchase");
            }
            catch (Exception ex)
            {
                classes.Shared.StatLog("Error saving contact info", ex);
            }

            // OK tells the caller the purchase went through; the Exit button returns Cancel
            // through the designer's CancelButton setting.
            DialogResult = DialogResult.OK;
            Close();
        }

        private static bool PurchaseSubscription(PurchaseSubscriptionTransaction tx)
        {
            // A purchaseMode setting of "test", in any letter case, skips the server call and
            // reports success.
            string mode = System.Configuration.ConfigurationManager.AppSettings["purchaseMode"];
            if (!mode.IsNullOrEmpty() && mode.ToLower() == "test")
            {
                return true;
            }

            PurchaseSubscriptionTransactionResponse response = SubscriptionManagement.PurchaseSubscription(tx);
            System.Diagnostics.Trace.WriteLine(string.Format("Received purchase response: Status:{0} Status Message:{1} Amount Charged:{2:C}", response.Status, response.StatusMessage, response.AmountCharged));

            // Declined and ProcessingFailure each show a message; any other non-success status
            // returns false without one.
            if (response.Status != PurchaseStatusCode.Success)
            {
                switch (response.Status)
                {
                    case PurchaseStatusCode.Declined:
                        System.Diagnostics.Trace.WriteLine(response.StatusMessage);
                        MessageBox.Show("The credit card was declined.  Please try another card.\n" + response.StatusMessage);
                        break;
                    case PurchaseStatusCode.ProcessingFailure:
                        MessageBox.Show("An error occured processing the credit card.  Please try again.\n" + response.StatusMessage);
                        break;
                }
                // On transaction failure, exit it
                return false;
            }

            classes.Shared.StatLog("Card charged for " + response.AmountCharged.ToString("C"));
            // The charged amount is appended straight after the sentence with no space.
            MessageBox.Show("You have successfully purchased your subscription." + response.AmountCharged.ToString("C"));
            return true;
        }

        private void PrepareSubscriptionPurchaseTransaction(SubscriptionOption option, PurchaseSubscriptionTransaction tx, SubscriptionContactTransaction contact)
        {
            tx.ClientPublicKey = LanneNex.MachineSecurity.PublicRSAEncryptionKey;
            tx.MachineKey = new Guid(Program.RawMachineKey);
            tx.DiscountCode = edDiscountCode.Text;
            tx.Description = contact.ToString();
            tx.SubscriptionOptionID = option.SubscriptionID;
            tx.CC = new CreditCardInformation();
            // Dashes are stripped again here; ValidateForm has already removed spaces and dashes
            // from the box itself.
            tx.CC.CardNumber = edCC.Text.Trim().Replace("-", "");

            CreditCard ccType = lstCCType.SelectedItem as CreditCard;

            tx.CC.CardType = ccType.CreditCardType;
            tx.CC.CCV2 = edCCV.Text.Trim();
            tx.CC.NameOnCard = edCardName.Text.Trim();
            // The month text "01" to "12" is converted with classes.Shared.Nzn, with 0 as its
            // second argument; the year is converted the same way after ValidateForm has shortened
            // it.
            tx.CC.ExpirationMonth = classes.Shared.Nzn((string)lstExpMonth.SelectedItem, 0);
            tx.CC.ExpirationYear = classes.Shared.Nzn(edExpYear.Text, 0);

            System.Diagnostics.Trace.WriteLine(string.Format("Submitting subscription purchase: {0}", tx.Description));
        }


        /// <summary>
        /// Only first name, last name and email are checked, and the first failure stops further
        /// checks. Otherwise it returns true after normalizing the card number and year in place.
        /// </summary>
        private bool ValidateForm()
        {
            if (!edFirstName.ValidateText("FirstName is required")) return false;
            if (!edLastName.ValidateText("LastName is required")) return false;
            if (!edEmail.ValidateText("Email is required")) return false;

            edCC.Text = edCC.Text.Replace(" ", "").Replace("-", "");

            // A four-digit year keeps its last two digits, so "2030" becomes "30"; other lengths
            // are left as typed.
            if (edExpYear.Text.Trim().Length == 4)
            {
                edExpYear.Text = edExpYear.Text.Trim().Substring(2, 2);
            }

            return true;
        }

        /// <summary>
        /// The local and server saves are tried independently, so a failure of one does not prevent
        /// the other.
        /// </summary>
        private void SaveContactInformation(SubscriptionContactTransaction contact)
        {
            try
            {
                Program.SaveContactInformationLocal(contact);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Unable to save contact info locally: " + ex.Message);
            }
            try
            {
                Program.SaveContactInformationServer(contact);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Unable to save contact info remotely: " + ex.Message);
            }
        }

        private SubscriptionContactTransaction CollectContactInformation()
        {
            // MachineKey is parsed with new Guid, which throws if Program.RawMachineKey is not a
            // valid GUID string.
            return new SubscriptionContactTransaction
            {
                FirstName = edFirstName.Text,
                LastName = edLastName.Text,
                Address = edAddress.Text,
                Address2 = edAddress2.Text,
                City = edCity.Text,
                State = edState.Text,
                Zip = edZip.Text,
                Country = edCountry.Text,
                Email = edEmail.Text,
                Phone = edPhone.Text,
                MachineKey = new Guid(Program.RawMachineKey)
            };
        }

        /// <summary>
        /// Called only from the Load handler inside its try block, so any failure here leaves the
        /// remaining fields untouched and is logged there.
        /// </summary>
        private void PopulateContactInformation()
        {
            SubscriptionContactTransaction contact = Program.RetrieveContactInformationLocal();

            edFirstName.Text = contact.FirstName;
            edLastName.Text = contact.LastName;
            edAddress.Text = contact.Address;
            edAddress2.Text = contact.Address2;
            edCity.Text = contact.City;
            edState.Text = contact.State;
            edZip.Text = contact.Zip;
            edCountry.Text = contact.Country;
            edEmail.Text = contact.Email;
            edPhone.Text = contact.Phone;
        }
    }
}
