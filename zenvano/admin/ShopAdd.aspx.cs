/*
 * Two-step admin form. UploadBtnadd_Click saves a chosen image under ~/admin/images/TX/ and
 * records its path in Session["ImageUrl"]. btnadd_Click then builds a Blog with TID 5 from the
 * text boxes and that path, and inserts it. After a successful insert the session path is cleared,
 * so the next entry starts without an image.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ixdaTro;
using selvaZa;
namespace zenvano.admin
{
    public partial class ShopAdd : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #region 上传图片
        protected void UploadBtnadd_Click(object sender, EventArgs e)
        {
            string extension = null;
            //得到上传文件的路径
            String my_FileName = this.InputFile.Value;
            string TimeName = "";
            //得到根据系统时间设置的文件名称
            if (this.InputFile.Value != "")
            {
                //得到上传文件的扩展名
                int dot = my_FileName.LastIndexOf(".");
                // The extension is taken from the last dot and lower-cased: "C:\pics\Cat.JPG"
                // gives ".JPG" and then ".jpg". A name with no dot gives "", which the format
                // check rejects.
                extension = dot < 0 ? "" : my_FileName.Substring(dot).ToLowerInvariant();
                //根据系统时间设置文件名
                TimeName = DateTime.Now.Ticks.ToString() + extension;
            }
            else
            {
                // Execution continues after this; extension is still null, so the format check
                // below also writes its alert.
                Response.Write("<script>alert('请选择需要上传的文件');location.href='BlogAdd.aspx'</script>");
            }
            //根据上传文件扩展名进行条件判断,上传相应的文件格式
            if (extension == ".jpg" || extension == ".gif" || extension == ".png" || extension == ".bmp")
            {
                try
                {
                    if (my_FileName != "")
                    {

                            string FilePath = Server.MapPath("~/admin/images/TX/");//保存图片的路径

                            // The stored name is the tick count plus the extension, not the
                            // client's file name. The session path is relative to the site root,
                            // while the preview URL is relative to this admin page; both point at
                            // the same file.
                            this.InputFile.PostedFile.SaveAs(FilePath + TimeName);
                            //上传文件的文件名，用于数据库添加保存，标记文件；
                            Session["ImageUrl"] = "admin/images/TX/" + TimeName;
                            //显示图片
                            Image.ImageUrl = "images/TX/" + TimeName;
                            this.lbltishi.Visible = true;
                    }


                }
                catch (Exception ee)
                {
                    // Any exception from mapping or saving is written into the page as text.
                    Response.Write(ee);
                }
            }
            else
            {
                Response.Write("<script>alert('图片格式有误,请重新选择');location.href='BlogAdd.aspx'</script>");
            }
        }
        #endregion
        #region 添加
        protected void btnadd_Click(object sender, EventArgs e)
        {
            Blog blog = new Blog();
            blog.Btitle = this.txttitle.Text;
            blog.Bauthor = this.txtzuozhe.Text;
            //tid 无需用户输入，默认设置，该页面为5
            blog.TID = 5;
            blog.Burl = this.txturl.Text;
            //上传图片成功后获取的图片路径
            blog.Bimage = Convert.ToString(Session["ImageUrl"]);
            blog.Bconter = this.txtconter.Text;
            // Bimage is "" when nothing was uploaded, because Convert.ToString of a null session
            // value returns an empty string.
            int row = BlogManager.insert(blog);
            if (row > 0)
            {
                Session["ImageUrl"] = null;
                Response.Write("<script>alert('添加成功')</script>");
            }
            else
            {
                Response.Write("<script>alert('系统出错,请联系QQ：123456789')</script>");
            }
        }
        #endregion
    }
}
