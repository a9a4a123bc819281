// Stand-in for the web hosts the program calls: www.updates.example and www.vendor-updates.example
// (version, and the program file over https), crashreports.example (crash logs), www.textapi.example (the texting
// and subscription API, https), www.sms-service.example (texts to carrier gateways),
// www.zenvovan.example (Edge member file, live results, roping uploads) and www.downloads.example
// (ALLANIX database, access tokens). Each answer is computed from what it was sent and what it
// holds in its store folder; what it is sent is kept there for tests and users to read.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using IxveNo.classes;

namespace WebHosts
{
    /// <summary>
    /// Answer lower-cases the host and path, hands each known pair to one handler by exact or
    /// prefix match, and answers NotFound for anything else. Every handler that writes to the store
    /// does so under storeLock, and StorePath creates the parent folder of each path it builds. The
    /// properties a test sets (LatestVersion, CardsApproved, DiscountCodes, AuthorizedComputers,
    /// Prices) decide the version, billing, discount and token answers. Uploaded ropings feed later
    /// calls: checkropinguploadids compares the "runs" field against the kept .txt, and texting
    /// recipient counts come from the cowboys in the kept .xml files.
    /// </summary>
    public class WebHostsServer : ProxyServer
    {
        private readonly object storeLock = new object();

        /// <summary>The folder where what the server holds and keeps lies (see READY.md).</summary>
        public string Store { get; private set; }

        /// <summary>
        /// The latest version the update host gives. Null: the version of the program file it
        /// holds (software/v6/ixveno.exe in the store), or 0.0.0.0 (nothing newer) without one.
        /// </summary>
        public string LatestVersion { get; set; }

        /// <summary>
        /// Billing (purchaserap, addprofile's card, queuemasssms): declined unless a test's own
        /// call sets this. Nothing else sets it.
        /// </summary>
        public bool CardsApproved { get; set; }

        /// <summary>Discount codes rapdiscount accepts, with the amount off. Empty unless a test sets one.</summary>
        public Dictionary<string, double> DiscountCodes { get; } = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Computers the ALLANIX download host issues an access token to. Empty unless a test's own
        /// call adds one: everyone else is refused.
        /// </summary>
        public HashSet<string> AuthorizedComputers { get; } = new HashSet<string>();

        /// <summary>Subscription prices rappricing gives: first year, renewal, ten days.</summary>
        public double[] Prices { get; set; } = { 750, 250, 125 };

        /// <summary>Days an Edge member file stays valid after it is served.</summary>
        public int EdgeFileValidDays { get; set; } = 365;

        public WebHostsServer(string store)
        {
            Store = Path.GetFullPath(store);
            Directory.CreateDirectory(Store);
        }

