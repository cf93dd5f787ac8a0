/*
 * Chooses between fresh and cached web-service data; Default equals GetCachedUpdateBackground.
 */
namespace SelreBex.IMWebServicesSupportXamarin
{
    public enum CachingPolicy
    {
        GetLatestOrFail,
        GetCachedIfFail,
        GetCachedUpdateBackground,
        GetCachedNoUpdate,
        Default = GetCachedUpdateBackground
    }
}
