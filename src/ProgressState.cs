using System;

namespace App.Resources
{
	/// <summary>
	/// The two gauges that AppState holds, and the highest percentage reported since the last
	/// Reset, kept in AppState.ProgressMax.
	/// </summary>
	internal static class ProgressState
	{
		internal static PathGauge Load
		{
			get
			{
				return AppState.LoadProgress;
			}
		}

		internal static PathGauge Save
		{
			get
			{
				return AppState.SaveProgress;
			}
		}

		internal static void Reset(Double value)
		{
			AppState.ProgressMax = value;
		}

		internal static void Notify(Double percent)
		{
			AppState.ProgressMax = Math.Max(AppState.ProgressMax, percent);
		}
	}
}
