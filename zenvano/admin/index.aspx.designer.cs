namespace zenvano.admin
{
    public partial class index
    {
        protected global::System.Web.UI.WebControls.TextBox txtname;
        protected global::System.Web.UI.WebControls.TextBox txtpass;
        protected global::System.Web.UI.WebControls.Button btnlogin;
    }
}
