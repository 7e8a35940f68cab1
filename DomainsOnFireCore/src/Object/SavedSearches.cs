/*
 * Serializable record of a saved domain search's criteria, with a CompareTo that orders instances
 * by a sort key and direction held in static fields. Because those fields are static, every
 * instance and every sort share one setting. Set SortOrder and SortDirection first, then call a
 * sort such as Array.Sort or List<T>.Sort; a concurrent sort with other settings changes the order
 * for both. The parameterized constructor copies each of its fourteen arguments into a matching
 * private field, while the parameterless one leaves numbers at 0, strings null and the flag false.
 */
using System;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Object
{
    [Serializable()]
    public class SavedSearches : IComparable
    {
        /// <summary>
        /// SearchName is the only key, and as the first member it is also the default value of the
        /// static sort order.
        /// </summary>
        public enum SortMethod
        {
            SearchName,
        }
        /// <summary>
        /// Asc is the default, so an unset direction sorts ascending.
        /// </summary>
        public enum SortDirectionType
        {
            Asc,
            Desc
        }

        /// <summary>
        /// Static, so these values are not written by serialization and are not kept per object.
        /// </summary>
        private static SortMethod _sortOrder;
        private static SortDirectionType _sortDirection;

        #region Public Properties

        public static SortMethod SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
        public static SortDirectionType SortDirection
        {
            get { return _sortDirection; }
            set { _sortDirection = value; }
        }

        /// <summary>
        /// Compares names with string.CompareTo, which is culture-sensitive. A null SearchName on
        /// this object throws, while a null on the other object ranks before any name. Example:
        /// "alpha" against "beta" gives a negative value; with Desc it is negated to positive, so
        /// "beta" sorts first. Any other type, including null, gets an ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is SavedSearches)
            {
                SavedSearches o = (SavedSearches)obj;
                int cvalue = 0;
                switch (_sortOrder)
                {
                    case (SortMethod.SearchName):
                        cvalue = SearchName.CompareTo(o.SearchName);
                        break;
                }
                if (_sortDirection == SortDirectionType.Desc)
                    cvalue = -cvalue;
                return cvalue;
            }
            else
                throw new ArgumentException("Object is not a SavedSearches.");
        }

        #endregion

        #region Constructor Implementation

        /// <summary>
        /// Constructor
        /// </summary>
        public SavedSearches()
        {
        }
        public SavedSearches(int searchId, string searchName, int minPr, int minLinks, int minAge, int minKeyWords, int availibility, int maxPrice, int userProfileId, int minSearchVolume, string commercial, string keynetOverDays, bool keywordIsEqualTo, string keywordPhrase)
        {
            this.searchId = searchId;
            this.searchName = searchName;
            this.minPr = minPr;
            this.minLinks = minLinks;
            this.minAge = minAge;
            this.minKeyWords = minKeyWords;
            this.availibility = availibility;
            this.maxPrice = maxPrice;
            this.userProfileId = userProfileId;
            this.minSearchVolume = minSearchVolume;
            this.commercial = commercial;
            this.keynetOverDays = keynetOverDays;
            this.keywordisequalto = keywordIsEqualTo;
            this.keywordphrase=keywordPhrase;            
        }

        #endregion
       

        /// <summary>
        /// Backing fields for the properties below. None are validated, so negative or null values
        /// pass through as given.
        /// </summary>
        private int searchId;
        private string searchName;
        private int minPr;
        private int minLinks;
        private int minAge;
        private int minKeyWords;
        private int availibility;
        private int maxPrice;
        private int userProfileId;
        private int minSearchVolume;
        private string commercial;
        private string keynetOverDays;
        private bool keywordisequalto;
        private string keywordphrase;

        #region Public Properties

        public int SearchId
        {
            get { return searchId; }
            set { searchId = value; }
        }
        public string SearchName
        {
            get { return searchName; }
            set { searchName = value; }
        }
        public int MinPr
        {
            get { return minPr; }
            set { minPr = value; }
        }
        public int MinLinks
        {
            get { return minLinks; }
            set { minLinks = value; }
        }
        public int MinAge
        {
            get { return minAge; }
            set { minAge = value; }
        }
        public int MinKeyWords
        {
            get { return minKeyWords; }
            set { minKeyWords = value; }
        }
        public int Availibility
        {
            get { return availibility; }
            set { availibility = value; }
        }
        public int MaxPrice
        {
            get { return maxPrice; }
            set { maxPrice = value; }
        }
        public int UserProfileId
        {
            get { return userProfileId; }
            set { userProfileId = value; }
        }
        public int MinSearchVolume
        {
            get { return minSearchVolume; }
            set { minSearchVolume = value; }
        }
        public string Commercial
        {
            get { return commercial; }
            set { commercial = value; }
        }
        public string KeynetOverDays
        {
            get { return keynetOverDays; }
            set { keynetOverDays = value; }
        }
        public bool KeywordIsEqualTo
        {
            get { return keywordisequalto; }
            set { keywordisequalto = value; }
        }
        public string KeywordPhrase
        {
            get { return keywordphrase; }
            set { keywordphrase = value; }
        }

        #endregion
    }
}
