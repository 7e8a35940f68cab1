/*
 * Reads and creates user profiles through UserProfileData and resolves the current web user from
 * the request's "GUID" cookie via AuthenticationManager. All methods share one UserProfileData
 * instance, and each method reads results from its DataItem right after its own data call. The
 * cookie-based methods follow one path: read the cookie, and if that read throws, return a default
 * (0, an empty string or false). Otherwise they authenticate with an empty user name and password
 * plus the cookie value, then use fields of the returned user. Synchronize and GetUserEmailAddress
 * build on GetItem.
 */
using System;

using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using NortaNor.Authentication;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Data;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Object;

namespace NortaNor.DomainsOnFire.DomainsOnFireCore.Business
{
    public class UserProfileManager
    {  
            UserProfileData dataObj = new UserProfileData();
            private int rowCount = 0;
            private string errorMessage = string.Empty;

            public UserProfileManager()
            {
            }

            public string ErrorMessage
            {
                get { return errorMessage; }
            }

            public int SelectCount(string filterExpression)
            {
                return rowCount;
            }

            /// <summary>
            /// Returns an empty profile with NortaNorUserID 0 when no row is found. If several rows
            /// come back, the last one wins.
            /// </summary>
            public UserProfile GetItem(int nortaNorUserID)
            {
                UserProfile item = new UserProfile();
                dataObj.LoadData(nortaNorUserID );
                if (dataObj.DataItem != null)
                {
                    if (dataObj.DataItem.Tables.Count > 0)
                    {
                        foreach (DataRow row in dataObj.DataItem.Tables[0].Rows)
                        {
                            // These are direct casts, so a NULL in any of these columns throws an
                            // InvalidCastException here instead of becoming a default value.
                            item.UserProfileID = (int)row["UserProfileID"];
                            item.DateCreated = (DateTime)row["DateCreated"];
                            item.UserProfileEmail = (string)row["UserProfileEmail"];
                            item.NortaNorUserID = (int)row["NortaNorUserID"];
                            item.FirstName = (string)row["FirstName"];
                            item.LastName = (string)row["LastName"];
                        }
                    }
                }
                return item;
            }
            /// <summary>
            /// Uses the same mapping as GetItem, but the lookup key is the local UserProfileID
            /// passed to LoadDataLocal rather than the NortaNor user id.
            /// </summary>
            public UserProfile GetItemLocal(int userProfileID)
            {
                UserProfile item = new UserProfile();
                dataObj.LoadDataLocal(userProfileID);
                if (dataObj.DataItem != null)
                {
                    if (dataObj.DataItem.Tables.Count > 0)
                    {
                        foreach (DataRow row in dataObj.DataItem.Tables[0].Rows)
                        {
                            item.UserProfileID = (int)row["UserProfileID"];
                            item.DateCreated = (DateTime)row["DateCreated"];
                            item.UserProfileEmail = (string)row["UserProfileEmail"];
                            item.NortaNorUserID = (int)row["NortaNorUserID"];
                            item.FirstName = (string)row["FirstName"];
                            item.LastName = (string)row["LastName"];
                        }
                    }
                }
                return item;
            }
            /// <summary>
            /// GetItem signals a missing profile with NortaNorUserID 0, and only then is a profile
            /// created. The result is always true.
            /// </summary>
            public bool Synchronize(int nortaNorUserID, string  userProfileEmail, string firstName, string lastName)
            {
                // GetItem runs a new LoadData on the shared data object, so any earlier query
                // result on this manager is superseded.
                UserProfile item = GetItem(nortaNorUserID);

                // A stored row whose NortaNorUserID is 0 also counts as missing here and leads to
                // another CreateData call.
                if (item.NortaNorUserID == 0)
                {
                    dataObj.CreateData(nortaNorUserID, userProfileEmail, firstName, lastName);
                }
                return true;
            }

