/*
 * Admin list page whose items carry del and ed commands keyed by the id in CommandArgument.
 * Deleting goes through BlogManager.delete, editing opens BlogEditX.aspx, and ItemDataBound puts a
 * confirm prompt on each delete link.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using selvaZa;
namespace zenvano.admin
{
    public partial class DownloadEdit : System.Web.UI.Page
    {
        #region 页面加载事件
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion
        #region 事件
        #region 修改删除
        protected void DataList1_ItemCommand(object source, DataListCommandEventArgs e)
        {
            if (e.CommandName == "del")
            {
                // CommandArgument holds the record id; a non-numeric value makes Convert.ToInt32
                // throw.
                int id = Convert.ToInt32(e.CommandArgument);
                int row = BlogManager.delete(id);
                if (row > 0)
                {
                    Response.Write("<script>alert('删除成功')</script>");
                }
            }
            if (e.CommandName == "ed")
            {
                int id = Convert.ToInt32(e.CommandArgument);
                // Editing is done on BlogEditX.aspx, which gets tid=7 with the id; VideoEdit sends
                // tid=3 to the same page.
                Response.Redirect("BlogEditX.aspx?id=" + id+"&tid=7");
            }
        }
        #endregion
        #region 是否删除
        protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
        {
            // Only data items get the prompt; header, footer and other item types are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton lb = e.Item.FindControl("LinkButton2") as LinkButton;
                // If confirm returns false, the returned false stops the link's postback, so the
                // del command never reaches the server.
                lb.Attributes.Add("onclick", "return   confirm('您将删除该程序,您确定要删除吗？');");
            }
        }
        #endregion
        #endregion
    }
}
