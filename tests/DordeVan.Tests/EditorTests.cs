/*
 * Drives the running site over HTTP as users with the Editor role, checking page management both
 * in the returned HTML and in the page repository. Postbacks name form fields through Field and
 * Link and post the values the site's own scripts would send, such as the tree's state after a
 * drag. The tests share the site with the rest of the "site" collection, so each uses its own page
 * and user names. The test that moves the home page puts page 1 back in a finally block.
 */
using System;
using System.Linq;
using DordeVan.BLL.CoreEngine;
using Xunit;

namespace DordeVan.Tests
{
    /// <summary>
    /// Editors managing pages: Design mode, the page tree, and the add/edit/view page popup.
    /// </summary>
    [Collection("site")]
    public class EditorTests
    {
        private readonly WebSite _site;

        public EditorTests(WebSite site)
        {
            _site = site;
        }

        private Browser Editor(string name)
        {
            // Signs up a new account with the Editor role, deriving the password from the name.
            return SiteTests.SignUp(_site, name, name + "-pass1", "Editor");
        }

        [Fact]
        public void ModeToggleSwitchesModeAndStaysOnThePage()
        {
            SiteTests.AddPage("toggled");
            Browser editor = Editor("toggler");
            editor.Get("page_toggled.aspx");

            editor.PostBack(editor.Link("PageModeToggleButton"));
            // The postback stays on the page's handler, and the query carries the virtual name
            // taken from page_toggled.aspx.
            Assert.Equal("?virtualHandleName=toggled", editor.Url.Query);
            Assert.Matches("<title>\\s*toggled title\\s*</title>", editor.Html);
            Assert.Contains("Change to View Mode", editor.Html);
            // Zones get a hidden postback button only in Design mode, so its presence tells the
            // two modes apart.
            Assert.Contains("hiddenforpostbackMainZone", editor.Html);

            editor.PostBack(editor.Link("PageModeToggleButton"));
            Assert.Contains("Change to Edit Mode", editor.Html);
            Assert.DoesNotContain("hiddenforpostbackMainZone", editor.Html);
        }

        [Fact]
        public void SelectingATreeNodeShowsThatPage()
        {
            Page page = SiteTests.AddPage("selected");
            SiteTests.AddContentBlock(page.PageID, "MainZone", "<p>Selected content</p>");
            Browser editor = Editor("selector");
            editor.Get("Default.aspx");

            // Posts the tree's own postback argument, "select:" followed by the page ID, as
            // clicking a node would.
            editor.PostBack(editor.Field("siteMapTreeView"), "select:" + page.PageID);

            Assert.Contains("<p>Selected content</p>", editor.Html);
        }

        [Fact]
        public void SetAsHomePageMakesDefaultShowThatPage()
        {
            Page page = SiteTests.AddPage("newhome");
            Browser editor = Editor("homesetter");
            try
            {
                SetHomePage(editor, page.PageID);
                // A new anonymous browser shows that Default.aspx now renders the new home page's
                // title.
                Assert.Matches("<title>\\s*newhome title\\s*</title>", new Browser(_site).Get("Default.aspx"));
            }
            finally
            {
                // Page 1 is restored even when the assertion fails, since every test on the shared
                // site sees the home page.
                SetHomePage(editor, 1);
            }
        }

        private static void SetHomePage(Browser editor, int pageID)
        {
            editor.Get("Default.aspx");
            // The hidden field carries the chosen page ID, and posting the button with an empty
            // value submits it.
            editor.Post(editor.Field("HomePageIDHiddenField"), pageID.ToString(), editor.Field("SetHomePageButton"), "");
        }

        [Fact]
        public void DraggingAPageUnderAnotherMovesItInTreeAndMenu()
        {
            Page parent = SiteTests.AddPage("dragparent"), sibling = SiteTests.AddPage("dragsibling"), moved = SiteTests.AddPage("dragged");
            SiteTests.AddPage("dragchild", parent.PageID);
            Browser editor = Editor("dragger");
            editor.Get("Default.aspx");

            // What the tree's script posts after the drop: its new shape, the moved page and its new parent.
            string tree = editor.Field("siteMapTreeView");
            // Reads the tree's state from the value attribute of its form field and HTML-decodes
            // it. Each page appears in it as "ID,parentID,text|".
            string state = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(editor.Html,
                "name=\"" + System.Text.RegularExpressions.Regex.Escape(tree) + "\"[^>]*value=\"([^\"]*)\"").Groups[1].Value);
            // The dragged page starts under page 1. For example, page 7 shows as "7,1,dragged|".
            string movedEntry = moved.PageID + ",1,dragged|";
            Assert.Contains(movedEntry, state);
            // Removes the entry and appends it under the new parent at the end. For example, with
            // parent 4, "7,1,dragged|" leaves its place and "7,4,dragged|" is added at the end.
            state = state.Replace(movedEntry, "") + moved.PageID + "," + parent.PageID + ",dragged|";
            // The moved page's ID and the parent's ID go in their hidden fields. The empty
            // DragAndDropCompleted value submits the drop.
            editor.Post(tree, state, editor.Field("CurrentNodeValue"), moved.PageID.ToString(),
                editor.Field("ParentNodeValue"), parent.PageID.ToString(), editor.Field("DragAndDropCompleted"), "");

