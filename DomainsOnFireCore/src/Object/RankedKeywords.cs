/*
 * Holds one keyword ranking for a domain: the phrase, its position, URL, creation time, source,
 * search volume and a flag. Like DomainDetails, it sorts through IComparable using static settings
 * shared by all instances, keyed only on the ranking ID.
 */
using System;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Object
{
    [Serializable()]
    public class RankedKeywords : IComparable
    {
        #region Sort
        public enum SortMethod { RankedKeyWordID }
        public enum SortDirectionType { Asc, Desc }
        /// <summary>
        /// These are shared by all instances, and the default order is RankedKeyWordID ascending.
        /// As static fields, they are not stored with a serialized instance.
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
        /// Compares ranking IDs with int.CompareTo and negates the result for descending order. For
        /// example, IDs 5 and 9 give a negative result under Asc and a positive one under Desc, so
        /// with Desc 9 sorts first. A null argument or one that is not a RankedKeywords throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is RankedKeywords)
            {
                RankedKeywords objRankedKeywords = (RankedKeywords)obj;
                int result = 0;

                switch (_sortOrder)
                {
                    // The default label falls into the ID branch, so an enum value not listed
                    // still sorts by ID.
                    default:
                    case SortMethod.RankedKeyWordID:
                        result = rankedKeyWordID.CompareTo(objRankedKeywords.rankedKeyWordID);
                        break;
                }

                if (_sortDirection == SortDirectionType.Desc)
                    result = -result;

                return result;
            }
            else
                throw new ArgumentException("Object is not a RankedKeywords.");
        }
        #endregion
        #region Private Vairables
        private int rankedKeyWordID;
        private string url;
        private string keywordPhrase;
        private int keywordPosition;
        private DateTime whenCreated;
        private int domainID;
        private string keyWordProvidedBy;
        private int searchVolume;
        private bool keynetOverDays;
        #endregion
        #region Init Class
        /// <summary>
        /// Leaves every field at its default, so whenCreated is DateTime.MinValue and the strings
        /// are null.
        /// </summary>
        public RankedKeywords()
        {

        }
        /// <summary>
        /// Copies each argument into the field of the same meaning, with no checks or conversions.
        /// </summary>
        public RankedKeywords(int rankedKeyWordID, string url, string keywordPhrase, int keywordPosition,
                              DateTime whenCreated, int domainID, string keyWordProvidedBy, int searchVolume, bool keynetOverDays)
        {
            this.rankedKeyWordID = rankedKeyWordID;
            this.url = url;
            this.keywordPhrase = keywordPhrase;
            this.keywordPosition = keywordPosition;
            this.whenCreated = whenCreated;
            this.domainID = domainID;
            this.keyWordProvidedBy = keyWordProvidedBy;
            this.searchVolume = searchVolume;
            this.keynetOverDays = keynetOverDays;
        }
        #endregion
        #region Properties
        public int RankedKeyWordID
        {
            get { return rankedKeyWordID; }
            set { rankedKeyWordID = value; }
        }
        public string URL
        {
            get { return url; }
            set { url = value; }
        }
        public string KeywordPhrase
        {
            get { return keywordPhrase; }
            set { keywordPhrase = value; }
        }
        public int KeywordPosition
        {
            get { return keywordPosition; }
            set { keywordPosition = value; }
        }
        public DateTime WhenCreated
        {
            get { return whenCreated; }
            set { whenCreated = value; }
        }
        public int DomainID
        {
            get { return domainID; }
            set { domainID = value; }
        }
        public string KeyWordProvidedBy
        {
            get { return keyWordProvidedBy; }
            set { keyWordProvidedBy = value; }
        }
        public int SearchVolume
        {
            get { return searchVolume; }
            set { searchVolume = value; }
        }
        public bool KeynetOverDays
        {
            get { return keynetOverDays; }
            set { keynetOverDays = value; }
        }
        #endregion
    }
}
