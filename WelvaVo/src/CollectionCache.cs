/*
 * Keeps one process-wide collection of roping series, created once in the static constructor and
 * shared by every caller through a getter-only property.
 */
using System.Collections.ObjectModel;
using BravaTo.NET.Entities;

namespace WelvaVo
{
	public class CollectionCache
	{
		static private ObservableCollection<RopingSeriesSummary> ropingSeriesSummary;

		static CollectionCache()
		{
			ropingSeriesSummary = new ObservableCollection<RopingSeriesSummary>();
		}

		static public ObservableCollection<RopingSeriesSummary> RopingSeries
		{
			get { return ropingSeriesSummary; }
		}
	}
}
