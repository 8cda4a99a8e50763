/*
 * Exercises the building-block, HTML content, master page and zone repositories directly against a
 * freshly built database, with no web site. Each test inserts its rows on top of the shipped seed
 * data. The tests mix repositories with EnableCaching on and off, and check three things: a change
 * made through one repository shows through a new one, deletes only deactivate rows, and results
 * come back detached.
 */
using System.Data;
using System.Linq;
using DordeVan.BLL.CoreEngine;
using Xunit;

namespace DordeVan.Tests
{
    public class BuildingBlockRepositoryTests
    {
        public BuildingBlockRepositoryTests()
        {
            // xUnit constructs this class once per test, so each test gets its own database and an
            // emptied cache.
            SiteDatabase.CreateFresh();
        }

        private static BuildingBlockInstance Insert(int? pageID, string zone)
        {
            // Inserts an instance of block type 1 with ID 0. The returned entity carries the ID
            // the tests then use.
            return new BuildingBlockInstanceRepository().InsertBuildingBlockInstance(0, pageID, "block", 1, "", zone);
        }

        [Fact]
        public void ZoneInstancesComeInSortOrderAndDeleteDeactivates()
        {
            BuildingBlockInstance first = Insert(1, "MainZone"), second = Insert(1, "MainZone");
            Insert(1, "SideZone");
            // A null page ID puts this instance in the set looked up with a null page, which is
            // kept apart from page 1's instances.
            BuildingBlockInstance shared = Insert(null, "MainZone");
            // Swaps the order: first gets 2 and second gets 1, so the sorted lookup must list
            // second before first.
            new BuildingBlockInstanceRepository().UpdateSortOrder(first.BuildingBlockInstanceID, 2);
            new BuildingBlockInstanceRepository().UpdateSortOrder(second.BuildingBlockInstanceID, 1);
            // A caching read first, so the delete runs while a cached copy exists. The uncached
            // read below then shows whether the delete reached the database.
            new BuildingBlockInstanceRepository { EnableCaching = true }.GetBuildingBlockInstanceByID(second.BuildingBlockInstanceID);

            Assert.True(new BuildingBlockInstanceRepository { EnableCaching = true }.DeleteBuildingBlockInstance(second.BuildingBlockInstanceID));

            var instances = new BuildingBlockInstanceRepository().GetSortedBuildingBlockInstanceByHolderPlace(1, "MainZone");
            Assert.Equal(new[] { second.BuildingBlockInstanceID, first.BuildingBlockInstanceID }, instances.Select(i => i.BuildingBlockInstanceID));
            // The deleted instance is still returned, now with Active false, because deleting only
            // deactivates.
            Assert.Equal(new[] { false, true }, instances.Select(i => i.Active));
            Assert.All(instances, i => Assert.Equal(EntityState.Detached, i.EntityState));
            Assert.Equal(new[] { shared.BuildingBlockInstanceID },
                new BuildingBlockInstanceRepository().GetSortedBuildingBlockInstanceByHolderPlace(null, "MainZone").Select(i => i.BuildingBlockInstanceID));
            // The block type is loaded with the instance. Type 1 points at the content edit
            // control.
            Assert.Equal("~/BuildingBlocks/ContentEdit/ContentEditBuildingBlock.ascx", instances[0].BuildingBlock.BuildingBlockFileName);
        }

        [Fact]
        public void HtmlContentOfAnInstanceIsInsertedAndUpdated()
        {
            int instanceID = Insert(1, "MainZone").BuildingBlockInstanceID;
            new EditableHTMLContentRepository().InsertHTMLContent(0, "<p>old</p>", "block", instanceID, "");
            // A caching read before the cached update, as in the instance test, so the uncached
            // read below has to see the database value.
            new EditableHTMLContentRepository { EnableCaching = true }.GetHTMLContentByBuildingBlockInstanceID(instanceID);

            new EditableHTMLContentRepository { EnableCaching = true }.UpdateHTMLContent(instanceID, "<p>new</p>");
            // Each property goes through its own repository, and all three updates land on the
            // same row.
            new EditableHTMLContentRepository().UpdateFriendlyName(instanceID, "Welcome");
            new EditableHTMLContentRepository().UpdateCssClass(instanceID, "intro");

            EditableHTMLContent content = new EditableHTMLContentRepository().GetHTMLContentByBuildingBlockInstanceID(instanceID);
            Assert.Equal("<p>new</p>", content.HTMLContent);
            Assert.Equal("Welcome", content.HTMLContentFriendlyName);
            Assert.Equal("intro", content.CssClass);

            var repository = new EditableHTMLContentRepository();
            // Marks the content active through the repository's own context, so
            // GetActiveHTMLContents returns one row. Single fails if any other content were
            // active.
            repository.GetHTMLContentByBuildingBlockInstanceID(instanceID).Active = true;
            repository.CoreEngineContext.SaveChanges();
            Assert.Equal(EntityState.Detached, new EditableHTMLContentRepository().GetActiveHTMLContents().Single().EntityState);
        }

        [Fact]
        public void OnlyActiveMasterPagesBlockTypesAndZonesAreListed()
        {
            // One inactive master page is added as an entity and another is inserted and then
            // deleted. The active list must hold only "Site".
            new MasterPageRepository().InsertMasterPage(MasterPage.CreateMasterPage(0, "~/MasterPages/Old.master", false));
            int retired = new MasterPageRepository().InsertMasterPage(0, "~/MasterPages/Site.master", "Retired", "", 2).MasterPageID;
            Assert.True(new MasterPageRepository().DeletePage(retired));
            var context = new BuildingBlockRepository().CoreEngineContext;
            // An inactive block type and an inactive zone of master page 1 are added straight
            // through the context, and neither may be listed.
            context.AddTobbc_BuildingBlock(BuildingBlock.Createbbc_BuildingBlock(0, false));
            context.BuildingBlockZones.AddObject(BuildingBlockZone.CreateBuildingBlockZone(0, 1, "OldZone", false));
            context.SaveChanges();

            Assert.Equal(new[] { "Site" }, new MasterPageRepository().GetActiveMasterPages().Select(m => m.MasterPageFriendlyName));
            var blocks = new BuildingBlockRepository().GetActiveBuildingBlock();
            Assert.Equal(new[] { "HTML Content" }, blocks.Select(b => b.BuildingBlockFriendlyName));
            var zones = new BuildingBlockZoneRepository().GetBuildingBlockZoneByMasterPageID(1);
            // Sorted before comparing, so the order the zone lookup returns doesn't matter.
            Assert.Equal(new[] { "MainZone", "SideZone" }, zones.Select(z => z.BuildingBlockName).OrderBy(n => n));
            Assert.All(zones, z => Assert.Equal(EntityState.Detached, z.EntityState));
            Assert.Equal(EntityState.Detached, blocks.Single().EntityState);
        }
    }
}
