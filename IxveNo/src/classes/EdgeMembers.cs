/*
 * Loads a local membership data store file from the application data folder into a lazily built,
 * process-wide list of Cowboy records, and searches that list by name or numeric ID. All state is
 * static and guarded by one lock using double-checked initialization. dsEdgeMembers opens the
 * file, first promoting any pending replacement file. LoadHeader reads document 0 for the
 * expiration, version and generated-date fields, and members parses documents 1 onward.
 * IsUpdateToDate sends the header's generated date to a web service to ask whether newer data
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace IxveNo.classes
{
    /// <summary>
    /// Membership information from EDGE
    /// Has its own datastore, and functions to access/search that datastore
    /// </summary>
    public class EdgeMembers
    {
        /// <summary>
        /// Cache handed to every new DataStore; Unload replaces it with a fresh instance along with
        /// closing the store.
        /// </summary>
        static DataStoreCache _dscEdgeMembers = new DataStoreCache(10);
        static DataStore _dsEdgeMembers = null;
        static object _lockObj = new object();

        /// <summary>
        /// These stay null until LoadHeader succeeds; the public properties map null to 0 or to the
        /// fixed placeholder date 1776-01-01.
        /// </summary>
        static int? _fileVersion = null;
        static DateTime? _expirationDate = null;
        static int? _dataVersion = null;
        static DateTime? _generatedDate = null;
        /// <summary>
        /// Set only after a complete, unexpired header parse, so a failed or expired header makes
        /// every property access retry LoadHeader.
        /// </summary>
        static bool _headerLoaded = false;

        public static int fileVersion { get { LoadHeader(); if (_fileVersion == null) return 0; else return _fileVersion.GetValueOrDefault(); } }
        public static int dataVersion { get { LoadHeader(); if (_dataVersion == null) return 0; else return _dataVersion.GetValueOrDefault(); } }
        public static DateTime expirationDate { get { LoadHeader(); if (_expirationDate == null) return new DateTime(1776, 1, 1); else return _expirationDate.GetValueOrDefault(); } }
        public static DateTime generatedDate { get { LoadHeader(); if (_generatedDate == null) return new DateTime(1776, 1, 1); else return _generatedDate.GetValueOrDefault(); } }

        static List<Cowboy> m_members = null;
        public static List<Cowboy> members
        {
            get
            {
                // Fast path without the lock; the second check inside the lock stops two threads
                // from both running Load. If the store is null, Load's first line throws and is
                // caught, m_members stays null, and this getter returns null and retries on the
                // next access.
                if (m_members != null) return m_members;
                lock (_lockObj)
                {
                    if (m_members != null) return m_members;
                    Load();
                    return m_members;
                }
            }
        }

        public static DataStore dsEdgeMembers
        {
            get
            {
                if (_dsEdgeMembers != null) return _dsEdgeMembers;
                lock (_lockObj)
                {
                    if (_dsEdgeMembers != null) return _dsEdgeMembers;
                    try
                    {
                        // A file named edge$$.mem is a pending replacement: it overwrites edge.mem
                        // by delete-then-move before opening, and any I/O error is swallowed so
                        // whatever edge.mem exists is opened as is.
                        if (File.Exists(Path.Combine(AppInfo.dataFolder, "edge$$.mem")))
                        {
                            if (File.Exists(Path.Combine(AppInfo.dataFolder, "edge.mem")))
                                File.Delete(Path.Combine(AppInfo.dataFolder, "edge.mem"));
                            File.Move(Path.Combine(AppInfo.dataFolder, "edge$$.mem"), Path.Combine(AppInfo.dataFolder, "edge.mem"));
                        }
                    }
                    catch
                    { }
                    _dsEdgeMembers = new DataStore(_dscEdgeMembers, "ixveno");
                    _dsEdgeMembers.Open(Path.Combine(AppInfo.dataFolder, "edge.mem"), false);
                    // A store with no documents is closed and the property returns null, so
                    // callers that dereference it throw; LoadHeader and Load both catch that.
                    if (_dsEdgeMembers.documentCount < 1)
                    {
                        // If edge.mem doesn't exist or is invalid, close the stream 
                        _dsEdgeMembers.Close();
                        _dsEdgeMembers = null;
                    }
                    return _dsEdgeMembers;
                }
            }
        }
        ~EdgeMembers() { try { if (_dsEdgeMembers != null) _dsEdgeMembers.Close(); } catch { } }

        /// <summary>
        /// Resets the store, its cache and the header flag so the next access reopens the file, but
        /// m_members is not cleared, so members keeps returning a list that was already built.
        /// </summary>
        public static void Unload()
        {
            lock (_lockObj)
            {
                if (_dsEdgeMembers != null) _dsEdgeMembers.Close();
                _dsEdgeMembers = null;
                _dscEdgeMembers = new DataStoreCache(10);
                _headerLoaded = false;
            }
        }

        /// <summary>
        /// Loads information from the EDGE database header record 
        /// </summary>
        static void LoadHeader()
        {
            if (_headerLoaded == true) return;
            lock (_lockObj)
            {
                if (_headerLoaded == true) return;
                try
                {
                    // Document 0 is the header row; member rows start at document 1, which is why
                    // Load skips index 0.
                    string firstRow = dsEdgeMembers.ReadDocument(0);
                    // An empty header leaves _headerLoaded false without unloading or deleting
                    // anything.
                    if (String.IsNullOrEmpty(firstRow)) return;
                    Shared.StatLog("Firstrow=" + firstRow);
                    DocumentDataParser p = new DocumentDataParser(firstRow);

                    Shared.StatLog("Parsing header");
                    Shared.StatLog("Checking expiration");
                    DateTime tempDate;
                    if (DateTime.TryParse(p.GetField((int)EdgeDataFields.expirationDate), out tempDate) == false)
                    {
                        // The lock is re-entrant, so calling Unload while holding it does not
                        // deadlock; the store is closed before RemoveEdgeFile deletes edge.mem.
                        Unload();
                        Shared.StatLog("Invalid EDGE Membership file.");
                        RemoveEdgeFile();
                        return;
                    }
                    // Compared against today's date, so an expiration of today is still accepted
                    // and only an earlier date removes the file.
                    if (tempDate < DateTime.Today)
                    {
                        Unload();
                        RemoveEdgeFile();
                        Shared.StatLog("Your EDGE Membership file is out of date.  It will automatically update for you when you are connected to the internet and open the Roping Assistant Software again.");
                        return;
                    }
                    _fileVersion = Shared.Nzn(p.GetField((int)EdgeDataFields.fileVersion), 0);
                    _expirationDate = tempDate;
                    _dataVersion = Shared.Nzn(p.GetField((int)EdgeDataFields.dataVersion), 0);
                    if (DateTime.TryParse(p.GetField((int)EdgeDataFields.dateGenerated), out tempDate))
                    {
                        _generatedDate = tempDate;
                    }
                    else
                    {
                        // A missing or unparsable generated date becomes DateTime.MinValue, not
                        // the 1776 placeholder, and GetEdgeFileDate then reports MinValue.
                        _generatedDate = DateTime.MinValue;
                    }
                    _headerLoaded = true;
                }
                catch (Exception ex)
                {
                    // Any exception leaves the flag false and the fields as they were, so the next
                    // property access tries again.
                    Shared.StatLog("Unable to load edge header", ex);
                }
            }
        }

        /// <summary>
        /// Check web site to determine if a new edge db is available
        /// Return 
        ///     -1=yes, 
        ///     1=no, 
        ///     0=no new information available
        /// </summary>
        public static int IsUpdateToDate()
        {            
            // Offline returns 0 before the header or file is touched.
            if (Upgrades.InternetIsAvailable(false) == false) return 0;

            // Reading generatedDate triggers LoadHeader; if the header never loaded, the
            // placeholder date is what gets sent as yyyy-MM-dd.
            DateTime fileDate = GetEdgeFileDate();
            string response = Shared.GetHttpPage(String.Format("http://{0}/edge/IsNewEdgeDataAvailable?checkDate={1}", Shared.myRopingBaseUrl, fileDate.ToString("yyyy-MM-dd")), 5000);
            // Only an exact "1" response means newer data; any other text, including an empty or
            // failed response, returns 1.
            if (response == "1") return -1;
            return 1;
        }

        /// <summary>
        /// Check function if the dat file is invalid
        /// </summary>
        private static void RemoveEdgeFile()
        {
            Shared.StatLog("Clean up edge file");
            try
            {
                System.IO.File.Delete(System.IO.Path.Combine(AppInfo.dataFolder, "edge.mem"));
            }
            catch (Exception ex)
            {
                Shared.StatLog("Remove edge error: ", ex);
            }
        }

        /// <summary>
        /// Loads the local edge membership datase read a List<Cowboy> object
        /// </summary>
        private static void Load()
        {
            try
            {
                Shared.StatLog("Adding " + dsEdgeMembers.documentCount + " members");
                m_members = new List<Cowboy>();
                // Blank placeholder at index 0 keeps each list index equal to its document index,
                // since document 0 is the header.
                m_members.Add(new Cowboy());

                for (long ix = 1; ix < dsEdgeMembers.documentCount; ix++)
                {
                    // Forces a garbage collection every 1000 documents, at ix 1000, 2000 and so
                    // on.
                    if ((ix % 1000) == 0)
                    {
                        Shared.StatLog("GC " + ix);
                        System.GC.Collect();
                    }

                    Cowboy newMember = new Cowboy();
                    newMember.isEdgeCowboy = true;
                    // data1 holds the raw row only long enough to parse it; it is overwritten with
                    // the document index below.
                    newMember.data1 = dsEdgeMembers.ReadDocument(ix);
                    newMember.data2 = ix.ToString();

                    DocumentDataParser parser = new DocumentDataParser(newMember.data1);
                    newMember.id = Shared.Nzn(parser.GetField((int)EdgeDataFields.acctnum), 0);
                    newMember.firstName = parser.GetField((int)EdgeDataFields.firstname);
                    newMember.lastName = parser.GetField((int)EdgeDataFields.lastname);
                    DateTime birthdate;
                    if (DateTime.TryParse(parser.GetField((int)EdgeDataFields.birthdate), out birthdate))
                    {
                        newMember.birthDate = birthdate;
                    }
                    else
                    {
                        newMember.birthDate = Cowboy.emptyBirthdate;
                    }

                    newMember.city = parser.GetField((int)EdgeDataFields.city);
                    newMember.state = parser.GetField((int)EdgeDataFields.state);
                    // The pickup rating field fills headerRating and the return rating field fills
                    // heelerRating.
                    newMember.headerRating = Shared.STR(parser.GetField((int)EdgeDataFields.pickupRating));
                    newMember.heelerRating = Shared.STR(parser.GetField((int)EdgeDataFields.returnRating));

                    newMember.data1 = ix.ToString();
                    newMember.data3 = "0";      // For edge members marked as unpaid, this flag is set to unpaid
                    // The ID search in FindMatchingMembers compares against assocId, so only rows
                    // whose deleted flag is exactly "0" get their account number there.
                    if (parser.GetField((int)EdgeDataFields.record_deleted) == "0") newMember.assocId = newMember.id.ToString(); // Used to quickly search member page for EDGE matching during rope scanning

                    m_members.Add(newMember);
                }
                Shared.StatLog("Members loaded");
            }
            catch (Exception ex)
            {
                Shared.StatLog("Error loading edge membership", ex);
            }
        }

        /// <summary>
        /// Returns the date the EDGE file was generated by ARP server
        /// </summary>
        public static DateTime GetEdgeFileDate()
        {
            return generatedDate;
        }

        public static List<Cowboy> FindMatchingMembers(string nameOrId, int maxMatches)
        {
            List<Cowboy> matches = new List<Cowboy>();
            // Null or empty input returns an empty list; whitespace-only input trims to empty,
            // skips the digit loop, and so searches by ID with an empty prefix.
            if (String.IsNullOrEmpty(nameOrId)) return matches;

            bool searchByID = true;
            string charSet = "";
            string fNameQuery = "";
            string lNameQuery = "";

            // Do some trickery here to make sure searching by ID doesn't include space from fields changed (via sql) on the arp server.
            string na = nameOrId.Trim();

            for (int ix = 0; ix < na.Length; ix++)
            {
                if (!Char.IsDigit(na[ix]))
                {
                    searchByID = false;
                    break;
                }
            }

            // Splits the untrimmed, lowercased input on single spaces; for "mary ann smith" the
            // first-name query is "mary ann" and the last-name query is "smith".
            string[] parts = nameOrId.ToLower().Split(' ');

            if (parts.Length > 2)
            {
                lNameQuery = parts[parts.Length - 1].Trim();
                fNameQuery = parts[0].Trim();
                for (int ix = 1; ix < parts.Length - 1; ix++) // may have dog, O'Neil, van something, last name fields
                {
                    fNameQuery += " " + parts[ix].Trim();
                }
            }
            else
            {
                // One or two words map to first name then last name; a single word searches by
                // first name only.
                fNameQuery = parts[0].Trim();
                if (parts.Length > 1)
                {
                    lNameQuery = parts[1].Trim();
                }
            }

            // With last-name-first enabled, "smith, john" gives first "john" and last "smith,"
            // before the trailing comma is stripped below.
            if (AppInfo.globalSettings.searchByLastNameFirst)
            {
                string ss = fNameQuery;
                fNameQuery = lNameQuery;
                lNameQuery = ss;
            }

            if (lNameQuery.EndsWith(","))
            {
                lNameQuery = lNameQuery.Substring(0, lNameQuery.Length - 1);
            }

            if (searchByID)
            {
                // ID searches ignore the name parsing above and use the whole trimmed input as a
                // prefix.
                fNameQuery = nameOrId.Trim();
            }

            try
            {
                foreach (Cowboy c in members)
                {
                    if (searchByID)
                    {
                        // Prefix match, so "12" matches account numbers 12, 123 and 1200.
                        if (!c.assocId.StartsWith(fNameQuery)) continue;
                    }
                    else
                    {
                        // Case-insensitive prefix match on each name part; an empty query part is
                        // not checked.
                        if ((fNameQuery.Length > 0 && !c.firstName.ToLower().StartsWith(fNameQuery)) || (lNameQuery.Length > 0 && !c.lastName.ToLower().StartsWith(lNameQuery)))
                            continue;
                    }
                    matches.Add(c);
                    // The count is checked after adding, so a maxMatches of 0 or less still
                    // returns one match.
                    if (matches.Count >= maxMatches) break;
                }
            }
            catch { }
            return matches;
        }

    }
}
