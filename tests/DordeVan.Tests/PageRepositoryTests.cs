/*
 * Exercises PageRepository directly against a freshly built database whose seed holds the page
 * Home, the parent 1 that inserted pages go under. Insert adds an active, visible page with master
 * page 1. Each test reads through new repository instances, some with EnableCaching on, so every
 * result must come from the database or the shared cache and not from one repository's context.
 */
using System;
using System.Data;
using System.Linq;
using DordeVan.BLL.CoreEngine;
using Xunit;

namespace DordeVan.Tests
{
    public class PageRepositoryTests
    {
        public PageRepositoryTests()
        {
            SiteDatabase.CreateFresh();
        }

        private static Page Insert(string name, int? parentID = 1, int sortOrder = 5)
        {
            // ID 0 asks for a new row. The URL and title are built from the name, so "about" gives
            // ~/page_about.aspx titled "about title".
            return new PageRepository().InsertPage(0, parentID, "~/page_" + name + ".aspx", name + " title", null, name, 1,
                null, null, null, null, true, null, null, sortOrder, null, true);
        }

        [Fact]
        public void InsertedPageIsReadBackByIdAndByUrl()
        {
            Page inserted = Insert("about us");

            Assert.True(inserted.PageID > 1);
            Assert.Equal("about us title", new PageRepository().GetPageByID(inserted.PageID).PageTitle);
            // The name with a space is found under a URL with a hyphen in its place: "about us"
            // becomes about-us.
            Assert.Equal(inserted.PageID, new PageRepository().GetPageByUrl("~/page_about-us.aspx").PageID);
        }

        [Fact]
        public void UpdatePageSavesEveryFieldOfACachedPage()
        {
            Page about = Insert("about");
            // A caching read first, so the update runs while the page is cached. The uncached read
            // below shows the fields reached the database.
            new PageRepository { EnableCaching = true }.GetPageByID(about.PageID);

            Assert.True(new PageRepository { EnableCaching = true }.UpdatePage(about.PageID, "~/page_about.aspx", "About us", null, "About",
                1, null, null, null, null, true, null, null, 5, null, true));

            Page stored = new PageRepository().GetPageByID(about.PageID);
            Assert.Equal("About us", stored.PageTitle);
            Assert.Equal("About", stored.PageNavigationText);
        }

        [Fact]
        public void PagedListsHoldPublishedPagesOrAllPages()
        {
            // The publish window runs from yesterday to tomorrow, so the page counts as published
            // now.
            Page news = new PageRepository().InsertPage(0, 1, "~/page_news.aspx", "news", null, "news", 1, null, null, null, null, true,
                DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), 5, null, true);

            // Published pages only, the first page of up to ten. Home is not among them, so news
            // is the only result.
            Assert.Equal(new[] { news.PageID }, new PageRepository().GetPublishedPages(true, 0, 10).Select(p => p.PageID));
            Assert.Equal(new[] { news.PageID }, new PageRepository().GetPublishedPages().Select(p => p.PageID));
            // With false every page counts: Home and news.
            Assert.Equal(2, new PageRepository().GetPublishedPages(false, 0, 10).Count);
        }

        [Fact]
        public void CachedEnumerablePageListOutlivesItsRepository()
        {
            // The repository is disposed after it fills the cache. The list read through a second
            // repository must still enumerate afterwards.
            using (var repository = new PageRepository { EnableCaching = true })
                repository.GetEnumerablePageList();

            Assert.Equal(new[] { "Home" }, new PageRepository { EnableCaching = true }.GetEnumerablePageList().Select(p => p.PageNavigationText));
        }

        [Fact]
        public void UpdateHomePageLeavesExactlyOneHomePage()
        {
            Page about = Insert("about");

            Assert.True(new PageRepository().UpdateHomePage(about.PageID));

            Assert.Equal(about.PageID, new PageRepository().GetHomePage().PageID);
            // Exactly one page keeps the home flag after the new home is set.
            Assert.Single(new PageRepository().GetAllPages(), page => page.HomePage == true);
        }

        [Fact]
        public void ParentAndSortOrderChangesShowInSiteMapAndDataTable()
        {
            Page first = Insert("first", 1, 1), second = Insert("second", 1, 2);

            // first moves from sort order 1 to 3, after second's 2, so the site map lists second
            // before first.
            new PageRepository().UpdateSortOrder(first.PageID, 3);
            Assert.Equal(new[] { "Home", "second", "first" }, new PageRepository().GetSiteMap().Select(p => p.PageNavigationText));

            new PageRepository().UpdateParentNode(second.PageID, first.PageID);
            // The data table row for second shows first as its new parent.
            DataRow row = new PageRepository().GetPageDataTable().Rows.Cast<DataRow>().Single(r => (int)r["PageID"] == second.PageID);
            Assert.Equal(first.PageID, row["ParentPageID"]);
        }

        [Fact]
        public void NavigationPathsWalkFromChildUpToRoot()
        {
            // team sits under about, which sits under Home, so both paths run Home, about, team.
            Page team = Insert("team", Insert("about").PageID);

            Assert.Equal(new[] { "Home", "about", "team" }, new PageRepository().GetCurrentPageNavigationTextPath(team.PageID));
            Assert.Equal(new[] { "~/page_home.aspx", "~/page_about.aspx", "~/page_team.aspx" },
                new PageRepository().GetCurrentPageNavigationUrlPath(team.PageID));
        }

        [Fact]
        public void DeletePageOnlyDeactivatesIt()
        {
            Page about = Insert("about");

            Assert.True(new PageRepository().DeletePage(about.PageID));

            // The row is still found by its ID, only with Active false. The active list and the
            // data table leave it out.
            Assert.False(new PageRepository().GetPageByID(about.PageID).Active);
            Assert.DoesNotContain(new PageRepository().GetActivePages(), page => page.PageID == about.PageID);
            Assert.DoesNotContain(new PageRepository().GetPageDataTable().Rows.Cast<DataRow>(), r => (int)r["PageID"] == about.PageID);
        }

        [Fact]
        public void NoTrackingPageLoadsItsMasterPageZonesLazily()
        {
            // Reads the page without tracking and then follows MasterPage to its zones, which load
            // only when accessed.
            Page home = new PageRepository().GetPageByUrl("~/page_home.aspx");

            Assert.Equal(new[] { "MainZone", "SideZone" }, home.MasterPage.BuildingBlockZone.Select(z => z.BuildingBlockName).OrderBy(n => n));
        }
    }
}
