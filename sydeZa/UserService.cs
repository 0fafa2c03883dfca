/*
 * Reads and writes rows of the Users table through OleDbHelper, mapping each DataRow column by
 * name onto a Users object. The three read methods build SQL text, run it with ExecuteQuery and
 * copy the same twelve columns into a new list, while update builds one UPDATE statement and
 * passes it to ExecuteSql. Every string value placed inside quotes in the SQL goes through Quote
 * first. Each call creates its own OleDbHelper, so the methods share no state and need no call
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixdaTro;
using System.Data;

namespace sydeZa
{
    public class UserService
    {
        /// <summary>
        /// Returns every row of the table. An empty table gives an empty list, not null.
        /// Convert.ToInt32 throws on a null UID, while Convert.ToString turns null text columns
        /// into empty strings.
        /// </summary>
        public static IList<Users> select()
        {
            OleDbHelper help = new OleDbHelper();
            IList<Users> li = new List<Users>();
            String sql = "select * from Users";
            DataTable dt = help.ExecuteQuery(sql);
            foreach (DataRow d in dt.Rows)
            {
                Users user = new Users();
                user.UID = Convert.ToInt32(d["UID"]);
                user.UNID = Convert.ToString(d["UNID"]);
                user.UName = Convert.ToString(d["UName"]);
                user.UPass = Convert.ToString(d["UPass"]);
                user.USex = Convert.ToString(d["USex"]);
                user.UQQ = Convert.ToString(d["UQQ"]);
                user.UMsn = Convert.ToString(d["UMsn"]);
                user.UEmail = Convert.ToString(d["UEmail"]);
                user.UUrl = Convert.ToString(d["UUrl"]);
                user.UHobby = Convert.ToString(d["UHobby"]);
                user.UImage = Convert.ToString(d["UImage"]);
                user.URemark = Convert.ToString(d["URemark"]);
                li.Add(user);
            }
            return li;
        }
        /// <summary>
        /// The id is an int, so it is appended as digits without quotes. The list holds every row
        /// whose UID matches and is empty when none does.
        /// </summary>
        public static IList<Users> select(int id)
        {
            OleDbHelper help = new OleDbHelper();
            IList<Users> li = new List<Users>();
            String sql = "select * from Users where UID="+id;
            DataTable dt = help.ExecuteQuery(sql);
            foreach (DataRow d in dt.Rows)
            {
                Users user = new Users();
                user.UID = Convert.ToInt32(d["UID"]);
                user.UNID = Convert.ToString(d["UNID"]);
                user.UName = Convert.ToString(d["UName"]);
                user.UPass = Convert.ToString(d["UPass"]);
                user.USex = Convert.ToString(d["USex"]);
                user.UQQ = Convert.ToString(d["UQQ"]);
                user.UMsn = Convert.ToString(d["UMsn"]);
                user.UEmail = Convert.ToString(d["UEmail"]);
                user.UUrl = Convert.ToString(d["UUrl"]);
                user.UHobby = Convert.ToString(d["UHobby"]);
                user.UImage= Convert.ToString(d["UImage"]);
                user.URemark = Convert.ToString(d["URemark"]);
                li.Add(user);
            }
            return li;
        }

        /// <summary>
        /// Overwrites every column except UID from the given object, picking the row by UID. A null
        /// property comes back from Quote as null, and string concatenation treats null as empty,
        /// so that column is set to ''. The method returns whatever ExecuteSql returns.
        /// </summary>
        public static int update(Users user)
        {
            OleDbHelper help = new OleDbHelper();
            String sql = "update Users set UNID='" + Quote(user.UNID) + "',UName='" + Quote(user.UName) + "',UPass='" + Quote(user.UPass) + "',USex='" + Quote(user.USex) + "',UEmail='" + Quote(user.UEmail) + "',UQQ='" + Quote(user.UQQ) + "',UMsn='" + Quote(user.UMsn) + "',UUrl='" + Quote(user.UUrl) + "',UHobby='" + Quote(user.UHobby) + "',URemark='" + Quote(user.URemark) + "',UImage='" + Quote(user.UImage) + "' where UID=" + user.UID + "";

            return help.ExecuteSql(sql);
        }
        /// <summary>
        /// Matches rows where both UNID and UPass equal the given text exactly. When no row
        /// matches, the list is empty rather than null, so callers check the count.
        /// </summary>
        public static IList<Users> login(string id,string pass)
        {
            OleDbHelper help = new OleDbHelper();
            IList<Users> li = new List<Users>();
            String sql = "select * from Users where UNID='" + Quote(id) + "' and UPass='" + Quote(pass) + "'";
            DataTable dt = help.ExecuteQuery(sql);
            foreach (DataRow d in dt.Rows)
            {
                Users user = new Users();
                user.UID = Convert.ToInt32(d["UID"]);
                user.UNID = Convert.ToString(d["UNID"]);
                user.UName = Convert.ToString(d["UName"]);
                user.UPass = Convert.ToString(d["UPass"]);
                user.USex = Convert.ToString(d["USex"]);
                user.UEmail = Convert.ToString(d["UEmail"]);
                user.UQQ = Convert.ToString(d["UQQ"]);
                user.UMsn = Convert.ToString(d["UMsn"]);
                user.UUrl = Convert.ToString(d["UUrl"]);
                user.UHobby = Convert.ToString(d["UHobby"]);
                user.URemark = Convert.ToString(d["URemark"]);
                user.UImage = Convert.ToString(d["UImage"]);
                li.Add(user);
            }
            return li;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, for example
        /// it's becomes it''s. A null value is returned unchanged.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
