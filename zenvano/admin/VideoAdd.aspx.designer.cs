namespace zenvano.admin
{
    public partial class VideoAdd
    {
        protected global::System.Web.UI.WebControls.TextBox txttitle;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.TextBox txtzuozhe;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.TextBox txturl;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
        protected global::System.Web.UI.WebControls.TextBox txtconter;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
        protected global::System.Web.UI.WebControls.Image Image;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile InputFile;
        protected global::System.Web.UI.WebControls.Button UploadBtnadd;
        protected global::System.Web.UI.WebControls.Label Lb_Info1;
        protected global::System.Web.UI.WebControls.Label lbltishi;
        protected global::System.Web.UI.WebControls.Button btnadd;
    }
}
