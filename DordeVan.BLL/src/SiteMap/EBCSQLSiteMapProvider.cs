/*
 * Builds an ASP.NET site map tree from the pages returned by PageRepository and keeps it until a
 * cache dependency signals a change. BuildSiteMap loads the flat page list once, adds a root node,
 * then walks parent links recursively from pages without a parent; later calls return the stored
 * root. Two cache entries chain a page save to OnSiteMapChanged, which clears the nodes so the
 * next request rebuilds. All of this shares one lock, and _nodes maps page IDs to nodes, with 0
 * reserved for the root.
 */
using System;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Linq;
using System.Web;
using System.Web.Caching;
using DordeVan.BLL.CoreEngine;

namespace DordeVan.BLL.SiteMap
{ 
    [SqlClientPermission(SecurityAction.Demand, Unrestricted = true)]
    public class EBCSQLSiteMapProvider : StaticSiteMapProvider
    {
        private readonly object _lock = new object();
        private const string _cacheDependencyName = "__SiteMapCacheDependency";
        private const string _invalidParentIdMessage = "Invalid parent ID";
        private readonly Dictionary<int, SiteMapNode> _nodes = new Dictionary<int, SiteMapNode>();
        private SiteMapNode _root;
        protected List<DordeVan.BLL.CoreEngine.Page> lSiteMapNodes;

        /// <summary>
        /// Fills in a default name and description, lets the base class consume its attributes,
        /// drops securityTrimmingEnabled, and throws ProviderException if any other attribute is
        /// left.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }

            if (string.IsNullOrEmpty(name))
            {
                name = "EBCSQLSiteMapProvider";
            }

            if (string.IsNullOrEmpty(config["description"]))
            {
                config.Remove("description");
                config.Add("description", "SQL site map provider");
            }

            // Initialize the base class (StaticSiteMapProvider)
            base.Initialize(name, config);

            // Remove securityTrimmingEnabled attribute
            if (config["securityTrimmingEnabled"] != null)
            {
                config.Remove("securityTrimmingEnabled");
            }

            // Raise an exception if unknown attributes are passed
            if (config.Count > 0)
            {
                string remain = config.GetKey(0);

                if (!string.IsNullOrEmpty(remain))
                {
                    throw new ProviderException("Unrecognized attribute: " + remain);
                }
            }
        }

        public override SiteMapNode BuildSiteMap()
        {
            // The lock serializes builds with OnSiteMapChanged; since Monitor locks are reentrant,
            // GetRootNodeCore can call this while already holding it.
            lock (_lock)
            {
                #region Validate SiteMap Cache
                // Return immediately if this method has been called before
                if (this._root != null) { return this._root; }
                #endregion

                #region Get SiteMap from EF

                using (PageRepository pr = new PageRepository())
                {
                    #region Retrieve the SiteMap Nodes using EF
                    lSiteMapNodes = pr.GetSiteMap();
                    #endregion

                    #region Rebuild after a page is saved
                    // The page repository's save purges the cache keys under its CacheKey, this
                    // anchor among them, and the entry that depends on it then calls OnSiteMapChanged.
                    // Mono checks a key dependency only when the entry is read, so the anchor's
                    // removal reads it.
                    string anchorKey = pr.CacheKey + "_SiteMapAnchor";
                    // NotRemovable and the absent expirations keep both entries from being dropped
                    // by memory pressure or time.
                    HttpRuntime.Cache.Insert(anchorKey, DateTime.Now, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration,
                        CacheItemPriority.NotRemovable, (key, item, reason) => HttpRuntime.Cache.Get(_cacheDependencyName));
                    HttpRuntime.Cache.Insert(_cacheDependencyName, DateTime.Now, new CacheDependency(null, new[] { anchorKey }),
                        Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration, CacheItemPriority.NotRemovable, OnSiteMapChanged);
                    #endregion

                    #region Create and Add Root
                    _root = CreateRootNode();
                    this.AddNode(_root, null);
                    #endregion

                    #region Add SiteMap Nodes
                    // With no pages, the site map consists of the root alone.
                    if (lSiteMapNodes.Count > 0)
                    {
                        AddChildNodes(_root, null);
                    }
                    #endregion
                }

                #endregion

                #region Return the SiteMap
                return _root;
                #endregion
            }
        }

        /// <summary>
        /// Adds, under parentNode, every page whose ParentPageID equals parentPageID, then recurses
        /// into each one; for example with pages 1 (no parent) and 2 (parent 1), the null call adds
        /// 1 under the root and the call for 1 adds 2 beneath it. Pages whose parent is not in the
        /// list are never reached.
        /// </summary>
        private void AddChildNodes(SiteMapNode parentNode, int? parentPageID)
        {
            List<Page> childPages = lSiteMapNodes.Where(page => page.ParentPageID == parentPageID).ToList();
            SiteMapNode node;
            foreach (Page childPage in childPages)
            {
                node = this.CreateSiteMapNodeFromSiteMapEntity(childPage);
                this.AddNode(node, parentNode);
                AddChildNodes(node, childPage.PageID);
            }
        }

        protected override SiteMapNode GetRootNodeCore()
        {
            lock (_lock)
            {
                BuildSiteMap();
                return _root;
            }
        }

        private SiteMapNode CreateRootNode()
        {
            var rootNode = new SiteMapNode(this, "root111", "rootNode", "Root", "Root");
            // Key 0 stands for the root, so page IDs must be nonzero and unique, because
            // Dictionary.Add throws on a duplicate key.
            _nodes.Add(0, rootNode);
            return rootNode;
        }

        private SiteMapNode CreateSiteMapNodeFromSiteMapEntity(Page page)
        {
            // The node key is the page ID as text, the URL is VirtualHandleName, and the title and
            // description come from the page's navigation text and description.
            var siteMapNode = new SiteMapNode(this,
                page.PageID.ToString(),
                page.VirtualHandleName,
                page.PageNavigationText,
                page.PageDescription);
            _nodes.Add(page.PageID, siteMapNode);
            return siteMapNode;
        }

        private SiteMapNode GetParentNodeFromSiteMapEntity(Page page)
        {
            // A null ParentPageID maps to 0, the root's key; a parent with no node yet raises
            // ProviderException.
            var parentId = page.ParentPageID ?? 0;
            if (!_nodes.ContainsKey(parentId))
            {
                throw new ProviderException(_invalidParentIdMessage);
            }
            return _nodes[parentId];
        }
        private void OnSiteMapChanged(string key, object item, CacheItemRemovedReason reason)
        {
            lock (_lock)
            {
                // Only the dependency entry's removal because its anchor changed resets the map;
                // other removals of that key leave it intact.
                if (key == _cacheDependencyName && reason == CacheItemRemovedReason.DependencyChanged)
                {
                    // Clear empties the base provider's node collections, _nodes drops the ID
                    // lookup, and a null _root makes the next BuildSiteMap reload from the
                    // repository.
                    Clear();
                    _nodes.Clear();
                    _root = null;
                }
            }
        }
    }
}
