using System;
using System.Configuration;

namespace NortaNor.Authentication
{
   /// <summary>
   /// Business layer over AuthenticationData. The application id comes from the host's
   /// ApplicationID setting.
   /// </summary>
   public class AuthenticationManager
   {
      private AuthenticationData dataObj = new AuthenticationData();

      public AuthenticationManager()
      {
      }

      public void AuthenticateUser(string loginEmail, string loginPassword, string loginGUID, out AuthenticatedUser authenticatedUser)
      {
         int applicationID = Convert.ToInt32(ConfigurationSettings.AppSettings["ApplicationID"]);
         dataObj.AuthenticateUser(applicationID, loginEmail, loginPassword, loginGUID, out authenticatedUser);
      }
   }
}
