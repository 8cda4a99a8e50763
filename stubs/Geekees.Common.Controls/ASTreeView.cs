// Stand-in for the ASTreeView control library, which cannot be had here: a tree of nodes bound to a
// DataTable, with node selection, a context menu and drag and drop, and only the members the site's
// code and markup use. The tree's shape travels in a hidden field, so an order changed by a drop in
// the browser is the tree the server sees on the next postback.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;

namespace Geekees.Common.Controls
{
    public class ASTreeViewNode
    {
        public ASTreeViewNode(string nodeText, string nodeValue)
        {
            NodeText = nodeText;
            NodeValue = nodeValue;
            ChildNodes = new List<ASTreeViewNode>();
        }

        public string NodeText { get; set; }
        public string NodeValue { get; set; }
        public List<ASTreeViewNode> ChildNodes { get; private set; }
    }

    public class ASTreeViewNodeSelectedEventArgs : EventArgs
    {
        public ASTreeViewNodeSelectedEventArgs(string nodeValue)
        {
            NodeValue = nodeValue;
        }

        public string NodeValue { get; private set; }
    }

    public delegate void ASTreeViewNodeSelectedEventHandler(object src, ASTreeViewNodeSelectedEventArgs e);

    /// <summary>
    /// A context menu entry: its text and the script it runs; the command name is not used here.
    /// </summary>
    public class ASContextMenuItem
    {
        public ASContextMenuItem(string text, string jsCommand, string commandName)
        {
            Text = text;
            JSCommand = jsCommand;
        }

        public string Text { get; private set; }
        public string JSCommand { get; private set; }
    }

    public class ASContextMenu
    {
        private readonly List<ASContextMenuItem> _menuItems = new List<ASContextMenuItem>();

        public List<ASContextMenuItem> MenuItems
        {
            get { return _menuItems; }
        }
    }

    public class ASTreeViewTheme
    {
        public string BasePath { get; set; }
        public string CssFile { get; set; }
    }

    /// <summary>
    /// Names the DataTable columns that hold a node's text, its value and its parent's value.
    /// </summary>
    public class ASTreeViewDataTableColumnDescriptor
    {
        public ASTreeViewDataTableColumnDescriptor(string nodeTextColumn, string nodeValueColumn, string parentColumn)
        {
            NodeTextColumn = nodeTextColumn;
            NodeValueColumn = nodeValueColumn;
            ParentColumn = parentColumn;
        }

        public string NodeTextColumn { get; private set; }
        public string NodeValueColumn { get; private set; }
        public string ParentColumn { get; private set; }
    }

    public class ASTreeView : Control, IPostBackDataHandler, IPostBackEventHandler
    {
        private const string SelectPrefix = "select:";
        private readonly ASContextMenu _contextMenu = new ASContextMenu();
        private ASTreeViewNode _rootNode = new ASTreeViewNode(null, null);

        public event ASTreeViewNodeSelectedEventHandler SelectedNodeChanged;

        public ASContextMenu ContextMenu
        {
            get { return _contextMenu; }
        }

        /// <summary>
        /// The script object whose getSelectedItem() gives the node text the menu was opened on.
        /// </summary>
        public string ContextMenuClientID
        {
            get { return ClientID + "_menu"; }
        }

        /// <summary>
        /// Name of a script function called after a drop with the moved node's value and its new parent's.
        /// </summary>
        public string OnNodeDragAndDropCompletedScript { get; set; }

        public ASTreeViewNode RootNode
        {
            get { return _rootNode; }
        }

        /// <summary>
        /// Rows whose parent column holds this value are top-level nodes; null means DBNull.
        /// </summary>
        public object DataTableRootNodeValue { get; set; }

        public ASTreeViewTheme Theme { get; set; }
        public ASTreeViewDataTableColumnDescriptor DataSourceDescriptor { get; set; }
        public object DataSource { get; set; }

        public override void DataBind()
        {
            DataTable table = (DataTable)DataSource;
            _rootNode = new ASTreeViewNode(null, null);
            AddChildren(_rootNode, table, DataTableRootNodeValue ?? DBNull.Value);
        }

        private void AddChildren(ASTreeViewNode parent, DataTable table, object parentValue)
        {
            foreach (DataRow row in table.Rows)
            {
                if (!Equals(row[DataSourceDescriptor.ParentColumn], parentValue))
                    continue;
                object value = row[DataSourceDescriptor.NodeValueColumn];
                ASTreeViewNode node = new ASTreeViewNode(Convert.ToString(row[DataSourceDescriptor.NodeTextColumn]), Convert.ToString(value));
                parent.ChildNodes.Add(node);
                AddChildren(node, table, value);
            }
        }

        public ASTreeViewNode FindByValue(string value)
        {
            return Find(_rootNode, value);
        }

        private static ASTreeViewNode Find(ASTreeViewNode node, string value)
        {
            foreach (ASTreeViewNode child in node.ChildNodes)
            {
                if (child.NodeValue == value)
                    return child;
                ASTreeViewNode found = Find(child, value);
                if (found != null)
                    return found;
            }
            return null;
        }

        #region state: one entry per node, depth first: value, parent value and text, URI-escaped, split by ',' and '|'

        private string Serialize()
        {
            StringBuilder state = new StringBuilder();
            Serialize(_rootNode, state);
            return state.ToString();
        }

        private static void Serialize(ASTreeViewNode parent, StringBuilder state)
        {
            foreach (ASTreeViewNode node in parent.ChildNodes)
            {
                state.Append(Uri.EscapeDataString(node.NodeValue)).Append(',')
                    .Append(Uri.EscapeDataString(parent.NodeValue ?? string.Empty)).Append(',')
                    .Append(Uri.EscapeDataString(node.NodeText)).Append('|');
                Serialize(node, state);
            }
        }

