/*
 * Manages retailers, each tied to an employee and a customer, with each method opening and
 * disposing its own database context. Save and SaveOrUpdate share IsComplete, which rejects a
 * blank name or mobile number and an employee or customer id of zero or below. They also share
 * Fill, which writes every field in trimmed form, so new and edited retailers are stored the same
 * way. Uniqueness goes by mobile number through IsUnique, which is a separate call. ResetLocation
 * clears the stored coordinates and Delete clears IsActive, and both leave the row in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class RetailerService
    {
        /// <summary>
        /// Inactive retailers are included, and the customer is loaded eagerly so it can still be
        /// read after the context is disposed.
        /// </summary>
        public static List<selradex_retailer_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_retailer_master
                    .Include(r => r.selradex_customer_master)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static selradex_retailer_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_retailer_master
                    .Include(r => r.selradex_customer_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// Retailers are unique by mobile number, not by name.
        /// </summary>
        public static bool IsUnique(long? id, string mobileNo)
        {
            // Mobile numbers are compared trimmed and lower-cased, so " 98765 " matches a stored
            // "98765". A null id becomes 0, so a new retailer is checked against every row, while
            // an existing one skips its own.
            var value = (mobileNo ?? String.Empty).Trim().ToLower();
            var ownId = id ?? 0;
            using (var db = new SELRADEXEntities())
            {
                return !db.selradex_retailer_master.Any(r => r.ID != ownId && r.MobileNo.Trim().ToLower() == value);
            }
        }

        public static selradex_retailer_master Save(string name, string mobileNo, string whatsAppNo, string shopName, string shopLocation,
                                                    string marketName, string blockName, string districtName, string pincode,
                                                    long employeeId, long customerId)
        {
            if (!IsComplete(name, mobileNo, employeeId, customerId)) return null;

            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // IsActive is set only here, and Fill never touches it, so editing a retailer
                    // keeps its active state.
                    var retailer = new selradex_retailer_master { IsActive = true };
                    Fill(retailer, name, mobileNo, whatsAppNo, shopName, shopLocation, marketName, blockName, districtName, pincode, employeeId, customerId);
                    db.selradex_retailer_master.Add(retailer);
                    db.SaveChanges();
                    return retailer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_retailer_master SaveOrUpdate(long id, string name, string mobileNo, string whatsAppNo, string shopName,
                                                            string shopLocation, string marketName, string blockName, string districtName,
                                                            string pincode, long employeeId, long customerId)
        {
            if (!IsComplete(name, mobileNo, employeeId, customerId)) return null;

            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var retailer = db.selradex_retailer_master.FirstOrDefault(r => r.ID == id);
                    // An unknown id gives null without writing anything; since IsComplete already
                    // ran, invalid input and a missing row both return the same null.
                    if (retailer == null) return null;

                    Fill(retailer, name, mobileNo, whatsAppNo, shopName, shopLocation, marketName, blockName, districtName, pincode, employeeId, customerId);
                    db.SaveChanges();
                    return retailer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_retailer_master ResetLocation(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var retailer = db.selradex_retailer_master.FirstOrDefault(r => r.ID == id);
                    if (retailer == null) return null;

                    // Only the two coordinates are cleared, and every other field, including
                    // IsActive, stays as it was.
                    retailer.Latitude = null;
                    retailer.Longitude = null;
                    db.SaveChanges();
                    return retailer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_retailer_master Delete(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var retailer = db.selradex_retailer_master.FirstOrDefault(r => r.ID == id);
                    if (retailer == null) return null;

                    // The row is kept and only marked inactive; a write error returns null here
                    // rather than throwing.
                    retailer.IsActive = false;
                    db.SaveChanges();
                    return retailer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool IsComplete(string name, string mobileNo, long employeeId, long customerId)
        {
            // A whitespace-only name or mobile number fails, and an employee or customer id of 0
            // or below fails, so every stored retailer has both ids positive.
            return !String.IsNullOrWhiteSpace(name) && !String.IsNullOrWhiteSpace(mobileNo) && employeeId > 0 && customerId > 0;
        }

        private static void Fill(selradex_retailer_master retailer, string name, string mobileNo, string whatsAppNo, string shopName,
                                 string shopLocation, string marketName, string blockName, string districtName, string pincode,
                                 long employeeId, long customerId)
        {
            retailer.Name = name.Trim();
            retailer.MobileNo = mobileNo.Trim();
            // Optional fields turn null into an empty string before trimming, so they are stored
            // as "" rather than null. Name and mobile are trimmed directly because IsComplete has
            // already rejected null for them.
            retailer.WhatsAppNo = (whatsAppNo ?? String.Empty).Trim();
            retailer.ShopName = (shopName ?? String.Empty).Trim();
            retailer.ShopLocation = (shopLocation ?? String.Empty).Trim();
            retailer.MarketName = (marketName ?? String.Empty).Trim();
            retailer.BlockName = (blockName ?? String.Empty).Trim();
            retailer.DistrictName = (districtName ?? String.Empty).Trim();
            retailer.Pincode = (pincode ?? String.Empty).Trim();
            retailer.EmployeeID = employeeId;
            retailer.CustomerID = customerId;
        }
    }
}
