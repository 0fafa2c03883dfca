namespace zenvano.admin
{
    public partial class Fileadd
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile InputFile;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Button UploadBtntop;
        protected global::System.Web.UI.WebControls.Label Lb_Info;
    }
}