        private void Deserialize(string state)
        {
            ASTreeViewNode root = new ASTreeViewNode(null, null);
            Dictionary<string, ASTreeViewNode> byValue = new Dictionary<string, ASTreeViewNode>();
            foreach (string line in state.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.Split(',');
                ASTreeViewNode node = new ASTreeViewNode(Uri.UnescapeDataString(fields[2]), Uri.UnescapeDataString(fields[0]));
                string parentValue = Uri.UnescapeDataString(fields[1]);
                ASTreeViewNode parent;
                (byValue.TryGetValue(parentValue, out parent) ? parent : root).ChildNodes.Add(node);
                byValue[node.NodeValue] = node;
            }
            _rootNode = root;
        }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), Serialize());
        }

        protected override void LoadViewState(object savedState)
        {
            Pair pair = (Pair)savedState;
            base.LoadViewState(pair.First);
            Deserialize((string)pair.Second);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string state = postCollection[postDataKey];
            if (state != null)
                Deserialize(state);
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        #endregion

        public void RaisePostBackEvent(string eventArgument)
        {
            if (eventArgument == null || !eventArgument.StartsWith(SelectPrefix, StringComparison.Ordinal))
                return;
            ASTreeViewNode node = FindByValue(eventArgument.Substring(SelectPrefix.Length));
            if (node != null && SelectedNodeChanged != null)
                SelectedNodeChanged(this, new ASTreeViewNodeSelectedEventArgs(node.NodeValue));
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.RegisterClientScriptBlock(typeof(ASTreeView), "script", Script, true);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"{0}\" class=\"astreeview\">", ClientID);
            writer.Write("<input type=\"hidden\" name=\"{0}\" id=\"{1}_state\" value=\"{2}\" />",
                UniqueID, ClientID, HttpUtility.HtmlAttributeEncode(Serialize()));
            writer.Write("<ul class=\"astreeview-root\">");
            RenderNodes(writer, _rootNode);
            writer.Write("</ul><div id=\"{0}\" class=\"astreeview-menu\" style=\"display:none;position:absolute\">", ContextMenuClientID);
            foreach (ASContextMenuItem item in _contextMenu.MenuItems)
            {
                writer.Write("<a href=\"#\" onclick=\"{0}\">{1}</a><br />",
                    HttpUtility.HtmlAttributeEncode(item.JSCommand), HttpUtility.HtmlEncode(item.Text));
            }
            writer.Write("</div><script type=\"text/javascript\">ASTreeView_init('{0}', '{1}', '{2}');</script></div>",
                ClientID, ContextMenuClientID, OnNodeDragAndDropCompletedScript);
        }

        private void RenderNodes(HtmlTextWriter writer, ASTreeViewNode parent)
        {
            foreach (ASTreeViewNode node in parent.ChildNodes)
            {
                writer.Write("<li treeNodeValue=\"{0}\" draggable=\"true\"><a href=\"javascript:{1}\">{2}</a><ul>",
                    HttpUtility.HtmlAttributeEncode(node.NodeValue),
                    HttpUtility.HtmlAttributeEncode(Page.ClientScript.GetPostBackEventReference(this, SelectPrefix + node.NodeValue)),
                    HttpUtility.HtmlEncode(node.NodeText));
                RenderNodes(writer, node);
                writer.Write("</ul></li>");
            }
        }

        private const string Script = @"
function ASTreeView_init(treeID, menuID, dropScript) {
    var tree = document.getElementById(treeID), menuElement = document.getElementById(menuID), dragged = null;
    var menu = window[menuID] = { selected: null, getSelectedItem: function () { return this.selected; } };
    function state() {
        var lines = [], items = tree.getElementsByTagName('li');
        for (var i = 0; i < items.length; i++) {
            var parent = items[i].parentNode.parentNode;
            lines.push(encodeURIComponent(items[i].getAttribute('treeNodeValue')) + ',' +
                encodeURIComponent(parent.tagName == 'LI' ? parent.getAttribute('treeNodeValue') : '') + ',' +
                encodeURIComponent(items[i].firstChild.textContent));
        }
        document.getElementById(treeID + '_state').value = lines.join('|');
    }
    tree.oncontextmenu = function (e) {
        if (e.target.tagName != 'A' || e.target.parentNode.tagName != 'LI') return true;
        menu.selected = e.target;
        menuElement.style.left = e.pageX + 'px';
        menuElement.style.top = e.pageY + 'px';
        menuElement.style.display = 'block';
        return false;
    };
    document.addEventListener('click', function () { menuElement.style.display = 'none'; });
    tree.addEventListener('dragstart', function (e) {
        dragged = (e.target.nodeType == 1 ? e.target : e.target.parentNode).closest('li');
        e.dataTransfer.setData('text', '');
    });
    tree.addEventListener('dragover', function (e) { e.preventDefault(); });
    tree.addEventListener('drop', function (e) {
        e.preventDefault();
        if (!dragged) return;
        var target = e.target.nodeType == 1 ? e.target : e.target.parentNode;
        var item = target.tagName == 'A' ? target.parentNode : null;
        if (item && (item == dragged || dragged.contains(item))) return;
        if (!item) tree.getElementsByTagName('ul')[0].appendChild(dragged);
        else if (e.offsetY < target.offsetHeight / 3) item.parentNode.insertBefore(dragged, item);
        else item.lastChild.appendChild(dragged);
        var parent = dragged.parentNode.parentNode;
        state();
        if (dropScript) window[dropScript](dragged.getAttribute('treeNodeValue'), parent.tagName == 'LI' ? parent.getAttribute('treeNodeValue') : '');
        dragged = null;
    });
}";
    }
}
