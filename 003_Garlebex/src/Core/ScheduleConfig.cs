/*
 * Describes on which weekdays and hours something is active, as one list of hours for each
 * weekday. CreateDefault gives Monday to Saturday the hours 8 through 17 and Sunday none.
 * WeekDayInterval pairs one day with its hours, and both types are serialized as data contracts.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garlebex.Core
{
	[DataContract(Name = "ScheduleConfig", Namespace = "http://lorvetia.com/types/config/xml")]
	public class ScheduleConfig
	{
		[DataMember]
		public WeekDayInterval[] TimeIntervals { get; set; }




		#region Static members



		public static ScheduleConfig CreateDefault()
		{
			ScheduleConfig config = new ScheduleConfig();
			// Range(8, 10) yields hours 8 through 17, so on Monday to Saturday any time from 08:00
			// to 17:59 counts; Sunday's empty array matches no hour.
			config.TimeIntervals = new[]
			{
				new WeekDayInterval()
				{
					Day = WeekDays.Sunday,
					Interval = new int[] {}
				},
				new WeekDayInterval()
				{
					Day = WeekDays.Monday,
					Interval = Enumerable.Range(8, 10).ToArray()
				},
				new WeekDayInterval()
				{
					Day = WeekDays.Tuesday,
					Interval = Enumerable.Range(8, 10).ToArray()
				},
				new WeekDayInterval()
				{
					Day = WeekDays.Wednesday,
					Interval = Enumerable.Range(8, 10).ToArray()
				},
				new WeekDayInterval()
				{
					Day = WeekDays.Thursday,
					Interval = Enumerable.Range(8, 10).ToArray()
				},
				new WeekDayInterval()
				{
					Day = WeekDays.Friday,
					Interval = Enumerable.Range(8, 10).ToArray()
				},
				new WeekDayInterval()
				{
					Day = WeekDays.Saturday,
					Interval = Enumerable.Range(8, 10).ToArray()
				}
			};

			return config;
		}
		#endregion
	}

	[DataContract(Name = "ScheduleConfig", Namespace = "http://lorvetia.com/types/config/xml")]
	public class WeekDayInterval
	{
		[DataMember]
		public WeekDays Day { get; set; }

		/// <summary>
		/// Whole hours of the day, compared against TimeOfDay.Hours, so valid values run from 0 to
		/// 23.
		/// </summary>
		[DataMember]
		public Int32[] Interval { get; set; }
	}
}
