/*
 * Drives an admin form that creates, edits or shows one page record, choosing what it does from
 * query-string values read through the four properties. On first load, Page_Load fills the
 * master-page list through init. It then shows one of three things: a blank edit panel, the edit
 * panel filled from the repository, or a read-only view panel. On the submit postback, the custom
 * validator must reject the list's placeholder. After that, SubmitButton_Click inserts or updates
 * the page through PageRepository and registers a script that closes the browser window. Each
 * handler creates its own repository, so no repository outlives one request.
 */
namespace DordeVan.BuildingBlocks.Core.Admin
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DordeVan.BLL.CoreEngine;
    using DordeVan.BLL;
    

    public partial class PageFormView : System.Web.UI.UserControl
    {
        // layer object
        protected PageRepository pageRepository;
        /// <summary>
        /// Set only by init; both repository fields are assigned anew in the method that uses them,
        /// so neither carries data between requests.
        /// </summary>
        protected MasterPageRepository masterPageRepository;


        /// <summary>
        /// Read from the query string on every access and compared case-sensitively with "Edit",
        /// "View" and "Insert"; Page_Load and SubmitButton_Click call Equals on it, so each request
        /// must carry a mode.
        /// </summary>
        public string Mode
        {
            get { return System.Web.HttpContext.Current.Request.QueryString["mode"]; }
        }


        /// <summary>
        /// Must parse as an int in Edit and View modes, where it goes through int.Parse; Insert
        /// does not read it.
        /// </summary>
        public string PageID
        {
            get { return System.Web.HttpContext.Current.Request.QueryString["pageID"]; }
        }


        /// <summary>
        /// Read only on Insert, where it is parsed as the new page's parent ID.
        /// </summary>
        public string ParentPageID
        {
            get { return System.Web.HttpContext.Current.Request.QueryString["parentPageID"]; }
        }


        /// <summary>
        /// Shown only in View mode, HTML-encoded, with an empty or missing value displayed as Root.
        /// </summary>
        public string ParentPageText
        {
            get { return System.Web.HttpContext.Current.Request.QueryString["parentPageText"]; }
        }



        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on the first request only. Page_Load runs before control events, so on a
            // postback refilling here would duplicate the list items kept in view state. It would
            // also overwrite the typed values before SubmitButton_Click reads them.
            if (!IsPostBack)
            {
                // init must run before LoadItemsForEdit, because selecting the stored master page
                // needs its ID to be in the list already.
                init();

                // The edit panel is the default, so Insert, or any mode other than Edit or View,
                // shows the empty form with only the placeholder selected.
                EditPanel.Visible = true;
                ViewPanel.Visible = false;

                if (Mode.Equals("Edit"))
                {
                    LoadItemsForEdit();
                }
                else if (Mode.Equals("View"))
                {
                    EditPanel.Visible = false;
                    ViewPanel.Visible = true;

                    LoadItemsForView();
                }
            }
        }

        
        // initialize - populate master page items
        protected void init()
        {
            masterPageRepository = new MasterPageRepository();
            List<DordeVan.BLL.CoreEngine.MasterPage> mpCollection = masterPageRepository.GetActiveMasterPages();

            // The placeholder's value "Null" is what the custom validator rejects. For example,
            // with one active master page of ID 3, the list becomes "Please Select..." with value
            // "Null", followed by that page's friendly name with value "3".
            MasterPageDropDownList.Items.Insert(0, new ListItem("Please Select...", "Null"));
            foreach (DordeVan.BLL.CoreEngine.MasterPage mp in mpCollection)
            {
                MasterPageDropDownList.Items.Add(new ListItem(mp.MasterPageFriendlyName, mp.MasterPageID.ToString()));
            }
        }




        // load items for edit
        private void LoadItemsForEdit()
        {
            pageRepository = new PageRepository();

            // PageID must parse as an int here.
            DordeVan.BLL.CoreEngine.Page currentPage = pageRepository.GetPageByID(int.Parse(PageID));

            PageIDLabel.Text = currentPage.PageID.ToString();
            // A page without a parent page is labelled Root.
            if (currentPage.ParentPage != null)
                ParentPageLabel.Text = currentPage.ParentPage.PageNavigationText;
            else
                ParentPageLabel.Text = "Root";
            PageTitleTextBox.Text = currentPage.PageTitle;
            PageDescriptionTextBox.Text = currentPage.PageDescription;
            // The box shows what Helper.GetVirtualHandlerNameFromURL returns for the stored name,
            // and SubmitButton_Click wraps the edited text again as ~/page_<text>.aspx.
            VirtualHandleNameTextBox.Text = DordeVan.BLL.Helper.GetVirtualHandlerNameFromURL(currentPage.VirtualHandleName);
            PageNavigationTextTextBox.Text = currentPage.PageNavigationText;
            // A master page deactivated since is not in the list: the placeholder stays selected.
            if (MasterPageDropDownList.Items.FindByValue(currentPage.MasterPageID.ToString()) != null)
                MasterPageDropDownList.SelectedValue = currentPage.MasterPageID.ToString();
            InternalRedirectionURLTextBox.Text = currentPage.InternalRedirectionURL;
            ExternalRedirectionURLTextBox.Text = currentPage.ExternalRedirectionURL;
            PageMetaDescriptionTextBox.Text = currentPage.PageMetaDescription;
            PageMetaKeywordsTextBox.Text = currentPage.PageMetaKeywords;

            ApprovedCheckBox.Checked = currentPage.Approved;
            // Dates are set on the calendar extenders here, but submit reads them back as text
            // from PublishDateTextBox and ExpireDateTextBox.
            PublishDateCalendarExtender.SelectedDate = currentPage.PublishDate;
            ExpireDateCalendarExtender.SelectedDate = currentPage.ExpireDate;
            
            CssClassTextBox.Text = currentPage.CssClass;

            VisibleCheckBox.Checked = currentPage.Visible;
        }


        // load items for view
        private void LoadItemsForView()
        {
            PageRepository pageRepository = new PageRepository();

            DordeVan.BLL.CoreEngine.Page currentPage = pageRepository.GetPageByID(int.Parse(PageID));

            // The parent shown here comes from the query string, not from currentPage, so it is
            // whatever text the caller passed.
            if (String.IsNullOrEmpty(ParentPageText))
                ParentPageLabelView.Text = "Root";
            else
                ParentPageLabelView.Text = HttpUtility.HtmlEncode(ParentPageText);
            PageIDLabelView.Text = currentPage.PageID.ToString();
            PageTitleLabelView.Text = currentPage.PageTitle;
            PageDescriptionLabelView.Text = currentPage.PageDescription;
            VirtualHandleNameView.Text = DordeVan.BLL.Helper.GetVirtualHandlerNameFromURL(currentPage.VirtualHandleName);
            NavigationLabelView.Text = currentPage.PageNavigationText;
            // View mode expects currentPage.MasterPage to be set.
            MasterPageLabelView.Text = currentPage.MasterPage.MasterPageFriendlyName;
            InternalRedirectionURLLabelView.Text = currentPage.InternalRedirectionURL;
            ExternalRedirectionURLLabelView.Text = currentPage.ExternalRedirectionURL;
            MetaDescriptionLabelView.Text = currentPage.PageMetaDescription;
            MetaKeywordsLabelView.Text = currentPage.PageMetaKeywords;

            ApprovedCheckBox.Checked = currentPage.Approved;
            PublishDateLabelView.Text = currentPage.PublishDate.ToString();
            ExpireDateLabelView.Text = currentPage.ExpireDate.ToString();

            CssClassTextBox.Text = currentPage.CssClass;
            CreatedByLabelView.Text = currentPage.CreatedBy;
            CreatedDateLabelView.Text = currentPage.CreatedDate.ToString();
            LastRevisitedByLabelView.Text = currentPage.LastRevisionUserName;
            LastRevisonDateLabelView.Text = currentPage.LastRevisonDate.ToString();

            // Booleans and dates use their default ToString formatting, so Approved reads True or
            // False.
            ApprovedLabelView.Text = currentPage.Approved.ToString();
            ApprovedByLabelView.Text = currentPage.ApprovedBy;
            ApprovedDateLabelView.Text = currentPage.ApprovedDate.ToString();

            PublishDateLabelView.Text = currentPage.PublishDate.ToString();
            ExpireDateLabelView.Text = currentPage.ExpireDate.ToString();

            SortOrderLabelView.Text = currentPage.SortOrder.ToString();
            CssClassLabelView.Text = currentPage.CssClass;

            VisibleLabelView.Text = currentPage.Visible.ToString();
        }


        // validate that a master page is selected
        protected void MasterPageCustomValidator_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Only the placeholder fails; any other selection is a master page ID added by init,
            // which SubmitButton_Click then passes to int.Parse.
            if (MasterPageDropDownList.SelectedValue.Equals("Null"))
            {
                args.IsValid = false;
            }
            else
                args.IsValid = true;
        }


        // click the submit button - to update or save a page
        protected void SubmitButton_Click(object sender, EventArgs e)
        {
            // The validators only stop the save when asked: the master page check runs on the server alone.
            if (!Page.IsValid)
                return;
            // A new repository is created for each click.
            pageRepository = new PageRepository();
            
            // Built once for both branches; for example, entering about gives ~/page_about.aspx.
            string virtualHandleName = "~/page_" + VirtualHandleNameTextBox.Text + ".aspx";

            // Insert takes its parent from ParentPageID and passes 0 as its first argument, where
            // Edit passes PageID. Both branches convert the date text with
            // Helper.ConvertStringToDateTime and pass the same literal 100.
            if (Mode.Equals("Insert"))
            {
                pageRepository.InsertPage(0, int.Parse(ParentPageID), virtualHandleName, PageTitleTextBox.Text,
                    PageDescriptionTextBox.Text, PageNavigationTextTextBox.Text, int.Parse(MasterPageDropDownList.SelectedValue),
                    InternalRedirectionURLTextBox.Text, ExternalRedirectionURLTextBox.Text, PageMetaDescriptionTextBox.Text,
                    PageMetaKeywordsTextBox.Text, ApprovedCheckBox.Checked,
                    DordeVan.BLL.Helper.ConvertStringToDateTime(PublishDateTextBox.Text), DordeVan.BLL.Helper.ConvertStringToDateTime(ExpireDateTextBox.Text),
                    100, CssClassTextBox.Text, VisibleCheckBox.Checked);
            }
            else if (Mode.Equals("Edit"))
            {
                pageRepository.UpdatePage(int.Parse(PageID), virtualHandleName, PageTitleTextBox.Text,
                    PageDescriptionTextBox.Text, PageNavigationTextTextBox.Text, int.Parse(MasterPageDropDownList.SelectedValue),
                    InternalRedirectionURLTextBox.Text, ExternalRedirectionURLTextBox.Text, PageMetaDescriptionTextBox.Text,
                    PageMetaKeywordsTextBox.Text, ApprovedCheckBox.Checked,
                    DordeVan.BLL.Helper.ConvertStringToDateTime(PublishDateTextBox.Text), DordeVan.BLL.Helper.ConvertStringToDateTime(ExpireDateTextBox.Text),
                    100, CssClassTextBox.Text, VisibleCheckBox.Checked);
            }

            // Runs after either branch, and also when Mode is neither Insert nor Edit; in that
            // case nothing is saved, but the window still closes.
            String script = "<script language=\"javascript\">window.close();</script>";
            // Registered on the hosting page under the key clientScript; a second registration
            // with the same key in one request is ignored, so the close script is emitted once.
            this.Parent.Page.RegisterStartupScript("clientScript", script);
        }
    }
}
