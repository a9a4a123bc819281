/*
 * Turns one roping's stored results into an XML string and wraps it, with association and machine
 * details, into an upload record. ExportResultsInXML reads cowboys and runs straight from the
 * database, then walks the winner lists section by section, appending every piece to one
 * StringBuilder. CreateRopingXMLData loads the roping, calls SummarizeMoney before exporting, and
 * returns a RopingUploadInfo whose uploadXml holds the finished document. ConvertTeamsToPickNDraw
 * is a separate bulk status update on the teams table.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace IxveNo.classes
{
    public partial class GenericRoping
    {
        /// <summary>
        /// Each row or section is first written into subOutput and only copied to output once
        /// complete, so a row or section that throws leaves no half-written element behind.
        /// Sections come out in a fixed order: settings, cowboys, teams with their runs, then the
        /// winners groups that the roping's settings turn on.
        /// </summary>
        public string ExportResultsInXML()
        {
            StringBuilder output = new StringBuilder();

            // uniqueId uses the "N" format, 32 hex digits without hyphens, and iscombineroping is
            // written as 1 or 0 rather than True or False.
            output.AppendFormat("<roping id=\"{0}\" totalteams=\"{1}\" round=\"{2}\" iscombineroping=\"{3}\">", uniqueId.ToString("N"), teams.Count, var.hmRounds, var.partOfCombineRoping ? "1" : "0");

            // Start and end dates are both taken from the single date field, so they are always
            // equal in the output.
            output.AppendFormat("<title>{0}</title><startdate>{1}</startdate><enddate>{2}</enddate>",
                Shared.XMLEncode(desc), date.ToString("M/d/yyyy"), date.ToString("M/d/yyyy"));

            output.Append(var.ExportSettingsInXML());

            output.Append("<cowboys>");
            StringBuilder subOutput = new StringBuilder();
            FbDataReader r;
            // Selects each cowboy who is the header or heeler on any team in this roping; the
            // union removes duplicate ids, so a cowboy on several teams is exported once.
            r = Shared.SQLReader("select * from cowboy where COWBOYID in (select header from teams where ropingid=" +
                id + " union select heeler from teams where ropingid=" + id + ") ");
            while (r.Read())
            {
                subOutput.Length = 0; // always clear it out first
                // Any exception while reading this row's columns lands in the catch, which empties
                // subOutput so the cowboy is left out instead of producing a truncated element.
                try
                {
                    subOutput.AppendFormat("<cowboy id=\"{0}\">", r.GetInt32(r.GetOrdinal("cowboyid")));
                    subOutput.AppendFormat("<fn>{0}</fn>", Shared.XMLEncode(r.GetString(r.GetOrdinal("firstname"))));
                    subOutput.AppendFormat("<ln>{0}</ln>", Shared.XMLEncode(r.GetString(r.GetOrdinal("lastname"))));
                    subOutput.AppendFormat("<add>{0}</add>", Shared.XMLEncode(r.GetString(r.GetOrdinal("address"))));
                    subOutput.AppendFormat("<add2>{0}</add2>", Shared.XMLEncode(r.GetString(r.GetOrdinal("address2"))));
                    subOutput.AppendFormat("<city>{0}</city>", Shared.XMLEncode(r.GetString(r.GetOrdinal("city"))));
                    subOutput.AppendFormat("<state>{0}</state>", Shared.XMLEncode(r.GetString(r.GetOrdinal("state"))));
                    subOutput.AppendFormat("<zip>{0}</zip>", Shared.XMLEncode(r.GetString(r.GetOrdinal("zip"))));
                    subOutput.AppendFormat("<country>{0}</country>", Shared.XMLEncode(r.GetString(r.GetOrdinal("country"))));
                    subOutput.AppendFormat("<phone>{0}</phone>", Shared.XMLEncode(r.GetString(r.GetOrdinal("phone"))));
                    subOutput.AppendFormat("<cell>{0}</cell>", Shared.XMLEncode(r.GetString(r.GetOrdinal("cellphone"))));
                    subOutput.AppendFormat("<cellcarrier>{0}</cellcarrier>", Shared.XMLEncode(r.GetString(r.GetOrdinal("cellcarrier"))));
                    subOutput.AppendFormat("<email>{0}</email>", Shared.XMLEncode(r.GetString(r.GetOrdinal("email"))));
                    subOutput.AppendFormat("<headerrating>{0}</headerrating>", Shared.TRS(r.GetDouble(r.GetOrdinal("headerrating"))));
                    subOutput.AppendFormat("<heelerrating>{0}</heelerrating>", Shared.TRS(r.GetDouble(r.GetOrdinal("heelerrating"))));
                    subOutput.AppendFormat("<associd>{0}</associd>", Shared.XMLEncode(r.GetString(r.GetOrdinal("associd"))));
                    subOutput.AppendFormat("<globalid>{0}</globalid>", Shared.XMLEncode(r.GetString(r.GetOrdinal("globalid"))));
                    // Gender is trimmed before encoding, so padding stored in the column does not
                    // reach the XML.
                    subOutput.AppendFormat("<gender>{0}</gender>", Shared.XMLEncode(r.GetString(r.GetOrdinal("gender")).Trim()));
                    DateTime val = r.GetDateTime(r.GetOrdinal("birthdate"));
                    string sval = "";
                    // A birthdate equal to Cowboy.emptyBirthdate is exported as an empty element;
                    // any other date is written in yyyy-MM-dd form.
                    if (val != Cowboy.emptyBirthdate)
                    {
                        sval = val.ToString("yyyy-MM-dd");
                    }
                    subOutput.AppendFormat("<birthdate>{0}</birthdate>", Shared.XMLEncode(sval));

                    subOutput.AppendFormat("</cowboy>");
                }
                catch
                {
                    subOutput.Length = 0;
                }

                // Only completed rows are appended; an empty subOutput means the catch discarded
                // the row.
                if (subOutput.Length > 0)
                {
                    output.Append(subOutput.ToString());
                }
            }
            r.Close();
            output.Append("</cowboys>");

            // calculate all team HC's for placings
            double teamHandicap;
            // Both handicap values are set once per team, when its first row arrives, and are
            // written only on the team element.
            double avgTeamHandicap;
            teamHandicap = 0;
            avgTeamHandicap = 0;

            output.Append("<teams>");
            // Inner-joins each team to its rounds rows and keeps only rows with hasroped='Y';
            // ordering by teamorder then round keeps all runs of a team adjacent, which the
            // grouping below relies on. A team with no such rows gets no team element.
            r = Shared.SQLReader("select t.header,t.heeler,t.headerrating,t.heelerrating,t.rotation,t.teamid,t.teamorder,t.teamdesc,t.status,r.ropingtime,r.buyback,r.penaltyleg,r.penaltyheader,r.penaltyheeler,r.round,r.whomissed from teams t join rounds r on t.ropingid=" +
                id + " and t.teamid=r.teamid and t.ropingid=r.ropingid where hasroped='Y' order by t.teamorder,r.round");
            int currentTeamOrder;
            // -1 means no team element is open yet; each row's teamorder is compared with this
            // value to detect the start of the next team.
            currentTeamOrder = -1;
            while (r.Read())
            {
                subOutput.Length = 0; // always clear it out first
                try
                {
                    int valtoremember;
                    valtoremember = r.GetInt32(r.GetOrdinal("teamorder"));
                    // A change in teamorder means the previous team's runs are finished, so its
                    // element is closed and the next one opened in the same subOutput.
                    if (currentTeamOrder != valtoremember)
                    {
                        // new team
                        if (currentTeamOrder != -1)
                        {
                            // close out previous team
                            subOutput.AppendFormat("</team>");
                        }
                        // calculate average hc for placings
                        if (var.aveHandicap.useHandicap)
                        {
                            // The handicap is derived from the sum of both ratings. For example,
                            // if HandicapSeconds returns 3.00 and the roping has 3 rounds, avehc
                            // is written as 3.00 and roundhc as 1.00.
                            teamHandicap = HandicapSeconds(r.GetDouble(r.GetOrdinal("headerrating")) + r.GetDouble(r.GetOrdinal("heelerrating")));
                            // With zero rounds the per-round share is set to 0 instead of dividing
                            // by zero, which on doubles would give infinity.
                            if (var.hmRounds > 0)
                            {
                                avgTeamHandicap = teamHandicap / var.hmRounds;
                            }
                            else
                            {
                                avgTeamHandicap = 0;
                            }
                        }
                        else
                        {
                            // With handicaps off, both avehc and roundhc are written as 0.00.
                            teamHandicap = 0;
                            avgTeamHandicap = 0;
                        }

                        subOutput.AppendFormat("<team headerid=\"{0}\" heelerid=\"{1}\" rotation=\"{2}\" desc=\"{3}\" ",
                            r.GetInt32(r.GetOrdinal("header")), r.GetInt32(r.GetOrdinal("heeler")), r.GetInt32(r.GetOrdinal("rotation")), Shared.XMLEncode(r.GetString(r.GetOrdinal("teamdesc"))));
                        subOutput.AppendFormat("id=\"{0}\" order=\"{1}\" status=\"{2}\" headerrating=\"{3}\" heelerrating=\"{4}\" avehc=\"{5}\" roundhc=\"{6}\">",
                            r.GetInt32(r.GetOrdinal("teamid")), r.GetInt32(r.GetOrdinal("teamorder")), r.GetInt32(r.GetOrdinal("status")),
                            Shared.TRS(r.GetDouble(r.GetOrdinal("headerrating"))), Shared.TRS(r.GetDouble(r.GetOrdinal("heelerrating"))), teamHandicap.ToString("0.00"), avgTeamHandicap.ToString("0.00"));
                    }
                    // Round numbers are stored from 0 and written from 1, so the first run has
                    // index="1"; time and all penalties use two decimals.
                    subOutput.AppendFormat("<round index=\"{0}\" time=\"{1}\" pleg=\"{2}\" ",
                        r.GetInt32(r.GetOrdinal("round")) + 1, r.GetDouble(r.GetOrdinal("ropingtime")).ToString("0.00"),
                        r.GetDouble(r.GetOrdinal("penaltyleg")).ToString("0.00"));
                    subOutput.AppendFormat("pheader=\"{0}\" pheeler=\"{1}\" buyback=\"{2}\" whomissed=\"{3}\" />",
                        r.GetDouble(r.GetOrdinal("penaltyheader")).ToString("0.00"), r.GetDouble(r.GetOrdinal("penaltyheeler")).ToString("0.00"),
                        r.GetString(r.GetOrdinal("buyback")), r.GetString(r.GetOrdinal("whomissed")));

                    // Recorded only after the whole row has been written, so a row that throws
                    // does not update the current team order.
                    currentTeamOrder = valtoremember;
                }
                catch
                {
                    subOutput.Length = 0;
                }

                if (subOutput.Length > 0)
                {
                    output.Append(subOutput.ToString());
                }
            }
            r.Close();
            // The loop never closes its last team, so that closing tag is added here, but only if
            // at least one team was opened.
            if (currentTeamOrder != -1)
            {
                // close out previous team
                output.AppendFormat("</team>");
            }
            output.Append("</teams>");
            output.Append("<winners>");

            // Over-all Holes & Money
            if (var.payOverallHoles)
            {
                // Every winners section follows one pattern: a winner id of -1 means the hole has
                // no team, and a new RopingTeam(id) supplies the team fields written for it. If
                // anything in a section throws, subOutput is emptied and the section's element is
                // written with no holes.
                output.Append("<overallholes>");
                try
                {
                    subOutput.Length = 0; // always clear it out first
                    // Walks rotations 0 through lastRotation - 1; with payOverallInRotations off
                    // only rotation 0 is exported, so with lastRotation 3 one set of holes
                    // appears, and with lastRotation 0 none do.
                    for (int r2 = 0; r2 < lastRotation; r2++)
                    {
                        if (!var.payOverallInRotations && r2 > 0)
                            break;

                        WinnerList w = winners.GetWinnersOverall(r2, lastRotation);

                        // Hole numbers are written from 1; money and time go through Shared.PTS
                        // and Shared.SecondsStr, and fromRound is written as the catches
                        // attribute.
                        for (int hole = 0; hole < var.overall.hmHoles; hole++)
                        {
                            RopingTeam t;
                            if (w.winners[hole].id != -1)
                            {
                                t = GetTeam(w.winners[hole].id);
                            }
                            else
                            {
                                t = new RopingTeam(id);
                            }
                            subOutput.AppendFormat("<hole num=\"{0}\" rot=\"{1}\" teamid=\"{2}\" head=\"{3}\" heel=\"{4}\" money=\"{5}\" time=\"{6}\" catches=\"{7}\" headerfree=\"{8}\" heelerfree=\"{9}\" />",
                                hole + 1, t.rotation, t.id, t.headerId, t.heelerId, Shared.PTS(w.winners[hole].money), Shared.SecondsStr(w.winners[hole].time), w.winners[hole].fromRound,
                                t.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) ? 1 : 0, t.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN) ? 1 : 0);
                        }
                    }
                }
                catch
                {
                    subOutput.Length = 0;
                }

                output.Append(subOutput.ToString() + "</overallholes>");
            }

            // Fastest on Two
            if (var.payFastestTwoHoles)
            {
                output.Append("<fastestontwo>");
                try
                {
                    subOutput.Length = 0; // always clear it out first
                    // Unlike the overall section, fastest-on-two holes are exported for every
                    // rotation with no early break.
                    for (int r2 = 0; r2 < lastRotation; r2++)
                    {
                        WinnerList w = winners.GetWinnersFastestTwo(r2, lastRotation);

                        for (int hole = 0; hole < var.fastestTwo.hmHoles; hole++)
                        {
                            RopingTeam t;
                            if (w.winners[hole].id != -1)
                            {
                                t = GetTeam(w.winners[hole].id);
                            }
                            else
                            {
                                t = new RopingTeam(id);
                            }
                            subOutput.AppendFormat("<hole num=\"{0}\" rot=\"{1}\" teamid=\"{2}\" head=\"{3}\" heel=\"{4}\" money=\"{5}\" time=\"{6}\" catches=\"{7}\" headerfree=\"{8}\" heelerfree=\"{9}\" />",
                                hole + 1, t.rotation, t.id, t.headerId, t.heelerId, Shared.PTS(w.winners[hole].money), Shared.SecondsStr(w.winners[hole].time), w.winners[hole].fromRound,
                                t.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) ? 1 : 0, t.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN) ? 1 : 0);
                        }
                    }
                }
                catch
                {
                    subOutput.Length = 0;
                }

                output.Append(subOutput.ToString() + "</fastestontwo>");
            }

            // Incentive Holes
            if (var.payIncentiveHoles)
            {
                output.Append("<incentive>");
                try
                {
                    subOutput.Length = 0; // always clear it out first
                    // Incentive holes come from a single winner list with no rotation loop, so
                    // each hole is written once whatever the number of rotations.
                    WinnerList w = winners.GetWinners(3);

                    for (int hole = 0; hole < var.incentive.hmHoles; hole++)
                    {
                        RopingTeam t;
                        if (w.winners[hole].id != -1)
                        {
                            t = GetTeam(w.winners[hole].id);
                        }
                        else
                        {
                            t = new RopingTeam(id);
                        }
                        subOutput.AppendFormat("<hole num=\"{0}\" rot=\"{1}\" teamid=\"{2}\" head=\"{3}\" heel=\"{4}\" money=\"{5}\" time=\"{6}\" catches=\"{7}\" headerfree=\"{8}\" heelerfree=\"{9}\" />",
                            hole + 1, t.rotation, t.id, t.headerId, t.heelerId, Shared.PTS(w.winners[hole].money), Shared.SecondsStr(w.winners[hole].time), w.winners[hole].fromRound,
                            t.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) ? 1 : 0, t.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN) ? 1 : 0);
                    }
                }
                catch
                {
                    subOutput.Length = 0;
                }

                output.Append(subOutput.ToString() + "</incentive>");
            }

            // Rounds
            if (var.payRoundHoles)
            {
                output.Append("<rounds>");
                try
                {
                    subOutput.Length = 0; // always clear it out first
                    // Loops every rotation and, inside it, every round; rounds with no paid holes
                    // are skipped without asking for their winners.
                    for (int r2 = 0; r2 < lastRotation; r2++)
                    {
                        for (int round = 0; round < var.hmRounds; round++)
                        {
                            if (var.rp[round].hmHoles != 0)
                            {
                                WinnerList w = winners.GetWinners(round, r2);

                                for (int hole = 0; hole < var.rp[round].hmHoles; hole++)
                                {
                                    RopingTeam t;
                                    if (w.winners[hole].id != -1)
                                    {
                                        t = GetTeam(w.winners[hole].id);
                                    }
                                    else
                                    {
                                        t = new RopingTeam(id);
                                    }
                                    // This hole element also carries a 1-based round attribute,
                                    // the only winners section that does.
                                    subOutput.AppendFormat("<hole num=\"{0}\" rot=\"{1}\" teamid=\"{2}\" head=\"{3}\" heel=\"{4}\" money=\"{5}\" time=\"{6}\" catches=\"{7}\" headerfree=\"{8}\" heelerfree=\"{9}\" round=\"{10}\" />",
                                        hole + 1, t.rotation, t.id, t.headerId, t.heelerId, Shared.PTS(w.winners[hole].money), Shared.SecondsStr(w.winners[hole].time), w.winners[hole].fromRound,
                                        t.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) ? 1 : 0, t.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN) ? 1 : 0, round + 1);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    subOutput.Length = 0;
                }

                output.Append(subOutput.ToString() + "</rounds>");
            }

            // Consolation Holes
            if (var.payConsolationHoles)
            {
                output.Append("<consolation>");
                try
                {
                    subOutput.Length = 0; // always clear it out first
                    // Like incentive, consolation uses one winner list and no rotation loop.
                    WinnerList w = winners.GetWinners(5);

                    for (int hole = 0; hole < var.consolation.hmHoles; hole++)
                    {
                        RopingTeam t;
                        if (w.winners[hole].id != -1)
                        {
                            t = GetTeam(w.winners[hole].id);
                        }
                        else
                        {
                            t = new RopingTeam(id);
                        }
                        subOutput.AppendFormat("<hole num=\"{0}\" rot=\"{1}\" teamid=\"{2}\" head=\"{3}\" heel=\"{4}\" money=\"{5}\" time=\"{6}\" catches=\"{7}\" headerfree=\"{8}\" heelerfree=\"{9}\" />",
                            hole + 1, t.rotation, t.id, t.headerId, t.heelerId, Shared.PTS(w.winners[hole].money), Shared.SecondsStr(w.winners[hole].time), w.winners[hole].fromRound,
                            t.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) ? 1 : 0, t.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN) ? 1 : 0);
                    }
                }
                catch
                {
                    subOutput.Length = 0;
                }

                output.Append(subOutput.ToString() + "</consolation>");
            }

            // Average Holes
            if (var.holesPaid > 0)
            {
                // The average section is written only when holesPaid is above zero, and holesPaid
                // is also the number of holes exported.
                output.Append("<average>");
                try
                {
                    subOutput.Length = 0; // always clear it out first
                    WinnerList w = winners.GetWinners(0);

                    for (int hole = 0; hole < var.holesPaid; hole++)
                    {
                        RopingTeam t;
                        if (w.winners[hole].id != -1)
                        {
                            t = GetTeam(w.winners[hole].id);
                        }
                        else
                        {
                            t = new RopingTeam(id);
                        }
                        subOutput.AppendFormat("<hole num=\"{0}\" rot=\"{1}\" teamid=\"{2}\" head=\"{3}\" heel=\"{4}\" money=\"{5}\" time=\"{6}\" catches=\"{7}\" headerfree=\"{8}\" heelerfree=\"{9}\" />",
                            hole + 1, t.rotation, t.id, t.headerId, t.heelerId, Shared.PTS(w.winners[hole].money), Shared.SecondsStr(w.winners[hole].time), w.winners[hole].fromRound,
                            t.StatusIs(RopingTeam.STAT_HEADER_FREE_RUN) ? 1 : 0, t.StatusIs(RopingTeam.STAT_HEELER_FREE_RUN) ? 1 : 0);
                    }
                }
                catch
                {
                    subOutput.Length = 0;
                }

                output.Append(subOutput.ToString() + "</average>");
            }

            // A disabled section is left out entirely, while an enabled section that failed still
            // appears as an empty element.
            output.Append("</winners>");
            output.Append("</roping>");

            return output.ToString();
        }

        /// <summary>
        /// bin_or sets the STAT_PICK_PERM bit on every team of the roping while keeping the other
        /// status bits as they were.
        /// </summary>
        internal static void ConvertTeamsToPickNDraw(int ropingId)
        {
            Shared.SQLUpdate("update teams set status=bin_or(status," + RopingTeam.STAT_PICK_PERM + ") where ropingid=" + ropingId);
        }


        //
        // Create a message that can be uploaded containing all of the event results, and rankings, and other associated information.
        //
        public static RopingUploadInfo CreateRopingXMLData(int ropingId)
        {
            // finalData starts empty so that a failure anywhere in the try leaves an empty upload
            // body.
            GenericRoping roping = null;
            string finalData = "";
            RopingUploadInfo ri = new RopingUploadInfo();

            try
            {
                roping = new GenericRoping(ropingId);
                Money m;
                m = new Money();
                // SummarizeMoney is run on the freshly loaded roping before ExportResultsInXML; m
                // is passed by reference.
                roping.SummarizeMoney(ref m);

                string roString;
                roString = roping.ExportResultsInXML();

                ri.computerFingerprint = Shared.ropingAssistantProId;
                // A registered machine sends its raw key; otherwise the registration is "temp-"
                // followed by the temporary code, so the two kinds differ by prefix.
                if (Program.MachineIsRegistered)
                {
                    ri.computerRegistration = Program.RawMachineKey;
                }
                else
                {
                    ri.computerRegistration = "temp-" + AppInfo.temporaryRegistrationCode;
                }
                // The producer name is looked up by the roping series id, not by this event's id.
                ri.producerName = Setting.LoadSetting(roping.ropingSeriesId, "Producer Name", "");
                ri.assocUniqueId = AppInfo.currentAssociation.uniqueId;

                ri.ropingSeriesTitle = Shared.SQLQueryForString("select title from ropings where id=" + roping.ropingSeriesId);
                ri.ropingUniqueId = roping.uniqueId.ToString("N");
                ri.teamCount = roping.teams.Count;
                // runs counts every rounds row for this roping, with no hasroped filter, unlike
                // the team export above.
                ri.runs = Shared.SQLQueryForInt("select count(*) from rounds where ropingid=" + ropingId);
                ri.cowboyCount = roping.uniqueCowboyCount;
                ri.startDate = roping.eventInfo.date;
                ri.ropingTitle = roping.eventInfo.title;

                string ro_series = string.Format("<ropingseries producerName=\"{0}\">{1}</ropingseries>", Shared.XMLEncode(ri.producerName), Shared.XMLEncode(ri.ropingSeriesTitle));

                // The finished document nests the series element and the roping element inside a
                // dataset element that carries association and machine identity.
                finalData = "<dataset assocName=\"" + Shared.XMLEncode(AppInfo.currentAssociation.title) + "\" assocId=\"" + AppInfo.currentAssociation.uniqueId + "\" regCode=\"" + Shared.XMLEncode(ri.computerRegistration) +
                    "\" fingerprint=\"" + Shared.XMLEncode(ri.computerFingerprint) + "\">" + ro_series +
                    roString + "</dataset>";


            }
            catch
            {
                // Any failure while loading or exporting empties the XML, but ri is still returned
                // with whatever fields were filled before the exception.
                finalData = "";
            }
            ri.uploadXml = finalData;

            return (ri);
        }
    }
}
