/*
 * Sends text messages to cowboys by turning a cell number and carrier name into an email-style SMS
 * address from a fixed carrier table. It then requests an HTTP URL that carries that address, the
 * subject and the message. The static constructor fills the carrier table once. OpenSMSSending and
 * CloseSMSSending set and clear a shared SmtpClient configured with credentials from app settings.
 * SMSSendInfo gathers the messages for one cowboy and joins them into one string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Net.Mail;

namespace IxveNo.classes
{
    public class SMS
    {
        /// <summary>
        /// Maps a carrier name to an address template in which '#' is replaced by the phone's
        /// digits. SortedList keeps the names in alphabetical order.
        /// </summary>
        private static SortedList<string, string> m_carriers = new SortedList<string, string>();
        private static SmtpClient m_smtp = null;
        public static SortedList<string, string> carriers
        {
            get { return m_carriers; }
        }
        /// <summary>
        /// Runs once before first use of SMS. SortedList.Add throws on a repeated name, so carrier
        /// names must stay unique.
        /// </summary>
        static SMS()
        {
            LoadCarriers();
        }
        /// <summary>
        /// Returns false after showing a message box if creating or configuring the client throws.
        /// Credentials come from the smtpUser and smtpPassword app settings.
        /// </summary>
        public static bool OpenSMSSending()
        {
            try
            {
                m_smtp = new SmtpClient("mail.sms-service.example");
                if (m_smtp == null) { return false; }
                m_smtp.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationSettings.AppSettings["smtpUser"], System.Configuration.ConfigurationSettings.AppSettings["smtpPassword"]);
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, "Error preparing to send text messages");
                return false;
            }
            return true;
        }
        public static void CloseSMSSending()
        {
            m_smtp = null;
        }
        /// <summary>
        /// Returns "" for an unknown carrier. Otherwise every '#' in the template becomes the
        /// phone's digits, so "(12) 34-56" fills in as "123456".
        /// </summary>
        public static string EmailStringForPhoneAndCarrier(string cellPhoneNum, string carrier)
        {
            if (!carriers.ContainsKey(carrier))
            {
                return "";
            }
            return (carriers[carrier].Replace("#",SMS.CleanPhoneNumber(cellPhoneNum)));
        }
        /// <summary>
        /// Every return is true, including a missing cowboy, blank carrier or phone, unknown
        /// carrier, or a failed request. Failures are only written to the stat log.
        /// </summary>
        public static bool SendTextMessageToCowboy(int cowboyId, string subject,string message)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader sqlRead = Shared.SQLReader("select cellcarrier,cellphone from cowboy where cowboyid=" + cowboyId.ToString());
            if (!sqlRead.Read())
            {
                sqlRead.Close();
                return true;
            }
            string carrier = sqlRead.GetString(0);
            string cellPhone = SMS.CleanPhoneNumber(sqlRead.GetString(1));
            sqlRead.Close();
            // A blank carrier, or a phone with no digits, means there is nothing to send.
            if (carrier.Trim().Length < 1 || cellPhone.Length < 1)
            {
                return true;
            }
            string emailDestination = SMS.EmailStringForPhoneAndCarrier(cellPhone, carrier);
            if (emailDestination.Length < 1)
            {
                return true;
            }
            string result = "";
            // Each value is URL-encoded so characters such as & or = in the text cannot split the
            // query string.
            string theMessage = System.Web.HttpUtility.UrlEncode(message);

            string theURL = string.Format("http://www.sms-service.example/sms.aspx?e={0}&s={1}&m={2}", System.Web.HttpUtility.UrlEncode(emailDestination), System.Web.HttpUtility.UrlEncode(subject), theMessage);
            // The request uses a 1000 timeout argument, and any error text comes back in result.
            Shared.GetHttpPageWithError(theURL, 1000, out result);
            if (!string.IsNullOrEmpty(result))
            {
                Shared.StatLog("Unable to send message to cowboy: " + result);
            }
            return true;
        }
        /// <summary>
        /// Keeps only characters char.IsDigit accepts, dropping spaces, dashes, brackets and plus
        /// signs. A null argument throws in the foreach.
        /// </summary>
        public static string CleanPhoneNumber(string data)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in data)
            {
                if (char.IsDigit(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        private static void LoadCarriers()
        {
            carriers.Add("Teleflip", "#@teleflip.com");
            carriers.Add("Claro", "#@vtexto.com");
            carriers.Add("Golden State Cellular", "#@gscsms.com");
            carriers.Add("Globalstar", "#@msg.globalstarusa.com");
            carriers.Add("Helio", "#@myhelio.com");
            carriers.Add("Pocket Wireless", "#@sms.pocket.com");
            carriers.Add("South Central Communications", "#@rinasms.com");
            carriers.Add("Straight Talk", "#@vtext.com");
            carriers.Add("Suncom", "#@tms.suncom.com");
            carriers.Add("TracFone", "#@mmst5.tracfone.com");
            carriers.Add("Unicel", "#@utext.com");
            carriers.Add("Viaero", "#@viaerosms.com");
            carriers.Add("Alltel", "#@message.alltel.com");
            carriers.Add("Ameritech", "#@paging.acswireless.com");
            carriers.Add("ATT Wireless", "#@txt.att.net");
            carriers.Add("ATT Wireless Alt", "#@mms.att.net");
            carriers.Add("Bellsouth", "#@bellsouth.cl");
            carriers.Add("Boost", "#@myboostmobile.com");
            carriers.Add("CellularOne", "#@mobile.celloneusa.com");
            carriers.Add("CellularOne MMS", "#@mms.uscc.net");
            carriers.Add("Cellular South", "#@csouth1.com");
            carriers.Add("Cingular", "1#@mobile.mycingular.com");
            carriers.Add("Edge Wireless", "#@sms.edgewireless.com");
            carriers.Add("Sprint PCS", "#@messaging.sprintpcs.com");
            carriers.Add("T-Mobile", "#@tmomail.net");
            carriers.Add("Metro PCS", "#@mymetropcs.com");
            carriers.Add("Nextel", "#@messaging.nextel.com");
            carriers.Add("O2", "#@mobile.celloneusa.com");
            carriers.Add("Orange", "#@mobile.celloneusa.com");
            carriers.Add("Pioneer Cellular", "#@zsend.com");
            carriers.Add("Qwest", "#@qwestmp.com");
            carriers.Add("Rogers Wireless", "#@pcs.rogers.com");
            carriers.Add("Telus Mobility", "#@msg.telus.com");
            carriers.Add("US Cellular", "#@email.uscc.net");
            carriers.Add("Verizon", "#@vtext.com");
            carriers.Add("Virgin Mobile", "#@vmobl.com");
            carriers.Add("Claro (Brasil)", "#@clarotorpedo.com.br");
            carriers.Add("Nextel (Brasil)", "#@nextel.com.br");
        }
    }
    public class SMSSendInfo
    {
        public int smsCowboyId { get; set; }
        public List<string> smsMessages { get; set; }
        /// <summary>
        /// Returns an empty string for a null or empty list, otherwise joins with "; ", so ["a",
        /// "b"] gives "a; b".
        /// </summary>
        public string allMessages
        {
            get {
                if (smsMessages == null || smsMessages.Count < 1){return string.Empty;}
                return string.Join("; ", smsMessages.ToArray()); 
            }
        }
        public SMSSendInfo()
        {
            smsMessages = new List<string>();
        }
        public SMSSendInfo(int cowboyId, string message)
        {
            smsCowboyId = cowboyId;
            smsMessages = new List<string>();
            smsMessages.Add(message);
        }
        /// <summary>
        /// Relies on smsMessages being non-null; both constructors set it, but the public setter
        /// can replace it.
        /// </summary>
        public void AddMessage(string message)
        {
            smsMessages.Add(message);
        }

    }
}