            public Boolean CheckDofJvUser(int nortaNorUserID)
            {
                try
                {
                    // Rows left in the shared DataSet by an earlier call are removed first, so
                    // they cannot be counted as a match if this query leaves that DataSet in
                    // place.
                    if (dataObj.DataItem != null)
                    {
                        dataObj.DataItem.Clear();
                    }
                    dataObj.CheckDofJvUser(nortaNorUserID);
                    if (dataObj.DataItem != null)
                    {
                        if (dataObj.DataItem.Tables.Count > 0)
                        {
                            if (dataObj.DataItem.Tables[0].Rows.Count > 0)
                            {
                               // Any row in the first table means the user was found. No row, no
                               // table, a null DataItem or any exception all give false.
                               return true;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                return false;
            }

            /// <summary>
            /// Returns 0 when there is no request context or no "GUID" cookie, because reading
            /// Value on the missing cookie throws. Otherwise it returns the authenticated user's
            /// UserProfileID, which this class passes around as the NortaNor user id.
            /// </summary>
            public int GetNortaNorUserID()
            {
                string userAuthenticatedString = string.Empty;

                try
                {
                    userAuthenticatedString = HttpContext.Current.Request.Cookies["GUID"].Value;
                }
                catch
                {
                    return 0;
                }

                AuthenticatedUser authenticatedUser;
                AuthenticationManager authenticationManager = new AuthenticationManager();
                // The return value of AuthenticateUser is not read; only the out parameter is
                // used.
                authenticationManager.AuthenticateUser("", "", userAuthenticatedString, out authenticatedUser);
                
                return authenticatedUser.UserProfileID;
            }
            
            /// <summary>
            /// Resolves the cookie's user exactly as GetNortaNorUserID does, then passes that id to
            /// SearchData and returns its result. Without a readable cookie it returns 0 and does
            /// not touch the database.
            /// </summary>
            public int GetUserID()
            {
                string userAuthenticatedString = string.Empty;

                try
                {
                    userAuthenticatedString = HttpContext.Current.Request.Cookies["GUID"].Value;
                }
                catch
                {
                    return 0;
                }

                AuthenticatedUser authenticatedUser;
                AuthenticationManager authenticationManager = new AuthenticationManager();
                authenticationManager.AuthenticateUser("", "", userAuthenticatedString, out authenticatedUser);
                int nortaNorUserID = authenticatedUser.UserProfileID;
                return dataObj.SearchData(nortaNorUserID);

            }
            /// <summary>
            /// Skips the cookie step and looks up the given id directly with SearchData.
            /// </summary>
            public int GetUserID(int nortaNorUserID)
            {
                return dataObj.SearchData(nortaNorUserID);

            }
            /// <summary>
            /// Returns an empty string when the cookie cannot be read. Otherwise the email comes
            /// from the stored profile fetched with GetItem, not from the authenticated user, so a
            /// user without a profile row gets the default email of a new UserProfile.
            /// </summary>
            public string GetUserEmailAddress()
            {
                string userAuthenticatedString = string.Empty;

                try
                {
                    userAuthenticatedString = HttpContext.Current.Request.Cookies["GUID"].Value;
                }
                catch
                {
                    return string.Empty;
                }

                AuthenticatedUser authenticatedUser;
                AuthenticationManager authenticationManager = new AuthenticationManager();
                authenticationManager.AuthenticateUser("", "", userAuthenticatedString, out authenticatedUser);
                int nortaNorUserID= authenticatedUser.UserProfileID;
                UserProfile userProfile = GetItem(nortaNorUserID);
                return userProfile.UserProfileEmail;

            }
            /// <summary>
            /// Reads the current user's email address and name from the authentication cookie.
            /// </summary>
            /// <param name="emailAddress"></param>
            /// <param name="firstName"></param>
            /// <param name="lastName"></param>
            /// <returns></returns>
            public Boolean  GetCurrentUserEmailAddressAndName(out string emailAddress, out string firstName, out string lastName)
            {
                string userAuthenticatedString = string.Empty;
                // The out parameters are set up front so that the early false return still assigns
                // them, as C# requires.
                emailAddress = string.Empty;
                firstName = string.Empty;
                lastName = string.Empty;
                try
                {
                    userAuthenticatedString = HttpContext.Current.Request.Cookies["GUID"].Value;
                }
                catch
                {
                    return false;
                }

                AuthenticatedUser authenticatedUser;
                AuthenticationManager authenticationManager = new AuthenticationManager();
                // Unlike GetUserEmailAddress, these values come straight from the authenticated
                // user, and no profile row is read.
                authenticationManager.AuthenticateUser("", "", userAuthenticatedString, out authenticatedUser);
                emailAddress= authenticatedUser.EmailAddress;
                firstName = authenticatedUser.FirstName;
                lastName = authenticatedUser.LastName ;
                // True only means the cookie was read; the outcome of AuthenticateUser is not
                // checked.
                return true;

            }
        
    }
}
