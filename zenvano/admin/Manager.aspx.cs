/*
 * Admin message grid. A reply command shows Panel1 and parks the message id in lblbianhao.
 * Button1_Click then reads that id along with the typed reply and calls MessageManager.update. A
 * delete command removes the row after a confirm prompt. Successful writes redirect to
 * Manager.aspx so that the grid is loaded again.
 */
using System;
using System.Data;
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
    public partial class Manager : System.Web.UI.Page
    {
        #region 页面加载事件
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion
        #region 事件
        #region 修改删除
        protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "hf")
            {
                Panel1.Visible = true;
                int id = Convert.ToInt32(e.CommandArgument);
                // The label's text is carried across the postback in view state, which is how
                // Button1_Click learns which message is being answered.
                lblbianhao.Text = id.ToString();

            }
            if (e.CommandName == "del")
            {
                int row = MessageManager.delete(Convert.ToInt32(e.CommandArgument));
                if (row > 0)
                {
                    Response.Redirect("Manager.aspx");
                }
            }
        }
        #endregion
        #region 确定删除
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                LinkButton lb = e.Row.FindControl("LinkButton2") as LinkButton;
                // Returning false from confirm stops the delete postback.
                lb.Attributes.Add("onclick", "return   confirm('您将删除该留言,您确定要删除吗？');");
            }
        }
        #endregion
        #region 回复留言
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Relies on an earlier hf command having put the id into the label.
            int id = Convert.ToInt32(lblbianhao.Text);
            string conter = this.txtconter.Text;
            int row = MessageManager.update(id, conter);
            if (row > 0)
            {
                Panel1.Visible = false;
                Response.Redirect("Manager.aspx");
            }
        }
        #endregion
        #endregion
    }
}