        public string StorePath(params string[] parts)
        {
            string path = Path.Combine(new[] { Store }.Concat(parts).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        protected override WebReply Answer(WebRequestData r)
        {
            string host = r.Host.ToLowerInvariant();
            string path = r.Path.ToLowerInvariant();
            switch (host)
            {
                case "www.updates.example":
                case "www.vendor-updates.example":
                    if (path == "/raproversion.aspx")
                        return WebReply.Text(CurrentLatestVersion());
                    if (path.StartsWith("/software/"))
                        return ServeFile(StorePath("software", r.Path.Substring("/software/".Length)));
                    break;
                case "crashreports.example":
                    if (path == "/reportcrashlog.aspx")
                        return CrashLog(r.Form);
                    break;
                case "www.textapi.example":
                    if (path.StartsWith("/tsapi/"))
                        return WebReply.Text(Texting(path.Substring("/tsapi/".Length), r.Form));
                    break;
                case "www.sms-service.example":
                    if (path == "/sms.aspx")
                        return Sms(r.Query);
                    break;
                case "www.zenvovan.example":
                    if (path == "/edge/isnewedgedataavailable")
                        return WebReply.Text(EdgeIsNewer(r.Query["checkDate"]) ? "1" : "0");
                    if (path == "/edge/latestfile")
                        return EdgeFile();
                    if (path == "/live/updateliveropingdata")
                        return Live(r.Form, "data.xml");
                    if (path == "/live/updateliveropingdatateamlist")
                        return Live(r.Form, "teamlist.txt");
                    if (path == "/ropingupload")
                        return RopingUpload(r);
                    break;
                case "www.downloads.example":
                    if (path == "/allanix.zip")
                        return AllanixZip();
                    if (path == "/accesstoken")
                        return AccessToken(r.Query["computer"]);
                    break;
            }
            return WebReply.NotFound(r.Host + r.Path);
        }

        private static WebReply ServeFile(string file)
        {
            if (!File.Exists(file))
                return WebReply.NotFound(Path.GetFileName(file));
            return new WebReply { ContentType = "application/octet-stream", Body = File.ReadAllBytes(file) };
        }

        // ---- updates -------------------------------------------------------------------------

        private string CurrentLatestVersion()
        {
            if (!string.IsNullOrEmpty(LatestVersion))
                return LatestVersion;
            string held = StorePath("software", "v6", "ixveno.exe");
            try
            {
                if (File.Exists(held))
                    return AssemblyName.GetAssemblyName(held).Version.ToString();
            }
            catch { }
            return "0.0.0.0";
        }

        // ---- crash reports -------------------------------------------------------------------

        private WebReply CrashLog(NameValueCollection form)
        {
            string logType = form["logtype"] ?? "";
            string data = form["data"];
            if (data == null)
                return WebReply.Text("No data");
            lock (storeLock)
            {
                string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Regex.Replace(logType, "[^A-Za-z0-9]", "") + ".log";
                File.WriteAllText(StorePath("crashlogs", name),
                    "logtype: " + logType + "\nreg: " + (form["reg"] ?? "") + "\n\n" + data.Replace("|||", "\r\n"));
            }
            return WebReply.Text("OK");
        }

        // ---- texting API ---------------------------------------------------------------------

        private static string Reply(int code, string message, IEnumerable<string> extras = null)
        {
            var parts = new List<string> { code.ToString(), Pipe(message) };
            if (extras != null)
                parts.AddRange(extras.Select(Pipe));
            return string.Join("|", parts);
        }

        private static string Pipe(string s)
        {
            return (s ?? "").Replace("|", "^^pipe^^");
        }

        /// <summary>Tab-separated rows of a store file, without blank and # lines.</summary>
        private List<string[]> Rows(params string[] file)
        {
            string path = StorePath(file);
            if (!File.Exists(path))
                return new List<string[]>();
            return File.ReadAllLines(path).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).Select(l => l.Split('\t')).ToList();
        }

        private void AddRow(string[] file, params string[] fields)
        {
            File.AppendAllText(StorePath(file), string.Join("\t", fields.Select(f => (f ?? "").Replace("\t", " ").Replace("\r", " ").Replace("\n", " "))) + "\n");
        }

        private static readonly string[] ProfilesFile = { "texting", "profiles.txt" };
        private static readonly string[] HistoryFile = { "texting", "history.txt" };
        private static readonly string[] TestTextsFile = { "texting", "testtexts.txt" };

        private string Texting(string command, NameValueCollection f)
        {
            lock (storeLock)
            {
                switch (command)
                {
                    case "loadprofiles":
                        // profiles.txt: id, rap, title, first name, last name, email, cell phone, card's last 4
                        return Reply(1, "OK", Rows(ProfilesFile).Where(p => p[1] == f["rap"]).Select(p => p[0] + "\t" + p[2]));
                    case "addprofile":
                        {
                            if (!CardsApproved)
                                return Reply(0, "The card was declined.");
                            int id = Rows(ProfilesFile).Select(p => int.Parse(p[0])).DefaultIfEmpty(0).Max() + 1;
                            string card = f["cc"] ?? "";
                            AddRow(ProfilesFile, id.ToString(), f["rap"], f["title"], f["fn"], f["ln"], f["email"], f["cp"], card.Length > 4 ? card.Substring(card.Length - 4) : card);
                            return Reply(id, "Profile added");
                        }
                    case "removeprofile":
                        {
                            var kept = Rows(ProfilesFile).Where(p => p[0] != f["pi"]).ToList();
                            File.WriteAllLines(StorePath(ProfilesFile), kept.Select(p => string.Join("\t", p)));
                            return Reply(1, "Profile removed");
                        }
                    case "getsendcount":
                        {
                            int miles = Math.Max(0, ParseInt(f["m"]));
                            return Reply(1, "OK", new[] { miles + ":" + KnownCellPhonesIn(f["z"]).Count });
                        }
                    case "sendtestsms":
                        if (Digits(f["cp"]).Length < 10)
                            return Reply(0, "Invalid cell phone number");
                        AddRow(TestTextsFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Digits(f["cp"]), f["m"]);
                        return Reply(1, "Test sent");
                    case "queuemasssms":
                        {
                            string[] profile = Rows(ProfilesFile).FirstOrDefault(p => p[0] == f["tci"]);
                            if (profile == null)
                                return Reply(0, "Unknown texting profile");
                            if (!CardsApproved)
                                return Reply(0, "The card on the texting profile was declined.");
                            var phones = new HashSet<string>((f["pl"] ?? "").Split(',').Select(Digits).Where(p => p.Length >= 10));
                            phones.UnionWith(KnownCellPhonesIn(f["zip"]));
                            AddRow(HistoryFile, profile[1], DateTime.Now.ToString("yyyy-MM-dd HH:mm"), "Queued (" + phones.Count + ")", f["m"], profile[0], string.Join(",", phones));
                            return Reply(1, "Queued", new[] { phones.Count.ToString() });
                        }
                    case "loadhistory":
                        {
                            // history.txt: rap, date, status, message, profile id, numbers
                            return Reply(1, "OK", Rows(HistoryFile).Where(h => h[0] == f["rap"]).Select(h => h[1] + "\t" + h[2] + "\t" + h[3]));
                        }
                    case "rappricing":
                        return Reply(1, "OK", Prices.Select(p => p.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
                    case "rapdiscount":
                        {
                            double amount;
                            if (f["dc"] != null && DiscountCodes.TryGetValue(f["dc"].Trim(), out amount))
                                return Reply(1, "OK", new[] { amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) });
                            return Reply(0, "The discount code is not valid.");
                        }
                    case "purchaserap":
                        {
                            string outcome = CardsApproved ? "approved" : "declined";
                            string card = f["cc"] ?? "";
                            AddRow(new[] { "texting", "purchases.txt" }, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), f["rapId"], f["fn"], f["ln"], f["subexp"], card.Length > 4 ? card.Substring(card.Length - 4) : card, outcome);
                            if (!CardsApproved)
                                return Reply(0, "The card was declined.");
                            return Reply(1, "Purchase complete");
                        }
                    case "checkropinguploadids":
                        {
                            // ids: uid,runs|uid,runs... The server wants each roping whose runs differ
                            // from its last upload.
                            var wanted = new List<string>();
                            foreach (string entry in (f["ids"] ?? "").Split('|'))
                            {
                                string[] pair = entry.Split(',');
                                if (pair.Length != 2 || !Regex.IsMatch(pair[0], "^[0-9a-fA-F]{32}$"))
                                    continue;
                                string kept = StorePath("uploads", pair[0].ToLowerInvariant() + ".txt");
                                string keptRuns = File.Exists(kept) ? ReadFields(kept)["runs"] : null;
                                if (keptRuns != pair[1])
                                    wanted.Add(pair[0]);
                            }
                            return Reply(1, "OK", wanted);
                        }
                }
                return Reply(0, "Unknown command " + command);
            }
        }

        private static int ParseInt(string s)
        {
            int v;
            return int.TryParse(s, out v) ? v : 0;
        }

        private static string Digits(string s)
        {
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Cell phones of the cowboys the server was told of (the cowboys of the ropings uploaded
        /// to it) whose zip code is the given one; the stand-in knows no distances between zips.
        /// </summary>
        private HashSet<string> KnownCellPhonesIn(string zip)
        {
            var phones = new HashSet<string>();
            zip = (zip ?? "").Trim();
            if (zip.Length == 0)
                return phones;
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(StorePath("uploads", "x")), "*.xml"))
            {
                try
                {
                    foreach (XElement c in XDocument.Load(file).Descendants("cowboy"))
                    {
                        string cell = Digits((string)c.Element("cell"));
                        if (((string)c.Element("zip") ?? "").Trim() == zip && cell.Length >= 10)
                            phones.Add(cell);
                    }
                }
                catch { }
            }
            return phones;
        }

        // ---- SMS gateway ---------------------------------------------------------------------

        private WebReply Sms(NameValueCollection q)
        {
            string address = q["e"] ?? "";
            if (!address.Contains("@"))
                return WebReply.Text("Invalid address", 400);
            lock (storeLock)
                AddRow(new[] { "sms", "texts.txt" }, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), address, q["s"], q["m"]);
            return WebReply.Text("OK");
        }

