/*
 * Lists every file under ~/myflie in a sortable, pageable grid and deletes the checked ones.
 * GetFiles walks the folder tree and appends each file's page-relative URL to the File_List
 * string. FileDataTable splits that string into rows holding path, name, size and write time.
 * BindGrid sorts the table by the column and direction held in the grid's Attributes before
 * binding. Every handler that changes paging, sort state or files rebinds afterwards, because the
 * table is rebuilt from disk on each bind.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

namespace zenvano.admin
{
    public partial class File : System.Web.UI.Page
    {
        /// <summary>
        /// 全局变量用于存放图片路径
        /// </summary>
        protected string File_List = "";
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Binds on the first request. On postbacks this block runs only when the session has
            // no user, and then Response.End stops the page after the login script, so postback
            // binding is left to the event handlers.
            if (!IsPostBack || Session["user"] == null)
            {
                if (Session["user"] == null)
                {
                    Response.Write("<script>alert('登录超时,请重新登录');location.href='index.aspx?url=File.aspx'</script>");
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
                //开启排序
                gridFileList.Attributes.Add("SortExpression", "FileLastWriteTime");
                // Default order is newest first. BindGrid reads these attributes back, and
                // gridFileList_Sorting compares against them.
                gridFileList.Attributes.Add("SortDirection", "DESC");
                BindGrid();
            }
        }
        /// <summary>
        /// 判断文件类型
        /// </summary>
        /// <param name="type">文件扩展名</param>
        /// <returns>bool类型：所有格式均返回true</returns>
        public bool checkFileType(String type)
        {
            // Accepts every extension, so every file found is listed.
            return true;
        }
        public void GetFiles(string ObjDirPath)
        {
            //获取指定文件夹下所有的子文件夹和文件对象
            DirectoryInfo d = new DirectoryInfo(ObjDirPath);
            FileSystemInfo[] fsinfos = d.GetFileSystemInfos();
            for (int i = 0; i < fsinfos.Length; i++)
            {
                if (fsinfos[i] is DirectoryInfo)     //判断是否文件夹  
                {
                    // Files in subfolders are appended to the same File_List.
                    GetFiles(fsinfos[i].FullName);//递归调用
                }
                else
                {
                    if (checkFileType(fsinfos[i].Extension))//判断文件扩展名是否合法
                    {
                        String FilePath = fsinfos[i].FullName;
                        // Keeps the path from the last "myflie" folder onward, so
                        // "D:\site\myflie\docs\a.txt" becomes "myflie\docs\a.txt".
                        FilePath = FilePath.Substring(FilePath.LastIndexOf("myflie" + Path.DirectorySeparatorChar));
                        // The result is "../myflie/docs/a.txt"; the "../" climbs out of the admin
                        // folder so the link works from this page.
                        FilePath = "../" + FilePath.Replace(Path.DirectorySeparatorChar, '/');  //将目录分隔符替换为"/“
                        //将每一个文件源路径记录下来
                        File_List = File_List + FilePath + "|";
                    }
                }
            }
        }

        /// <summary>
        /// 将GetFiles（）方法得出的数据解析赋值到DataTable数据集合里
        /// </summary>
        /// <returns>DataTable数据集合</returns>
        public DataTable FileDataTable()
        {
            //调用GetFiles（）方法
            GetFiles(Server.MapPath("~/myflie/"));
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("FilePath", typeof(string)));
            dt.Columns.Add(new DataColumn("FileName", typeof(string)));
            dt.Columns.Add(new DataColumn("FileLength", typeof(string)));
            // Typed as DateTime so that sorting on this column is chronological, not textual.
            dt.Columns.Add(new DataColumn("FileLastWriteTime", typeof(DateTime)));

            // The trailing "|" leaves an empty last element, which the Trim check skips; an empty
            // folder yields a table with no rows.
            string[] temp = File_List.Split('|');
            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i].Trim() != "")
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = temp[i];
                    dr[1] = System.IO.Path.GetFileName(temp[i]);
                    // MapPath resolves the "../" URL against this page's folder, landing back on
                    // the file inside ~/myflie.
                    FileInfo f = new FileInfo(Server.MapPath(temp[i]));
                    // Integer division by 1000, so 1500 bytes shows "1KB" and anything under 1000
                    // bytes shows "0KB".
                    dr[2] = Convert.ToString(f.Length / 1000) + "KB";
                    dr[3] = f.LastWriteTime;
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// 绑定数据到GridView控件
        /// </summary>
        private void BindGrid()
        {    //从DataTable里获取指定排序处理
            DataTable dt = FileDataTable();
            string sortDirection = gridFileList.Attributes["SortDirection"];
            string sortName = gridFileList.Attributes["SortExpression"];
            // Builds a sort string such as "FileLastWriteTime DESC". The grid binds through the
            // table's DefaultView, so this order is what the rows show.
            dt.DefaultView.Sort = string.Format("{0} {1}", sortName, sortDirection);
            gridFileList.DataSource = dt;
            gridFileList.DataBind();
        }
        /// <summary>
        /// 跳转到文件上传页面
        /// </summary>
        protected void btnAdd_Click(object sender, System.EventArgs e)
        {
            Response.Redirect("Fileadd.aspx");
        }

        /// <summary>
        /// 在删除文件时遍历文件列表的第一列并获取被选定项
        /// </summary>
        protected void btnDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                FileInfo fi;
                // Only rows on the grid's current page are examined, so checked boxes apply to the
                // visible page.
                for (int i = 0; i < gridFileList.Rows.Count; i++)
                {
                    GridViewRow gr = gridFileList.Rows[i];
                    if (((CheckBox)gr.FindControl("chkDel")).Checked)
                    {
                        HyperLink hyFile = (HyperLink)gridFileList.Rows[i].FindControl("HyperLink1");
                        // The link holds the "../myflie/..." URL from FileDataTable, and MapPath
                        // turns it back into the disk path.
                        fi = new FileInfo(Request.MapPath(hyFile.NavigateUrl));
                        if (fi.Exists)
                        {
                            fi.Delete();
                        }
                    }
                }
            }
            catch
            {
                // Any exception stops the remaining deletions; files already deleted stay deleted,
                // and the grid is rebound anyway.
                Response.Write("<script>alert('删除失败')</script>");
            }
            BindGrid();//删除后刷新GridView列表
        }

        /// <summary>
        /// GridView的内置方法"RowDataBound"用于行绑定，使文件链接在新窗口中打开。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void gridFileList_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            // Limiting this to data rows keeps FindControl from running on header, footer and
            // pager rows.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                HyperLink fileLink = (HyperLink)e.Row.FindControl("HyperLink1");
                fileLink.Attributes.Add("target", "_blank");
            }
        }
        /// <summary>
        /// 页码变化时
        /// </summary>
        protected void gridFileList_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // Nothing is cached between requests, so the new page index shows only after the table
            // is rebuilt and rebound.
            gridFileList.PageIndex = e.NewPageIndex;
            BindGrid();
        }

        /// <summary>
        /// 列头排序
        /// </summary>
        protected void gridFileList_Sorting(object sender, GridViewSortEventArgs e)
        {
            //获取列名
            string newSortName = e.SortExpression;
            //默认是升序
            string newSortDirection = "ASC";
            //在这里直接进行比较时因为当初在Page_Load（）事件中初始化页面列头排序属性时给的值
            //这里之所以不进行其他判断是因为方便
            if (newSortName == gridFileList.Attributes["SortExpression"])
            {
                // Clicking the current sort column flips its direction: "ASC" becomes "DESC", and
                // anything else becomes "ASC". The default newest-first list therefore turns
                // oldest-first on the first click of its column, while any other column starts
                // ascending.
                newSortDirection = gridFileList.Attributes["SortDirection"] == newSortDirection ? "DESC" : "ASC";
            }
            gridFileList.Attributes["SortExpression"] = newSortName;
            gridFileList.Attributes["SortDirection"] = newSortDirection;
            BindGrid();
        }
    }
}
