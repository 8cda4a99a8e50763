// Stand-in for the AjaxControlToolkit library, which cannot be had here: only the controls and
// members the site's code and markup use, rendered as plain server-side HTML.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// The toolkit's script manager; the framework's ScriptManager does the work.
    /// </summary>
    public class ToolkitScriptManager : ScriptManager
    {
    }

    /// <summary>
    /// A date picker for a text box; here it only shows SelectedDate in the text box when that is empty.
    /// </summary>
    public class CalendarExtender : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"]; }
            set { ViewState["TargetControlID"] = value; }
        }

        public DateTime? SelectedDate
        {
            get { return (DateTime?)ViewState["SelectedDate"]; }
            set { ViewState["SelectedDate"] = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            TextBox target = NamingContainer.FindControl(TargetControlID) as TextBox;
            if (target != null && SelectedDate.HasValue && string.IsNullOrEmpty(target.Text))
                target.Text = SelectedDate.Value.ToShortDateString();
        }
    }

    /// <summary>
    /// Panes shown one below the other, each a header over its content.
    /// </summary>
    public class Accordion : WebControl
    {
        public Accordion() : base(HtmlTextWriterTag.Div)
        {
        }

        public ControlCollection Panes
        {
            get { return Controls; }
        }
    }

    public class AccordionPane : WebControl
    {
        private readonly Panel _header = new Panel { CssClass = "accordionHeader" };
        private readonly Panel _content = new Panel { CssClass = "accordionContent" };

        public AccordionPane() : base(HtmlTextWriterTag.Div)
        {
            Controls.Add(_header);
            Controls.Add(_content);
        }

        public Control HeaderContainer
        {
            get { return _header; }
        }

        public Control ContentContainer
        {
            get { return _content; }
        }
    }
}
