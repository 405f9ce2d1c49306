/*
 * Tells whether the current local time falls inside a schedule, mapping DayOfWeek onto WeekDays
 * and then checking the current hour against that day's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garlebex.Core
{
	public static class ScheduleConfigEx
	{
		private static Dictionary<DayOfWeek, WeekDays> _daysMap;

		static ScheduleConfigEx()
		{
			_daysMap = new Dictionary<DayOfWeek, WeekDays>()
		    {
			    {DayOfWeek.Sunday, WeekDays.Sunday},
			    {DayOfWeek.Monday, WeekDays.Monday},
			    {DayOfWeek.Tuesday, WeekDays.Tuesday},
			    {DayOfWeek.Wednesday, WeekDays.Wednesday},
			    {DayOfWeek.Thursday, WeekDays.Thursday},
			    {DayOfWeek.Friday, WeekDays.Friday},
			    {DayOfWeek.Saturday, WeekDays.Saturday}
		    };
		}

		public static bool TimeInRange(this ScheduleConfig conf)
		{
			var curTime = DateTime.Now;
			// Assumes TimeIntervals has an entry for today. With the defaults, Monday 17:45 gives
			// hour 17, which is listed, so true; 18:00 gives 18, so false.
			return conf.TimeIntervals.FirstOrDefault(i => i.Day == _daysMap[curTime.DayOfWeek]).Interval.Any(i => i == curTime.TimeOfDay.Hours);
		}
	}
}
