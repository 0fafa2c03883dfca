/*
 * Edits the one post chosen by the id query value. The first GET fills the text boxes and keeps
 * the current picture path in view state. A save rebuilds the whole Blog from the boxes, that path
 * and the tid query value, then updates it by id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ixdaTro;
using selvaZa;

namespace zenvano.admin
{
    public partial class BlogEditX : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing id converts to 0, and a non-numeric one throws FormatException.
                IList<Blog> blogs = BlogManager.id(Convert.ToInt32(Request.QueryString["id"]));
                if (blogs.Count > 0)
                {
                    txttitle.Text = blogs[0].Btitle;
                    txtzuozhe.Text = blogs[0].Bauthor;
                    txturl.Text = blogs[0].Burl;
                    txtconter.Text = blogs[0].Bconter;
                    //保留原图片
                    ViewState["Bimage"] = blogs[0].Bimage;
                }
            }
        }
        #region 保存
        protected void btnbc_Click(object sender, EventArgs e)
        {
            Blog blog = new Blog();
            blog.BID = Convert.ToInt32(Request.QueryString["id"]);
            blog.Btitle = this.txttitle.Text;
            blog.Bauthor = this.txtzuozhe.Text;
            blog.Burl = this.txturl.Text;
            blog.Bconter = this.txtconter.Text;
            // This is an empty string when the first load found no post.
            blog.Bimage = Convert.ToString(ViewState["Bimage"]);
            // The TID comes from the query, not the stored post, so a missing tid saves 0.
            blog.TID = Convert.ToInt32(Request.QueryString["tid"]);
            int row = BlogManager.update(blog);
            // row is the update's affected count; 0 means no post has that id.
            if (row > 0)
            {
                Response.Write("<script>alert('修改成功')</script>");
            }
            else
            {
                Response.Write("<script>alert('系统出错,请联系QQ：123456789')</script>");
            }
        }
        #endregion
    }
}
