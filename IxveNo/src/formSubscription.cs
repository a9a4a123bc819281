/*
 * Collects billing and card details for a subscription purchase, prices it and submits it through
 * TSApi. On load the form fills the expiry-date lists, fetches current prices and calls
 * SetBillingText to describe the chosen tier and its resulting expiry date. The Other Options
 * dialog can switch wantsOneTimeOption, which reruns SetBillingText. Purchase validates the fields
 * and recomputes billingPrice from the same tier flags. It then applies an optional discount, gets
 * the user's confirmation and the agreement dialog, and posts the order. Only after the server
 * accepts does it write the new expiry into the static SoftwareSubscription and persist it.
 */
using System;
using System.Windows.Forms;
using IxveNo.classes;

namespace IxveNo
{
	public partial class formSubscription : Form
	{
		/// <summary>
		/// Built-in prices that Load replaces with server values; they stay in use for any value
		/// the pricing response does not supply.
		/// </summary>
		private double price = 750;
		private double renewalPrice = 250;
		private double oneTimeTenDayPrice = 125;
		/// <summary>
		/// Amount to charge. SetBillingText sets it for display, and btnPurchase_Click recomputes
		/// it from the tier flags before subtracting any discount.
		/// </summary>
		private double billingPrice = 0;
		/// <summary>
		/// Set only from the Other Options dialog; it selects the ten-day tier for price,
		/// description and expiry.
		/// </summary>
		private bool wantsOneTimeOption = false;

        public formSubscription()
        {
            InitializeComponent();
        }

		private void linkLabelWhyCell_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("Your cell phone will be used to send you a code to recover or transfer a lost subscription to another computer.","Why do we need your cell phone?");
		}

