/*
 * Delivery outcome: -1 failure, 0 not yet handled, 1 success.
 */
namespace ToolsLibrary
{
    public enum enDeliveryResult
    {
        Failure = -1,
        Untreated = 0,
        Success = 1,
    };
}
