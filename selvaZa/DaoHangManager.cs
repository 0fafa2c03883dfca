using System.Collections.Generic;
using ixdaTro;
using sydeZa;

namespace selvaZa
{
    /// <summary>
    /// Static pass-through facade: every method forwards straight to DaoHangService and returns its
    /// result unchanged, adding no validation or caching.
    /// </summary>
    public class DaoHangManager
    {

        public static IList<DaoHang> get()
        {
            return DaoHangService.get();
        }

        public static int update(DaoHang hang)
        {
            return DaoHangService.update(hang);
        }

        public static int del(int ID)
        {
            return DaoHangService.del(ID);
        }

        public static int add(DaoHang hang)
        {
            return DaoHangService.add(hang);
        }
    }
}
