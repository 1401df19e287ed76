/*
 * Extension methods that turn bools, contactor states, CAN timestamps, sleep modes and
 * identifier-style strings into display text or plot values.
 */
using System;
using System.Linq;

using ZaltaLia;

using Peak.Can.Basic;

namespace LiftPackMonitor
{
	public static class Extensions
	{
		public static string ToOnOff(this bool value, CapStyle capStyle = CapStyle.Upper)
		{
			switch(capStyle)
			{
				case CapStyle.Upper: return value ? "ON" : "OFF";
				case CapStyle.Lower: return value ? "on" : "off";
				case CapStyle.Title: return value ? "On" : "Off";
				// Any style not matched above falls back to title case, the same as
				// CapStyle.Title.
				default:
					return value ? "On" : "Off";
			}
		}

		public static string ToEnDisabled(this bool value)
		{
			return value ? "Enabled" : "Disabled";
		}

		public static int ToBinary(this bool value)
		{
			return value ? 1 : 0;
		}

		public static int ToBinary(this ContactorState value)
		{
			return value == ContactorState.Closed ? 1 : 0;
		}

		public static string ToTimeString(this TPCANTimestamp timestamp, TPCANTimestamp lastTimestamp)
		{
			// Both timestamps are turned into fractional milliseconds and subtracted, e.g. 1500 ms
			// 250 µs minus 1000 ms 0 µs gives "500.250". A gap of 5.2 ms is padded to "005.200".
			double delta = timestamp.millis + (timestamp.micros / 1000.0);
			delta -= lastTimestamp.millis + (lastTimestamp.micros / 1000.0);
			return delta.ToString("000.000");
		}

		public static string ToDisplayString(this SleepMode value)
		{
		    switch (value)
		    {
				case SleepMode.SleepOnTimeout	: return "Sleep On Timeout";
				case SleepMode.SleepWakeUpOnTimeout   : return "Wake Up On Timeout";
				default: return value.ToString();
		    }
		}

		public static string InsertSpaceBeforeCapaitals(this string value)
        {
			// Each capital gets a space before it and the leading space is trimmed, so
			// "StateOfCharge" becomes "State Of Charge" and "BMSTemp" becomes "B M S Temp".
			return string.Concat(from x in value
								 select char.IsUpper(x) ? " " + x : x.ToString()).TrimStart(' ');
		}
	}
}
