/*
 * Drives the running site over HTTP as an anonymous visitor, a member and an editor, and holds
 * helpers that the other test classes use. AddPage and AddContentBlock write straight through the
 * repositories. SignUp and LogIn go through the membership pages with a Browser and return that
 * browser after the login post. All tests in the "site" collection share one site, so callers pass
 * names unique to each test.
 */
using System;
using System.Data.SQLite;
using System.IO;
using DordeVan.BLL.CoreEngine;
using Xunit;

namespace DordeVan.Tests
{
    /// <summary>
    /// Visitors and accounts, driven over HTTP against the running site.
    /// </summary>
    [Collection("site")]
    public class SiteTests
    {
        private readonly WebSite _site;

        public SiteTests(WebSite site)
        {
            _site = site;
        }

        /// <summary>
        /// A content block with the given HTML in a zone of the page, as the block editor leaves it.
        /// </summary>
        public static int AddContentBlock(int pageID, string zone, string html, string cssClass = "")
        {
            // Block type 1 with ID 0. The returned ID keys the HTML content row added next.
            BuildingBlockInstance instance = new BuildingBlockInstanceRepository().InsertBuildingBlockInstance(0, pageID, "block", 1, "", zone);
            // cssClass defaults to empty. A class given here wraps the HTML in a div of that
            // class, as the home page test checks with "intro".
            new EditableHTMLContentRepository().InsertHTMLContent(0, html, "block", instance.BuildingBlockInstanceID, cssClass);
            return instance.BuildingBlockInstanceID;
        }

        public static Page AddPage(string name, int? parentID = 1, string metaDescription = null)
        {
            // Built like PageRepositoryTests.Insert, with master page 1, sort order 5 and an
            // optional meta description. For example, "about" gives ~/page_about.aspx titled
            // "about title".
            return new PageRepository().InsertPage(0, parentID, "~/page_" + name + ".aspx", name + " title", null, name, 1,
                null, null, metaDescription, null, true, null, null, 5, null, true);
        }