            // The re-rendered tree already holds the moved page under its new parent.
            Assert.Contains(moved.PageID + "," + parent.PageID + ",dragged|", editor.Html);
            Page stored = new PageRepository().GetPageByID(moved.PageID);
            Assert.Equal(parent.PageID, stored.ParentPageID);
            Assert.Equal(2, stored.SortOrder);
            // The parent and the sibling keep their relative order in the site map after the move.
            Assert.Equal(new[] { "dragparent", "dragsibling" }, new PageRepository().GetSiteMap()
                .Where(p => p.PageID == parent.PageID || p.PageID == sibling.PageID).Select(p => p.PageNavigationText));
            // On the visitor's menu, dragchild and then dragged follow dragparent, so both now sit
            // under it.
            Assert.Matches("page_dragparent.aspx\"[^>]*>dragparent</a>.*page_dragchild.aspx\"[^>]*>dragchild</a>.*page_dragged.aspx\"[^>]*>dragged</a>",
                new Browser(_site).Get("page_dragged.aspx").Replace("\n", " "));
        }

        [Fact]
        public void PagePopupInsertsEditsAndViewsAPage()
        {
            Browser editor = Editor("pageeditor");
            editor.Get("Admin/AddEditViewPage.aspx?mode=Insert&parentPageID=1&parentPageText=Home");
            // Fills the insert form. "on" is the value a checked box posts, and master page 1 is
            // chosen.
            editor.PostBack(editor.Link("SubmitButton"), "", editor.Field("PageTitleTextBox"), "Inserted page",
                editor.Field("VirtualHandleNameTextBox"), "inserted", editor.Field("PageNavigationTextTextBox"), "Inserted",
                editor.Field("MasterPageDropDownList"), "1", editor.Field("VisibleCheckBox"), "on");
            // window.close() in the response means the popup closes after a successful save.
            Assert.Contains("window.close()", editor.Html);
            Assert.Matches("<title>\\s*Inserted page\\s*</title>", new Browser(_site).Get("page_inserted.aspx"));

            // The virtual name "inserted" maps to ~/page_inserted.aspx, and that URL is used to
            // look up the new ID.
            int pageID = new PageRepository().GetPageByUrl("~/page_inserted.aspx").PageID;
            editor.Get("Admin/AddEditViewPage.aspx?mode=Edit&pageID=" + pageID);
            Assert.Contains("value=\"inserted\"", editor.Html);
            // Only the title is posted. The page keeps its virtual name, so the same URL now shows
            // the new title.
            editor.PostBack(editor.Link("SubmitButton"), "", editor.Field("PageTitleTextBox"), "Edited page");
            Assert.Matches("<title>\\s*Edited page\\s*</title>", new Browser(_site).Get("page_inserted.aspx"));

            editor.Get("Admin/AddEditViewPage.aspx?mode=View&pageID=" + pageID + "&parentPageText=Home");
            Assert.Contains("PageTitleLabelView\">Edited page</span>", editor.Html);
            // The view shows the creating user's name.
            Assert.Contains("CreatedByLabelView\">pageeditor</span>", editor.Html);
        }

        [Fact]
        public void PageWithoutTitleOrMasterPageIsRefused()
        {
            Browser editor = Editor("refused");
            editor.Get("Admin/AddEditViewPage.aspx?mode=Insert&parentPageID=1");
            // No title field is posted and "Null" is chosen as master page, so both validators
            // must fail.
            editor.PostBack(editor.Link("SubmitButton"), "", editor.Field("VirtualHandleNameTextBox"), "untitled",
                editor.Field("PageNavigationTextTextBox"), "Untitled", editor.Field("MasterPageDropDownList"), "Null");

            Assert.DoesNotContain("window.close()", editor.Html);
            Assert.Contains("A title is required", editor.Html);
            Assert.Contains("A master page is required", editor.Html);
            // Nothing was stored under the posted virtual name.
            Assert.Null(new PageRepository().GetPageByUrl("~/page_untitled.aspx"));
        }

        [Fact]
        public void MembersAndVisitorsOpeningAdminPagesGetTheLoginPage()
        {
            Browser member = SiteTests.SignUp(_site, "curious", "curious-pass1");
            // A signed-in member without the Editor role and an anonymous browser must both get
            // the login form instead of the page.
            foreach (Browser browser in new[] { member, new Browser(_site) })
            {
                browser.Get("Admin/AddEditViewPage.aspx?mode=View&pageID=1");
                Assert.Contains("LoginButton", browser.Html);
                Assert.DoesNotContain("PageTitleLabelView", browser.Html);
            }
        }
    }
}
