/*
 * Handles the admin login button. A matching user is stored in Session["user"] and the browser is
 * redirected to the url query value or to right.aspx; otherwise the page renders with an error
 * alert.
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
    public partial class index : System.Web.UI.Page
    {
        #region 登录
        protected void btnlogin_Click(object sender, EventArgs e)
        {
            IList<Users> users = UserManager.login(txtname.Text, txtpass.Text);
            if (users.Count > 0)
            {
                Session["user"] = users[0];
                string url = Request.QueryString["url"];
                // A missing or empty url falls back to right.aspx.
                Response.Redirect(string.IsNullOrEmpty(url) ? "right.aspx" : url);
            }
            else
            {
                Response.Write("<script>alert('用户名或密码错误')</script>");
            }
        }
        #endregion
    }
}
