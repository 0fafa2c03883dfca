/*
 * Forwards message listing, insertion, update and deletion straight to MessageService, returning
 * its results unchanged and keeping no state.
 */
using System;
using System.Collections.Generic;
using ixdaTro;
using sydeZa;
namespace selvaZa
{
    public class MessageManager
    {
        public static IList<Message> select()
        {
            return MessageService.select();
        }
        public static int insert(Message m)
        {
            return MessageService.insert(m);
        }
        /// <summary>
        /// Takes just MID and the RConter string rather than a Message object.
        /// </summary>
        public static int update(int MID, String RConter)
        {
            return MessageService.update(MID, RConter);
        }
        public static int delete(int MID)
        {
            return MessageService.delete(MID);
        }
    }
}
