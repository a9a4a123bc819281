/*
 * Two field-only records for payoffs: Payoff holds one row's cowboy and amounts, and PayoffCheck
 * gathers a check's payee, total, note and per-win lists. Each of those lists starts with capacity
 * for 20 entries and can grow past that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace IxveNo.classes
{
    public class Payoff                     // covers the Score.dgPayoffs datagrid
    {
        public  int cowboyId = -1;
        public string amountStr = "";
        public double totalAmount = 0;
        public bool rounds = false;
        public double amount = 0;
    }

    public class PayoffCheck                // data needed for printing out a payoff check
    {
        public int id = -1;
        public int hmWins = 0;
        public double totalAmount = 0;
        /// <summary>
        /// Set to the moment the record is constructed.
        /// </summary>
        public DateTime date = DateTime.Now;
        public string payTo = "";
        public List<int> codes = new List<int>(20);
        public List<int> place = new List<int>(20);
        public List<double> amount = new List<double>(20);
        public List<string> sTeam = new List<string>(20);
        public string note = "";
        public bool printCheck = true;
    }
}
