/*
 * Reads, adds, answers and removes entries in the Message table through OleDbHelper. select copies
 * every row into a Message list. insert and update build SQL text with each string run through
 * Quote. update and delete pick the row by its integer MID. Each method uses a fresh helper, so
 * calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixdaTro;
using System.Data;

namespace sydeZa
{
    public class MessageService
    {
        public static IList<Message> select()
        {
           OleDbHelper oleDbhelper = new OleDbHelper();
            IList<Message> list=new List<Message>();
            string sql = "select * from Message";
           DataTable dt= oleDbhelper.ExecuteQuery(sql);
           foreach (DataRow row in dt.Rows)
           {
               Message mes = new Message();
               mes.MID = Convert.ToInt32(row["MID"]);
               mes.MName = Convert.ToString(row["MName"]);
               mes.MEmail = Convert.ToString(row["MEmail"]);
               mes.MConter= Convert.ToString(row["MConter"]);
               mes.RConter = Convert.ToString(row["RConter"]);
               list.Add(mes);
           }
            return list;
        }

        public static int insert(Message m)
        {
           OleDbHelper oleDbhelper = new OleDbHelper();
           // MID is left out of the column list. A null field is stored as '' because Quote
           // returns null and concatenation treats it as empty.
           string sql = "insert into Message(MName,MConter,MEmail,RConter) values('" + Quote(m.MName) + "','" + Quote(m.MConter) + "','" + Quote(m.MEmail) + "','" + Quote(m.RConter) + "')";
            return oleDbhelper.ExecuteSql(sql);      
        }


        public static int update(int MID, string RConter)
        {
            OleDbHelper oleDbhelper = new OleDbHelper();
            // Only the reply text changes; name, email and message text stay as stored.
            string sql = "update Message set RConter='" + Quote(RConter) + "' where MID=" + MID;
            return oleDbhelper.ExecuteSql(sql);
        }


        public static int delete(int MID)
        {
            OleDbHelper oleDbhelper = new OleDbHelper();
           // If no row has this MID, the statement matches nothing and no row is removed.
           string sql="delete from Message where MID="+MID;
            return oleDbhelper.ExecuteSql(sql);
        }

        /// <summary>
        /// Doubles single quotes so an apostrophe in user text cannot end the SQL literal early.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