		private void linkLabelWhyEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			MessageBox.Show("Your email address will be used to receive a code to retrieve your subscription should you need to move it to another computer.", "Why do we need your email address?");
		}

		/// <summary>
		/// A current subscription is extended from its existing expiration date, otherwise from
		/// now. For example, a current subscription renewed for a year ends one year after its
		/// present expiry, and the one-time option ends ten days after it. Each call reads the
		/// clock again.
		/// </summary>
		private DateTime NewSubscriptionValidUntil()
		{
			DateTime oneYearValidUntil = DateTime.Now.AddYears(1);
			DateTime oneTimeValidUntil = DateTime.Now.AddDays(10);

			if (SoftwareSubscription.isCurrent)
			{
				oneYearValidUntil = SoftwareSubscription.softwareExpirationDate.AddYears(1);
				oneTimeValidUntil = SoftwareSubscription.softwareExpirationDate.AddDays(10);
			}
			return wantsOneTimeOption ? oneTimeValidUntil : oneYearValidUntil;
		}

		private void formSubscription_Load(object sender, EventArgs e)
		{
			// Adds months "01" through "12" and preselects the first, so the SelectedIndex check
			// in FormIsFilledOut passes.
			for(int i = 1;i < 13;i++)
				cbMonth.Items.Add(i.ToString("D2"));
			cbMonth.SelectedIndex = 0;

			int currentYear = System.DateTime.Now.Year;
			// Lists fifteen years: if the current year is Y, the items run from Y through Y+14,
			// and Y is preselected.
			while(currentYear<System.DateTime.Now.Year+15)
			{
				cbYear.Items.Add(currentYear.ToString());
				currentYear++;
			}
			cbYear.SelectedIndex = 0;

			TSApiResponse resp = TSApi.Exec("rappricing", "", 1200000);
			// Without pricing the form closes during Load, before any price is shown or any
			// purchase can start.
			if(resp.success == false)
			{
				Shared.StatLog("Error getting pricing for RAP software: "+resp.originalReturnedData);
				Program.SendCrashLog("PriceInfo");
				MessageBox.Show("Unable to verify pricing.  Please try again later.");
				Close();
				return;
			}

			// At least two values are needed to override the first-year and renewal prices; a
			// third, if present, overrides the ten-day price. With only one value, no price is
			// replaced.
			if(resp.extraValues.Count > 1)
			{
				price = Shared.STD(resp.extraValues[0], price);
				renewalPrice = Shared.STD(resp.extraValues[1], renewalPrice);
				if(resp.extraValues.Count > 2)
					oneTimeTenDayPrice = Shared.STD(resp.extraValues[2], oneTimeTenDayPrice);
			}
			// Starts as the first-year price; SetBillingText overwrites it for the renewal or
			// ten-day tier.
			billingPrice = price;

			SetBillingText();
		}

		private void SetBillingText()
		{
			string newTitle = "Purchase a subscription";
			string newDescription;
			// Tier priority is ten-day first, then renewal for anyone who ever subscribed, then
			// first purchase.
			if(wantsOneTimeOption == true)
			{
				newTitle = "10 day subscription";
				billingPrice = oneTimeTenDayPrice;
				newDescription = string.Format("The 10 day subscription cost is ${0}.  It includes full use of the software during that time. After purchasing, your subscription will be valid until {1}.  At that time your data will remain intact but the software will revert to demo mode. ", oneTimeTenDayPrice.ToString("0"), NewSubscriptionValidUntil().ToString("MMM d, yyyy"));
			}
			else if(SoftwareSubscription.everHadSubscription)
			{
				billingPrice = renewalPrice;
				newTitle = "Renew your subscription";
				string subscriptionExpireString = "";
				// The current-expiry sentence is added only while a subscription is current;
				// otherwise the prefix stays empty.
				if(SoftwareSubscription.isCurrent)
					subscriptionExpireString = string.Format("Your current subscription expires on {0}. ", SoftwareSubscription.softwareExpirationDate.ToString("MMM d, yyyy"));
				newDescription = string.Format("{0}The yearly subscription renewal cost is ${1}.  It includes all software updates produced during that time for free. After purchasing, your subscription will be valid until {2}.", subscriptionExpireString, renewalPrice.ToString("0"), NewSubscriptionValidUntil().ToString("MMM d, yyyy"));
			}
			else
			{
				newDescription = string.Format("The first year subscription cost is ${0}.  It includes the software and all updates produced during that time.  Subsequent yearly subscriptions will only be ${1} (which also include the software updates for free).  After purchasing, your subscription will be valid until {2}.", price.ToString("0"), renewalPrice.ToString("0"), NewSubscriptionValidUntil().ToString("MMM d, yyyy"));
			}
			this.Text = newTitle;
			labSubscriptionDesc.Text = newDescription;
		}

		private bool FormIsFilledOut()
		{
			// The card-number check runs first, so its message and focus take precedence over all
			// the empty-field checks below.
			if(Shared.Mod10Check(edCCNum.Text) == false)
			{
				MessageBox.Show("Please enter a valid credit card");
				edCCNum.Focus();
				return false;
			}
			if(edFirstName.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your first name");
				edFirstName.Focus();
				return false;
			}
			if(edLastName.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your last name");
				edLastName.Focus();
				return false;
			}
			if(edEmail.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your email address.");
				edEmail.Focus();
				return false;
			}
			if(edCellPhone.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your cell phone.");
				edCellPhone.Focus();
				return false;
			}
			if(edCCV.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your ccv code.");
				edCCV.Focus();
				return false;
			}
			if(edCCNum.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your credit card.");
				edCCNum.Focus();
				return false;
			}
			// Both lists are DropDownList and are preselected in Load, so these checks normally
			// pass.
			if(cbMonth.SelectedIndex < 0)
			{
				MessageBox.Show("Please select your card expiration month");
				cbMonth.Focus();
				return false;
			}
			if(cbYear.SelectedIndex < 0)
			{
				MessageBox.Show("Please select your card expiration month");
				cbYear.Focus();
				return false;
			}
			if(edAddress.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your billing address");
				edAddress.Focus();
				return false;
			}
			if(edCity.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your billing city");
				edCity.Focus();
				return false;
			}
			if(edState.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your billing state");
				edState.Focus();
				return false;
			}
			if(edCountry.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your billing country");
				edCountry.Focus();
				return false;
			}
			if(edZip.Text.Trim().Length < 1)
			{
				MessageBox.Show("Please enter your billing zipcode");
				edZip.Focus();
				return false;
			}
			return true;
		}

		private void btnPurchase_Click(object sender, EventArgs e)
		{
			if(FormIsFilledOut()==false)
				return;

			// Uses the same priority as SetBillingText: the one-time option overrides renewal,
			// which overrides the first-year price.
			billingPrice = price;

			if(SoftwareSubscription.everHadSubscription)
				billingPrice = renewalPrice;
			if(wantsOneTimeOption)
				billingPrice = oneTimeTenDayPrice;

			// The URL-encoded code goes to the server only when it is non-empty; postData is
			// rebuilt for the purchase below.
			string postData = string.Format("dc={0}",System.Web.HttpUtility.UrlEncode(edDiscountCode.Text.Trim()));

			if(edDiscountCode.Text.Trim().Length>0)
			{
				TSApiResponse discResp = TSApi.Exec("rapdiscount", postData, 1200000);
				if(discResp.success == false)
				{
					Shared.StatLog("Error getting discount for RAP software: "+discResp.originalReturnedData);
					MessageBox.Show("Unable to verify discount pricing.  Please try again later.");
					return;
				}
				double discount = 0;
				// The discount is an absolute amount, and the total is clamped at zero. For
				// example, a renewal at 250 with a discount of 300 bills 0.
				if(discResp.extraValues.Count>0)
					discount = Shared.STD(discResp.extraValues[0], discount);
				Shared.StatLog("Discount of "+discount.ToString("0.00")+" applied with code "+edDiscountCode.Text.Trim());
				billingPrice -= discount;
				if(billingPrice<0)
					billingPrice = 0;
			}

			// Choosing Cancel stops here, before the agreement step and before any charge.
			if(MessageBox.Show("Your credit card will be billed for $"+billingPrice.ToString("0.00"), "Subscription Price", MessageBoxButtons.OKCancel) != DialogResult.OK)
				return;

			using formAgreement frm = new formAgreement(null);
			// Only OK from the agreement dialog continues; anything else logs the refusal and
			// charges nothing.
			if(DialogResult.OK != frm.ShowDialog())
			{
				Shared.StatLog("Agreement declined");
				return;
			}

			// Each address part passes through PipeEncode before the parts are joined with '|'
			// into five fields; the whole string is URL-encoded again as adata.
			string addrCombined = string.Format("{0}|{1}|{2}|{3}|{4}", Shared.PipeEncode(edAddress.Text.Trim()), Shared.PipeEncode(edCity.Text.Trim()), Shared.PipeEncode(edState.Text.Trim()), Shared.PipeEncode(edZip.Text.Trim()), Shared.PipeEncode(edCountry.Text.Trim()));

			// Month and year are sent as their selected strings. renew and tenday are "1" or "0",
			// and subexp is the new expiry as yyyy-MM-dd.
			postData = string.Format("company={0}&fn={1}&ln={2}&email={3}&cp={4}&cc={5}&ccv={6}&discount={7}&em={8}&ey={9}&rapId={10}&renew={11}&subexp={12}&tenday={13}&adata={14}",
									 System.Web.HttpUtility.UrlEncode(edCompany.Text),
									 System.Web.HttpUtility.UrlEncode(edFirstName.Text),
									 System.Web.HttpUtility.UrlEncode(edLastName.Text),
									 System.Web.HttpUtility.UrlEncode(edEmail.Text),
									 System.Web.HttpUtility.UrlEncode(edCellPhone.Text),
									 System.Web.HttpUtility.UrlEncode(edCCNum.Text),
									 System.Web.HttpUtility.UrlEncode(edCCV.Text),
									 System.Web.HttpUtility.UrlEncode(edDiscountCode.Text),
									 cbMonth.SelectedItem,
									 cbYear.SelectedItem,
									 Shared.ropingAssistantProId,
									 SoftwareSubscription.everHadSubscription?"1":"0",
									 NewSubscriptionValidUntil().ToString("yyyy-MM-dd"),
									 wantsOneTimeOption?"1":"0",
									 System.Web.HttpUtility.UrlEncode(addrCombined)
									);

			TSApiResponse resp = TSApi.Exec("purchaserap", postData, 1200000);
			// When the server rejects the purchase, its message is shown and no local subscription
			// state changes.
			if(resp.success == false)
			{
				Shared.StatLog("Error purchasing RAP software: "+resp.originalReturnedData);
				Program.SendCrashLog("PriceInfo");
				MessageBox.Show(resp.message, "Error Purchasing Subscription");
				return;
			}
			Shared.StatLog("Card charged for $"+billingPrice.ToString("0.00"));
			Shared.StatLog("Billed to: "+edFirstName.Text+" "+edLastName.Text+"|"+addrCombined);

			// The card has already been charged here. If Persist fails, the user is told to
			// contact the office and the form closes without updating the caption.
			SoftwareSubscription.softwareExpirationDate = NewSubscriptionValidUntil();
			if(SoftwareSubscription.Persist()==false)
			{
				Shared.StatLog("Purchase is complete but error occured storing subscription locally");
				Program.SendCrashLog("Crash");
				MessageBox.Show("Purchase was complete but can't be stored.  Please contact our office for further assistance or visit www.vendor-support.example");
				Close();
				return;
			}
			// The main form's caption is refreshed only after the new expiry has been stored.
			AppInfo.mainForm.UpdateCaption();

			Program.SendCrashLog("Purchase");
			MessageBox.Show("Purchase Complete", "Subscription Purchase");
			Close();
		}

		private void btnOtherOptions_Click(object sender, EventArgs e)
		{
			// Passes the ten-day price to the dialog for display. Only an OK result adopts its
			// choice and then recomputes the description and billing price.
			formOtherPurchaseOptions frm = new formOtherPurchaseOptions(oneTimeTenDayPrice);
			if(frm.ShowDialog() == DialogResult.OK)
			{
				wantsOneTimeOption = frm.wantsOneTimeOption;
				SetBillingText();
			}
		}
	}
}
