/*
 * Int-backed enums that Enumerator<T> lists for the combos, showing each member's Description text
 * or, without one, its name. Every enum here starts at 1, so 0 belongs to none of them and
 * Enumerator<T>.Name returns "" for it.
 */
using System.ComponentModel;

namespace SELRADEX.Utils
{
    public enum EmployeeType
    {
        [Description("Group Incharge")]
        GroupIncharge = 1,
        [Description("Senior Sales Executive")]
        SeniorSalesExecutive = 2,
        [Description("Junior Sales Executive")]
        JuniorSalesExecutive = 3,
        [Description("Sales Representative")]
        SalesRepresentative = 4
    }

    public enum InventoryType
    {
        /// <summary>
        /// These members have no Description, so the combos show "Factory" and "Depot".
        /// VendorService compares InventoryTypeID with 1, which is the value of Factory.
        /// </summary>
        Factory = 1,
        Depot = 2
    }

    public enum MaterialType
    {
        [Description("Raw Material")]
        RawMaterial = 1,
        [Description("Packing Material")]
        PackingMaterial = 2
    }

    public enum ComparisonType
    {
        /// <summary>
        /// These members are also shown by their names alone.
        /// </summary>
        Text = 1,
        Numeric = 2,
        Boolean = 3
    }

    public enum OutputQCType
    {
        [Description("In Process")]
        InProcess = 1,
        [Description("Finished Goods")]
        FinishedGoods = 2
    }

    public enum ProductType
    {
        [Description("Finished Product")]
        FinishedProduct = 1,
        [Description("Trading Product")]
        TradingProduct = 2,
        [Description("Promotional Item")]
        PromotionalItem = 3
    }

    public enum CampaignType
    {
        [Description("Jeep Campaign")]
        JeepCampaign = 1,
        [Description("Field Demonstration")]
        FieldDemonstration = 2,
        [Description("Wall Painting")]
        WallPainting = 3
    }

    public enum MeetingType
    {
        [Description("Farmer Meeting")]
        FarmerMeeting = 1,
        [Description("Dealer Meeting")]
        DealerMeeting = 2,
        [Description("Retailer Meeting")]
        RetailerMeeting = 3
    }
}
