/*
 * Serializable holder of three URL and domain strings, each starting as an empty string rather
 * than null.
 */
namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Object
{
    [System.Serializable()]
    public class MatchedUrl
    {
        public string resultURL = "";
        public string domainName = "";
        public string detailsURL = "";
    }
}
