/*
 * Summarizes a series as an ID, a title and an observable collection of roping summaries, each
 * with date, entry type and team count. Ropings is null until assigned.
 */
using System;
using System.Collections.ObjectModel;

namespace BravaTo.NET.Entities
{
    public class RopingSeriesSummary
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public ObservableCollection<RopingSummary> Ropings { get; set; }
    }

    public class RopingSummary
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public DateTime EventDate { get; set; }
        public string EntryType { get; set; }
        public int NumberOfTeams { get; set; }
    }
}
