/*
 * Reads and writes rows of the Blog table through OleDbHelper by building SQL text and passing it
 * to ExecuteQuery or ExecuteSql. Each method creates its own helper, so calls share no state and
 * can run in any order. The read methods turn each returned DataRow into a new Blog by copying the
 * same seven columns, and return the Blogs in the order the table gives them. Text values pass
 * through Quote before they are spliced in, while integer values are appended as their decimal
 * digits.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ixdaTro;

namespace sydeZa
{
    public class BlogService
    {
        /// <summary>
        /// Returns every blog whose TID equals the argument; when nothing matches, the list is
        /// empty rather than null.
        /// </summary>
        public static IList<Blog> select(int TID)
        {
            OleDbHelper helper = new OleDbHelper();
            IList<Blog> ls = new List<Blog>();
            // The trailing + "" adds nothing: the int is appended as digits, so TID 7 gives
            // "select * from Blog where TID=7".
            String sql = "select * from Blog where TID=" + TID + "";
            DataTable table = helper.ExecuteQuery(sql);
            foreach (DataRow row in table.Rows)
            {
                Blog blog = new Blog();
                // Convert.ToString turns a DBNull column into an empty string, but Convert.ToInt32
                // throws InvalidCastException on DBNull, so one row with a null BID or TID makes
                // the whole call fail.
                blog.BID = Convert.ToInt32(row["BID"]);
                blog.Btitle = Convert.ToString(row["Btitle"]);
                blog.Bauthor = Convert.ToString(row["Bauthor"]);
                blog.Bconter = Convert.ToString(row["Bconter"]);
                blog.Burl = Convert.ToString(row["Burl"]);
                blog.Bimage = Convert.ToString(row["Bimage"]);
                blog.TID = Convert.ToInt32(row["TID"]);
                ls.Add(blog);
            }
            return ls;
        }
        /// <summary>
        /// Returns the blogs whose BID equals the argument, built the same way as in get below, or
        /// an empty list when none match.
        /// </summary>
        public static IList<Blog> id(int BID) {
            OleDbHelper helper = new OleDbHelper();
            IList<Blog> ls = new List<Blog>();
            String sql = "select * from Blog where BID=" + BID + "";
            DataTable table = helper.ExecuteQuery(sql);
            foreach (DataRow row in table.Rows)
            {
                Blog blog = new Blog();
                blog.BID = Convert.ToInt32(row["BID"]);
                blog.Btitle = Convert.ToString(row["Btitle"]);
                blog.Bauthor = Convert.ToString(row["Bauthor"]);
                blog.Bconter = Convert.ToString(row["Bconter"]);
                blog.Burl = Convert.ToString(row["Burl"]);
                blog.Bimage = Convert.ToString(row["Bimage"]);
                blog.TID = Convert.ToInt32(row["TID"]);
                ls.Add(blog);
            }
            return ls;
        }
        /// <summary>
        /// Loads the whole table with no filter, so the list grows with every stored row.
        /// </summary>
        public static IList<Blog> select()
        {
            OleDbHelper helper = new OleDbHelper();
            IList<Blog> ls = new List<Blog>();
            String sql = "select * from Blog";
            DataTable table = helper.ExecuteQuery(sql);
            foreach (DataRow row in table.Rows)
            {
                Blog blog = new Blog();
                blog.BID = Convert.ToInt32(row["BID"]);
                blog.Btitle = Convert.ToString(row["Btitle"]);
                blog.Bauthor = Convert.ToString(row["Bauthor"]);
                blog.Bconter = Convert.ToString(row["Bconter"]);
                blog.Burl = Convert.ToString(row["Burl"]);
                blog.Bimage = Convert.ToString(row["Bimage"]);
                blog.TID = Convert.ToInt32(row["TID"]);
                ls.Add(blog);
            }
            return ls;
        }

        /// <summary>
        /// Doubles each apostrophe so a value stays inside its single-quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien. A null value becomes an empty string, so a null field is
        /// stored as empty text rather than as NULL.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //添加
        public static int insert(Blog blog) { 
            OleDbHelper helper=new OleDbHelper();
            // BID is not in the column list, so the database supplies it and the Blog's own BID is
            // ignored.
            string strsql = "insert into Blog(Btitle,Bauthor,Bconter,Burl,Bimage,TID) values('" + Quote(blog.Btitle) + "','" + Quote(blog.Bauthor) + "','" + Quote(blog.Bconter) + "','" + Quote(blog.Burl) + "','" + Quote(blog.Bimage) + "','" + blog.TID + "')";
            return helper.ExecuteSql(strsql);
        }

        //更新
        public static int update(Blog blog)
        {
            OleDbHelper helper=new OleDbHelper();
            // Only the row whose BID matches blog.BID changes, so a Blog that was never loaded or
            // stored (BID still 0) will likely match no row and the call returns 0.
            string strsql = "update Blog set Btitle='" + Quote(blog.Btitle) + "',Bauthor='" + Quote(blog.Bauthor) + "',Bconter='" + Quote(blog.Bconter) + "',Burl='" + Quote(blog.Burl) + "',Bimage='" + Quote(blog.Bimage) + "',TID=" + blog.TID + " where BID=" + blog.BID;
            return helper.ExecuteSql(strsql);
        }

        //删除
        public static int delete(int BID)
        {
            OleDbHelper helper = new OleDbHelper();
            // Removes every row with this BID and returns whatever ExecuteSql reports.
            String sql = "delete from Blog where BID=" + BID;
            return helper.ExecuteSql(sql);
        }
        public static IList<Blog> get(int BID)
        {
            OleDbHelper helper = new OleDbHelper();
            IList<Blog> ls = new List<Blog>();
            String sql = "select * from Blog where BID=" + BID + "";
            DataTable table = helper.ExecuteQuery(sql);
            foreach (DataRow row in table.Rows)
            {
                Blog blog = new Blog();

                blog.BID = Convert.ToInt32(row["BID"]);
                blog.Btitle = Convert.ToString(row["Btitle"]);
                blog.Bauthor = Convert.ToString(row["Bauthor"]);
                blog.Bconter = Convert.ToString(row["Bconter"]);
                blog.Burl = Convert.ToString(row["Burl"]);
                blog.Bimage = Convert.ToString(row["Bimage"]);
                blog.TID = Convert.ToInt32(row["TID"]);
                ls.Add(blog);
            }
            return ls;
       }
        public static IList<Blog> select(string Btitle)
        {
            OleDbHelper helper = new OleDbHelper();
            IList<Blog> ls = new List<Blog>();
            // Matches the whole title exactly rather than a substring. Quote keeps an apostrophe
            // in the title from ending the literal early.
            String sql = "select * from Blog where Btitle='" + Quote(Btitle) + "'";
            DataTable table = helper.ExecuteQuery(sql);
            foreach (DataRow row in table.Rows)
            {
                Blog blog = new Blog();
                blog.BID = Convert.ToInt32(row["BID"]);
                blog.Btitle = Convert.ToString(row["Btitle"]);
                blog.Bauthor = Convert.ToString(row["Bauthor"]);
                blog.Bconter = Convert.ToString(row["Bconter"]);
                blog.Burl = Convert.ToString(row["Burl"]);
                blog.Bimage = Convert.ToString(row["Bimage"]);
                blog.TID = Convert.ToInt32(row["TID"]);
                ls.Add(blog);
            }
            return ls;
        }
    }
}
