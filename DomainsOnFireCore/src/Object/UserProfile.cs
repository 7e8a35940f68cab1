/*
 * Serializable holder for one user profile row, pairing the local profile id with the NortaNor
 * user id and contact details. Its properties read and write the fields without checks.
 */
using System;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Object
{
    [Serializable()]
    public class UserProfile
    {

        #region Fields
        /// <summary>
        /// Defaults describe an unsaved profile: zero ids, and empty strings rather than null, when
        /// the parameterless constructor is used.
        /// </summary>
        private int userProfileID = 0; // Initial value
        /// <summary>
        /// Captured in local time when the object is constructed. The parameterized constructor
        /// overwrites it with the value passed in.
        /// </summary>
        private DateTime dateCreated = DateTime.Now;
        private string userProfileEmail = string.Empty;
        private int nortaNorUserID = 0;
        private string firstName = string.Empty;
        private string lastName = string.Empty;
        #endregion

        #region Constructors
        public UserProfile() { }
        /// <summary>
        /// Replaces every field, so null strings passed here replace the empty defaults.
        /// </summary>
        public UserProfile(int userProfileID, DateTime dateCreated, string userProfileEmail, int nortaNorUserID, string firstName, string lastName)
        {
            this.userProfileID = userProfileID;
            this.dateCreated = dateCreated;
            this.userProfileEmail = userProfileEmail;
            this.nortaNorUserID = nortaNorUserID;
            this.firstName = firstName;
            this.lastName = lastName;
        }
        #endregion

        public int UserProfileID
        {
            get { return userProfileID; }
            set { userProfileID = value; }
        }
        public DateTime DateCreated
        {
            get { return dateCreated; }
            set { dateCreated = value; }
        }
        public string UserProfileEmail
        {
            get { return userProfileEmail; }
            set { userProfileEmail = value; }
        }
        public int NortaNorUserID
        {
            get { return nortaNorUserID; }
            set { nortaNorUserID = value; }
        }
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
    }
}
