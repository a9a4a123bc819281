/*
 * Creates or edits one row of the cowboy table through a single-tab dialog. The constructor stores
 * the row id, with -1 meaning a new cowboy, and that id steers both the Load handler and the OK
 * handler. Load fills the carrier list and, for an existing id, copies the row's columns into the
 * controls. OK checks the name, builds an insert or update statement as text, runs it through
 * Shared.SQLUpdate, and closes with DialogResult.OK only when that call returns true. The public
 * read-only properties then let the caller read the entered values straight from the controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using System.Data;

namespace IxveNo
{
    public partial class formEditCowboy : Form
    {
        /// <summary>
        /// Return the properties we have set so that the parent form can use them
        /// </summary>
        public string firstName { get { return edFirstName.Text; } }
        public string lastName { get { return edLastName.Text; } }
        public string assocId { get { return edAssocId.Text; } }
        public string state { get { return edState.Text; } }
        /// <summary>
        /// Parsed from the editor text by Shared.STR on every read, so the value reflects whatever
        /// is typed at the time it is read.
        /// </summary>
        public double headerrating { get { return classes.Shared.STR(edHeaderRating.Text); } }
        public string cellphone { get { return edCellPhone.Text; } }
        public string gender
        {
            get
            {
                // Indexes follow the designer's item order Male, Female, Undisclosed; index 2 or
                // no selection both fall through to GENDER_EMPTY.
                if (cbGender.SelectedIndex > -1)
                {
                    if (cbGender.SelectedIndex == 0) { return classes.Cowboy.GENDER_MALE; }
                    else if (cbGender.SelectedIndex == 1) { return classes.Cowboy.GENDER_FEMALE; }
                }
                return classes.Cowboy.GENDER_EMPTY;
            }
        }

        public DateTime birthDate
        {
            get
            {
                // When the combo holds no date its Value cannot be cast to DateTime, and the catch
                // turns that into Cowboy.emptyBirthdate; Load maps that same value back to null,
                // so an unset date survives a load and save.
                try
                {
                    return (DateTime)dtBirthDate.Value;
                }
                catch {}
                return classes.Cowboy.emptyBirthdate;
            }
        }

        public string zipcode { get { return edZip.Text; } }
        public string data1 { get { return edData1.Text; } }
        public string data2 { get { return edData2.Text; } }
        public string data3 { get { return edData3.Text; } }
        public string data4 { get { return edData4.Text; } }
        public string data5 { get { return edData5.Text; } }
        public double heelerrating { get { return classes.Shared.STR(edHeelerRating.Text); } }

        /// <summary>
        /// Set only by the constructor; -1 selects the insert path on save and skips the row read
        /// on load.
        /// </summary>
        private int m_cowboyId = -1;

        public formEditCowboy(int cowboyId)
        {
            m_cowboyId = cowboyId;
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so the caller sees Cancel after
            // the close.
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only both names being blank after trimming blocks the save, e.g. "  " and "" shows
            // the message, while "" and "Smith" continues.
            if (edFirstName.Text.Trim().Length < 1 && edLastName.Text.Trim().Length < 1)
            {
                MessageBox.Show("You must enter at least a first or last name.");
                return;
            }
            StringBuilder q = new StringBuilder();

            //The cowboy is new so insert a record
            if (m_cowboyId == -1)
            {
                // The 24 column names here must stay in the same order as the 24 values appended
                // below (5 + 5 + 4 + 7 + 3); adding a column means adding a value at the matching
                // spot.
                q.Append("insert into cowboy(firstname,lastname,address,address2,city,state,zip,phone,cellphone,email,headerrating,heelerrating,associd,country,data1,data2,data3,data4,data5,globalid,cellcarrier,gender,birthdate,sessionid) values (");
                q.AppendFormat("{0},{1},{2},{3},{4}",
                    classes.Shared.SQ(edFirstName.Text),
                    classes.Shared.SQ(edLastName.Text),
                    classes.Shared.SQ(edAddress.Text),
                    classes.Shared.SQ(edAddress2.Text),
                    classes.Shared.SQ(edCity.Text));
                q.AppendFormat(",{0},{1},{2},{3},{4}",
                    classes.Shared.SQ(edState.Text),
                    classes.Shared.SQ(edZip.Text),
                    classes.Shared.SQ(edPhone.Text),
                    classes.Shared.SQ(edCellPhone.Text),
                    classes.Shared.SQ(edEmail.Text));
                // The invariant culture makes the two rating doubles format with a dot as decimal
                // separator whatever the machine's locale; the other appends format only strings
                // and the session id.
                q.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, ",{0},{1},{2},{3}",
                    classes.Shared.STR(edHeaderRating.Text),
                    classes.Shared.STR(edHeelerRating.Text),
                    classes.Shared.SQ(edAssocId.Text),
                    classes.Shared.SQ(edCountry.Text));
                // With no carrier chosen, SelectedItem is the "[None]" entry added in Load, so
                // that text is what gets stored, and Load later matches it back to index 0.
                q.AppendFormat(",{0},{1},{2},{3},{4},{5},{6}",
                    classes.Shared.SQ(edData1.Text),
                    classes.Shared.SQ(edData2.Text),
                    classes.Shared.SQ(edData3.Text),
                    classes.Shared.SQ(edData4.Text),
                    classes.Shared.SQ(edData5.Text),
                    classes.Shared.SQ(edGlobalId.Text),
                    classes.Shared.SQ((String)cbCarrier.SelectedItem));
                // The birth date is sent as yyyy-MM-dd text, so an unset date is written as
                // Cowboy.emptyBirthdate rather than null.
                q.AppendFormat(",{0},{1},{2})",
                    classes.Shared.SQ(gender),
                    classes.Shared.SQ(birthDate.ToString("yyyy-MM-dd")),
                    classes.AppInfo.sessionId);
            }
            //otherwise update the cowboy...
            else
            {
                // Every clause below carries its own trailing comma and only the last, sessionId,
                // has none, so skipping the optional cellphone clause keeps the list well formed.
                q.AppendFormat("update cowboy set ");
                q.AppendFormat("firstname={0},", classes.Shared.SQ(edFirstName.Text));
                q.AppendFormat("lastname={0},", classes.Shared.SQ(edLastName.Text));
                q.AppendFormat("address={0},", classes.Shared.SQ(edAddress.Text));
                q.AppendFormat("address2={0},", classes.Shared.SQ(edAddress2.Text));
                q.AppendFormat("city={0},", classes.Shared.SQ(edCity.Text));
                q.AppendFormat("state={0},", classes.Shared.SQ(edState.Text));
                q.AppendFormat("zip={0},", classes.Shared.SQ(edZip.Text));
                q.AppendFormat("phone={0},", classes.Shared.SQ(edPhone.Text));
                // Load puts the text "On File" in place of the number for cowboys that
                // IsALLANIXCowboy accepts; leaving the column out here keeps that placeholder from
                // overwriting the stored number.
                if (edCellPhone.Text != "On File")
                {
                    q.AppendFormat("cellphone={0},", classes.Shared.SQ(edCellPhone.Text));
                }
                q.AppendFormat("email={0},", classes.Shared.SQ(edEmail.Text));
                q.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "headerrating={0},", classes.Shared.STR(edHeaderRating.Text));
                q.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "heelerrating={0},", classes.Shared.STR(edHeelerRating.Text));
                q.AppendFormat("associd={0},", classes.Shared.SQ(edAssocId.Text));
                q.AppendFormat("country={0},", classes.Shared.SQ(edCountry.Text));
                q.AppendFormat("data1={0},", classes.Shared.SQ(edData1.Text));
                q.AppendFormat("data2={0},", classes.Shared.SQ(edData2.Text));
                q.AppendFormat("data3={0},", classes.Shared.SQ(edData3.Text));
                q.AppendFormat("data4={0},", classes.Shared.SQ(edData4.Text));
                q.AppendFormat("data5={0},", classes.Shared.SQ(edData5.Text));
                q.AppendFormat("globalid={0},", classes.Shared.SQ(edGlobalId.Text));
                q.AppendFormat("cellcarrier={0},", classes.Shared.SQ((String)cbCarrier.SelectedItem));
                q.AppendFormat("gender={0},", classes.Shared.SQ(gender));
                q.AppendFormat("birthDate={0},", classes.Shared.SQ(birthDate.ToString("yyyy-MM-dd")));
                q.AppendFormat("sessionId={0}", classes.AppInfo.sessionId);
                q.AppendFormat(" where cowboyid={0}", m_cowboyId);
            }
            // When SQLUpdate returns false the dialog stays open with the user's input intact.
            if (classes.Shared.SQLUpdate(q.ToString()))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void formEditCowboy_Load(object sender, EventArgs e)
        {
            // Index 0 is always "[None]", followed by the carrier keys in the order the dictionary
            // enumerates them; the selection is reset to index 0 before any row is read.
            cbCarrier.Items.Clear();
            cbCarrier.Items.Add("[None]");
            foreach (KeyValuePair<string, string> pair in classes.SMS.carriers)
            {
                cbCarrier.Items.Add(pair.Key);
            }
            cbCarrier.SelectedIndex = 0;

            if (m_cowboyId != -1)
            {
                // The id is an int, appended directly into the query text.
                FbDataReader r = classes.Shared.SQLReader("select * from cowboy where cowboyid=" + m_cowboyId);
                // If no row matches the id, every control keeps its default and only the carrier
                // list is filled.
                if (r.Read())
                {
                    edFirstName.Text = r.GetString(r.GetOrdinal("firstname"));
                    edLastName.Text = r.GetString(r.GetOrdinal("lastname"));
                    edAddress.Text = r.GetString(r.GetOrdinal("address"));
                    edAddress2.Text = r.GetString(r.GetOrdinal("address2"));
                    edCity.Text = r.GetString(r.GetOrdinal("city"));
                    edState.Text = r.GetString(r.GetOrdinal("state"));
                    edZip.Text = r.GetString(r.GetOrdinal("zip"));
                    edCountry.Text = r.GetString(r.GetOrdinal("country"));
                    edPhone.Text = r.GetString(r.GetOrdinal("phone"));

                    // The one isTemporary value decides both the cell phone display and the status
                    // label through the three ALLANIXCowboy checks.
                    int isTemporary = r.GetInt32(r.GetOrdinal("isTemporary"));

                    if (classes.ALLANIXCowboy.IsALLANIXCowboy(isTemporary))
                    {
                        edCellPhone.Text = "On File";
                    }
                    else
                    {
                        edCellPhone.Text = r.GetString(r.GetOrdinal("cellphone"));
                    }

                    // IsPermanent is tested first, so a value that passes both checks shows the
                    // member text.
                    if (classes.ALLANIXCowboy.IsPermanent(isTemporary))
                    {
                        labCowboyStatus.Text = "Full ALLANIX Member";
                    }
                    else if (classes.ALLANIXCowboy.IsDayUse(isTemporary))
                    {
                        labCowboyStatus.Text = "ALLANIX Non-Member";
                    }
                    else
                    {
                        labCowboyStatus.Text = "";
                    }
                    edEmail.Text = r.GetString(r.GetOrdinal("email"));
                    edAssocId.Text = r.GetString(r.GetOrdinal("associd"));

                    // Trimmed before comparing, so a value padded with spaces still matches;
                    // anything other than the two constants selects Undisclosed.
                    string gender = r.GetString(r.GetOrdinal("gender")).Trim();
                    if (gender == classes.Cowboy.GENDER_MALE)
                    {
                        cbGender.SelectedIndex = 0;
                    }
                    else if(gender == classes.Cowboy.GENDER_FEMALE)
                    {
                        cbGender.SelectedIndex = 1;
                    }
                    else
                    {
                        cbGender.SelectedIndex = 2;
                    }

                    DateTime birthDate = r.GetDateTime(r.GetOrdinal("birthdate"));
                    if (birthDate == classes.Cowboy.emptyBirthdate)
                    {
                        dtBirthDate.Value = null;
                    }
                    else
                    {
                        dtBirthDate.Value = birthDate;
                    }

                    // Shared.TRS turns the stored doubles into editor text, the reverse of the STR
                    // parsing used when saving.
                    edHeaderRating.Text = classes.Shared.TRS(r.GetDouble(r.GetOrdinal("headerrating")));
                    edHeelerRating.Text = classes.Shared.TRS(r.GetDouble(r.GetOrdinal("heelerrating")));
                    edData1.Text = r.GetString(r.GetOrdinal("data1"));
                    edData2.Text = r.GetString(r.GetOrdinal("data2"));
                    edData3.Text = r.GetString(r.GetOrdinal("data3"));
                    edData4.Text = r.GetString(r.GetOrdinal("data4"));
                    edData5.Text = r.GetString(r.GetOrdinal("data5"));
                    edGlobalId.Text = r.GetString(r.GetOrdinal("globalid"));
                    // Any failure reading or matching the carrier is swallowed, leaving "[None]"
                    // selected; a stored name absent from the current carrier list also ends at
                    // index 0, because the loop only moves the selection on an exact string match.
                    try
                    {
                        String theCarrier = r.GetString(r.GetOrdinal("cellcarrier"));
                        cbCarrier.SelectedIndex = 0;
                        for (int x = 0; x < cbCarrier.Items.Count; x++)
                        {
                            if ((String)cbCarrier.Items[x] == theCarrier)
                            {
                                cbCarrier.SelectedIndex = x;
                                break;
                            }
                        }
                    }
                    catch { }
                }
                // The reader is closed only on this path; the new-cowboy path never opens one.
                r.Close();
            }
            // Queues a Tab keystroke for the active window, which moves focus one control forward
            // in the tab order once the form processes it.
            System.Windows.Forms.SendKeys.Send("{TAB}");
        }
    }
}
