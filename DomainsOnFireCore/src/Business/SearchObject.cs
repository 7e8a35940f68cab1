/*
 * Holds every criterion of a domain search as a set of plain properties. These cover text patterns
 * the name must or must not match, four CharStatusType character rules and a length range. They
 * also cover nullable lower and upper bounds for several ranking, link and price values, and flags
 * and strings for sale type, extensions, domain age and indexing. No property validates its value
 * or refers to another; each getter and setter only reads or writes its own backing field.
 * SetEmpty returns every property to a blank value, so one instance can be reused for a new
 * search.
 */
using System;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Business
{
    /// <summary>
    /// [Serializable] lets runtime serialization copy each private field below by its name, so
    /// renaming, removing or retyping a field changes the stored form and can stop earlier saved
    /// data from being read back.
    /// </summary>
    [Serializable]
    public class SearchObject
    {
        #region Properties

        /// <summary>
        /// Until SetEmpty runs, the string fields are null rather than empty, the nullable bounds
        /// are null, the ints are 0, the bools are false and the CharStatusType fields are
        /// NothingSelected.
        /// </summary>
        private bool _autoCleanse;
        /// <summary>
        /// Each text criterion is a single string, stored exactly as set, with no trimming or
        /// splitting done here.
        /// </summary>
        private string _MustContainAll;
        private string _MustContainAny;
        private string _MustStartWith;
        private string _MustEndWith;
        private string _MustNotContainAnyOf;
        private string _MustNotStartWith;
        private string _MustNotEndWith;

        /// <summary>
        /// Each of these four holds one CharStatusType state; NothingSelected is both the field
        /// default and the value SetEmpty writes.
        /// </summary>
        private CharStatusType _Hyphens;
        private CharStatusType _Digits;
        private CharStatusType _Foriegn;
        private CharStatusType _Adult;

        /// <summary>
        /// These are plain ints, so no unset state exists apart from the value itself. SetEmpty
        /// writes 0 to both, and nothing here stops MinimumLength from exceeding MaximumLength.
        /// </summary>
        private int _MinimumLength;
        private int _MaximumLength;

        /// <summary>
        /// Each metric range pairs an int? lower bound with a long? upper bound. An upper bound
        /// such as 5000000000 fits, but the matching lower bound cannot pass int.MaxValue
        /// (2147483647). Null leaves a bound unset.
        /// </summary>
        private int? _GoolgeBackLinksMinimumRange;
        private long? _GoolgeBackLinksMaximumRange;

        private int? _GoolgePageRankMinimumRange;
        private int? _GoolgePageRankMaximumRange;
        private bool _GooglePageRankMustbeValidated;

        /// <summary>
        /// The four SEMRush members are independent; SEMRushTermContains and SEMRushTermEqualTo are
        /// separate bools, so both or neither can be true at the same time.
        /// </summary>
        private bool _SEMRushIsAddKeyWords;
        private string _SEMRushTopRankKeyWord;
        private bool _SEMRushTermContains;
        private bool _SEMRushTermEqualTo;

        private int? _BingBackLinksMinimumRange;
        private long? _BingBackLinksMaximumRange;

        private int? _YahooBackLinksMinimumRange;
        private long? _YahooBackLinksMaximumRange;

        private int? _AlexaMinimumRank;
        private long? _AlexaMaximumRank;

        private int? _AlexaSizeLinksMinimumRange;
        private long? _AlexaSizeLinksMaximumRange;

        private bool _mustBeInWayBackMachine;
        private string _listDomainWithSalesType;
        /// <summary>
        /// Unlike the metric ranges, both price bounds are long?, and either can be null on its
        /// own.
        /// </summary>
        private long? _minimumPrice;
        private long? _maximumPrice;

        /// <summary>
        /// The chosen extensions and any extra ones are kept as raw strings; this class does no
        /// parsing of them.
        /// </summary>
        private string _listDomainWithExtentionTypes;
        private string _listDomainWithExtentionTypesOthers;
        /// <summary>
        /// DomainAgeOperand and DomainAgeInYears are stored separately and never checked against
        /// each other, so either one can be set without the other.
        /// </summary>
        private string _domainAgeOperand;
        private int? _domainAgeInYears;

        private bool _googleIndexing;

        public bool AutoCleanse
        {
            get { return _autoCleanse; }
            set { _autoCleanse = value; }
        }

        public string MustContainAll
        {
            get { return _MustContainAll; }
            set { _MustContainAll = value; }
        }

        public string MustContainAny
        {
            get { return _MustContainAny; }
            set { _MustContainAny = value; }
        }

        public string MustStartWith
        {
            get { return _MustStartWith; }
            set { _MustStartWith = value; }
        }

        public string MustEndWith
        {
            get { return _MustEndWith; }
            set { _MustEndWith = value; }
        }

        public string MustNotContainAnyOf
        {
            get { return _MustNotContainAnyOf; }
            set { _MustNotContainAnyOf = value; }
        }

        public string MustNotStartWith
        {
            get { return _MustNotStartWith; }
            set { _MustNotStartWith = value; }
        }

        public string MustNotEndWith
        {
            get { return _MustNotEndWith; }
            set { _MustNotEndWith = value; }
        }

        public CharStatusType Hyphens
        {
            get { return _Hyphens; }
            set { _Hyphens = value; }
        }

        public CharStatusType Digits
        {
            get { return _Digits; }
            set { _Digits = value; }
        }

        public CharStatusType Foriegn
        {
            get { return _Foriegn; }
            set { _Foriegn = value; }
        }

        public CharStatusType Adult
        {
            get { return _Adult; }
            set { _Adult = value; }
        }

        public int MinimumLength
        {
            get { return _MinimumLength; }
            set { _MinimumLength = value; }
        }
        public int MaximumLength
        {
            get { return _MaximumLength; }
            set { _MaximumLength = value; }
        }

        public int? GoolgeBackLinksMinimumRange
        {
            get { return _GoolgeBackLinksMinimumRange; }
            set { _GoolgeBackLinksMinimumRange = value; }
        }
        public long? GoolgeBackLinksMaximumRange
        {
            get { return _GoolgeBackLinksMaximumRange; }
            set { _GoolgeBackLinksMaximumRange = value; }
        }

        public int? GoolgePageRankMinimumRange
        {
            get { return _GoolgePageRankMinimumRange; }
            set { _GoolgePageRankMinimumRange = value; }
        }
        public int? GoolgePageRankMaximumRange
        {
            get { return _GoolgePageRankMaximumRange; }
            set { _GoolgePageRankMaximumRange = value; }
        }

        public bool GooglePageRankMustbeValidated
        {
            get { return _GooglePageRankMustbeValidated; }
            set { _GooglePageRankMustbeValidated = value; }
        }

        public bool SEMRushIsAddKeyWords
        {
            get { return _SEMRushIsAddKeyWords; }
            set { _SEMRushIsAddKeyWords = value; }
        }

        public string SEMRushTopRankKeyWord
        {
            get { return _SEMRushTopRankKeyWord; }
            set { _SEMRushTopRankKeyWord = value; }
        }

        public bool SEMRushTermContains
        {
            get { return _SEMRushTermContains; }
            set { _SEMRushTermContains = value; }
        }

        public bool SEMRushTermEqualTo
        {
            get { return _SEMRushTermEqualTo; }
            set { _SEMRushTermEqualTo = value; }
        }

        public int? BingBackLinksMinimumRange
        {
            get { return _BingBackLinksMinimumRange; }
            set { _BingBackLinksMinimumRange = value; }
        }
        public long? BingBackLinksMaximumRange
        {
            get { return _BingBackLinksMaximumRange; }
            set { _BingBackLinksMaximumRange = value; }
        }

        public int? YahooBackLinksMinimumRange
        {
            get { return _YahooBackLinksMinimumRange; }
            set { _YahooBackLinksMinimumRange = value; }
        }
        public long? YahooBackLinksMaximumRange
        {
            get { return _YahooBackLinksMaximumRange; }
            set { _YahooBackLinksMaximumRange = value; }
        }

        public int? AlexaMinimumRank
        {
            get { return _AlexaMinimumRank; }
            set { _AlexaMinimumRank = value; }
        }
        public long? AlexaMaximumRank
        {
            get { return _AlexaMaximumRank; }
            set { _AlexaMaximumRank = value; }
        }

        public int? AlexaSizeLinksMinimumRange
        {
            get { return _AlexaSizeLinksMinimumRange; }
            set { _AlexaSizeLinksMinimumRange = value; }
        }
        public long? AlexaSizeLinksMaximumRange
        {
            get { return _AlexaSizeLinksMaximumRange; }
            set { _AlexaSizeLinksMaximumRange = value; }
        }

        public bool MustBeInWayBackMachine
        {
            get { return _mustBeInWayBackMachine; }
            set { _mustBeInWayBackMachine = value; }
        }

        public string ListDomainWithSalesType
        {
            get { return _listDomainWithSalesType; }
            set { _listDomainWithSalesType = value; }
        }

        public long? MinimumPrice
        {
            get { return _minimumPrice; }
            set { _minimumPrice = value; }
        }

        public long? MaximumPrice
        {
            get { return _maximumPrice; }
            set { _maximumPrice = value; }
        }

        public string ListDomainWithExtentionTypes
        {
            get { return _listDomainWithExtentionTypes; }
            set { _listDomainWithExtentionTypes = value; }
        }

        public string ListDomainWithExtentionTypesOthers
        {
            get { return _listDomainWithExtentionTypesOthers; }
            set { _listDomainWithExtentionTypesOthers = value; }
        }

        public string DomainAgeOperand
        {
            get { return _domainAgeOperand; }
            set { _domainAgeOperand = value; }
        }

        public int? DomainAgeInYears
        {
            get { return _domainAgeInYears; }
            set { _domainAgeInYears = value; }
        }

        /// <summary>
        /// This property is exposed with a lower-case first letter, and since C# is case-sensitive,
        /// callers must use that exact spelling.
        /// </summary>
        public bool googleIndexing
        {
            get { return _googleIndexing; }
            set { _googleIndexing = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets the instance to a blank search: strings become "", nullable bounds null, bools
        /// false, lengths 0 and the four character rules NothingSelected. Strings end up as ""
        /// rather than null, unlike in a newly built object. Code that compares them with null
        /// therefore sees the two states differently, while string.IsNullOrEmpty treats them alike.
        /// </summary>
        public void SetEmpty()
        {
            // Every property is assigned here, so a new property needs its own line or it keeps
            // its old value across a reset. The order of these assignments carries no meaning,
            // because no setter touches another field.
            Adult = CharStatusType.NothingSelected;
            AlexaMaximumRank = null;
            AlexaMinimumRank = null;
            AlexaSizeLinksMaximumRange = null;
            AlexaSizeLinksMinimumRange = null;
            AutoCleanse = false;
            BingBackLinksMaximumRange = null;
            BingBackLinksMinimumRange = null;
            Digits = CharStatusType.NothingSelected;
            DomainAgeInYears = null;
            DomainAgeOperand = "";
            Foriegn = CharStatusType.NothingSelected;
            googleIndexing = false;
            GooglePageRankMustbeValidated = false;
            GoolgeBackLinksMaximumRange = null;
            GoolgeBackLinksMinimumRange = null;
            GoolgePageRankMaximumRange = null;
            GoolgePageRankMinimumRange = null;
            Hyphens = CharStatusType.NothingSelected;
            ListDomainWithExtentionTypes = "";
            ListDomainWithExtentionTypesOthers = "";
            ListDomainWithSalesType = "";
            MaximumLength = 0;
            MaximumPrice = null;
            MinimumLength = 0;
            MinimumPrice = null;
            MustBeInWayBackMachine = false;
            MustContainAll = "";
            MustContainAny = "";
            MustEndWith = "";
            MustNotContainAnyOf = "";
            MustNotEndWith = "";
            MustNotStartWith = "";
            MustStartWith = "";
            SEMRushIsAddKeyWords = false;
            SEMRushTermContains = false;
            SEMRushTermEqualTo = false;
            SEMRushTopRankKeyWord = "";
            YahooBackLinksMaximumRange = null;
            YahooBackLinksMinimumRange = null;
        }
        #endregion
    }
}
