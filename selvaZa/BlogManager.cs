/*
 * Static methods forward each call and its arguments unchanged to the same-named BlogService
 * method and return its result as is, keeping no state.
 */
using System.Collections.Generic;
using sydeZa;
using ixdaTro;
namespace selvaZa
{
    public class BlogManager
    {
        public static IList<Blog> id(int BID)
        {
            return BlogService.id(BID);
        }
        /// <summary>
        /// The three select overloads are picked at compile time by argument type: int, string or
        /// none.
        /// </summary>
        public static IList<Blog> select(int TID)
        {
            return BlogService.select(TID);
        }
        public static int insert(Blog blog)
        {
            return BlogService.insert(blog);
        }
        public static int update(Blog blog)
        {
            return BlogService.update(blog);
        }
        public static int delete(int BID)
        {
            return BlogService.delete(BID);
        }
        /// <summary>
        /// Same BID parameter as id, but routed to BlogService.get instead.
        /// </summary>
        public static IList<Blog> get(int BID)
        {
            return BlogService.get(BID);
        }
        public static IList<Blog> select()
        {
            return BlogService.select();
        }
        public static IList<Blog> select(string Btitle)
        {
            return BlogService.select(Btitle);
        }
    }
}
