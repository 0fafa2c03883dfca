/*
 * Reads and rewrites rows of the Indexs table through OleDbHelper. select runs a full-table query
 * and copies every row, column by column, into a new Indexs list. update builds one UPDATE
 * statement from an Indexs object, passing each text value through Quote, and picks the row by its
 * integer id. Each call makes its own helper, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixdaTro;
using System.Data;

namespace sydeZa
{
    public class IndexService
    {
        public static IList<Indexs> select()
        {
            OleDbHelper oleDbhelper = new OleDbHelper();
            IList<Indexs> list = new List<Indexs>();
            string sql = "select * from Indexs";
              DataTable dt=  oleDbhelper.ExecuteQuery(sql);
              // An empty table gives an empty list, not null.
              foreach (DataRow row in dt.Rows)
              {
                  Indexs indexs = new Indexs();
                  indexs.id = Convert.ToInt32(row["Id"]);
                  // Convert.ToString turns a DBNull column into an empty string, so missing text
                  // comes back as "" rather than null.
                  indexs.title = Convert.ToString(row["Title"]);
                  indexs.Url = Convert.ToString(row["Url"]);
                  indexs.bgImage = Convert.ToString(row["BGImage"]);
                  indexs.bgMusic = Convert.ToString(row["BGMusic"]);
                  indexs.bgTop = Convert.ToString(row["BGTop"]);
                  indexs.icp = Convert.ToString(row["Icp"]);
                  indexs.keys = Convert.ToString(row["Keys"]);
                  indexs.remark = Convert.ToString(row["Remark"]);
                  indexs.visble = Convert.ToString(row["Visble"]);
                  indexs.ico = Convert.ToString(row["Ico"]);
                  indexs.cause = Convert.ToString(row["Cause"]);
                  list.Add(indexs);
              }
              return list;
        }


        public static int update(Indexs indexs)
        {
            OleDbHelper oleDbhelper = new OleDbHelper();
            // Every column but Id is overwritten. A null field is written as '' because Quote
            // returns null and string concatenation treats null as empty. Id goes in unquoted
            // because it is an int.
            string sql = "update Indexs set Title='" + Quote(indexs.title) + "',Url='" + Quote(indexs.Url) + "',BGImage='" + Quote(indexs.bgImage) + "',BGMUsic='" + Quote(indexs.bgMusic) + "',BGTop='" + Quote(indexs.bgTop) + "',Icp='" + Quote(indexs.icp) + "',Keys='" + Quote(indexs.keys) + "',Remark='" + Quote(indexs.remark) + "',Ico='" + Quote(indexs.ico) + "',Visble='" + Quote(indexs.visble) + "',Cause='" + Quote(indexs.cause) + "'"+"  where Id="+indexs.id;
            return oleDbhelper.ExecuteSql(sql); 
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its '...' literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
