// Stand-in for the FCKeditor.Net control, which cannot be had here: the HTML is edited as text in a
// text area that posts back its Value.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;

namespace FredCK.FCKeditorV2
{
    public class FCKeditor : Control, IPostBackDataHandler
    {
        public string Value
        {
            get { return (string)ViewState["Value"] ?? string.Empty; }
            set { ViewState["Value"] = value; }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            Value = postCollection[postDataKey];
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<textarea name=\"{0}\" id=\"{1}\" rows=\"15\" cols=\"80\">{2}</textarea>",
                UniqueID, ClientID, HttpUtility.HtmlEncode(Value));
        }
    }
}
