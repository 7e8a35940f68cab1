/*
 * Holds an availability option as an ID and display text and makes a list of them sortable by
 * either field. CompareTo reads sort settings from static properties, so one SortOrder and
 * SortDirection value applies to every instance and to every sort in the process. Set both before
 * sorting.
 */
using System;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Object
{
    [Serializable]
    public class Availability : IComparable
    {
        #region "Sorting"
        public enum SortMethod { ID, AvailabilityDisplay , }
        public enum SortDirectionType { Asc, Desc }
        #region "Sorting Methods"

        /// <summary>
        /// Static, so it is not part of an instance's serialized state, and changing it affects
        /// every comparison that runs afterward.
        /// </summary>
        private static SortMethod _sortOrder;
        public static SortMethod SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }

        private static SortDirectionType _sortDirection;
        public static SortDirectionType SortDirection
        {
            get { return _sortDirection; }
            set { _sortDirection = value; }
        }

        /// <summary>
        /// Compares by the field chosen in SortOrder and flips the sign for Desc; for example IDs 3
        /// and 5 give a negative result ascending and a positive one descending.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is Availability)
            {
                Availability availability = (Availability)obj;

                int i = 0;

                switch (_sortOrder)
                {

                    #region ID
                    case SortMethod.ID:
                        i = ID.CompareTo(availability.ID);
                        break;
                    #endregion
                    #region AvailabilityDisplay
                    case SortMethod.AvailabilityDisplay:
                        i = AvailabilityDisplay.CompareTo(availability.AvailabilityDisplay);
                        break;
                    #endregion

                    // An unknown SortOrder value falls back to comparing display text.
                    default:
                        i = AvailabilityDisplay.CompareTo(availability.AvailabilityDisplay);
                        break;
                }

                // Negating the ascending result reverses the order without a second comparison
                // path.
                if (_sortDirection == SortDirectionType.Desc)
                    i = -i;

                return i;
            }
            else
                throw new ArgumentException("Object is not a SavedSearches.");
        }
        #endregion
        #endregion 
        #region "Properties"
        #region "Private/Protected Members"
        private int id;
        private string availiabilitydisplay;

        #endregion
        /// <summary>
        /// Availability 
        /// </summary>
        public Availability()
        {
        }

        /// <summary>
        /// Availability 
        /// </summary>
        public Availability (int ID, string AvailabilityDisplay)
        {
            this.id = ID;
            this.availiabilitydisplay = AvailabilityDisplay;
        }



        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string AvailabilityDisplay
        {
            get { return availiabilitydisplay; }
            set { availiabilitydisplay = value; }
        }
        #endregion
    }
}
