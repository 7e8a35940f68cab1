/*
 * Wraps a set of server-side ASP pages behind C# calls: each public method builds a URL-encoded
 * form body from its arguments and POSTs it to the root URL joined with a fixed page name. Most
 * methods pass the body to ASPRequest, which discards the response. AuthenticateUser sends its own
 * request and reads the user's profile from custom response headers into an AuthenticatedUser. The
 * root URL is the only shared state and is fixed at construction, either from the NortaNorRootURL
 * app setting or from the caller.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Globalization;
using System.Configuration;
using System.Web;

namespace NortaNor.Authentication
{
   /// <summary>
   /// This is a bridging layer between the .NET world and the asp/sql world.
   /// it essentially calls asp scripts to perform the necessary operations.
   /// Additionally this class also updates the journal.
   /// </summary>
   public class AuthenticationData
   {
      /// <summary>
      /// The page name is appended directly with no separator added, so the root must end with a
      /// slash; for a root ending in "/auth/" the logout call targets "/auth/fn_logout.asp".
      /// </summary>
      private string rootURL = string.Empty;

      public AuthenticationData()
      {
         // Get Root URL
         rootURL = ConfigurationSettings.AppSettings["NortaNorRootURL"];
      }
      public AuthenticationData(string rootURL)
      {
         this.rootURL = rootURL;
      }

      public void SendEmailToWebmaster(int applicationID, string subjectHeader, string bodyContent)
      {
         string aspPage = "fn_emailwebmaster.asp";

         // Integer IDs are sent as plain digits, while the free-text fields are URL-encoded so
         // that characters such as & or = inside them cannot split the form into extra fields.
         string postData = "applicationid=" + Convert.ToString(applicationID);
         postData += "&subject=" + HttpUtility.UrlEncode(subjectHeader); 
         postData += "&body=" + HttpUtility.UrlEncode(bodyContent);

         ASPRequest(aspPage, postData);
      }
      public void SendEmailToUser(int applicationID, int userID, string subjectHeader, string bodyContent, string nameValuePairs)
      {
         string aspPage = "fn_emailtouser.asp";

         string postData = "applicationid=" + Convert.ToString(applicationID);
         postData += "&subject=" + HttpUtility.UrlEncode(subjectHeader);
         postData += "&body=" + HttpUtility.UrlEncode(bodyContent);
         // The name/value pairs string is encoded as a single field, so any separators it contains
         // reach the page intact rather than becoming form fields of their own.
         postData += "&namevaluepairs=" + HttpUtility.UrlEncode(nameValuePairs);
         postData += "&userid=" + Convert.ToString(userID);

         ASPRequest(aspPage, postData);
      }
      public void UpdateUserProfile(int userID, string emailAddress, string userPassword)
      {
         string aspPage = "fn_updateuserprofile.asp";

         string postData = "userid=" + Convert.ToString(userID);
         postData += "&email=" + HttpUtility.UrlEncode(emailAddress);
         postData += "&password=" + HttpUtility.UrlEncode(userPassword);
         
         ASPRequest(aspPage, postData);
      }
      public void Logout(int applicationID, int userID)
      {
         string aspPage = "fn_logout.asp";

         string postData = "applicationid=" + Convert.ToString(applicationID);
         // This page takes the user as userprofileid, unlike the userid field used by the other
         // calls.
         postData += "&userprofileid=" + Convert.ToString(userID);
         
         ASPRequest(aspPage, postData);
      }
      /// <summary>
      /// Calls asp script to add a record to the journal.
      /// </summary>
	  public void SystemLog(int applicationID, string logEntry, int userID)
	  {
		 string aspPage = "fn_log.asp";

		 string postData = "applicationid=" + Convert.ToString(applicationID);
		 postData += "&entry=" + HttpUtility.UrlEncode(logEntry);
		 postData += "&userid=" + Convert.ToString(userID);
         
		 ASPRequest(aspPage, postData);
	  }
      /// <summary>
      /// Sends a password reminder to the specified email address associated with an account.
      /// </summary>
      public void PasswordReminder(int applicationID, string emailAddress)
      {
         string aspPage = "fn_passwordreminder.asp";

         string postData = "applicationid=" + Convert.ToString(applicationID);
         postData += "&email=" + HttpUtility.UrlEncode(emailAddress);

         ASPRequest(aspPage, postData);
      }
      public void RegisterUser(int applicationID, string registerEmail, string registerFirstName, string registerLastName)
      {
         string aspPage = "fn_register.asp";
         
         string postData = "applicationid=" + Convert.ToString(applicationID);
         postData += "&email=" + HttpUtility.UrlEncode(registerEmail);
         postData += "&firstname=" + HttpUtility.UrlEncode(registerFirstName);
         postData += "&lastname=" + HttpUtility.UrlEncode(registerLastName);

         ASPRequest(aspPage, postData);   
      }

      public void AuthenticateUser(int applicationID, string loginEmail, string loginPassword, string loginGUID, out AuthenticatedUser authenticatedUser)
      {
         // Created before the request so that every exit path, including a thrown exception, hands
         // back an object; a rejected login returns it in its default state.
         AuthenticatedUser user = new AuthenticatedUser();

         ASCIIEncoding encoding = new ASCIIEncoding();
         
         string aspPage = "fn_authenticate.asp";

         string postData = "applicationid=" + Convert.ToString(applicationID);
         postData += "&email=" + HttpUtility.UrlEncode(loginEmail);
         postData += "&password=" + HttpUtility.UrlEncode(loginPassword);
         postData += "&guid=" + loginGUID;

         // ASCII is enough for the encoded fields because URL encoding emits only ASCII
         // characters.
         byte[] data = encoding.GetBytes(postData);
         
         HttpWebRequest httpWebRequest = WebRequest.Create(rootURL + aspPage) as HttpWebRequest;
         httpWebRequest.Method = "POST";
         httpWebRequest.ContentType = "application/x-www-form-urlencoded"; 
         httpWebRequest.ContentLength = data.Length; 			
         Stream requestStream = httpWebRequest.GetRequestStream();
         requestStream.Write(data, 0, data.Length);
         requestStream.Close();
			
         HttpWebResponse httpWebResponse = null;
         try
         {		
            // GetResponse throws for non-success HTTP statuses and network failures; those errors,
            // like header parse errors, go to the catch below.
            httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse;

            // The profile headers are read only when BC-ERROR equals exactly this marker;
            // otherwise the default user is returned as an ordinary result. Inside the block, any
            // BC-USER-ADMIN value other than "0" makes the user an admin, and the last-login
            // header is parsed with en-US rules, so the month comes before the day.
            if(httpWebResponse.GetResponseHeader("BC-ERROR") == "*,")
            {
            // Access the user profile ID
            user.UserProfileID = Convert.ToInt32(httpWebResponse.GetResponseHeader("BC-USER-PROFILEID"));
            // Access user first name
            user.FirstName = httpWebResponse.GetResponseHeader("BC-USER-FIRSTNAME");
            // Access user last name
            user.LastName = httpWebResponse.GetResponseHeader("BC-USER-LASTNAME");
            // Access user email
            user.EmailAddress = httpWebResponse.GetResponseHeader("BC-USER-EMAIL");
            // Is Admin User
            user.IsAdmin = (httpWebResponse.GetResponseHeader("BC-USER-ADMIN") == "0") ? false : true;
            // Last Logged in
            user.LastLoggedInDate = Convert.ToDateTime(httpWebResponse.GetResponseHeader("BC-USER-LASTLOGIN"), new CultureInfo("en-US"));      
            // GUID
            user.UserGUID = httpWebResponse.GetResponseHeader("BC-USER-GUID");
            }
            
            authenticatedUser = user;
         }
         catch(Exception)
         {
            // Every exception ends here without being rethrown, and the same object is returned. A
            // conversion failure partway through therefore leaves the fields assigned before it
            // set and the rest at their defaults.
            authenticatedUser = user;		
         } 
         finally
         {
            // Closing the response frees the connection for the next request to the server.
            if(httpWebResponse != null)
               httpWebResponse.Close();
         }
      }

      /// <summary>
      /// Posts the form and closes the response unread, which frees the connection for the next
      /// request; server-side results are not reported to callers.
      /// </summary>
      private void ASPRequest(string aspPage, string postData)
      {
         // Unlike AuthenticateUser, nothing here catches, so a WebException from a failing page or
         // connection reaches the caller of the public method.
         ASCIIEncoding encoding = new ASCIIEncoding();
         byte[] data = encoding.GetBytes(postData);
         HttpWebRequest httpWebRequest = WebRequest.Create(rootURL + aspPage) as HttpWebRequest;
         httpWebRequest.Method = "POST";
         httpWebRequest.ContentType = "application/x-www-form-urlencoded"; 
         httpWebRequest.ContentLength = data.Length; 			
         Stream requestStream = httpWebRequest.GetRequestStream();
         requestStream.Write(data, 0, data.Length);
         requestStream.Close();
         httpWebRequest.GetResponse().Close();
      }
   }
}
