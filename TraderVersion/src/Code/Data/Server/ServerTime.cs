/*
 * Keeps the app's copy of the server clock. Time parses an "HH:mm:ss" string, steps one second per
 * Tick and formats itself back with two-digit fields. ServerTime holds the shared current Time and
 * replaces it only when a new server value drifts away from it.
 */
using System;

namespace TraderVersion.Code.Data.Server
{
	public class ServerTime
	{
		private Time appTime;

		private static ServerTime cls;
		public Time AppTime
		{
			get
			{
				return appTime;
			}

			set
			{
				// The first value is always taken. Later values are taken only when they are more
				// than 2 seconds off: local 10:00:00 takes 10:00:03 but ignores 10:00:02.
				if (appTime != null)
				{
					//Check Synch server time
					if (GetTimeDiff(value) > 2)
					{
						appTime = value;
					}
				}
				else
				{
					appTime = value;
				}

			}
		}

		private ServerTime() { }

		public static ServerTime Instance
		{
			get
			{
				if (cls == null)
				{
					cls = new ServerTime();
				}
				return cls;
			}
		}

		private Int32 GetTimeDiff(Time newTime)
		{
			int diff = Math.Abs((appTime.Hour * 3600) + (appTime.Minute * 60) + appTime.Second -
			                    ((   (newTime.Hour * 3600) + (newTime.Minute * 60) + newTime.Second)));
			return diff;
		}
	}
	public class Time
	{
		private Int32 hour;
		private Int32 minute;
		private Int32 second;

		public Int32 Hour
		{
			get
			{
				return hour;
			}

			set
			{
				hour = value;
			}
		}

		public Int32 Minute
		{
			get
			{
				return minute;
			}

			set
			{
				minute = value;
			}
		}

		public Int32 Second
		{
			get
			{
				return second;
			}

			set
			{
				second = value;
			}
		}

		public Time(String time)
		{
			try
			{
                // A null string, fewer than three parts or a non-number part throws inside the
                // try. The catch leaves any field not yet parsed at 0.
                string[] array = time.Split(new char[]{':'});

				hour = Int32.Parse(array[0]);
				minute = Int32.Parse(array[1]);
				second = Int32.Parse(array[2]);
			}
			catch (Exception ex)
			{

			}
		}

		public void Tick()
		{
			// Carries seconds into minutes and minutes into hours, and wraps past 23, so 23:59:59
			// becomes 00:00:00.
			second++;
			if (second > 59)
			{
				minute++;
				second = 0;
			}
			if (minute > 59)
			{
				hour++;
				minute = 0;
			}
			if (hour > 23)
			{
				hour = 0;
			}
		}

		public String GetTime()
		{
			return hour.ToString("00") + ":" + minute.ToString("00") + ":" + second.ToString("00");
		}
	}
}
