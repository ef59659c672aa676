using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class FinancialYearService
    {
        private static readonly string[] DateFormats = { "dd/MM/yyyy", "d/M/yyyy" };

        public static List<selradex_financial_year_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_financial_year_master.OrderBy(r => r.StartDate).ToList();
            }
        }

        public static List<selradex_financial_year_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_financial_year_master.Where(r => r.IsActive).OrderBy(r => r.StartDate).ToList();
            }
        }

        /// <summary>
        /// The active year that holds today, or null when none does.
        /// </summary>
        public static selradex_financial_year_master GetCurrent()
        {
            DateTime today = DateTime.Today;
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_financial_year_master
                    .Where(r => r.IsActive && r.StartDate <= today && r.EndDate >= today)
                    .OrderByDescending(r => r.StartDate)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// The active year that starts last, or null when there is none; the editor proposes the
        /// year after it. A deleted year is skipped, so the editor proposes it again.
        /// </summary>
        public static selradex_financial_year_master GetLast()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_financial_year_master
                    .Where(r => r.IsActive && r.StartDate != null && r.EndDate != null)
                    .OrderByDescending(r => r.StartDate)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// The dates arrive as the editor's "dd/MM/yyyy" text. Null (the save failed) when a date
        /// does not parse, the end is before the start, or the range is empty.
        /// </summary>
        public static selradex_financial_year_master Save(string startDate, string endDate, string yearRange, string yearRangeShort)
        {
            DateTime start;
            DateTime end;
            if (!TryParseDate(startDate, out start) || !TryParseDate(endDate, out end) || end < start)
                return null;
            if (string.IsNullOrWhiteSpace(yearRange))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = new selradex_financial_year_master
                    {
                        StartDate = start,
                        EndDate = end,
                        YearRange = yearRange.Trim(),
                        YearRangeShort = (yearRangeShort ?? string.Empty).Trim(),
                        IsActive = true
                    };
                    db.selradex_financial_year_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_financial_year_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_financial_year_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }

        /// <summary>
        /// In the user's culture, as the editor writes the dates: "/" stands for its date
        /// separator, which is "-" in India.
        /// </summary>
        private static bool TryParseDate(string text, out DateTime value)
        {
            return DateTime.TryParseExact((text ?? string.Empty).Trim(), DateFormats, CultureInfo.CurrentCulture,
                DateTimeStyles.None, out value);
        }
    }
}
