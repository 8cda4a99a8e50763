/*
 * Drives the running site over HTTP as a signed-up Editor in Design mode, and checks each block
 * change both in the returned HTML and through the repositories. Designer signs an editor up,
 * opens one page and switches it to Design mode. AddBlock then repeats the popup's steps: it posts
 * the block choice in a second browser, clicks the zone's hidden postback button in the editor's
 * browser, and reads the new instance ID back from the page. Each test uses its own page and user
 * names because the whole "site" collection shares one site.
 */
using System.Linq;
using System.Text.RegularExpressions;
using DordeVan.BLL.CoreEngine;
using Xunit;

namespace DordeVan.Tests
{
    /// <summary>
    /// Editors managing building blocks in Design mode: add to a zone, edit, delete.
    /// </summary>
    [Collection("site")]
    public class BlockTests
    {
        /// <summary>
        /// Comes from the "site" collection fixture, so every test class in that collection gets
        /// this same instance.
        /// </summary>
        private readonly WebSite _site;

        public BlockTests(WebSite site)
        {
            _site = site;
        }

        /// <summary>
        /// An editor in Design mode on the page.
        /// </summary>
        private Browser Designer(string name, string page)
        {
            Browser editor = SiteTests.SignUp(_site, name, name + "-pass1", "Editor");
            editor.Get(page);
            // Posting back the toggle link turns Design mode on, and only in that mode does each
            // zone render the hidden postback button that AddBlock clicks.
            editor.PostBack(editor.Link("PageModeToggleButton"));
            return editor;
        }

        /// <summary>
        /// Adds a content block to the zone through the popup the zone opens, then clicks the zone's
        /// hidden button as the popup's script does; returns the new instance.
        /// </summary>
        private static int AddBlock(Browser editor, string zone)
        {
            var popup = new Browser(editor);
            popup.Get("Admin/BuildingBlockAddingList.aspx?placeholdername=" + zone);
            // triggerPostBack(1) in the list shows that block type 1 is offered, so 1 is the ID
            // posted as the choice.
            Assert.Contains("triggerPostBack(1)", popup.Html);
            popup.Post(popup.Field("HiddenFieldForBuildingBlockID"), "1", popup.Field("HiddenButton"), "");
            Assert.Contains("getElementById('hiddenforpostback" + zone + "').click()", popup.Html);
            // The empty post of the zone's hidden button re-renders the editor's page, and the new
            // block appears on it.
            editor.Post(editor.Field("hiddenforpostback" + zone), "");
            // Takes the last buildingBlockInstanceID on the page as the new instance, so this
            // relies on the newest block rendering last. For example, with links for 4 and 9 it
            // returns 9.
            return int.Parse(Regex.Matches(editor.Html, "buildingBlockInstanceID=(\\d+)").Cast<Match>().Last().Groups[1].Value);
        }

        [Fact]
        public void AddedBlockAppearsInItsZoneOfItsPageOnly()
        {
            Page page = SiteTests.AddPage("blockpage"), other = SiteTests.AddPage("otherpage");
            Browser editor = Designer("blockadder", "page_blockpage.aspx");

            int instanceID = AddBlock(editor, "SideZone");

            // Reads the stored row, which shows the block was attached to this page and zone and
            // not only rendered.
            BuildingBlockInstance instance = new BuildingBlockInstanceRepository().GetBuildingBlockInstanceByID(instanceID);
            Assert.Equal(page.PageID, instance.PageID);
            Assert.Equal("SideZone", instance.ContentPlaceHolderName);
            // Newlines are replaced because '.' in the pattern doesn't match them. The instance
            // must appear after the side div opens.
            Assert.Matches("<div id=\"side\">.*buildingBlockInstanceID=" + instanceID, editor.Html.Replace("\n", " "));
            Assert.DoesNotContain("buildingBlockInstanceID=", new Browser(editor).Get("page_otherpage.aspx"));
        }

        [Fact]
        public void EditedHtmlAndCssClassAreWhatVisitorsSee()
        {
            SiteTests.AddPage("editedpage");
            Browser editor = Designer("blockeditor", "page_editedpage.aspx");
            int instanceID = AddBlock(editor, "MainZone");
            var popup = new Browser(editor);
            popup.Get("Admin/BuildingBlockEditor.aspx?buildingBlockInstanceID=" + instanceID);

            // Saves the new HTML through the HTML editor link. The response holds the same
            // hidden-button script as after adding a block.
            popup.PostBack(popup.Link("HTMLEditorLinkButton"), "", popup.Field("htmlEditor"), "<p>Edited <b>HTML</b></p>");
            Assert.Contains("getElementById('hiddenforpostbackMainZone').click()", popup.Html);
            // Reloaded so that the friendly name and CSS class go in a separate post through
            // SubmitButton.
            popup.Get("Admin/BuildingBlockEditor.aspx?buildingBlockInstanceID=" + instanceID);
            popup.PostBack(popup.Link("SubmitButton"), "", popup.Field("FriendlyNameTextBox"), "Edited block",
                popup.Field("CssClassTextBox"), "edited");

            // An anonymous browser sees the edited HTML wrapped in a div carrying the new CSS
            // class.
            Assert.Contains("<div class=\"edited\"><p>Edited <b>HTML</b></p></div>", new Browser(_site).Get("page_editedpage.aspx"));
            Assert.Equal("Edited block", new EditableHTMLContentRepository().GetHTMLContentByBuildingBlockInstanceID(instanceID).HTMLContentFriendlyName);
        }

        [Fact]
        public void DeletedBlockIsGoneForVisitors()
        {
            Page page = SiteTests.AddPage("deletepage");
            SiteTests.AddContentBlock(page.PageID, "MainZone", "<p>Kept block</p>");
            SiteTests.AddContentBlock(page.PageID, "MainZone", "<p>Doomed block</p>");
            Browser editor = Designer("blockdeleter", "page_deletepage.aspx");

            // Takes the name of the last DeleteButton on the page, which is expected to belong to
            // the second block added, "Doomed block".
            string deleteButton = Regex.Matches(editor.Html, "name=\"([^\"]*DeleteButton)\"").Cast<Match>().Last().Groups[1].Value;
            editor.Post(deleteButton, "Delete");

            Assert.DoesNotContain("Doomed block", editor.Html);
            string html = new Browser(_site).Get("page_deletepage.aspx");
            Assert.Contains("<p>Kept block</p>", html);
            Assert.DoesNotContain("Doomed block", html);
        }
    }
}