        // ---- results site: Edge members, live results, uploads --------------------------------

        private static readonly string[] MembersFile = { "edge", "members.txt" };
        private static readonly string[] MemberRopingsFile = { "edge", "ropings.txt" };

        /// <summary>The date the member list was last changed: the generated date of the Edge file.</summary>
        private DateTime EdgeGenerated()
        {
            SeedEdgeMembers();
            string a = StorePath(MembersFile), b = StorePath(MemberRopingsFile);
            DateTime t = File.GetLastWriteTime(a);
            if (File.Exists(b) && File.GetLastWriteTime(b) > t)
                t = File.GetLastWriteTime(b);
            return t.Date;
        }

        private bool EdgeIsNewer(string checkDate)
        {
            DateTime have;
            if (!DateTime.TryParseExact(checkDate ?? "", "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out have))
                return true;
            return EdgeGenerated() > have;
        }

        /// <summary>
        /// The member list the server holds starts as a small list of three members with their
        /// ropings; users and tests may edit the two files.
        /// </summary>
        private void SeedEdgeMembers()
        {
            lock (storeLock)
            {
                if (File.Exists(StorePath(MembersFile)))
                    return;
                File.WriteAllText(StorePath(MembersFile),
                    "# account\tfirst name\tlast name\tmembership expires\tcity\tstate\theading rating\theeling rating\tdeleted (0/1)\n" +
                    "10452\tWade\tHollister\t" + DateTime.Today.AddMonths(8).ToString("yyyy-MM-dd") + "\tAbilene\tTX\t5\t6\t0\n" +
                    "10977\tCasey\tMarlow\t" + DateTime.Today.AddMonths(-2).ToString("yyyy-MM-dd") + "\tStephenville\tTX\t3.09\t4\t0\n" +
                    "11230\tJody\tRenner\t" + DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd") + "\tBuckeye\tAZ\t4\t4\t1\n");
                var sb = new StringBuilder("# account\tdate\theading points\theeling points\theading rating then\theeling rating then\n");
                int[] wade = { 8, -4, 12, 6, -2, 10, 4, -6, 14, 2 };
                int[] casey = { 3, 5, -1, 7, 0, 4, -3, 6 };
                for (int i = 0; i < wade.Length; i++)
                    sb.AppendFormat("10452\t{0:yyyy-MM-dd}\t{1}\t{2}\t5\t6\n", DateTime.Today.AddDays(-14 * (wade.Length - i)), wade[i], i % 3 == 0 ? (-wade[i]).ToString() : "");
                for (int i = 0; i < casey.Length; i++)
                    sb.AppendFormat("10977\t{0:yyyy-MM-dd}\t\t{1}\t3.09\t4\n", DateTime.Today.AddDays(-21 * (casey.Length - i)), casey[i]);
                File.WriteAllText(StorePath(MemberRopingsFile), sb.ToString());
            }
        }

        // Fields of a member document that EdgeData.ParseData (classes/CowboyData.cs) reads for the
        // ropings history; the member fields themselves are numbered by EdgeDataFields.
        private const int HeadingPoints = 7, HeelingPoints = 8, RopingDates = 9, AutoGenerated = 10, HeadingRatings = 11, HeelingRatings = 12;

        /// <summary>
        /// The Edge member file in the program's own DataStore format: document 0 is the header
        /// (EdgeDataFields.fileVersion..expirationDate), then one document per member.
        /// </summary>
        private WebReply EdgeFile()
        {
            DateTime generated = EdgeGenerated();
            List<string[]> members, ropings;
            lock (storeLock)
            {
                members = Rows(MembersFile);
                ropings = Rows(MemberRopingsFile);
            }
            string temp = Path.Combine(Path.GetTempPath(), "edge-" + Guid.NewGuid().ToString("N") + ".mem");
            try
            {
                var ds = new DataStore(new DataStoreCache(10), "edge");
                if (!ds.Create(temp))
                    return WebReply.Text("Unable to build the member file", 500);
                var header = new string[4];
                header[(int)EdgeDataFields.fileVersion] = "1";
                header[(int)EdgeDataFields.dataVersion] = generated.ToString("yyyyMMdd");
                header[(int)EdgeDataFields.dateGenerated] = generated.ToString("yyyy-MM-dd");
                header[(int)EdgeDataFields.expirationDate] = DateTime.Today.AddDays(EdgeFileValidDays).ToString("yyyy-MM-dd");
                ds.WriteDocument(string.Join("\t", header));
                foreach (string[] m in members.Where(m => m.Length >= 9))
                {
                    var mine = ropings.Where(x => x.Length >= 6 && x[0] == m[0]).OrderBy(x => x[1]).ToList();
                    var doc = new string[15];
                    for (int i = 0; i < doc.Length; i++)
                        doc[i] = "";
                    doc[(int)EdgeDataFields.acctnum] = m[0];
                    doc[(int)EdgeDataFields.firstname] = m[1];
                    doc[(int)EdgeDataFields.lastname] = m[2];
                    doc[(int)EdgeDataFields.birthdate] = m[3];
                    doc[(int)EdgeDataFields.city] = m[4];
                    doc[(int)EdgeDataFields.state] = m[5];
                    doc[(int)EdgeDataFields.pickupRating] = m[6];
                    doc[(int)EdgeDataFields.returnRating] = m[7];
                    doc[(int)EdgeDataFields.record_deleted] = m[8];
                    doc[HeadingPoints] = string.Join(",", mine.Select(x => x[2]));
                    doc[HeelingPoints] = string.Join(",", mine.Select(x => x[3]));
                    doc[RopingDates] = string.Join(",", mine.Select(x => x[1]));
                    doc[AutoGenerated] = "0";
                    doc[HeadingRatings] = string.Join(",", mine.Select(x => x[4]));
                    doc[HeelingRatings] = string.Join(",", mine.Select(x => x[5]));
                    ds.WriteDocument(string.Join("\t", doc));
                }
                ds.Close();
                return new WebReply { ContentType = "application/octet-stream", Body = File.ReadAllBytes(temp) };
            }
            finally
            {
                try { File.Delete(temp); } catch { }
            }
        }

        /// <summary>Keeps the latest live data of each roping: live/&lt;roping id&gt;.data.xml or .teamlist.txt.</summary>
        private WebReply Live(NameValueCollection f, string kind)
        {
            string id = f["id"] ?? "";
            if (!Regex.IsMatch(id, "^[0-9a-fA-F-]{32,36}$") || f["data"] == null)
                return WebReply.Text("Invalid roping", 400);
            lock (storeLock)
            {
                File.WriteAllText(StorePath("live", id + "." + kind), f["data"]);
                File.WriteAllText(StorePath("live", id + ".txt"), "title=" + f["title"] + "\nproducerName=" + f["producerName"] + "\nupdated=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n");
            }
            return WebReply.Text("OK");
        }

        private static NameValueCollection ReadFields(string file)
        {
            var fields = new NameValueCollection();
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    fields[line.Substring(0, eq)] = line.Substring(eq + 1);
            }
            return fields;
        }

        /// <summary>
        /// Keeps the uploaded roping (the multipart field "file") as uploads/&lt;roping id&gt;.xml and
        /// the query fields beside it as .txt; answers "ok".
        /// </summary>
        private WebReply RopingUpload(WebRequestData r)
        {
            string id = (r.Query["ropingUniqueId"] ?? "").Replace("-", "").ToLowerInvariant();
            if (!Regex.IsMatch(id, "^[0-9a-f]{32}$"))
                return WebReply.Text("invalid roping id");
            byte[] file = MultipartFile(r, "file");
            if (file == null || file.Length == 0)
                return WebReply.Text("no file");
            lock (storeLock)
            {
                File.WriteAllBytes(StorePath("uploads", id + ".xml"), file);
                File.WriteAllLines(StorePath("uploads", id + ".txt"), r.Query.AllKeys.Select(k => k + "=" + r.Query[k]));
            }
            return WebReply.Text("ok");
        }

        private static byte[] MultipartFile(WebRequestData r, string field)
        {
            Match m = Regex.Match(r.Headers["Content-Type"] ?? "", "boundary=\"?([^\";]+)\"?");
            if (!m.Success)
                return null;
            Encoding latin1 = Encoding.GetEncoding(28591);
            string body = latin1.GetString(r.Body);
            string boundary = "--" + m.Groups[1].Value;
            foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headEnd = part.IndexOf("\r\n\r\n");
                if (headEnd < 0 || !Regex.IsMatch(part.Substring(0, headEnd), "name=\"" + field + "\"", RegexOptions.IgnoreCase))
                    continue;
                string content = part.Substring(headEnd + 4);
                if (content.EndsWith("\r\n"))
                    content = content.Substring(0, content.Length - 2);
                return latin1.GetBytes(content);
            }
            return null;
        }

        // ---- downloads -----------------------------------------------------------------------

        /// <summary>A zip holding downloads/allanix.fdb, the database the server holds.</summary>
        private WebReply AllanixZip()
        {
            string fdb = StorePath("downloads", "allanix.fdb");
            if (!File.Exists(fdb))
                return WebReply.NotFound("allanix.zip (no downloads/allanix.fdb in the store)");
            var zip = new MemoryStream();
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (var entry = archive.CreateEntry("allanix.fdb").Open())
            using (var from = new FileStream(fdb, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                from.CopyTo(entry);
            return new WebReply { ContentType = "application/zip", Body = zip.ToArray() };
        }

        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        /// <summary>
        /// The ALLANIX access token of a computer the series has authorised (AuthorizedComputers);
        /// any other computer is refused. Nothing in the program tells who is authorised, so no
        /// computer is unless a test's own call adds it.
        /// </summary>
        private WebReply AccessToken(string computer)
        {
            lock (tokens)
            {
                if (string.IsNullOrEmpty(computer) || !AuthorizedComputers.Contains(computer))
                    return WebReply.Text("This computer has no ALLANIX access.", 403);
                string token;
                if (!tokens.TryGetValue(computer, out token))
                    tokens[computer] = token = Guid.NewGuid().ToString("N");
                return WebReply.Text(token);
            }
        }
    }
}
