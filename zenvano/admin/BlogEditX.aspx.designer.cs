namespace zenvano.admin
{
    public partial class BlogEditX
    {
        protected global::System.Web.UI.WebControls.TextBox txttitle;
        protected global::System.Web.UI.WebControls.TextBox txtzuozhe;
        protected global::System.Web.UI.WebControls.TextBox txturl;
        protected global::System.Web.UI.WebControls.TextBox txtconter;
        protected global::System.Web.UI.WebControls.Button btnbc;
    }
}
