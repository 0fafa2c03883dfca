/*
 * Holds one blog record as mutable properties, each a plain get and set over its own private field
 * with no validation, so any value, including a null string, is kept as given and read back
 * unchanged.
 */
namespace ixdaTro
{
    public class Blog
    {
        /// <summary>
        /// Defaults to 0 until set, since the class has no constructor that assigns it.
        /// </summary>
        private int _BID;
        public int BID
        {
            get { return _BID; }
            set { _BID = value; }
        }
        private string _Btitle;
        public string Btitle
        {
            get { return _Btitle; }
            set { _Btitle = value; }
        }
        private string _Bauthor;
        public string Bauthor
        {
            get { return _Bauthor; }
            set { _Bauthor = value; }
        }
        private string _Bconter;
        public string Bconter
        {
            get { return _Bconter; }
            set { _Bconter = value; }
        }
        private string _Burl;
        public string Burl
        {
            get { return _Burl; }
            set { _Burl = value; }
        }
        private string _Bimage;
        public string Bimage
        {
            get { return _Bimage; }
            set { _Bimage = value; }
        }
        private int _TID;
        public int TID
        {
            get { return _TID; }
            set { _TID = value; }
        }
    }
}
