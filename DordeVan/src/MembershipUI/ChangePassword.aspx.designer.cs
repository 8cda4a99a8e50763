namespace DordeVan.MembershipUI
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.WebControls.ChangePassword ChangePassword1;
    }
}