        /// <summary>
        /// Creates an account through CreateNewUser.aspx and, for a role other than Member, adds the role
        /// as an administrator would in the membership database.
        /// </summary>
        public static Browser SignUp(WebSite site, string userName, string password, string role = "Member")
        {
            var browser = new Browser(site);
            browser.Get("MembershipUI/CreateNewUser.aspx");
            // Posts the wizard's first step. The email is built from the user name, and the
            // question and answer are fixed.
            browser.Post(browser.Field("UserName"), userName, browser.Field("Password"), password,
                browser.Field("ConfirmPassword"), password, browser.Field("Email"), userName + "@example.org",
                browser.Field("Question"), "Colour?", browser.Field("Answer"), "Blue",
                browser.Field("StepNextButtonButton"), "Create User");
            Assert.Contains("Your account has been successfully created", browser.Html);
            if (role != "Member")
            {
                // Writes the role row directly into the membership database under the site's
                // App_Data, with parameters and ApplicationName "/".
                using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(site.Root, "App_Data", "aspnetdb.sqlite")))
                using (var command = new SQLiteCommand("INSERT INTO UsersInRoles (Username, Rolename, ApplicationName) VALUES (@user, @role, '/')", connection))
                {
                    connection.Open();
                    command.Parameters.AddWithValue("@user", userName);
                    command.Parameters.AddWithValue("@role", role);
                    command.ExecuteNonQuery();
                }
            }
            // Logs in with a new browser after any role row is written, and returns that browser
            // signed in as the user.
            return LogIn(site, userName, password);
        }

        public static Browser LogIn(WebSite site, string userName, string password)
        {
            var browser = new Browser(site);
            browser.Get("MembershipUI/Login.aspx");
            // The result isn't checked here. A failed login leaves the login page's error in Html,
            // which callers assert on.
            browser.Post(browser.Field("UserName"), userName, browser.Field("Password"), password, browser.Field("LoginButton"), "Log In");
            return browser;
        }

        [Fact]
        public void HomePageShowsTitleMetaMenuAndItsActiveBlocks()
        {
            // Home is page 1. One block stays active and the other is deleted, which deactivates
            // it, so only the first may render.
            AddContentBlock(1, "MainZone", "<p>Welcome home</p>", "intro");
            int deleted = AddContentBlock(1, "SideZone", "<p>Gone block</p>");
            new BuildingBlockInstanceRepository().DeleteBuildingBlockInstance(deleted);

            string html = new Browser(_site).Get("Default.aspx");

            Assert.Matches("<title>\\s*Home\\s*</title>", html);
            Assert.Contains("<meta name=\"description\" content=\"A site built of pages and building blocks\" />", html);
            Assert.Contains("<meta name=\"keywords\" content=\"cms, pages, building blocks\" />", html);
            // The menu link to Home carries a class that includes "selected".
            Assert.Matches("<a href=\"[^\"]*page_home.aspx\" class=\"[^\"]*selected[^\"]*\"[^>]*>Home</a>", html);
            // Newlines are replaced so '.' can span lines. The block must render inside the main
            // div, wrapped in its CSS class.
            Assert.Matches("<div id=\"main\">.*<div class=\"intro\"><p>Welcome home</p></div>", html.Replace("\n", " "));
            Assert.DoesNotContain("Gone block", html);
            Assert.DoesNotContain("Change to Edit Mode", html);
        }

        [Fact]
        public void NamedPageIsShownWithItsOwnMetaAndUnknownNameShowsHome()
        {
            Page page = AddPage("visitors", 1, "Own \"quoted\" description");
            AddContentBlock(page.PageID, "MainZone", "<p>For visitors</p>");
            var browser = new Browser(_site);

            string html = browser.Get("page_visitors.aspx");
            Assert.Matches("<title>\\s*visitors title\\s*</title>", html);
            // The quotes in the stored description are HTML-encoded in the attribute.
            Assert.Contains("<meta name=\"description\" content=\"Own &quot;quoted&quot; description\" />", html);
            Assert.Contains("<p>For visitors</p>", html);

            // An unknown page name falls back to the home page.
            Assert.Matches("<title>\\s*Home\\s*</title>", browser.Get("page_nosuchpage.aspx"));
        }

        [Fact]
        public void AccountIsCreatedInRoleMemberLogsInAndChangesPassword()
        {
            Browser member = SignUp(_site, "member1", "first-pass1");
            // After signing up, a member lands on Default.aspx and sees no edit toggle.
            Assert.Equal("/Default.aspx", member.Url.AbsolutePath);
            Assert.Contains("Home", member.Html);
            Assert.DoesNotContain("Change to Edit Mode", member.Html);
            Assert.Contains("Your login attempt was not successful", LogIn(_site, "member1", "wrong-pass1").Html);

            member.Get("MembershipUI/ChangePassword.aspx");
            member.Post(member.Field("CurrentPassword"), "first-pass1", member.Field("NewPassword"), "second-pass2",
                member.Field("ConfirmNewPassword"), "second-pass2", member.Field("ChangePasswordPushButton"), "Change Password");
            Assert.Contains("Your password has been changed", member.Html);

            // After the change the old password fails and the new one logs in.
            Assert.Contains("Your login attempt was not successful", LogIn(_site, "member1", "first-pass1").Html);
            Assert.Equal("/Default.aspx", LogIn(_site, "member1", "second-pass2").Url.AbsolutePath);
        }

        [Fact]
        public void EditorSeesTheControlPanel()
        {
            Browser editor = SignUp(_site, "editor1", "editor-pass1", "Editor");
            // The Editor role brings the edit toggle, which the member and visitor tests above
            // find absent.
            Assert.Contains("Change to Edit Mode", editor.Get("Default.aspx"));
        }
    }
}
