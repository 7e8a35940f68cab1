using System;
using NortaNor.Authentication;
using NortaNor.DomainsOnFire.DomainsOnFireCore.Business;
using Xunit;

/// <summary>
/// The account server's jobs through NortaNor.Authentication, against the stand-in server, and the
/// signed-in user's profile through UserProfileManager.
/// </summary>
public class AuthenticationTests : Host
{
    private readonly AuthenticationData data = new AuthenticationData();

    /// <summary>
    /// The out user is filled even when sign-in is refused, so callers test for refusal by checking
    /// that UserProfileID is 0.
    /// </summary>
    private static AuthenticatedUser SignIn(string email, string password, string guid)
    {
        AuthenticatedUser user;
        new AuthenticationManager().AuthenticateUser(email, password, guid, out user);
        return user;
    }

    [Fact]
    public void AuthenticateUserFillsTheUserFromTheReply()
    {
        // NewAccount fills password through its out argument, and the name Ann Lee asserted below
        // is expected to come from it.
        string password, email = NewAccount(Unique("signin"), out password);

        AuthenticatedUser user = SignIn(email, password, "");

        Assert.True(user.UserProfileID > 0);
        Assert.Equal(new object[] { "Ann", "Lee", email, false }, new object[] { user.FirstName, user.LastName, user.EmailAddress, user.IsAdmin });
        Assert.True(DateTime.Now - user.LastLoggedInDate < TimeSpan.FromMinutes(1));
        AuthenticatedUser byGuid;
        data.AuthenticateUser(72, "", "", user.UserGUID, out byGuid);
        Assert.Equal(user.UserProfileID, byGuid.UserProfileID);
        Assert.Equal(user.UserGUID, byGuid.UserGUID);
        Assert.True(SignIn("admin@example.com", "admin-password", "").IsAdmin);
    }

    [Fact]
    public void ARefusedSignInLeavesUserProfileIDZero()
    {
        string password, email = NewAccount(Unique("refused"), out password);

        // A wrong password falls through to the guid lookup with an empty guid, and that lookup
        // skips accounts whose Guid is empty, so nothing matches.
        Assert.Equal(0, SignIn(email, password + "x", "").UserProfileID);
        Assert.Equal(0, SignIn("", "", Guid.NewGuid().ToString()).UserProfileID);
        // A refused sign-in is expected to leave the text fields as empty strings, not null.
        Assert.Equal("", SignIn(email, "", "").EmailAddress);
    }

    [Fact]
    public void RegisterUserMailsAPasswordThatSignsIn()
    {
        string email = Unique("register");

        data.RegisterUser(72, email, "Bob", "Ray");

        string mail = LastMailTo(email);
        Assert.Contains("Dear Bob Ray", mail);
        Assert.Equal("Bob", SignIn(email, PasswordIn(mail), "").FirstName);
    }

    [Fact]
    public void PasswordReminderMailsThePassword()
    {
        string password, email = NewAccount(Unique("reminder"), out password);

        data.PasswordReminder(72, email);

        string mail = LastMailTo(email);
        Assert.Contains("Subject: Your Domains on Fire password", mail);
        Assert.Equal(password, PasswordIn(mail));
    }

    [Fact]
    public void UpdateUserProfileChangesEmailAndPassword()
    {
        string password, email = NewAccount(Unique("update"), out password), newEmail = Unique("updated");
        int id = SignIn(email, password, "").UserProfileID;

        data.UpdateUserProfile(id, newEmail, "new password");

        Assert.Equal(id, SignIn(newEmail, "new password", "").UserProfileID);
        // After the update the old address finds no account, and the new address with the old
        // password fails both the password check and the empty-guid fallback.
        Assert.Equal(0, SignIn(email, password, "").UserProfileID);
        Assert.Equal(0, SignIn(newEmail, password, "").UserProfileID);
    }

    [Fact]
    public void LogoutEndsTheGuidsSignIn()
    {
        string password, email = NewAccount(Unique("logout"), out password);
        AuthenticatedUser user = SignIn(email, password, "");

        data.Logout(72, user.UserProfileID);

        // Logout empties the stored guid, so the old guid no longer matches, while a password
        // sign-in still works and issues a fresh guid.
        Assert.Equal(0, SignIn("", "", user.UserGUID).UserProfileID);
        Assert.Equal(user.UserProfileID, SignIn(email, password, "").UserProfileID);
    }

    [Fact]
    public void SystemLogJournalsEachEntryOfSeveralCallsInARow()
    {
        string entry = "entry " + Guid.NewGuid();
        DateTime start = DateTime.Now;

        for (int i = 1; i <= 4; i++)
        {
            data.SystemLog(72, entry + " #" + i, 7);
        }

        Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(20));
        Assert.Contains("JOURNAL application 72, user 7: " + entry + " #4", Log("standin.log"));
    }

    [Fact]
    public void SendEmailToWebmasterAndToUserMailThem()
    {
        string password, email = NewAccount(Unique("mail"), out password);
        string subject = "Question " + Guid.NewGuid();

        data.SendEmailToWebmaster(72, subject, "How do I search?");
        data.SendEmailToUser(72, SignIn(email, password, "").UserProfileID, subject, "Your answer", "FirstName=Ann");

        Assert.Contains("Subject: " + subject + "\r\nHow do I search?", LastMailTo("the webmaster"));
        Assert.Equal("Subject: " + subject + "\r\nYour answer\r\nName-value pairs: FirstName=Ann\r\n", LastMailTo(email));
    }

    [Fact]
    public void UserProfileManagerFindsTheUserOfTheGuidCookie()
    {
        string password, email = NewAccount(Unique("cookie"), out password);
        AuthenticatedUser user = SignIn(email, password, "");
        UserProfileManager manager = new UserProfileManager();
        // Synchronize stores a local profile for the user, and the lookups below rely on it;
        // GetUserID gives that local profile's id, which is why it is compared with GetItem rather
        // than with the sign-in id.
        manager.Synchronize(user.UserProfileID, user.EmailAddress, user.FirstName, user.LastName);
        string foundEmail, firstName, lastName;

        // Sets the current request's guid cookie, which the manager uses to find the signed-in
        // user.
        Request(user.UserGUID);

        Assert.Equal(user.UserProfileID, manager.GetNortaNorUserID());
        Assert.Equal(manager.GetItem(user.UserProfileID).UserProfileID, manager.GetUserID());
        Assert.Equal(email, manager.GetUserEmailAddress());
        Assert.True(manager.GetCurrentUserEmailAddressAndName(out foundEmail, out firstName, out lastName));
        Assert.Equal(new[] { email, "Ann", "Lee" }, new[] { foundEmail, firstName, lastName });
    }

    [Fact]
    public void WithoutTheCookieThereIsNoUser()
    {
        UserProfileManager manager = new UserProfileManager();
        string email, firstName, lastName;

        // With no cookie, every lookup gives 0, an empty string or false.
        Request(null);

        Assert.Equal(0, manager.GetNortaNorUserID());
        Assert.Equal(0, manager.GetUserID());
        Assert.Equal("", manager.GetUserEmailAddress());
        Assert.False(manager.GetCurrentUserEmailAddressAndName(out email, out firstName, out lastName));
        Assert.Equal("", email);
    }
}
