/*
 * Drives the Windows client's forms and its Operations class. It covers the version check,
 * registration through the form's executor method and through the Register button, and the filters
 * form's preset dropdowns and hover styling. Private controls and handlers are reached by
 * reflection. Answer runs an action while a 100 ms timer closes each message box that opens and
 * records its caption, so a modal dialog cannot stall a test. One test swaps the process-wide
 * configuration system so Program.Main cannot reach its service, and puts the previous system back
 * in finally.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Internal;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DOFWindows.Code;
using DOFWindows.DOFMasterDetailFroms;
using NortaNor.Authentication;
using Xunit;

/// <summary>
/// DOFWindows' jobs, under Xvfb, against the stand-in server.
/// </summary>
public class DOFWindowsTests : Host
{
    /// <summary>
    /// Reads a non-public instance field, usually a designer-made control, from the form's runtime
    /// type; a misspelt name makes GetField return null, and the GetValue call then throws
    /// NullReferenceException.
    /// </summary>
    private static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>
    /// Clicks the button, answering each message box it shows; returns their captions.
    /// </summary>
    private static List<string> Click(Button button)
    {
        // PerformClick runs the click handler synchronously, so any box it shows is answered
        // inside Answer's timer window.
        return Answer(button.PerformClick);
    }

    /// <summary>
    /// Runs the action, answering each message box it shows; returns their captions.
    /// </summary>
    private static List<string> Answer(Action action)
    {
        // Filled only from the Tick handler, which runs on this thread while a modal box pumps
        // messages; if the action never pumps, the list comes back empty.
        List<string> captions = new List<string>();
        // This is the Windows Forms timer, whose Tick is delivered through the message loop,
        // including the nested loop a message box runs.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            // The open forms are copied into a list first, because closing one removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // A message box is recognised by its form type's name, since the type itself isn't
                // referenced here.
                if (open.GetType().Name == "MessageBoxForm")
                {
                    captions.Add(open.Text);
                    // Closing the box ends its modal loop, so the code that showed it carries on
                    // and the action can return.
                    open.Close();
                }
            }
        };
        timer.Start();
        action();
        // Disposed only after the action returns, so every box raised during the action has been
        // answered and none is answered later.
        timer.Dispose();
        return captions;
    }

    [Fact]
    public void CheckVersionNumberAnswersSuccessForThisVersion()
    {
        // The client's own VersionNumber is the one the service accepts.
        Assert.Equal("Success", Operations.CheckVersionNumber(frmParent.VersionNumber));
    }

    [Fact]
    public void AnOtherVersionIsToldWhereToDownloadAndNoVersionIsAnError()
    {
        // Any version the service doesn't know gets a text reply naming where the new version can
        // be downloaded.
        string reply = Operations.CheckVersionNumber("0.9");

        Assert.Contains("can download new version", reply);
        Assert.Contains("http://127.0.0.1:8731/", reply);
        // An empty version gets neither the success reply nor the download reply.
        Assert.DoesNotContain("Success", Operations.CheckVersionNumber(""));
        Assert.DoesNotContain("can download new version", Operations.CheckVersionNumber(""));
    }

    /// <summary>
    /// The test's settings, but with DofServiceUrl at a port where nothing answers.
    /// </summary>
    private class NoDofService : IInternalConfigSystem
    {
        /// <summary>
        /// The configuration system that was current before the swap; every section other than
        /// appSettings is forwarded to it.
        /// </summary>
        public IInternalConfigSystem Settings;

        public object GetSection(string configKey)
        {
            // Only appSettings is replaced, by a fresh collection whose single key points
            // DofServiceUrl at loopback port 1, where nothing listens, so a service call fails to
            // connect; all other appSettings keys are absent while the swap lasts.
            return configKey == "appSettings" ? new NameValueCollection { { "DofServiceUrl", "http://127.0.0.1:1/DofService.asmx" } } : Settings.GetSection(configKey);
        }

        /// <summary>
        /// Nothing is cached here, since GetSection builds a new collection on each call, so there
        /// is nothing to refresh.
        /// </summary>
        public void RefreshConfig(string sectionName)
        {
        }

        public bool SupportsUserConfig
        {
            get { return false; }
        }
    }

    [Fact]
    public void AVersionCheckThatCannotReachTheServiceIsShown()
    {
        // ChangeConfigurationSystem is non-public and static. Its return value is kept as the
        // system to forward to and, afterwards, to restore.
        MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic);
        NoDofService settings = new NoDofService();
        settings.Settings = (IInternalConfigSystem)change.Invoke(null, new object[] { settings });
        try
        {
            // Main is non-public, so it is looked up by name on the client assembly.
            MethodInfo main = typeof(Operations).Assembly.GetType("DOFWindows.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Main must show exactly one box, captioned Error, and then return once that box is
            // closed.
            Assert.Equal(new[] { "Error" }, Answer(() => main.Invoke(null, null)));
        }
        finally
        {
            // Restored in finally so later tests read the real settings even when the assertion
            // fails.
            change.Invoke(null, new object[] { settings.Settings });
        }
    }

    [Fact]
    public void RegistrationRegistersOnceThroughTheExecutor()
    {
        // A fresh address makes this the address's first registration.
        string email = Unique("executor"), message = null;
        using (frmParent parent = new frmParent())
        using (frmRegistration form = new frmRegistration(parent))
        {
            form.DOFRegDeleagateExecutor("Ann", "Lee", "monitor123456", email, ref message);
            // The executor reports success through the ref message with this exact spelling.
            Assert.Equal("successfull", message);
            AuthenticatedUser user;
            // Signing in with the same address and password proves the account exists and stored
            // the first name given.
            new AuthenticationManager().AuthenticateUser(email, "monitor123456", "", out user);
            Assert.Equal("Ann", user.FirstName);

            // Reusing the address with a different password is refused, and the refusal is
            // reported in message.
            form.DOFRegDeleagateExecutor("Ann", "Lee", "monitor654321", email, ref message);
            Assert.Contains("already registered", message);
        }
    }

    [Fact]
    public void TheFormChecksEachFieldInOrderThenRegisters()
    {
        using (frmParent parent = new frmParent())
        {
            parent.Show();
            // The first menu item opens the registration form; the second click below must reuse
            // that same instance rather than open another.
            parent.MainMenuStrip.Items[0].PerformClick();
            frmRegistration form = parent.RegistrationForm;
            parent.MainMenuStrip.Items[0].PerformClick();
            Assert.Same(form, parent.RegistrationForm);
            Button register = Field<Button>(form, "btnRegister");
            TextBox email = Field<TextBox>(form, "txtEmailAddress"), firstName = Field<TextBox>(form, "txtFirstName"), lastName = Field<TextBox>(form, "txtLastName");

            // The fields are checked in the order email, first name, last name. Each click reports
            // only the first field that fails and shows that field's error label.
            email.Text = "not an address";
            Assert.Equal(new[] { "Invalid email address" }, Click(register));
            Assert.True(Field<Label>(form, "lblEmailError").Visible);
            // The surrounding spaces are accepted; the mail is later looked up under the trimmed
            // address.
            email.Text = " " + Unique("form") + " ";
            Assert.Equal(new[] { "Invalid first name" }, Click(register));
            // A field's error label is hidden again once that field passes.
            Assert.False(Field<Label>(form, "lblEmailError").Visible);
            Assert.True(Field<Label>(form, "lblFirstNameError").Visible);
            firstName.Text = "Ann";
            Assert.Equal(new[] { "Invalid last name" }, Click(register));
            Assert.True(Field<Label>(form, "lblLastNameError").Visible);
            lastName.Text = "Lee";
            // A second click waits in the queue for the first message pumped while registering.
            form.BeginInvoke((Action)register.PerformClick);
            // Only the successful registration's box is seen, although the queued second click has
            // also run by now.
            Assert.Equal(new[] { "Registration successful" }, Click(register));
            // The password is read from the mail the server logged for that address.
            string password = PasswordIn(LastMailTo(email.Text.Trim()));
            // The form's password doesn't begin with monitor and is at least 16 characters long,
            // unlike the fixed passwords used with the executor above.
            Assert.DoesNotMatch("^monitor", password);
            Assert.True(password.Length >= 16);
            // The address is now registered, so the same click ends in the Error box.
            Assert.Equal(new[] { "Error" }, Click(register));
            Assert.False(Field<Label>(form, "lblLastNameError").Visible);

            form.Close();
            // Closing the form clears the parent's reference, so the next menu click builds a new
            // form.
            Assert.Null(parent.RegistrationForm);
        }
    }

    [Fact]
    public void TheFiltersFormOpensWithItsDropDownsPreset()
    {
        using (frmParent parent = new frmParent())
        {
            parent.Show();
            // The second menu item opens the filters form as an MDI child; index 0 assumes it is
            // the only child.
            parent.MainMenuStrip.Items[1].PerformClick();
            frmDOFFilters filters = (frmDOFFilters)parent.MdiChildren[0];

            // Names and expected texts pair up by position.
            Assert.Equal(new[] { ">=", "USD", "--Select--", "--Select--" }, new[] { "ddlAgeSelectionOption", "ddlUSD", "ddlGooglePageRankMinimumRange", "ddlGooglePageRankMaximumRange" }
                .Select(name => Field<ComboBox>(filters, name).Text));
            Label advanced = Field<Label>(filters, "lblAdvanceDoaminSearch");
            // The hover handler is invoked directly with the label as sender, since no pointer
            // moves over the form in a test.
            filters.GetType().GetMethod("lblAdvanceDoaminSearch_MouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filters, new object[] { advanced, EventArgs.Empty });
            Assert.True(advanced.Font.Underline);
            filters.GetType().GetMethod("lblAdvanceDoaminSearch_MouseLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filters, new object[] { advanced, EventArgs.Empty });
            // Leaving restores the regular style, dropping the underline set on hover.
            Assert.Equal(FontStyle.Regular, advanced.Font.Style);
        }
    }
}
