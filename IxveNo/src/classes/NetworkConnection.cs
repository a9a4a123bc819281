using System;
using System.Windows.Forms;
using System.Diagnostics;
using FirebirdSql.Data.FirebirdClient;
using System.ServiceModel;
using IxveNo;

// Lets one computer connected to IxveNo at any given time
// lets another computer connect if it can link via remote connection
// and if the active database is the one selected within *that* database,
// allowing flexibility of changing IxveNo databases when needed.

namespace IxveNo.classes
{
  /// <summary>
  /// Tracks a link to another IxveNo machine's database. Disconnect restores the default database
  /// name and clears machine and path, but it keeps remoteConnectionStr.
  /// </summary>
  public class NetworkConnection
  {
    public const string CONNECT_STATUS_PENDING = "Pending";
    public const string CONNECT_STATUS_DECLINED = "Declined";
    public const string CONNECT_STATUS_ACCEPTED = "Accepted";
    public const string CONNECT_STATUS_INVALID = "Invalid";
    public const string CONNECT_STATUS_DEMOMACHINE = "Demo";


    private bool m_isConnected = false;
    private string m_connectionPath = null;
    private string m_connectionMachine = null;
    private string m_connectionDatabase = "ixveno500.fdb";
    private string m_remoteConnectionStr = null;

    // **********************
    public bool isConnected { get { return m_isConnected; } set { m_isConnected = value; } }
    public string remoteConnectionStr { get { return m_remoteConnectionStr; } set { m_remoteConnectionStr = value; } }
    /// <summary>
    /// Returns "" in place of null, so callers can test Length directly.
    /// </summary>
    public string connectionPath { get { if (m_connectionPath != null) return m_connectionPath; else return ""; } set { m_connectionPath = value; } }
    public string connectionDatabase { get { return m_connectionDatabase; } set { m_connectionDatabase = value; }  }
    public string connectionMachine { get { if (m_connectionMachine != null) return m_connectionMachine; else return ""; } set { m_connectionMachine = value; } }

    #region constructors

    public NetworkConnection()
    {
    }

    #endregion

    #region methods

    /// <summary>
    /// Returns one of the CONNECT_STATUS values. Only Accepted leaves the object connected; every
    /// other result calls Disconnect first.
    /// </summary>
    public string Connect(string machine, string path, string registrationCode)
    {
      try
      {
        // With no remote string set, it falls back to the associations connection. The fields set
        // here are reset again on any result other than Accepted.
        if (remoteConnectionStr == null)
        {
            isConnected = true;
            connectionPath = path;
            connectionMachine = machine;
            connectionDatabase = "associations.fdb";
            remoteConnectionStr = Shared.assocConnectionString;
        }

        Trace.WriteLine("Starting remote connection: "+remoteConnectionStr);
        string dbName = Shared.SQLQueryForStringFromConnection(remoteConnectionStr, "select filename from associations where associd in (select valdata from settings where keydata='Current Association')");

        Trace.WriteLine("dbName=" + dbName);

        // An empty result means the remote has no current association, so the result is Invalid.
        if (dbName.Length<1)
        {
            Trace.WriteLine("Unable to connect.  Disconnecting");
            Disconnect();
            return CONNECT_STATUS_INVALID;
        }

        string isDemo = Shared.SQLQueryForStringFromConnection(remoteConnectionStr, "select valdata from settings where keydata='IsDemoMode'");
        Trace.WriteLine("Demo value is:"+isDemo+":");
        // Any value other than exactly "0", including an empty or missing setting, is treated as a
        // demo machine.
        if (isDemo != "0")
        {
            Disconnect();
            return CONNECT_STATUS_DEMOMACHINE;
        }

        string registrationStatus = Shared.SQLQueryForStringFromConnection(remoteConnectionStr, "select status from networkclients where registrationcode=" + Shared.SQ(registrationCode));
        Trace.WriteLine("Registration status is " + registrationStatus);

        if (registrationStatus == CONNECT_STATUS_ACCEPTED)
        {
            string lastActiveDB = Shared.SQLQueryForStringFromConnection(remoteConnectionStr, "select valdata from settings where keydata='LastActiveDatabase'");

            isConnected = true;
            connectionPath = path;
            connectionMachine = machine;
            // Uses the remote's last active database and falls back to the current association's
            // file.
            if (lastActiveDB.Length>0)
                connectionDatabase = lastActiveDB;
            else
                connectionDatabase = dbName;
            Trace.WriteLine("Connection accepted.  Last active database is " + connectionDatabase);

            return CONNECT_STATUS_ACCEPTED;
        }
        else if (registrationStatus == CONNECT_STATUS_PENDING)
        {
            Disconnect();
            return CONNECT_STATUS_PENDING;
        }
        else if (registrationStatus.Length<1)
        {
            // An unknown registration code is inserted as a new client and reported as Pending. A
            // failed insert reports Declined.
            if (!Shared.SQLUpdateFromConnection(remoteConnectionStr, "insert into networkclients(registrationcode) values (" + Shared.SQ(registrationCode) + ")"))
            {
                Disconnect();
                return CONNECT_STATUS_DECLINED;
            }
            Disconnect(); // Clear remote connection so we can recheck, ex., disconnect from EM so it can reconnect with the data it inserted.
            return CONNECT_STATUS_PENDING;
        }
      }
      catch (Exception err)
      {
          Trace.WriteLine("Exception trying to connect: " + err.Message);
          Disconnect();
          return CONNECT_STATUS_INVALID;
      }
      // Reached by any other stored status, such as Declined.
      Disconnect();
      return CONNECT_STATUS_DECLINED;
    }

    public void Disconnect()
    {
      m_connectionDatabase = "ixveno500.fdb";
      m_connectionMachine = null;
      m_connectionPath = null;
      m_isConnected = false;
    }

    #endregion

  }




  /// <summary>
  /// Status codes: any value of 2 or more is ALLANIX, 2 is permanent and 3 is day use. A value above 3
  /// is ALLANIX but neither of the two.
  /// </summary>
  public class ALLANIXCowboy
  {
    private const int ALLANIX_STATUS_BASE = 2;
    public const int ALLANIX_STATUS_PERMANENT = ALLANIX_STATUS_BASE;
    public const int ALLANIX_STATUS_DAYUSE = ALLANIX_STATUS_BASE + 1;

    public static bool IsPermanent(int status)
    {
      if (status != ALLANIX_STATUS_PERMANENT)
        return false;
      else
        return true;
    }

    public static bool IsALLANIXCowboy(int status)
    {
      if (status < ALLANIX_STATUS_BASE)
        return false;
      else
        return true;
    }
    public static bool IsDayUse(int status)
    {
      if (status != ALLANIX_STATUS_DAYUSE)
        return false;
      else
        return true;
    }


  }
}
