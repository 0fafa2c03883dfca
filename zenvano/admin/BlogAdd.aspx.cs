/*
 * Adds a blog entry in two steps. The upload handler saves a chosen image under a tick-based name
 * in admin/images/TX, shows a preview and stores the image's site-relative path in
 * Session["ImageUrl"]. The add handler then fills a Blog from the text boxes plus that path,
 * inserts it through BlogManager and clears the path on success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ixdaTro;
using selvaZa;

namespace zenvano.admin
{
    public partial class BlogAdd : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnadd_Click(object sender, EventArgs e)
        {
            Blog b = new Blog();
            b.Btitle = txttitle.Text;
            b.Bauthor = txtzuozhe.Text;
            // Every entry added here gets TID 1.
            b.TID = 1;
            b.Burl = txturl.Text;
            // Convert.ToString turns a missing session value into an empty string, so adding
            // before uploading stores an empty image path.
            b.Bimage = Convert.ToString(Session["ImageUrl"]);
            b.Bconter = txtconter.Text;
            int r = BlogManager.insert(b);

            // A positive result from BlogManager.insert counts as success.
            if (r > 0)
            {
                Session["ImageUrl"] = null;
                Response.Write("<script>alert('添加成功')</script>");
            }
            else
            {
                Response.Write("<script>alert('系统出错,请联系QQ：123456789')</script>");
            }
        }

        protected void UploadBtnadd_Click(object sender, EventArgs e)
        {

            string extension = null;
            string str = InputFile.Value;
            string filename = "";
            if (InputFile.Value != "")
            {

                int dot = str.LastIndexOf(".");
                // Takes the lowercased text from the last dot: "D:\pics\Cat.PNG" gives ".png", and
                // a name with no dot gives "", which the format check below rejects.
                extension = dot < 0 ? "" : str.Substring(dot).ToLowerInvariant();
                filename = System.DateTime.Now.Ticks.ToString() + extension;
            }
            else
            {
                Response.Write("<script>alert('请选择需要上传的文件');location.href='BlogAdd.aspx'</script>");
            }
            if (extension == ".jpg" || extension == ".gif" || extension == ".png" || extension == ".bmp")
            {
                try
                {
                    if (str != "")
                    {
                        string saveurl = Server.MapPath("~/admin/images/TX/"); //路径
                        InputFile.PostedFile.SaveAs(saveurl + filename);
                        // The session path is relative to the site root, and the preview URL is
                        // relative to this admin page, so both reach the same file.
                        Session["ImageUrl"] = "admin/images/TX/" + filename;
                        Image.ImageUrl = "images/TX/" + filename;
                        lbltishi.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    Response.Write(ex);

                }

            }
            else
            {
                Response.Write("<script>alert('图片格式有误,请重新选择');location.href='BlogAdd.aspx'</script>");

            }
        }
    }
}
