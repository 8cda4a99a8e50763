/*
 * Builds the site map from the page table through EBCSQLSiteMapProvider, outside a web server, on
 * a freshly built database. The constructor sets application paths and a current HttpContext for
 * the provider to use. CreateProvider turns security trimming off, so the request's user doesn't
 * filter nodes. The test checks that nodes nest as the pages do, and that building again on the
 * same provider picks up a page added after the first build.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using DordeVan.BLL.CoreEngine;
using DordeVan.BLL.SiteMap;
using Xunit;

namespace DordeVan.Tests
{
    public class SiteMapProviderTests
    {
        public SiteMapProviderTests()
        {
            SiteDatabase.CreateFresh();
            // Mono's provider checks each node against the current request while it adds it; with a
            // request, configuration is looked up under the application's paths, so those are set too.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // A bare request for the site root with an empty query, and a response that writes to
            // a StringWriter.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
        }

        private static EBCSQLSiteMapProvider CreateProvider()
        {
            var provider = new EBCSQLSiteMapProvider();
            provider.Initialize("EBCSQLSiteMapProvider", new NameValueCollection { { "securityTrimmingEnabled", "false" } });
            return provider;
        }

        [Fact]
        public void NodeTreeFollowsThePagesAndIsRebuiltAfterAPageIsSaved()
        {
            Page about = SiteTests.AddPage("about");
            SiteTests.AddPage("team", about.PageID);
            EBCSQLSiteMapProvider provider = CreateProvider();

            SiteMapNode root = provider.BuildSiteMap();
            // The root has a single child, Home, and pages added under parent 1 sit beneath it.
            SiteMapNode home = root.ChildNodes.Cast<SiteMapNode>().Single();
            Assert.Equal("Home", home.Title);
            SiteMapNode aboutNode = home.ChildNodes.Cast<SiteMapNode>().Single();
            Assert.Equal("about", aboutNode.Title);
            Assert.Equal("team", aboutNode.ChildNodes.Cast<SiteMapNode>().Single().Title);
            Assert.Same(home, aboutNode.ParentNode);

            // Added after the first build, so the second BuildSiteMap call must list it beside
            // about.
            SiteTests.AddPage("contact");

            Assert.Equal(new[] { "about", "contact" },
                provider.BuildSiteMap().ChildNodes[0].ChildNodes.Cast<SiteMapNode>().Select(n => n.Title));
        }
    }
}
