using System.Diagnostics;
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace WelvaVo
{
	public class FireBird
	{
		/// <summary>
		/// When dataFolder is not configured, the path built here is the entry assembly's
		/// folder. The database filename is then joined onto that path.
		/// </summary>
		static public string mainConnectionString
		{
			get
			{
				string dataFolder = System.Configuration.ConfigurationSettings.AppSettings["dataFolder"];
                string currentDB = System.Configuration.ConfigurationSettings.AppSettings["currentDatabaseFilename"];
				
				if (string.IsNullOrEmpty(dataFolder))
                {
                    dataFolder = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                }

                string conn = String.Format("User={0};Password={1};Database=127.0.0.1/3050:{2};Dialect=3;", System.Configuration.ConfigurationSettings.AppSettings["databaseUser"], System.Configuration.ConfigurationSettings.AppSettings["databasePassword"], System.IO.Path.Combine(dataFolder, currentDB));
                Trace.WriteLine("mainConnectionString database: " + System.IO.Path.Combine(dataFolder, currentDB));
				return conn;
			}
		}

		/// <summary>
		/// When dataFolder is not configured, this falls back to a data subfolder next to the
		/// executable. Unlike the main connection, the file name here is fixed.
		/// </summary>
		static public string assocConnectionString
		{
			get
            {
                string dataFolder = System.Configuration.ConfigurationSettings.AppSettings["dataFolder"];
                const string associationDB = "associations.fdb";

                if (string.IsNullOrEmpty(dataFolder))
                {
                    dataFolder = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                    dataFolder = System.IO.Path.Combine(dataFolder, @"data\");
                }
  
				string conn = String.Format("User={0};Password={1};Database=127.0.0.1/3050:{2};Dialect=3;", System.Configuration.ConfigurationSettings.AppSettings["databaseUser"], System.Configuration.ConfigurationSettings.AppSettings["databasePassword"], System.IO.Path.Combine(dataFolder, associationDB));
				return conn;
			}
		}

		static private string[] tenSpellings = new string[] {"Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
		static private string[] singleSpellings = new string[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };

		//
		//  Uppercases every first letter of every word
		//
		public static string InitialCaps(string data)
		{
			// Capitalises the first letter or digit after any whitespace and lowercases everything
			// else, so "mcDONALD jr" becomes "Mcdonald Jr".
			StringBuilder ret = new StringBuilder();

			bool bCapit = true;
			foreach (char ch in data)
			{
				if (bCapit && Char.IsLetterOrDigit(ch))
				{
					ret.Append(Char.ToUpper(ch));
					bCapit = false;
				}
				else
				{
					ret.Append(Char.ToLower(ch));
				}

				if (Char.IsWhiteSpace(ch))
					bCapit = true;
			}
			return ret.ToString();
		}

		//
		// Used to transform a data null value to a string
		//
		public static string DIN(string data, string defaultStr)
		{
			if (data == null)
				return defaultStr;
			return data;
		}

		//
		// Used to transform a data null value to an empty string
		//
		public static string EIN(string data)
		{
			if (data == null)
				return "";
			return data;
		}

		//
		// Generates a unique id, for newly inserted records.
		//
		public static int NextId()
		{
			// Takes the next value from the GENERICID generator, which advances on every call even
			// when the id is not used. Returns 0 if the query fails.
			return SQLQueryForInt("select GEN_ID(GENERICID, 1) FROM RDB$DATABASE");
		}

        /// <summary>
        /// The caller owns the returned open connection and must close it, for example with
        /// CloseDBConnection.
        /// </summary>
        public static FirebirdSql.Data.FirebirdClient.FbConnection OpenDBConnection()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection(mainConnectionString);

            conn.Open();

            return conn;
        }

        public static void CloseDBConnection(FirebirdSql.Data.FirebirdClient.FbConnection conn)
        {
            if (conn != null)
                conn.Close();
        }

		//
		// Performs an SQL Update, returns true if successful, false if not
		//
		public static bool SQLUpdate(string sql)
		{
			FbConnection myConn = null;
			FbTransaction trans = null;
			bool retVal = true;


			try
			{
				myConn = new FbConnection(mainConnectionString);
				myConn.Open();
				trans = myConn.BeginTransaction();
				FbCommand myComm = new FbCommand(sql, myConn, trans);
				myComm.ExecuteNonQuery();
				trans.Commit();
			}
			catch (Exception ex)
			{
				ex.ToString();
				retVal = false;
				if (trans != null)
					trans.Rollback();

			}
			finally
			{
				if (trans != null)
					trans.Dispose();
				if (myConn != null)
					myConn.Close();
			}
			return retVal;

		}

		//
		// Performs an SQL Update, returns true if successful, false if not
		//
		public static bool SQLUpdateAssoc(string sql)
		{
			FbConnection myConn = null;
			FbTransaction trans = null;
			bool retVal = true;


			try
			{
				myConn = new FbConnection(assocConnectionString);
				myConn.Open();
				trans = myConn.BeginTransaction();
				FbCommand myComm = new FbCommand(sql, myConn, trans);
				myComm.ExecuteNonQuery();
				trans.Commit();
			}
			catch (Exception ex)
			{
				ex.ToString();
				retVal = false;
				if (trans != null)
					trans.Rollback();

			}
			finally
			{
				if (trans != null)
					trans.Dispose();
				if (myConn != null)
					myConn.Close();
			}
			return retVal;

		}
		//
		// Used to perform a simple string query. Note we are litterally expecting
		// a single string to be returned. Only use when a simple select statement
		// is succesful only on one data item.
		//
		public static string SQLQueryForString(string sql)
		{
			FbConnection myConn = null;
			FbTransaction trans = null;
			string ret = "";

			try
			{
				myConn = new FbConnection(mainConnectionString);
				myConn.Open();
				trans = myConn.BeginTransaction();
				FbCommand myComm = new FbCommand(sql, myConn, trans);
				object obj = myComm.ExecuteScalar();
				if (!Convert.IsDBNull(obj))
				{
					// A non-string scalar makes this cast throw. That error is caught and the
					// method returns an empty string.
					ret = (string)obj;
					if (ret == null)
						ret = "";
				}
				trans.Commit();
			}
			catch (Exception ex)
			{
				ex.ToString();
				if (trans != null)
					trans.Rollback();
			}
			finally
			{
				if (trans != null)
					trans.Dispose();
				if (myConn != null)
					myConn.Close();
			}
			// Null, a database null, or any failure all come back as an empty string, so the
			// caller cannot tell them apart.
			if (ret == null)
				return "";
			return ret;
		}

		//
		// Used to perform a simple string query against ASSOCIATION DB. Note we are litterally expecting
		// a single string to be returned. Only use when a simple select statement
		// is succesful only on one data item.
		//
		public static string SQLQueryForStringAssoc(string sql)
		{
			FbConnection myConn = null;
			FbTransaction trans = null;
			string ret = "";

			try
			{
				myConn = new FbConnection(assocConnectionString);
				myConn.Open();
				trans = myConn.BeginTransaction();
				FbCommand myComm = new FbCommand(sql, myConn, trans);
				object obj = myComm.ExecuteScalar();
				if (!Convert.IsDBNull(obj))
				{
					ret = (string)obj;
					if (ret == null)
						ret = "";
				}
				trans.Commit();
			}
			catch (Exception ex)
			{
				ex.ToString();
				if (trans != null)
					trans.Rollback();
			}
			finally
			{
				if (trans != null)
					trans.Dispose();
				if (myConn != null)
					myConn.Close();
			}
			if (ret == null)
				return "";
			return ret;
		}

		//
		// Returns an SQL quoted string, which means that all data is enclosed in single ' and all
		// single ' within the data are doubled.
		//
		public static string SQ(string data)
		{
			// A null value becomes an empty quoted string, not SQL NULL.
			if (data == null)
				return "''";
			return "'" + data.Replace("'", "''") + "'";
		}

		//
		// Returns an open Reader, caller is responsible for closing this reader
		//

        public static FbDataReader SQLReaderAssoc(string sql)
        {
            FbConnection myConn = null;
            FbTransaction trans = null;
            FbDataReader r = null;
			try
			{
				myConn = new FbConnection(assocConnectionString);
				myConn.Open();
				trans = myConn.BeginTransaction();
				FbCommand myComm = new FbCommand(sql, myConn, trans);
                // CloseConnection ties the connection's lifetime to the reader, so closing the
                // reader releases it. If anything fails, null is returned and the caller must
                // check for it.
                r = myComm.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			return r;
		}
        public static FbDataReader SQLReader(string sql)
        {
            FbConnection myConn = null;
            FbTransaction trans = null;
            FbDataReader r = null;
			try
			{
                myConn = OpenDBConnection();
				trans = myConn.BeginTransaction();
				FbCommand myComm = new FbCommand(sql, myConn, trans);
                r = myComm.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.Message);
			}
			return r;
		}

        //
        // Used to perform a simple integer query. Note we are litterally expecting
        // a single integer to be returned. Only use when a simple select statement
        // is succesful only on one data item.
        //
        public static int SQLQueryForInt(string sql)
        {
            FbConnection myConn = null;
            FbTransaction trans = null;
            int ret = 0;

            try
            {
                myConn = new FbConnection(mainConnectionString);
                myConn.Open();
                trans = myConn.BeginTransaction();
                FbCommand myComm = new FbCommand(sql, myConn, trans);
                object obj = myComm.ExecuteScalar();
                if (!Convert.IsDBNull(obj))
                {
                    // Any numeric scalar is converted to int; a database null or an error returns
                    // 0.
                    ret = (int)Convert.ChangeType(obj, typeof(int));
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                ex.ToString();
                if (trans != null)
                    trans.Rollback();
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
                if (myConn != null)
                    myConn.Close();
            }
            return ret;
        }

		//
		// If param is null, empty or not a number then return defaultVal
		//
		public static int Nzn(string data, int defaultVal)
		{
			// Text that does not parse as an int, including values that overflow it, also returns
			// defaultVal.
			if ((data == null) || (data.Length < 1))
				return defaultVal;
			try
			{
				return int.Parse(data);
			}
			catch
			{
				return defaultVal;
			}
		}
	}
}
