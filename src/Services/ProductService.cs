using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class ProductService
    {
        /// <summary>
        /// Every product, inactive ones too, with its category (the list groups by it).
        /// </summary>
        public static List<selradex_product_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_product_master
                    .Include(r => r.selradex_product_category_master)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static List<selradex_product_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_product_master
                    .Include(r => r.selradex_product_category_master)
                    .Where(r => r.IsActive)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// Active products of one category; category 0 (the placeholder) gives an empty list.
        /// </summary>
        public static List<selradex_product_master> GetAllActiveByCategory(long categoryId)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_product_master
                    .Include(r => r.selradex_product_category_master)
                    .Where(r => r.IsActive && categoryId > 0 && r.CategoryID == categoryId)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// The product with its category and its packing-size rows, each with its packing size
        /// (the editor ticks only the rows whose packing size is active).
        /// </summary>
        public static selradex_product_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_product_master
                    .Include(r => r.selradex_product_category_master)
                    .Include(r => r.selradex_product_packingsize).ThenInclude(r => r.selradex_packingsize_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when a product other than <paramref name="id"/> has the same name, trimmed and
        /// ignoring case.
        /// </summary>
        public static bool IsUnique(long? id, string name)
        {
            long ownId = id ?? 0;
            string value = (name ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                return !db.selradex_product_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        /// <summary>
        /// Inserts an active product and one packing-size row per ticked packing size, each with
        /// its MRP effective from <paramref name="financialYearId"/>.
        /// </summary>
        public static selradex_product_master Save(long categoryId, string name, int expYear, int expMonth, string groupName, string typeName, int productType, string description, long financialYearId, List<PackingSizeMRP> packingSizes)
        {
            packingSizes = packingSizes ?? new List<PackingSizeMRP>();
            if (!IsValid(categoryId, name, financialYearId, packingSizes))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = new selradex_product_master { IsActive = true };
                    Fill(entity, categoryId, name, expYear, expMonth, groupName, typeName, productType, description);
                    foreach (var item in packingSizes)
                    {
                        entity.selradex_product_packingsize.Add(new selradex_product_packingsize
                        {
                            PackingSizeID = item.PackingSizeID,
                            MRP = item.MRP,
                            RollingIndentAccessibility = item.RollingIndentAccessibility,
                            FinancialYearID = financialYearId
                        });
                    }
                    db.selradex_product_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Updates the product and brings its packing-size rows in step with the ticked ones: rows
        /// no longer ticked are removed, new ones added, and the rest updated. A row takes
        /// <paramref name="financialYearId"/> only when it is added or its MRP changes, so saving
        /// unchanged MRPs keeps the year they took effect. Rows of inactive packing sizes are left
        /// alone, because the editor does not show them and so cannot send them.
        /// </summary>
        public static selradex_product_master SaveOrUpdate(long id, long categoryId, string name, int expYear, int expMonth, string groupName, string typeName, int productType, string description, long financialYearId, List<PackingSizeMRP> packingSizes)
        {
            packingSizes = packingSizes ?? new List<PackingSizeMRP>();
            if (!IsValid(categoryId, name, financialYearId, packingSizes))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_product_master
                        .Include(r => r.selradex_product_packingsize).ThenInclude(r => r.selradex_packingsize_master)
                        .FirstOrDefault(r => r.ID == id);
                    if (entity == null)
                        return null;
                    Fill(entity, categoryId, name, expYear, expMonth, groupName, typeName, productType, description);

                    var ticked = packingSizes.ToDictionary(r => r.PackingSizeID);
                    foreach (var row in entity.selradex_product_packingsize.ToList())
                    {
                        PackingSizeMRP item;
                        if (row.PackingSizeID.HasValue && ticked.TryGetValue(row.PackingSizeID.Value, out item))
                        {
                            if (row.MRP != item.MRP)
                            {
                                row.MRP = item.MRP;
                                row.FinancialYearID = financialYearId;
                            }
                            row.RollingIndentAccessibility = item.RollingIndentAccessibility;
                            ticked.Remove(item.PackingSizeID);
                        }
                        else if (row.selradex_packingsize_master == null || row.selradex_packingsize_master.IsActive)
                        {
                            entity.selradex_product_packingsize.Remove(row);
                            db.selradex_product_packingsize.Remove(row);
                        }
                    }
                    foreach (var item in ticked.Values)
                    {
                        entity.selradex_product_packingsize.Add(new selradex_product_packingsize
                        {
                            PackingSizeID = item.PackingSizeID,
                            MRP = item.MRP,
                            RollingIndentAccessibility = item.RollingIndentAccessibility,
                            FinancialYearID = financialYearId
                        });
                    }
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Stores the upload server's file name (with its "ProductImages/" folder) as the
        /// product's default image. Null when the product does not exist or the write fails.
        /// </summary>
        public static selradex_product_master SaveOrUpdateImagePath(long productId, string remoteFileName)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_product_master.FirstOrDefault(r => r.ID == productId);
                    if (entity == null)
                        return null;
                    entity.DefaultImage = remoteFileName;
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Stores the upload server's file name (with its "ProductVideos/" folder) as the
        /// product's default video. Null when the product does not exist or the write fails.
        /// </summary>
        public static selradex_product_master SaveOrUpdateVideoPath(long productId, string remoteFileName)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_product_master.FirstOrDefault(r => r.ID == productId);
                    if (entity == null)
                        return null;
                    entity.DefaultVideo = remoteFileName;
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Toggles IsActive and returns the product in its new state, or null for an unknown id.
        /// </summary>
        public static selradex_product_master DeleteOrRestore(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_product_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                entity.IsActive = !entity.IsActive;
                db.SaveChanges();
                return entity;
            }
        }

        // The MRPs need the year they take effect from whenever there is a packing size to write.
        private static bool IsValid(long categoryId, string name, long financialYearId, List<PackingSizeMRP> packingSizes)
        {
            return categoryId > 0 && !string.IsNullOrWhiteSpace(name)
                && (packingSizes.Count == 0 || financialYearId > 0);
        }

        private static void Fill(selradex_product_master entity, long categoryId, string name, int expYear, int expMonth, string groupName, string typeName, int productType, string description)
        {
            entity.CategoryID = categoryId;
            entity.Name = name.Trim();
            entity.ExpYear = expYear;
            entity.ExpMonth = expMonth;
            entity.GroupName = groupName;
            entity.TypeName = typeName;
            entity.ProductType = productType;
            entity.Description = description;
        }
    }
}
