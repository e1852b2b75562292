/*
 * Client report column numbers: UnKnown is -1, the ten columns run 0 to 9.
 */
namespace ReportPlugin.client
{
    #region 报表栏目定义
    public enum ReportColumn
    {
        UnKnown = -1,
        Listing_Transactions = 0,
        Delisting_Transactions = 1,
        Listing_Hold = 2,
        Delisting_Hold = 3,
        ListingDelivery_Detail = 4,
        DelistingDelivery_Detail = 5,
        Funds_Stat = 6,
        Funds_Flow = 7, 
        Interest = 8, 
        Delivery_Detail = 9
    }
    #endregion
}
