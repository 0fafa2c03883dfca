/*
 * Passes index reads and updates straight to IndexService and returns its result unchanged, with
 * no checks or state.
 */
using System.Collections.Generic;
using ixdaTro;
using sydeZa;
namespace selvaZa
{
    public class IndexManager 
    {
        public static IList<Indexs> select()
        {
            return IndexService.select();
        }
        public static int update(Indexs i)
        {
            return IndexService.update(i);
        }
    }
}
