/*
 * Holds a domain's metrics (rank, backlinks, age, keyword figures, price and flags) in a
 * serializable object that lists and arrays can sort through IComparable. The sort key and
 * direction are static fields, so setting SortOrder or SortDirection changes how every instance
 * compares until they are set again. Domain name is the only sort key offered.
 */
using System;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Object
{
    [Serializable()]
    public class DomainDetails : IComparable
    {
        #region Sort
        public enum SortMethod { DomainName }
        public enum SortDirectionType { Asc, Desc }
        /// <summary>
        /// These are shared by all instances and default to DomainName and Asc, the first members
        /// of each enum. Because they are static, they are not part of a serialized instance.
        /// </summary>
        static SortMethod _sortOrder;
        static SortDirectionType _sortDirection;

        public static SortMethod SortOrder
        {
            get
            {
                return _sortOrder;
            }
            set
            {
                _sortOrder = value;
            }
        }
        public static SortDirectionType SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
            }
        }
        #endregion
        #region Interface Implemenatation
        /// <summary>
        /// Compares domain names with string.CompareTo, which is culture-sensitive, and negates the
        /// result for descending order. For example, "alpha.com" against "beta.com" gives a
        /// negative result under Asc and a positive one under Desc, so with Desc beta sorts first.
        /// A null argument or one that is not a DomainDetails throws ArgumentException, and a null
        /// domainName on this instance throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is DomainDetails)
            {
                DomainDetails objDomainDetails = (DomainDetails)obj;
                int result = 0;

                switch (_sortOrder)
                {                  
                    // The default label shares the DomainName branch, so any enum value not
                    // listed, for example one made by a cast, still sorts by name.
                    default:
                    case SortMethod.DomainName:
                        result = domainName.CompareTo(objDomainDetails.domainName);
                        break;
                }

                if (_sortDirection == SortDirectionType.Desc)
                    result = -result;

                return result;
            }
            else
                throw new ArgumentException("Object is not a DomainDetails.");
        }
        #endregion
        #region Private Vairables
        private int domainId;
        private bool favourite;
        private string domainName;
        private int pr;
        private int backLinks;
        private int age;
        private int rankedkeyWordscount;
        private string availibility;
        private int price;
        private int rankedKeywordsMinSearchVolume;
        private bool commercial;
        private bool keynetOverDays;
        private string toprankedkeywordphrase;
        private string _FakePageRankCheckResult;
        #endregion
        #region Init Class
        /// <summary>
        /// Leaves every field at its default value: 0, false or null.
        /// </summary>
        public DomainDetails()
        {

        }
        /// <summary>
        /// The parameter order differs from the field order, because the keyword phrase comes
        /// before commercial and keynetOverDays. The rankedkeyWords argument fills
        /// RankedkeyWordscount, and searchVolumeKeyWords fills RankedKeywordsMinSearchVolume.
        /// </summary>
        public DomainDetails(int domainId, bool favourite, string domainName, int pr,int backLinks, int age,
                              int rankedkeyWords, string availibility, int price, int searchVolumeKeyWords,
                              string toprankedkeywordphrase, bool commercial, bool keynetOverDays, string FakePageRankCheckResult)
        {
            this.domainId = domainId;
            this.favourite = favourite;
            this.domainName = domainName;
            this.pr = pr;
            this.backLinks = backLinks;
            this.age = age;
            this.rankedkeyWordscount = rankedkeyWords;
            this.availibility = availibility;
            this.price = price;
            this.rankedKeywordsMinSearchVolume = searchVolumeKeyWords;
            this.commercial = commercial;
            this.keynetOverDays = keynetOverDays;
            this.TopRankedKeyWordPhrase = toprankedkeywordphrase;
            this._FakePageRankCheckResult = FakePageRankCheckResult;
        }
        #endregion
        #region Properties
        public int DomainId
        {
            get { return domainId; }
            set { domainId = value; }
        }
        public bool Favourite
        {
            get { return favourite; }
            set { favourite = value; }
        }
        public string DomainName
        {
            get { return domainName; }
            set { domainName = value; }
        }
        public int PR
        {
            get { return pr; }
            set { pr = value; }
        }
        public int BackLinks
        {
            get { return backLinks; }
            set { backLinks = value; }
        }
        public int Age
        {
            get { return age; }
            set { age = value; }
        }
        public int RankedkeyWordscount
        {
            get { return rankedkeyWordscount; }
            set { rankedkeyWordscount = value; }
        }
        public string Availibility
        {
            get { return availibility; }
            set { availibility = value; }
        }
        public int Price
        {
            get { return price; }
            set { price = value; }
        }
        public int RankedKeywordsMinSearchVolume
        {
            get { return rankedKeywordsMinSearchVolume; }
            set { rankedKeywordsMinSearchVolume = value; }
        }
        public bool Commercial
        {
            get { return commercial; }
            set { commercial = value; }
        }
        public bool KeynetOverDays
        {
            get { return keynetOverDays; }
            set { keynetOverDays = value; }
        }
        public string TopRankedKeyWordPhrase
        {
            get { return toprankedkeywordphrase; }
            set { toprankedkeywordphrase = value; }
        }
        public string FakePageRankCheckResult
        {
            get { return _FakePageRankCheckResult; }
            set { _FakePageRankCheckResult = value; }
        }

        #endregion
    }
}
