using System;
using System.Globalization;

namespace SELRADEX.Utils
{
    public static class Common
    {
        /// <summary>
        /// Reads a date as the calendar combos show it, dd/MM/yyyy in the user's culture, whose
        /// date separator stands for "/".
        /// </summary>
        public static DateTime ConvertToDate(string date)
        {
            return DateTime.ParseExact(date.Trim(), "dd/MM/yyyy", CultureInfo.CurrentCulture);
        }
    }
}
