/*
 * Forwards user listing, lookup, update and login to UserService unchanged and returns its
 * results, keeping no state.
 */
using System;
using System.Collections.Generic;
using ixdaTro;
using sydeZa;

namespace selvaZa
{
    public class UserManager
    {
        public static IList<Users> select()
        {
            return UserService.select();
        }
        public static int update(Users user)
        {
            return UserService.update(user);
        }
        /// <summary>
        /// Credentials go to UserService.login as given; no check happens here.
        /// </summary>
        public static IList<Users> login(String id,String pass)
        {
            return UserService.login(id,pass);
        }
        public static IList<Users> select(int id)
        {
            return UserService.select(id);
        }
    }
}
