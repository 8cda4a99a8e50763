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

        private static Page Insert(PageRepository repository, int? parentID, string name, int sortOrder)
        {
            return repository.InsertPage(0, parentID, "~/page_" + name + ".aspx", name + " title", null, name, 1,
                null, null, null, null, true, null, null, sortOrder, null, true);
        }

        [Fact]
        public void InsertedPageIsReadBackByIdAndByUrl()
        {
            Page inserted = Insert(new PageRepository(), 1, "about us", 2);

            Assert.NotNull(inserted);
            Assert.True(inserted.PageID > 1);
            Page byID = new PageRepository().GetPageByID(inserted.PageID);
            Assert.Equal("about us title", byID.PageTitle);
            Page byUrl = new PageRepository().GetPageByUrl("~/page_about-us.aspx");
            Assert.Equal(inserted.PageID, byUrl.PageID);
        }
    }
}
