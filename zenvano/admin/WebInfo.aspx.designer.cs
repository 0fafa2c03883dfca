namespace zenvano.admin
{
    public partial class WebInfo
    {
        protected global::System.Web.UI.WebControls.TextBox txtwebname;
        protected global::System.Web.UI.WebControls.TextBox txtweburl;
        protected global::System.Web.UI.WebControls.TextBox txtwebkey;
        protected global::System.Web.UI.WebControls.TextBox txtwebconter;
        protected global::System.Web.UI.WebControls.Panel Panelimagestop;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile InputFile;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Button UploadBtntop;
        protected global::System.Web.UI.WebControls.Label Lb_Info;
        protected global::System.Web.UI.WebControls.Panel PanelImagestopurl;
        protected global::System.Web.UI.WebControls.TextBox txtwebImagestop;
        protected global::System.Web.UI.WebControls.RadioButton Radiobtnsc;
        protected global::System.Web.UI.WebControls.RadioButton Radiowailian;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Panel Panelbj;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile InputFilebj;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Button UploadBtnbj;
        protected global::System.Web.UI.WebControls.Label Lb_Info0;
        protected global::System.Web.UI.WebControls.Panel Panelbjurl;
        protected global::System.Web.UI.WebControls.TextBox txtwebImagesbj;
        protected global::System.Web.UI.WebControls.RadioButton Radioshangchuanbj;
        protected global::System.Web.UI.WebControls.RadioButton Radiobjwl;
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.Panel Panelmusic;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile InputFilemusic;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Button UploadBtnmusic;
        protected global::System.Web.UI.WebControls.Label Lb_Info1;
        protected global::System.Web.UI.WebControls.Panel Panelmusicbj;
        protected global::System.Web.UI.WebControls.TextBox txtwebmusic;
        protected global::System.Web.UI.WebControls.RadioButton Radiomusic;
        protected global::System.Web.UI.WebControls.RadioButton Radiomusicurl;
        protected global::System.Web.UI.WebControls.Panel PanelIco;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile InputFileico;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Button UploadBtnico;
        protected global::System.Web.UI.WebControls.Label Lb_Info2;
        protected global::System.Web.UI.WebControls.Panel PanelIcourl;
        protected global::System.Web.UI.WebControls.TextBox txtwebico;
        protected global::System.Web.UI.WebControls.RadioButton Radioico;
        protected global::System.Web.UI.WebControls.RadioButton Radioicourl;
        protected global::System.Web.UI.WebControls.Image Image4;
        protected global::System.Web.UI.WebControls.TextBox txtwebbeian;
        protected global::System.Web.UI.WebControls.Button btnbc;
    }
}
