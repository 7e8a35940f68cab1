/*
 * Holds a signed-in user's profile as plain get/set properties. AuthenticateUser fills one from
 * response headers, and a default-constructed instance stands for a user who was not
 * authenticated.
 */
using System;

namespace NortaNor.Authentication
{
	/// <summary>
	/// Lets the runtime formatters serialize instances, which copies all seven private fields.
	/// </summary>
	[Serializable]
	public class AuthenticatedUser
	{
      /// <summary>
      /// Stays 0 unless set, and AuthenticateUser leaves it at 0 when the login is not accepted.
      /// </summary>
      private int userProfileID = 0;
		private string firstName = string.Empty;
		private string lastName = string.Empty;
		private string emailAddress = string.Empty;
      private bool isAdmin = false;
      /// <summary>
      /// Defaults to the moment of construction, so an unauthenticated instance still carries a
      /// current time rather than DateTime.MinValue.
      /// </summary>
      private DateTime lastLoggedInDate = DateTime.Now;
      private string userGUID = string.Empty;

		public AuthenticatedUser()
		{
		}
      public AuthenticatedUser(int userProfileID, string firstName, string lastName, string emailAddress, bool isAdmin, DateTime lastLoggedInDate, string userGUID)
      {
         this.userProfileID = userProfileID;
         this.firstName = firstName;
         this.lastName = lastName;
         this.emailAddress = emailAddress;
         this.isAdmin = isAdmin;
         this.lastLoggedInDate = lastLoggedInDate;
         this.userGUID = userGUID;
      }

		public int UserProfileID
		{
         get{return userProfileID;}
         set{userProfileID = value;}
		}

		public string FirstName
		{
			get{return firstName;}  
         set{firstName = value;}
		}

		public string LastName
		{
         get{return lastName;}
         set{lastName = value;}
		}

		public string EmailAddress
		{
         get{return emailAddress;}
         set{emailAddress = value;}
		}

		public bool IsAdmin
		{
			get{return isAdmin;}
         set{isAdmin = value;}
		}

		public DateTime LastLoggedInDate
		{
			get{return lastLoggedInDate;}
         set{lastLoggedInDate = value;}
		}

		public string UserGUID
		{
			get{return userGUID;}
         set{userGUID = value;}
		}
	}
}
