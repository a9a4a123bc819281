/*
 * Starts the Windows Forms client and holds the static licensing logic around it. Main either runs
 * a headless export, turning a compressed database into one XML file per matching roping, or
 * installs a crash handler, sets up tracing to team.log and shows the main form. The other methods
 * register the machine, read and write contact and subscription values in the ./data secure files,
 * and ask the subscription service to refresh or transfer the subscription. The Subscription
 * property is the shared state: RetrieveSubscriptionInformation rebuilds it from the local files,
 * and UpdateSubscriptionFromServer replaces it and rewrites those files when the server returns
 * complete data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceModel;
using IxveNo.classes;

using LanneNex;
using ApplicationSecurityLibrary;
using BravaTo.NET.Entities;
using System.Collections.Generic;
using ARPClientServices;


using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;

namespace IxveNo
{
    static class Program
    {
        /// <summary>
        /// Last known subscription. It is null until RetrieveSubscriptionInformation or
        /// UpdateSubscriptionFromServer builds one, and it ends up null when the stored purchase
        /// date or duration cannot be parsed.
        /// </summary>
        public static Subscription Subscription { get; set; }
        /// <summary>
        /// Comes from SoftwareSubscription.isCurrent, not from the Subscription property above.
        /// </summary>
        public static bool HasSubscription
        {
            get { return SoftwareSubscription.isCurrent; }
        }

        /// <summary>
        /// Demo mode is the fallback. A connected network connection, a current
        /// SoftwareSubscription or a valid override file each turns it off. An exception in the
        /// first block skips the rest of that block, but the override file is still checked, and if
        /// nothing succeeds the result is true.
        /// </summary>
        public static bool IsDemoMode
        {
            get
            {
                // BUG 1298:
                try
                {
                    if (classes.AppInfo.networkConnection.isConnected)
                        return false;
                    if (SoftwareSubscription.isCurrent)
                        return false;
                }
                catch
                {
                }
                try
                {
                    if (classes.AppInfo.hasValidOverrideFile)
                        return false;
                }
                catch
                {
                }
                return true;
            }
        }
        /// <summary>
        /// True only when the stored machine key reads back as a non-empty byte array. A null or
        /// empty key, or a read that throws, counts as unregistered.
        /// </summary>
        public static bool MachineIsRegistered
        {
            get
            {
                // BUG 1298:
                try
                {
                    byte[] bytes = LanneNex.MachineSecurity.MachineKey;
                    return ((bytes != null) && (bytes.Length > 0));
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Unpacks the compressed database into a new folder under the current directory and opens
        /// it through a Firebird server on the local host. For each roping with a nonzero parentid
        /// and deleted='N', it writes its exported results wrapped in a dataset element to its own
        /// file. Any failure ends the export silently, and the finally block closes the connection
        /// and removes the unpacked file and folder.
        /// </summary>
        static void ProcessDataExport(string compressedFilename, string outputFilename)
        {
            string archivePath = null;
            string archiveFileName = null;
            FbConnection fb = null;
            FbTransaction fbTrans = null;
            FbDataReader fbReader = null;

            try
            {
                // The "N" format gives 32 hex digits with no hyphens, so each run gets its own
                // folder name.
                archivePath = Guid.NewGuid().ToString("N");

                Directory.CreateDirectory(archivePath);
                // Made absolute so the Database part of the connection string names the file
                // fully. The same full path is used later to delete the folder.
                archivePath = Path.GetFullPath(archivePath);

                archiveFileName = Path.Combine(archivePath, "archive.fdb");

                Compress.DecompressFile(compressedFilename, archiveFileName);

                // The login text is concatenated directly before the Database clause, so
                // Shared.databaseLogin has to end with a separator.
                string connectionString = Shared.databaseLogin + string.Format("Database=127.0.0.1/3050:{0};Dialect=3;", archiveFileName);

                fb = new FbConnection(connectionString);

                fb.Open();

                fbTrans = fb.BeginTransaction();

                FbCommand fbCmd = new FbCommand("select id from ropings where parentid<>0 and deleted='N'", fb, fbTrans);

                fbReader = fbCmd.ExecuteReader();

                while (fbReader.Read())
                {

                    GenericRoping roping = new GenericRoping(fbReader.GetInt32(0));

                    // Each roping gets a fresh Money instance, passed by reference to
                    // SummarizeMoney before ExportResultsInXML runs.
                    Money summary = new Money();

                    roping.SummarizeMoney(ref summary);

                    string xmlData = "<dataset>" + roping.ExportResultsInXML() + "</dataset>";

                    StreamWriter outputFileWriter = null;
                    try
                    {
                        // The id becomes part of the file name; for example, outputFilename "out"
                        // and id 42 give "out-42.xml". A failed write for one roping is swallowed,
                        // and the loop continues with the next id.
                        outputFileWriter = new StreamWriter(outputFilename + "-" + fbReader.GetInt32(0) + ".xml");
                        outputFileWriter.Write(xmlData);
                        outputFileWriter.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // This also closes the writer when Write throws. A second Close after a
                        // successful one has no effect on a StreamWriter.
                        if (outputFileWriter != null)
                            outputFileWriter.Close();
                    }
                }

                fbReader.Close();


                return;
            }
            catch
            {
                return;
            }
            finally
            {
                // The connection is closed first so the unpacked database is no longer in use when
                // it is deleted.
                if (fb != null)
                    fb.Close();

                try
                {
                    // Directory.Delete without recursion only removes an empty folder, so it has
                    // to follow the deletion of archive.fdb. Failures here are ignored, which can
                    // leave the folder behind.
                    if (archiveFileName != null)
                        File.Delete(archiveFileName);

                    if (archivePath != null)
                        Directory.Delete(archivePath);
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The command line "xml <compressed file> <output prefix>" (first word matched
            // case-insensitively) runs the export without UI, tracing or the crash handler, then
            // exits. At least three arguments are required, and any extra ones are ignored.
            if (args != null && args.Length > 2 && args[0].ToLower() == "xml")
            {
                ProcessDataExport(args[1], args[2]);
                return;
            }

            // Set before tracing and the main form, so exceptions on the UI thread from this point
            // on go to Application_ThreadException instead of ending the process directly.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Must run before any Trace.WriteLine whose text should reach team.log.
            ConfigureTracing();

            Trace.WriteLine("About to show main windows");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new formMain());
        }

        /// <summary>
        /// Writes the message and stack trace to the trace log, then sends that log through
        /// SendCrashLog. Because Trace.AutoFlush is on, these lines are already in the file when it
        /// is copied. Finally it tells the user and exits the message loop.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Trace.WriteLine(e.Exception.Message);
            Trace.WriteLine(e.Exception.StackTrace);

            // bug 1561
            SendCrashLog();

            MessageBox.Show("Unhandled exception.\nShutting down");
            Application.Exit();
            return;
        }

        /// <summary>
        /// Sends the raw key and description to ComputerRegistration. On a non-null reply it stores
        /// the returned activation key and server public key in MachineSecurity and saves the raw
        /// key in Registration.secure, where RawMachineKey and the subscription methods read it. A
        /// null reply or any exception, which is traced, returns false.
        /// </summary>
        public static bool RegisterComputer(Guid rawMachineKey, string description)
        {
            ComputerActivationInformation activationInformation = null;
            try
            {
                Trace.WriteLine("Attempting to register computer");

                activationInformation = ComputerRegistration.RegisterComputer(rawMachineKey, description);

                Trace.WriteLine("Registration response from server received");

                if (activationInformation != null)
                {
                    // Bug 1321: Encrypted values get encrypted.  Just write, don't encyrpt.
                    LanneNex.MachineSecurity.MachineKey = activationInformation.MachineActivationKey;
                    LanneNex.MachineSecurity.ServerPublicKey = activationInformation.ServerPublickKey;
                    // Saved in the Guid's string form, which the subscription methods parse back
                    // with new Guid(string).
                    ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "rawMachineKey", rawMachineKey.ToString());

                    Trace.WriteLine("Registration successful");
                    return true;
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("Exception: " + e.Message);
                Trace.WriteLine(e.StackTrace);
            }
            return false;

        }

        /// <summary>
        /// Allows the user to register and purchase a subscription
        /// </summary>
        internal static void AllowUserOptionToRegisterAndPurchaseSubscription()
        {
            // Only an unregistered machine sees the registration dialog. A registered one goes
            // straight on with result preset to OK, and any result other than OK from the
            // registration dialog ends the flow.
            if (MessageBox.Show("Do you want to purchase a subscription?",
                 "Purchase Subscription", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DialogResult result = DialogResult.OK;
                if (MachineIsRegistered == false)
                {
                    formRegisterComputer frm = new formRegisterComputer();
                    result = frm.ShowDialog();
                }
                if (result == DialogResult.OK)
                {
                    try
                    {
                        AvailableSubscriptionsInformation subInfo = RetrieveSubscriptionOptionsFromServer();
                        formPurchaseSubscription purchaseForm = new formPurchaseSubscription();
                        purchaseForm.AvailableSubscriptions = subInfo;
                        purchaseForm.ShowDialog();
                        purchaseForm.Dispose();
                    }
                    catch (Exception e)
                    {
                        // A failure while fetching the options or running the purchase form is
                        // logged through StatLog and reported to the user as a connection problem.
                        IxveNo.classes.Shared.StatLog("Renewal error: ", e); ;
                        MessageBox.Show("Unable to contact subscription server.  Make sure you are connected to the internet.");
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves the subscriptions from the server
        /// </summary>
        /// <returns>A service response with the subscription options added</returns>
        public static AvailableSubscriptionsInformation RetrieveSubscriptionOptionsFromServer()
        {
            // Wraps the service's option list in a new response object. Exceptions from the
            // service pass to the caller.
            AvailableSubscriptionsInformation response = new AvailableSubscriptionsInformation();
            List<SubscriptionOption> options = SubscriptionManagement.GetAllSubscriptionOptions();
            response.Options = options;
            return response;
        }

        /// <summary>
        /// Stores each contact field under a "contact." key in Registration.secure.
        /// RetrieveContactInformationLocal reads back these same ten keys.
        /// </summary>
        public static void SaveContactInformationLocal(SubscriptionContactTransaction contact)
        {
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.FirstName",
  contact.FirstName);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.LastName",
            contact.LastName);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.Address",
            contact.Address);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.Address2",
            contact.Address2);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.City",
            contact.City);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.State",
            contact.State);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.Zip",
            contact.Zip);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.Country",
            contact.Country);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.Email",
            contact.Email);
            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/Registration.secure", "contact.Phone",
            contact.Phone);
        }

        /// <summary>
        /// Builds a new contact from the ten keys written by SaveContactInformationLocal.
        /// </summary>
        public static SubscriptionContactTransaction RetrieveContactInformationLocal()
        {
            SubscriptionContactTransaction contact = new SubscriptionContactTransaction();
            contact.FirstName = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.FirstName");
            contact.LastName = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.LastName");
            contact.Address = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.Address");
            contact.Address2 = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.Address2");
            contact.City = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.City");
            contact.State = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.State");
            contact.Zip = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.Zip");
            contact.Country = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.Country");
            contact.Email = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.Email");
            contact.Phone = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "contact.Phone");

            return contact;
        }

        /// <summary>
        /// Passes the contact straight to the subscription service; nothing is stored locally.
        /// </summary>
        public static void SaveContactInformationServer(SubscriptionContactTransaction contact)
        {
            SubscriptionManagement.SaveContactInformationServer(contact);
        }

        /// <summary>
        /// Reads the raw key saved by RegisterComputer. Any exception yields the empty string.
        /// </summary>
        public static string RawMachineKey
        {
            get
            {
                string machineKeyStr = "";
                try
                {
                    machineKeyStr = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
"rawMachineKey");
                }
                catch
                {
                }
                return machineKeyStr;
            }
        }

        /// <summary>
        /// All secure values become crippled with V 6.0.
        /// Neeed to re-establish any license values.
        /// </summary>
        internal static void UpdateLegacySecureFiles()
        {
            // BUG 1298:   Legacy secure files need to be re-saved with a new security library protocol.
            try
            {
                // Copies only when there is no local Registration.secure, so an existing one is
                // never overwritten. The "program files" folder is tried before the "(x86)" one,
                // and all three files come from whichever matches. The paths start with "/", so
                // they resolve from the root of the current drive, and a failed copy skips the
                // copies after it in that branch.
                if (File.Exists("./data/Registration.secure") == false)
                {
                    if (File.Exists("/program files/arp/roping assistant professional/data/Registration.secure") == true)
                    {
                        try
                        {
                            File.Copy("/program files/arp/roping assistant professional/data/Registration.secure", "./data/Registration.secure");
                            File.Copy("/program files/arp/roping assistant professional/data/subscription.secure", "./data/subscription.secure");
                            File.Copy("/program files/arp/roping assistant professional/data/ARPSecureStorage.secure", "./data/ARPSecureStorage.secure");
                        }
                        catch
                        {
                        }
                    }
                    else if (File.Exists("/program files (x86)/arp/roping assistant professional/data/Registration.secure") == true)
                    {
                        File.Copy("/program files (x86)/arp/roping assistant professional/data/Registration.secure", "./data/Registration.secure");
                        File.Copy("/program files (x86)/arp/roping assistant professional/data/subscription.secure", "./data/subscription.secure");
                        File.Copy("/program files (x86)/arp/roping assistant professional/data/ARPSecureStorage.secure", "./data/ARPSecureStorage.secure");
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Returns true only outside demo mode and only when the stored last-used time is later
        /// than the clock now. For example, a stored 10:00 and a current 09:00 give true, and the
        /// stored value is left unchanged. Otherwise it records now as the last-used time and
        /// persists it. Demo mode and any exception both return false.
        /// </summary>
        public static bool ComputerDateHasBeenTamperedWith()
        {
            try
            {
                if (IsDemoMode)
                    return false;
                try
                {
                    if (classes.SoftwareSubscription.dateLastUsed > DateTime.Now)
                        return true;

                    classes.SoftwareSubscription.dateLastUsed = DateTime.Now;
                    classes.SoftwareSubscription.Persist();

                }
                catch
                {
                }




            }
            catch
            {
            }
            return false;
        }


        /// <summary>
        /// Reloads Subscription from the local files, which may also query the server, and returns
        /// its RenewalDate. It returns DateTime.MinValue when there is no subscription, no renewal
        /// date, or an exception.
        /// </summary>
        public static DateTime GetOldSubExpiration()
        {
            try
            {

                DateTime expires = DateTime.MinValue;

                RetrieveSubscriptionInformation();

                if (Subscription != null)
                {
                    if (Subscription.RenewalDate != null)
                    {
                        expires = Subscription.RenewalDate.Value;
                    }

                }


        

                return expires;
            }
            catch
            {
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Retrieves the subscription information from the local client computer.
        /// If the subscription appears to renew in the next 45 days, it will reach
        /// out to the server and check for an updated version of the subscription
        /// </summary>
        internal static void RetrieveSubscriptionInformation()
        {
            try
            {
                string machineKeyStr = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
                "rawMachineKey");
                // An unregistered machine returns here without touching Subscription, so any
                // earlier value stays.
                if (String.IsNullOrEmpty(machineKeyStr))
                {
                    Trace.WriteLine("Computer not registered");
                    return;
                }

                string date = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/subscription.secure",
                    "SubscriptionPurchaseDate");
                string duration = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/subscription.secure",
                    "SubscriptionDuration");

                // Parsed before Subscription is cleared. A malformed key throws into the catch
                // below, which also leaves the earlier Subscription in place.
                Guid machineKey = new Guid(machineKeyStr);

                Subscription = null;
                // Missing values are replaced with a fixed old purchase date and a duration of 1,
                // so the checks below still run, and if that subscription is not current, the
                // server is asked.
                if (String.IsNullOrEmpty(date) || String.IsNullOrEmpty(duration))
                {
                    date = "1/1/2000";
                    duration = "1";
                }

                DateTime tempDate;
                int tempDuration;

                // Both values must parse under the current culture. If either fails, Subscription
                // stays null and no server call is made.
                if (DateTime.TryParse(date, out tempDate) && int.TryParse(duration, out tempDuration))
                {
                    Subscription = new Subscription
                    {
                        DatePurchased = tempDate,
                        Duration = tempDuration
                    };
                }
                else
                {
                    Trace.WriteLine("Could not parse purchase date or subscription duration");
                    return;
                }

                if (Subscription != null)
                {
                    // A subscription that is not current always asks the server, which may replace
                    // Subscription and the stored values.
                    if(Subscription.IsCurrent == false)
                    {
                        UpdateSubscriptionFromServer(machineKey);
                    }
                    else
                    {
                        // upddate the subscription only if we're going to
                        // have a renewal in 45 days or less.
                        if (Subscription.RenewalDate != null)
                        {
                            DateTime renewal = (DateTime)Subscription.RenewalDate;
                            // Only a renewal still in the future but less than 45 days away
                            // triggers a refresh. For example, a renewal 30 days out refreshes,
                            // while one 60 days out or already past does not.
                            if (renewal > DateTime.Now)
                            {
                                if (renewal < DateTime.Now.AddDays(45))
                                {
                                    UpdateSubscriptionFromServer(machineKey);

                                    if (Subscription.IsCurrent)
                                    {
                                        // Compares days only, so the user is told only when the
                                        // server moved the renewal to a different day.
                                        if (((DateTime)Subscription.RenewalDate).Date != renewal.Date)
                                            MessageBox.Show("Subscription updated");
                                    }

                                }
                            }
                        }
                        else
                        {
                            Trace.WriteLine(String.Format("Subscription Purchased {0:d} Renewal:{1:d}", Subscription.DatePurchased, Subscription.RenewalDate));
                        }


                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("In RetrieveSubscriptionInformatio()");
                Trace.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Unlike RetrieveSubscriptionInformation, this has no try/catch, so a failed read or a
        /// malformed key reaches the caller. Server errors are still caught inside
        /// UpdateSubscriptionFromServer.
        /// </summary>
        internal static void RefreshSubscriptionInformationFromServer()
        {
            string machineKeyStr = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
            "rawMachineKey");
            if (String.IsNullOrEmpty(machineKeyStr))
            {
                Trace.WriteLine("Computer not registered");
                return;
            }

            Guid machineKey = new Guid(machineKeyStr);
            UpdateSubscriptionFromServer(machineKey);
        }

        /// <summary>
        /// Checks with the server to see if any new information about
        /// the subscription needs to be retrieved
        /// </summary>
        /// <param name="machineKey">the machine key</param>
        private static void UpdateSubscriptionFromServer(Guid machineKey)
        {
            try
            {
                Trace.WriteLine("Attempting to retrieve subscriptioninformation from server");

                RetrieveSubscriptionInformationTransaction request = new RetrieveSubscriptionInformationTransaction();
                request.MachineKey = machineKey;
                request.ClientPublicKey = MachineSecurity.PublicRSAEncryptionKey;

                RetrieveSubscriptionInformationTransactionResponse response =
                SubscriptionManagement.RetrieveLatestSubscriptionInformation(request);

                // Subscription and the two stored values change only when the reply carries an id,
                // a purchase date and a duration. If any of these is missing, the current state
                // stays, and exceptions are only traced.
                if (response.SubscriptionID.HasValue == true)
                {
                    if (response.PurchaseDate.HasValue == true)
                    {
                        if (response.Duration.HasValue == true)
                        {
                            Trace.WriteLine("Found subscription on server");
                            Subscription = new Subscription();
                            Subscription.DatePurchased = response.PurchaseDate;
                            Subscription.Duration = response.Duration;
                            // Written with ToString so that RetrieveSubscriptionInformation can
                            // read them back with DateTime.TryParse and int.TryParse.
                            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/subscription.secure",
                                    "SubscriptionPurchaseDate", response.PurchaseDate.Value.ToString());
                            ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/subscription.secure",
                               "SubscriptionDuration", response.Duration.Value.ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("UpdateSubscriptionFromServer: " + e.Message);
            }
        }

        /// <summary>
        /// Requires a current subscription and a Yes to the confirmation. It then sends this
        /// machine's stored key as the source and toMachineKey as the target.
        /// </summary>
        public static void TransferSubscription(Guid toMachineKey)
        {
            if (HasSubscription == false)
            {
                MessageBox.Show("This computer does not have a current subscription");
                return;
            }

            if (MessageBox.Show("Are you sure you want to transfer your subscription?",
                    "Subscriptions",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
            {
                return;
            }

            try
            {
                Trace.WriteLine("Attempting to transfer subscription to new computer");

                string machineKeyStr = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/Registration.secure",
                "rawMachineKey");
                if (String.IsNullOrEmpty(machineKeyStr))
                {
                    Trace.WriteLine("Computer not registered");
                    MessageBox.Show("This computer is not registered");
                    return;
                }

                Guid machineKey = new Guid(machineKeyStr);

                SubscriptionTransferInformation transferRequest = new SubscriptionTransferInformation();
                transferRequest.ClientPublicKey = MachineSecurity.PublicRSAEncryptionKey;
                transferRequest.FromMachineKey = machineKey;
                transferRequest.ToMachineKey = toMachineKey;

                string purchaseDateStr = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/subscription.secure",
                    "SubscriptionPurchaseDate");
                string durationStr = ApplicationSecurityLibrary.Security.GetSecureFileValue("./data/subscription.secure",
                    "SubscriptionDuration");
                // The local purchase date and duration are reset to a placeholder with duration 1
                // before the request is sent, whatever the transfer's outcome.
                ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/subscription.secure",
                        "SubscriptionPurchaseDate", "1/1/1900");
                ApplicationSecurityLibrary.Security.SetSecureFileSetting("./data/subscription.secure",
                           "SubscriptionDuration", "1");

                // Only a true result is reported to the user; false gives no message.
                if (SubscriptionManagement.TransferSubscription(transferRequest) == true)
                {
                    Trace.WriteLine("Subscription transferred");
                    MessageBox.Show("Subscription transferred", "Subscriptions",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("TransferSubscription: " + e.Message);
            }
        }

        /// <summary>
        /// Refuses when no internet is available. The prompt says "renew your" if the machine ever
        /// had a subscription and "purchase a" otherwise. On Yes, the network connection is
        /// disconnected before formSubscription is shown modally. Exceptions are traced and shown
        /// as a connection failure.
        /// </summary>
        internal static void AllowUserToRenewSubscription()
        {
            try
            {
                // ARP_BUG 125
                if (Upgrades.InternetIsAvailable(false) == false)
                {
                    MessageBox.Show("You must be connected to the internet to purchase a subscription to the software.");
                    return;
                }
                string doing = "purchase a";
                if (SoftwareSubscription.everHadSubscription)
                    doing = "renew your";
                if (DialogResult.Yes == MessageBox.Show("Do you want to " + doing + " subscription?\nIf you choose not to, the program will continue\nin Demonstration Mode.", "Subscription", MessageBoxButtons.YesNo))
                {
                    AppInfo.networkConnection.Disconnect();
                    formSubscription frm = new formSubscription();
                    frm.ShowDialog();
                    return;
                }
            }
            catch (Exception exc)
            {
                Trace.WriteLine("AllowUserToRenewSubscription: " + exc.Message);
                MessageBox.Show("Could not connect to Internet");
            }
        }

        /// <summary>
        /// Writes the log as team.log in the current working directory. FileMode.Create truncates
        /// any log left from a previous run, and AutoFlush writes each trace line to the file at
        /// once.
        /// </summary>
        static void ConfigureTracing()
        {
            // setup tracing
            string fileName = Path.Combine(Path.GetDirectoryName("."), "team.log");
            Trace.Listeners.Add(new TextWriterTraceListener(new FileStream(fileName, FileMode.Create)));
            Trace.AutoFlush = true;
        }

        /// <summary>
        /// Copies team.log to team.log.bak, overwriting any older copy, and reads the copy. CR-LF
        /// pairs become "|||", and the text is URL-encoded into the data field next to logtype and
        /// reg. It returns true only when the page answers exactly "OK"; any exception is traced
        /// and gives false.
        /// </summary>
        public static bool SendCrashLog(string logType = "Crash")
        {
            try
            {
                string logFile = Path.Combine(Path.GetDirectoryName("."), "team.log");
                File.Copy(logFile, logFile + ".bak", true);
                StreamReader sr = new StreamReader(logFile + ".bak");

                string logdata = sr.ReadToEnd();
                logdata = logdata.Replace("\r\n", "|||");
                sr.Close();

                string reg = "";
                reg = IxveNo.classes.Shared.ropingAssistantProId;

                if (Shared.PostHttpPage("http://crashreports.example/reportcrashlog.aspx", "logtype=" + logType + "&reg=" + reg + "&data=" + System.Web.HttpUtility.UrlEncode(logdata),15000) == "OK")
                {
                    return true;
                }
            }
            catch ( System.Exception exc)
            {
                Trace.WriteLine("Unable to upload crash log: " + exc.Message);
            }
            return false;

        }
    }
}
