using System.Collections.Generic;

namespace ElleNix
{
    public class Utils
    {
        /// <summary>
        /// Turns the WeekDays flags of frmDateTime (Sunday 1, Monday 2, ... Saturday 64) into the
        /// criteria on the Weekday column, whose values run from Sunday 0 to Saturday 6. Example:
        /// 10 (Monday and Wednesday) gives "[Weekday] In (1, 3)".
        /// </summary>
        public static string ConvertWeekNumberInt(int weekDays)
        {
            List<string> days = new List<string>();
            for (int day = 0; day < 7; day++)
            {
                if ((weekDays & (1 << day)) != 0)
                    days.Add(day.ToString());
            }
            return string.Format("[Weekday] In ({0})", string.Join(", ", days));
        }
    }
}
