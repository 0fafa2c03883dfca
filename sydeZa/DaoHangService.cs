/*
 * Reads, adds, changes and deletes rows of the DaoHang table through OleDbHelper, with each method
 * creating its own helper and building its SQL as text. Text fields pass through Escape before
 * they go into quoted literals, while integer IDs are appended directly.
 */
using System.Collections.Generic;
using System.Data;
using ixdaTro;

namespace sydeZa
{
   public class DaoHangService
    {
         #region 查询所有导航菜单
       public static IList<DaoHang> get()
        {
            OleDbHelper oleDB = new OleDbHelper();
            IList<DaoHang> hangs = new List<DaoHang>();
            // Rows come back sorted by ID, so the list keeps that order; an empty table gives an
            // empty list.
            string sql = "select * from DaoHang order by ID";
            DataTable dt = oleDB.ExecuteQuery(sql);

            foreach (DataRow row in dt.Rows)
            {
                DaoHang hang = new DaoHang();
                hang.ID = System.Convert.ToInt32(row["ID"]);
                hang.DName = System.Convert.ToString(row["DName"]);
                hang.DUrl = System.Convert.ToString(row["DUrl"]);

                hangs.Add(hang);
            }
            return hangs;
        }
        #endregion

       #region 添加
       public static int add(DaoHang hang)
       {
           OleDbHelper oleDB = new OleDbHelper();

           // A null DName or DUrl stays null after Escape and concatenates as an empty string, so
           // it is stored as ''.
           string sql = "insert into DaoHang(DName,DUrl) values('"
               + Escape(hang.DName) + "','"
               + Escape(hang.DUrl) + "')";
           return oleDB.ExecuteSql(sql);
       }
       #endregion

       #region 修改
       public static int update(DaoHang hang)
       {
           OleDbHelper oleDB = new OleDbHelper();

           // Only the row whose ID equals hang.ID is changed.
           string sql = "update DaoHang set DName='" + Escape(hang.DName) + "',DUrl='" + Escape(hang.DUrl) + "' where ID=" + hang.ID + "";
           return oleDB.ExecuteSql(sql);
       }
       #endregion

       #region 删除
       public static int del(int ID)
       {
           OleDbHelper oleDB = new OleDbHelper();
           string sql = "delete from DaoHang where ID=" + ID;
           return oleDB.ExecuteSql(sql);
       }
       #endregion

       private static string Escape(string value)
       {
           // Doubles each single quote so it stays inside the quoted SQL literal; for example,
           // O'Neil becomes O''Neil.
           return value == null ? null : value.Replace("'", "''");
       }
    }
}
