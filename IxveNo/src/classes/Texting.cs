/*
 * Talks to a remote texting API over HTTP POST. TSApi.Exec posts a command and parses the
 * pipe-separated reply into a TSApiResponse with code, message and extra values; "^^pipe^^" stands
 * for a literal pipe inside a field. Texting.profiles loads the texting profiles for this
 * installation on first access through the "loadprofiles" command. It keeps them until
 * ResetTextingProfiles clears the cache. TextingProfile carries profile data, of which only id and
 * title are filled here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxveNo.classes
{
    public class TextingProfile
    {
        public int profileId { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public string cellPhone { get; set; }
        public string title { get; set; }
        public string creditCard { get; set; }
        public string expirationMonth { get; set; }
        public string expirationYear { get; set; }
        public string ccv { get; set; }
        /// <summary>
        /// Shows the title, or "" when it is null, wherever a profile is displayed as text.
        /// </summary>
        public override string ToString()
        {
            if (title != null) { return title; }
            return "";
        }
    }
    public class TextMessage
    {
    }
    public class TSApi
    {
        public const string API_URL_BASE = @"https://www.textapi.example/tsapi/";

        /// <summary>
        /// The default timeout of 1,200,000 ms is twenty minutes. The response starts as failed,
        /// not timed out, with empty text and code 0, so every path returns a fully set object.
        /// </summary>
        public static TSApiResponse Exec(string command, string queryParams, int timeoutInMilliseconds = 1200000)
        {
            TSApiResponse rv = new TSApiResponse();
            rv.success = false;
            rv.timedOut = false;
            rv.message = "";
            rv.code = 0;
            rv.originalReturnedData = "";
            rv.extraValues = new List<string>();

            string cmdUrl = API_URL_BASE + command;

            string data = "";
            try
            {
                // An rdzz parameter holding Environment.TickCount is appended, so consecutive
                // requests carry different parameters.
                if (!string.IsNullOrEmpty(queryParams))
                {
                    queryParams = queryParams + @"&rdzz=" + Environment.TickCount.ToString();
                }
                else
                {
                    queryParams = @"rdzz=" + Environment.TickCount.ToString();
                }
                string error;
                data = Shared.PostHttpPageWithError(cmdUrl, queryParams, timeoutInMilliseconds, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    Shared.StatLog(@"Post Error: " + error);
                }
                rv.originalReturnedData = data;
            }
            catch (Exception Ex)
            {
                Shared.StatLog("TSApi Error", Ex);
            }
            // No data, whether from a post error, an exception or an empty reply, is reported as
            // timedOut even when no timeout occurred.
            if (data.Length < 1)
            {
                rv.timedOut = true;
            }
            else
            {
                // The reply format is code|message|extra... For example "1|OK|a|b" gives code 1,
                // success, message "OK" and extras a and b. "0|bad" gives code 0 and no success. A
                // reply without a pipe gives "Invalid return parameters".
                string[] values = data.Split(new char[] { '|' });
                if (values.Length > 1)
                {
                    rv.code = Shared.Nzn(values[0], -1);
                    if (rv.code > 0) { rv.success = true; }
                    rv.message = PipeDecode(values[1]);
                    for (int pos = 2; pos < values.Length; pos++)
                    {
                        rv.extraValues.Add(PipeDecode(values[pos]));
                    }
                }
                else
                {
                    rv.message = "Invalid return parameters";
                }
            }
            return rv;
        }
        /// <summary>
        /// Encoding pipes keeps a value from being split into extra fields by Exec's parser.
        /// PipeDecode reverses it.
        /// </summary>
        public static string PipeEncode(string data)
        {
            if (string.IsNullOrEmpty(data)) { return ""; }
            return data.Replace("|", "^^pipe^^");
        }
        public static string PipeDecode(string data)
        {
            if (string.IsNullOrEmpty(data)) { return ""; }
            return data.Replace("^^pipe^^", "|");
        }
    }
    public class Texting
    {
        private static List<TextingProfile> m_profiles;
        /// <summary>
        /// Appends data to the same base address string as TSApi.API_URL_BASE.
        /// </summary>
        public static string TextingApiUrl(string data)
        {
            return "https://www.textapi.example/tsapi/" + data;
        }
        /// <summary>
        /// On first access the empty list is cached before the request, so a failed or empty load
        /// stays cached as an empty list until ResetTextingProfiles. Each extra value is a
        /// tab-separated row: "42\tMain" gives id 42 and title "Main". Rows with fewer than two
        /// parts, or an id that parses to -1, are skipped. The wait cursor is restored in finally
        /// even if loading throws.
        /// </summary>
        public static List<TextingProfile> profiles
        {
            get
            {
                if (m_profiles != null) { return m_profiles; }
                Cursor oldCursor = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    m_profiles = new List<TextingProfile>();
                    TSApiResponse textingReturn = TSApi.Exec("loadprofiles", @"rap=" + System.Web.HttpUtility.UrlEncode(Shared.ropingAssistantProId), 30000);
                    if (textingReturn.success && textingReturn.extraValues.Count > 0)
                    {
                        foreach (var profileData in textingReturn.extraValues)
                        {
                            string[] profileRows = profileData.Split(new char[] { '\t' });
                            if (profileRows.Length >= 2)
                            {
                                TextingProfile profile = new TextingProfile();
                                profile.profileId = Shared.Nzn(profileRows[0], -1);
                                if (profile.profileId != -1)
                                {
                                    profile.title = profileRows[1];
                                    m_profiles.Add(profile);
                                }
                            }
                        }
                    }
                }
                catch { }
                finally
                {
                    Cursor.Current = oldCursor;
                }
                return m_profiles;
            }
        }
        /// <summary>
        /// Clears the cache so the next profiles read calls the API again.
        /// </summary>
        public static void ResetTextingProfiles()
        {
            m_profiles = null;
        }
    }
}
