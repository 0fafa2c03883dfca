/*
 * Admin form for the single site-settings row. On first load with a logged-in session user, get()
 * copies the first IndexManager row into the text boxes and image previews and keeps the row in
 * Session["indexdx"]. Four upload handlers save a file to ~/images/ and leave its path in a
 * session key. Paired radio handlers switch each item between an upload panel and an external-link
 * panel. btnbc_Click merges text boxes, uploads or links, and untouched stored values into a new
 * object and passes it to IndexManager.update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
    public partial class WebInfo : System.Web.UI.Page
    {
        #region 页面加载事件
        protected void Page_Load(object sender, EventArgs e)
        {
            // Entered on first load, or on any request that has no session user. A first GET with
            // a user calls get(). A postback with a user skips it, so typed edits are not
            // overwritten. Any request without a user ends with the login prompt.
            if (!IsPostBack || Session["user"] == null)
            {
                if (Session["user"] == null)
                {
                    Response.Write("<script>alert('登录超时,请重新登录');location.href='index.aspx?url=WebInfo.aspx'</script>");
                    // Response.End stops the page here, so no form is rendered or handled for a
                    // request without a user.
                    Response.End();
                }
                else
                {
                    this.get();
                }
            }
        }

        /// <summary>
        /// Fills the form from the first settings row. The row object is kept in session because
        /// btnbc_Click takes its id and its unedited fields from there.
        /// </summary>
        public void get()
        {
            Users user = Session["user"] as Users;
            if (user != null)
            {
                //索引
                IList<Indexs> indexs = IndexManager.select();
                // An empty settings table sends the browser away with an error alert instead of
                // showing an empty form.
                if (indexs.Count > 0)
                {
                    Indexs index = indexs[0];
                    Session["indexdx"] = index;
                    //网站标题
                    
                    this.txtwebname.Text = index.title;
                    //域名
                    this.txtweburl.Text = index.Url;
                    //网站关键字
                    
                    this.txtwebkey.Text = index.keys;
                    //备案 
                    this.txtwebbeian.Text = index.icp;
                    //网站描述
                    txtwebconter.Text = index.remark;
                    //顶部图片
                    Image1.ImageUrl = index.bgTop.Contains("://") ? index.bgTop : "~/" + index.bgTop;
                    //背景图片
                    Image2.ImageUrl = index.bgImage.Contains("://") ? index.bgImage : "~/" + index.bgImage;
                    //ico
                    Image4.ImageUrl = index.ico.Contains("://") ? index.ico : "~/" + index.ico;
                   
                }
                else
                {
                    Response.Write("<script>alert('数据库出错,系统崩溃,请联系QQ：123456789');location.href='http://www.site.example'</script>");
                }
            }
            else
            {
                Response.Write("<script>alert('登录超时,请重新登录');location.href='index.aspx'</script>");
            }
            
        }
        #endregion

        #region 事件
        #region 顶部图片上传事件
        /// <summary>
        /// Top image upload: a .jpg, .gif, .png or .bmp file is saved to ~/images/ as ticks plus
        /// extension. Its app-relative path goes into Session["ImageTopUrl"] for btnbc_Click, and
        /// Image1 previews it.
        /// </summary>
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
                // The extension comes from the last dot and is lower-cased, so "Banner.PNG" yields
                // ".png". With no file selected, extension stays null and the check below fails,
                // showing the format alert.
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
                            // The session keeps "images/<name>" without "~/", the same form get()
                            // expects when it adds the prefix for display.
                            string FilePath = Server.MapPath("~/images/");//保存图片的路径

                            this.InputFile.PostedFile.SaveAs(FilePath + TimeName);
                            //上传文件的文件名，用于数据库添加保存，标记文件；
                            Session["ImageTopUrl"] = "images/" + TimeName;
                            Label1.Visible = true;
                            //显示图片
                            Image1.ImageUrl = "~/images/" + TimeName;
                    }
                }
                catch (Exception ee)
                {
                    // Save failures, such as a missing folder, write the exception text into the
                    // response.
                    Response.Write(ee);
                }
            }
            else
            {
                Response.Write("<script>alert('顶部图片格式有误');location.href='webInfo.aspx'</script>");
            }

        }
        #endregion

        #region 背景图片上传
        /// <summary>
        /// Background image upload: the same steps as the top image, but the path goes to
        /// Session["ImageBjUrl"] and the preview to Image2.
        /// </summary>
        protected void UploadBtnbj_Click(object sender, EventArgs e)
        {
            string extension = null;
            //得到上传文件的路径
            String my_FileName = this.InputFilebj.Value;
            string TimeName = "";
            //得到根据系统时间设置的文件名称
            if (this.InputFilebj.Value != "")
            {
                //得到上传文件的扩展名
                int dot = my_FileName.LastIndexOf(".");
                // Same extension rule as the other handlers: "Sky.JPEG" gives ".jpeg", which is
                // not in the accepted list and is rejected.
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
                            string FilePath = Server.MapPath("~/images/");//保存图片的路径
                            //保存完毕后,才可以使用图片

                            this.InputFilebj.PostedFile.SaveAs(FilePath + TimeName);
                            //上传文件的文件名，用于数据库添加保存，标记文件；
                            Session["ImageBjUrl"] = "images/" + TimeName;
                            //显示图片
                            Image2.ImageUrl = "~/images/" + TimeName;
                            Label2.Visible = true;
                    }


                }
                catch (Exception ee)
                {
                    Response.Write(ee);
                }
            }
            else
            {
                Response.Write("<script>alert('背景图片格式有误');location.href='webInfo.aspx'</script>");
            }
        }
        #endregion

        #region 背景音乐上传
        /// <summary>
        /// Music upload accepts only .mp3 or .wma. There is no preview; Label3 is shown as
        /// confirmation, and the path is stored under Session["ImageMusicUrl"].
        /// </summary>
        protected void UploadBtnmusic_Click(object sender, EventArgs e)
        {
            string extension = null;
            //得到上传文件的路径
            String my_FileName = this.InputFilemusic.Value;
            string TimeName = "";
            //得到根据系统时间设置的文件名称
            if (this.InputFilemusic.Value != "")
            {
                //得到上传文件的扩展名
                int dot = my_FileName.LastIndexOf(".");
                // A file such as "song.MP3" becomes ".mp3" and is accepted.
                extension = dot < 0 ? "" : my_FileName.Substring(dot).ToLowerInvariant();
                //根据系统时间设置文件名
                TimeName = DateTime.Now.Ticks.ToString() + extension;
            }

            //根据上传文件扩展名进行条件判断,上传相应的文件格式
            if (extension == ".mp3"||extension == ".wma")
            {
                try
                {
                    if (my_FileName != "")
                    {
                            // Audio files share the ~/images/ folder with the uploaded pictures.
                            string FilePath = Server.MapPath("~/images/");//保存图片的路径

                            this.InputFilemusic.PostedFile.SaveAs(FilePath + TimeName);
                            //上传文件的文件名，用于数据库添加保存，标记文件；
                            Session["ImageMusicUrl"] = "images/" + TimeName;
                            //显示上传文音乐
                            Label3.Visible = true;
                    }


                }
                catch (Exception ee)
                {
                    Response.Write(ee);
                }
            }
            else
            {
                Response.Write("<script>alert('背景音乐格式有误');location.href='webInfo.aspx'</script>");
            }

        }
        #endregion
        #region 网址顶部图片外链
        /// <summary>
        /// Each pair of radio handlers switches one item between its upload panel and its
        /// external-link panel, showing one panel of the pair and hiding the other. This one shows
        /// the link box for the top image.
        /// </summary>
        protected void Radiowailian_CheckedChanged(object sender, EventArgs e)
        {
            this.Panelimagestop.Visible = false;
            this.PanelImagestopurl.Visible = true;
        }

        /// <summary>
        /// Back to the upload panel for the top image.
        /// </summary>
        protected void Radiobtnsc_CheckedChanged(object sender, EventArgs e)
        {
            this.Panelimagestop.Visible = true;
            this.PanelImagestopurl.Visible = false;
        }
        #endregion
        #region 网址背景图片外链

        /// <summary>
        /// Background image: upload panel shown, link panel hidden.
        /// </summary>
        protected void Radioshangchuanbj_CheckedChanged(object sender, EventArgs e)
        {
            this.Panelbj.Visible = true;
            this.Panelbjurl.Visible = false;
        }

        protected void Radiobjwl_CheckedChanged(object sender, EventArgs e)
        {
            this.Panelbj.Visible = false;
            this.Panelbjurl.Visible = true;
        }
        #endregion
        #region 网址背景音乐外链

        /// <summary>
        /// Music: Panelmusic holds the upload control and Panelmusicbj holds the link box.
        /// </summary>
        protected void Radiomusic_CheckedChanged(object sender, EventArgs e)
        {
            this.Panelmusic.Visible = true;
            this.Panelmusicbj.Visible = false;
        }

        protected void Radiomusicurl_CheckedChanged(object sender, EventArgs e)
        {
            this.Panelmusic.Visible = false;
            this.Panelmusicbj.Visible = true;
        }
        #endregion
        #region 网址地址栏ico 上传

        /// <summary>
        /// Icon: upload panel shown, link panel hidden.
        /// </summary>
        protected void Radioico_CheckedChanged(object sender, EventArgs e)
        {
            this.PanelIco.Visible = true;
            this.PanelIcourl.Visible = false;
        }

        protected void Radioicourl_CheckedChanged(object sender, EventArgs e)
        {
            this.PanelIco.Visible = false;
            this.PanelIcourl.Visible = true;
        }


        /// <summary>
        /// Icon upload accepts only .ico; the saved path goes into Session["ImageIcoUrl"] and
        /// Image4 previews it.
        /// </summary>
        protected void UploadBtnico_Click(object sender, EventArgs e)
        {
            string extension = null;
            //得到上传文件的路径
            String my_FileName = this.InputFileico.Value;
            string TimeName = "";
            //得到根据系统时间设置的文件名称
            if (this.InputFileico.Value != "")
            {
                //得到上传文件的扩展名
                int dot = my_FileName.LastIndexOf(".");
                extension = dot < 0 ? "" : my_FileName.Substring(dot).ToLowerInvariant();
                //根据系统时间设置文件名
                TimeName = DateTime.Now.Ticks.ToString() + extension;
            }

            //根据上传文件扩展名进行条件判断,上传相应的文件格式
            if (extension == ".ico" )
            {
                try
                {
                    if (my_FileName != "")
                    {
                        string FilePath = Server.MapPath("~/images/");//保存图片的路径

                        this.InputFileico.PostedFile.SaveAs(FilePath + TimeName);
                        //上传文件的文件名，用于数据库添加保存，标记文件；
                        Session["ImageIcoUrl"] = "images/" + TimeName;
                        //显示上传ico
                        Image4.ImageUrl = "~/images/" + TimeName;
                        Label4.Visible = true;
                        
                    }
                }
                catch (Exception ee)
                {
                    Response.Write(ee);
                }
            }
            else
            {
                Response.Write("<script>alert('地址栏图标格式有误');location.href='webInfo.aspx'</script>");
            }
        }
        #endregion
    
        #region 保存
        /// <summary>
        /// Saving merges three sources into a fresh Indexs. For the background, music, top image
        /// and icon, the order is: upload radio checked with a session path, then link radio
        /// checked with non-blank text, otherwise the stored value. For example, with the link
        /// radio on but the text blank, the old bgImage is kept.
        /// </summary>
        protected void btnbc_Click(object sender, EventArgs e)
        {
            Indexs indexs = Session["indexdx"] as Indexs;
            if (indexs !=null)
            {
                Indexs indexs0 = new Indexs();
                // The id comes from the row loaded in get(), so the update targets that row.
                indexs0.id = indexs.id;
                // Title and domain are always taken from the text boxes, even when they are left
                // blank.
                indexs0.title = this.txtwebname.Text;
                //域名
                indexs0.Url = this.txtweburl.Text;
                //背景图片
                if (this.Radioshangchuanbj.Checked == true && Session["ImageBjUrl"] != null)
                {
                    indexs0.bgImage = Convert.ToString(Session["ImageBjUrl"]);
                }
                else if (this.Radiobjwl.Checked == true && this.txtwebImagesbj.Text.Trim() != "")
                {
                    // Trimmed, so stray spaces from the text box are not stored.
                    indexs0.bgImage = this.txtwebImagesbj.Text.Trim();
                }
                else {
                    // Reached when neither choice supplied a value, for example upload selected
                    // but nothing uploaded yet in this session.
                    indexs0.bgImage = indexs.bgImage;
                }

                //背景音乐
                if (this.Radiomusic.Checked == true && Session["ImageMusicUrl"] != null)
                    {
                        indexs0.bgMusic = Convert.ToString(Session["ImageMusicUrl"]);
                    }
                else if (this.Radiomusicurl.Checked == true && this.txtwebmusic.Text.Trim() != "")
                    {
                        indexs0.bgMusic = this.txtwebmusic.Text.Trim();
                    }
                else {
                         indexs0.bgMusic = indexs.bgMusic;
                    }
                //顶部图片
                if (this.Radiobtnsc.Checked == true && Session["ImageTopUrl"] != null)
                    { 
                        indexs0.bgTop = Convert.ToString(Session["ImageTopUrl"]);
                    }
                else if (this.Radiowailian.Checked == true && this.txtwebImagestop.Text.Trim() != "")
                    {
                        indexs0.bgTop = this.txtwebImagestop.Text.Trim();
                    }
                else {
                    indexs0.bgTop = indexs.bgTop;
                   }

                //ico
                if (this.Radioico.Checked == true && Session["ImageIcoUrl"] != null)
                    {
                        indexs0.ico = Convert.ToString(Session["ImageIcoUrl"]);
                    }
                else if (this.Radioicourl.Checked == true && this.txtwebico.Text.Trim() != "")
                    {
                        indexs0.ico = this.txtwebico.Text.Trim();
                    }
                else {
                    indexs0.ico = indexs.ico;
                    }
                //备案
                indexs0.icp = this.txtwebbeian.Text;
                //网站关键字
                indexs0.keys = this.txtwebkey.Text;
                //描述
                indexs0.remark = this.txtwebconter.Text;
                //是否可见
                indexs0.visble = indexs.visble;
                //网站公告
                indexs0.cause = indexs.cause;
                // visble and cause are not on this form, so they were copied from the loaded row
                // above rather than left empty before this update.
                int row = IndexManager.update(indexs0);
                //判断是否修改成功
                if (row > 0)
                {
                    //提示修改成功
                    Response.Write("<script>alert('修改成功');location.href='right.aspx'</script>");
                }
                else
                {
                    // A row count of 0 sends the user back to this page to try again.
                    Response.Write("<script>alert('修改失败,请稍后再试');location.href='WebInfo.aspx'</script>");
                }
            }
            else
            {
                // No stored row means get() has not run in this session or the session has
                // expired, so the user is sent to log in again.
                Response.Write("<script>alert('登录超时,请重新登录');location.href='index.aspx?url=WebInfo.aspx'</script>");
            }
        }
        #endregion
        #endregion
    }
}
