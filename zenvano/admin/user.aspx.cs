/*
 * Profile page for the logged-in user. Page_Load fills the form from Session["user"] on first
 * load. UploadButton_Click saves a new picture to ~/images/ and keeps its path in
 * Session["imageurl"]. btnbc_Click builds an updated Users object from the form, the kept password
 * and either the new or old picture, sends it to UserManager.update, and replaces the session user
 * on success.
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
    public partial class user : System.Web.UI.Page
    {
        #region 页面加载事件
        protected void Page_Load(object sender, EventArgs e)
        {
            // Same guard as WebInfo: get() runs only on first load, and any request without a
            // session user is ended with a login prompt.
            if (!IsPostBack || Session["user"] == null)
            {
                if (Session["user"] == null)
                {
                    Response.Write("<script>alert('请登录');location.href='index.aspx?url=user.aspx'</script>");
                    Response.End();
                }
                else
                {
                    this.get();
                }   
            }
        }



        public void get()
        {
            Users user = Session["user"] as Users;
            if (user != null)
            {
                // UNID fills the first text box and UName the second; btnbc_Click reads them back
                // in the same pairing.
                txtname.Text = user.UNID;
                txtToName.Text = user.UName;
                DropDownsex.SelectedValue = user.USex;
                txtEmail.Text = user.UEmail;
                txtqq.Text = user.UQQ;
                txtmsn.Text = user.UMsn;
                txturl.Text = user.UUrl;
                txtaihao.Text = user.UHobby;
                txtjianjie.Text = user.URemark;
                // The stored picture path is app-relative, so "~/" is prefixed for display.
                Image.ImageUrl = "~/" + user.UImage;
                
            }
            else
            {
                Response.Write("<script>alert('系统出错');location.href='Error.aspx'</script>");
            }
        }

        #endregion
        #region 上传图片
        protected void UploadButton_Click(object sender, EventArgs e)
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
                // For example, "Me.Gif" gives ".gif". A name without a dot gives "" and no file
                // leaves null; both are rejected below.
                extension = dot < 0 ? "" : my_FileName.Substring(dot).ToLowerInvariant();
                //根据系统时间设置文件名
                TimeName = DateTime.Now.Ticks.ToString() + extension;
            }

            //根据上传文件扩展名进行条件判断,上传相应的文件格式
            if (extension == ".jpg" || extension == ".gif" || extension == ".png" || extension == ".bmp")
            {
                try
                {
                    if (my_FileName != "")
                    {
                            // Session keys are case-insensitive, so Session["imageurl"] is the
                            // same entry that ShopAdd and VideoAdd use as "ImageUrl".
                            string FilePath = Server.MapPath("~/images/");//保存图片的路径
                            //保存完毕后,才可以使用图片
                            this.InputFile.PostedFile.SaveAs(FilePath + TimeName);
                            //上传文件的文件名，用于数据库添加保存，标记文件；
                            Session["imageurl"] = "images/" + TimeName;
                            //显示图片
                            Image.ImageUrl = "~/" + Convert.ToString(Session["imageurl"]);
                    }
                }
                catch (Exception ee)
                {

                    Response.Write(ee);
                }
            }
            else
            {
                Response.Write("<script>alert('图片格式有误');location.href='user.aspx'</script>");
            }
        }
        #endregion
        #region 保存
        /// <summary>
        /// A fresh Users object is built rather than editing the session one, so the session copy
        /// changes only after the update succeeds.
        /// </summary>
        protected void btnbc_Click(object sender, EventArgs e)
        {
            #region 用户信息
            Users user = Session["user"] as Users;
            if (user !=null)
            {
                //修改所需要对象
                Users users = new Users();
                // UID and the password come from the session user; the form never edits the
                // password.
                users.UID = user.UID;
                users.UNID = txtname.Text;
                users.UName = txtToName.Text;
                //保留原密码
                users.UPass = user.UPass;
                users.USex = DropDownsex.SelectedValue;
                users.UEmail = txtEmail.Text;
                users.UQQ = txtqq.Text;
                users.UMsn = txtmsn.Text;
                users.UUrl = txturl.Text;
                users.UHobby = txtaihao.Text;
                users.URemark = txtjianjie.Text;
                //判断是否修改图片,如果sesson没有值，则判断还是保存原值，否则将新图片路径赋值给实体对象
                if (Session["imageurl"] == null)
                {
                    // No upload in this session: keep the current picture.
                    users.UImage = user.UImage;
                }
                else
                {
                    users.UImage = Convert.ToString(Session["imageurl"]);
                }
                #endregion
                int row = UserManager.update(users);
                if (row > 0)
                {
                    // The session now holds the saved values, so a later get() shows them; a row
                    // count of 0 writes nothing.
                    Session["user"] = users;
                    Response.Write("<script>alert('修改成功');location.href='right.aspx'</script>");
                }
            }
            else
            {
                // An expired session lands here and is sent to log in, with url=user.aspx in the
                // query.
                Response.Write("<script>alert('请登录');location.href='index.aspx?url=user.aspx'</script>");
            }
            
        }
        #endregion
    }
}
