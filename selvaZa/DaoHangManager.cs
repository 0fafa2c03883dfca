using System.Collections.Generic;
using ixdaTro;
using sydeZa;

namespace selvaZa
{
    /// <summary>
    /// Static pass-through facade: every method forwards straight to DaoHangSerive and returns its
    /// result unchanged, adding no validation or caching.
    /// </summary>
    public class DaoHangManager
    {

        public static IList<DaoHang> get()
        {
            return DaoHangSerive.get();
        }

        public static int update(DaoHang hang)
        {
            return DaoHangSerive.update(hang);
        }

        public static int del(int ID)
        {
            return DaoHangSerive.del(ID);
        }

        public static int add(DaoHang hang)
        {
            return DaoHangSerive.add(hang);
        }
    }
}
