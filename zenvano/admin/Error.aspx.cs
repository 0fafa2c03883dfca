/*
 * Code-behind for the admin error page that user.aspx sends the browser to; it declares a form and
 * Page_Load is empty.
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
    public partial class Error : System.Web.UI.Page
    {
        #region 页面加载事件
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
        #endregion
    }
}
