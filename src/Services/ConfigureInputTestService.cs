/*
 * Reads and writes the input-test configuration rows for the editor and the list. Save and
 * SaveOrUpdate first check the ids and the comparison type with IsValid. They then copy the form
 * values through Fill, which replaces null text with empty strings, and report any failure as null
 * instead of throwing. Delete never removes a row; it clears IsActive, and GetAll still returns
 * such rows. Every method opens and disposes its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class ConfigureInputTestService
    {
        /// <summary>
        /// Every configured input test, inactive ones too, with its material and the material's
        /// category (the list groups by category).
        /// </summary>
        public static List<selradex_configure_input_test> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                // ThenInclude loads the category through the material, so grouping by category
                // needs no further query.
                return db.selradex_configure_input_test
                    .Include(r => r.selradex_material_master).ThenInclude(r => r.selradex_material_category_master)
                    .Include(r => r.selradex_test_master)
                    .OrderBy(r => r.Parameter)
                    .ToList();
            }
        }

        /// <summary>
        /// Returns null when no row has that id; otherwise the material, its category and the test
        /// come loaded with it.
        /// </summary>
        public static selradex_configure_input_test GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_configure_input_test
                    .Include(r => r.selradex_material_master).ThenInclude(r => r.selradex_material_category_master)
                    .Include(r => r.selradex_test_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// The editor does no validation: a test or material id of 0 (the placeholders) or a
        /// comparison type other than 1 text, 2 numeric, 3 boolean gives null.
        /// </summary>
        public static selradex_configure_input_test Save(long testId, long materialId, bool isMandatory, string parameter, string toleranceLimit, string question, string acceptableResult, int comparisonTypeId)
        {
            // Invalid input is rejected before any context opens: testId 0, materialId 0 or
            // comparisonTypeId 4 each return null, the same null that a database failure gives
            // below.
            if (!IsValid(testId, materialId, comparisonTypeId))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // New rows start active; Fill never touches IsActive.
                    var entity = new selradex_configure_input_test { IsActive = true };
                    Fill(entity, testId, materialId, isMandatory, parameter, toleranceLimit, question, acceptableResult, comparisonTypeId);
                    db.selradex_configure_input_test.Add(entity);
                    // SaveChanges runs inside the try, so a failed insert returns null through the
                    // catch instead of throwing.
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
        /// Despite the name, it only updates: an id with no row returns null, and nothing is
        /// inserted.
        /// </summary>
        public static selradex_configure_input_test SaveOrUpdate(long id, long testId, long materialId, bool isMandatory, string parameter, string toleranceLimit, string question, string acceptableResult, int comparisonTypeId)
        {
            if (!IsValid(testId, materialId, comparisonTypeId))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // No related rows are included here, unlike GetById.
                    var entity = db.selradex_configure_input_test.FirstOrDefault(r => r.ID == id);
                    if (entity == null)
                        return null;
                    // Every field Fill writes is overwritten from the arguments, so the caller
                    // must pass the whole form and not only the changed fields; IsActive keeps its
                    // stored value.
                    Fill(entity, testId, materialId, isMandatory, parameter, toleranceLimit, question, acceptableResult, comparisonTypeId);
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
        /// Soft delete with no try/catch, so a database error reaches the caller instead of
        /// becoming null.
        /// </summary>
        public static selradex_configure_input_test Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_configure_input_test.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // Calling it twice leaves the row inactive and returns it both times.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }

        /// <summary>
        /// Test and material ids must be positive, since 0 is the editor's placeholder, and the
        /// comparison type must be 1, 2 or 3. Example: (5, 7, 2) passes, while (5, 0, 2) and (5, 7,
        /// 0) fail.
        /// </summary>
        private static bool IsValid(long testId, long materialId, int comparisonTypeId)
        {
            return testId > 0 && materialId > 0 && comparisonTypeId >= 1 && comparisonTypeId <= 3;
        }

        // The list searches Parameter with StartsWith, so no text field is stored as null.
        private static void Fill(selradex_configure_input_test entity, long testId, long materialId, bool isMandatory, string parameter, string toleranceLimit, string question, string acceptableResult, int comparisonTypeId)
        {
            // TestID and MaterialID are nullable columns, but Fill always sets them, because
            // IsValid has already required positive ids.
            entity.TestID = testId;
            entity.MaterialID = materialId;
            entity.IsMandatory = isMandatory;
            // A null parameter becomes "", so StartsWith searches on Parameter never meet null;
            // the other three text fields get the same treatment.
            entity.Parameter = parameter ?? string.Empty;
            entity.ToleranceLimit = toleranceLimit ?? string.Empty;
            entity.Question = question ?? string.Empty;
            entity.AcceptableResult = acceptableResult ?? string.Empty;
            entity.ComparisonTypeId = comparisonTypeId;
        }
    }
}
