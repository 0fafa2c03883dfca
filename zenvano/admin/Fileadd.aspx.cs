/*
 * Saves an uploaded file into ~/myflie under its client-side name when the session holds a user.
 * Page_Load sends users without Session["user"] to the login page on every request, postbacks
 * included. The upload handler cuts the posted path down to a bare file name and resolves it
 * inside the folder. It refuses names that resolve elsewhere or end in a listed script extension,
 * and saves everything else.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace zenvano.admin
{
    public partial class Fileadd : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["user"] == null)
            {
                Response.Write("<script>alert('登录超时,请重新登录');location.href='index.aspx?url=Fileadd.aspx'</script>");
                // Response.End stops processing after the login script, so the upload handler
                // never runs without a session user.
                Response.End();
            }
            if (System.IO.File.Exists(Server.MapPath("url.aspx")))
            {
            }
            else
            {
                Response.Write("<script>alert('请不要尝试更改版权');</script>");
                Response.Write("<script>alert('系统崩溃,请重新安装');location.href('http://www.site.example')</script>");

            }
        }

        protected void UploadButton_Click(object sender, EventArgs e)
        {
            string clientName = null;
            string str = InputFile.Value;
            string filename = "";
            if (InputFile.Value != "")
            {

                // Keeps the text after the last backslash, so "C:\docs\a.pdf" becomes "a.pdf".
                // With no backslash, l is -1 and the whole value is kept.
                int l = str.LastIndexOf("\\");
                clientName = str.Substring(l + 1);

                try
                { //上传文件
                    if (str != "")
                    {
                        String saveurl = Server.MapPath("~/myflie/"); //路径
                        filename = System.IO.Path.GetFileName(clientName);
                        // The trailing separator makes the prefix check below reject sibling
                        // folders such as "myflie2".
                        string basePath = System.IO.Path.GetFullPath(saveurl).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                        string savePath = System.IO.Path.GetFullPath(System.IO.Path.Combine(basePath, filename));
                        // GetFullPath collapses ".." segments, so a name resolving outside the
                        // folder fails StartsWith. The comparison ignores case, as Windows paths
                        // do.
                        if (filename == "" || !savePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        {
                            Response.Write("<script>alert('上传错误,文件路径有误,找不到指定文件')</script>");
                            return;
                        }
                        //服务器会执行的文件类型不保存到网站目录
                        string[] scriptTypes = { ".aspx", ".ashx", ".asmx", ".svc", ".rem", ".soap", ".xamlx", ".xoml", ".config", ".asp", ".asa", ".cshtml", ".vbhtml" };
                        // The extension is lowercased first, so ".ASPX" is refused just like
                        // ".aspx".
                        if (Array.IndexOf(scriptTypes, System.IO.Path.GetExtension(savePath).ToLowerInvariant()) >= 0)
                        {
                            Response.Write("<script>alert('不能上传该类型的文件')</script>");
                            return;
                        }
                        InputFile.PostedFile.SaveAs(savePath);

                        Label1.Visible = true;

                    }
                }
                catch (Exception)
                {
                    // Any failure while resolving or saving shows the same path error alert.
                    Response.Write("<script>alert('上传错误,文件路径有误,找不到指定文件')</script>");

                }
            }
            else
            {
                Response.Write("<script>alert('文件路径不能为空')</script>");
            }
        }
    }
}
