/*
 * Holds an integer ID and two strings, DName and DUrl, as a plain mutable record; each property
 * reads and writes its backing field directly, with no checks on null or empty values.
 */
namespace ixdaTro
{
    public class DaoHang
    {
        /// <summary>
        /// Stays zero until ID is set, since no constructor here assigns it.
        /// </summary>
        private int id;
 
        private string dName;
 
        private string dUrl;
 
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
 
        public string DName
        {
            get
            {
                return this.dName;
            }
            set
            {
                this.dName = value;
            }
        }
 
        public string DUrl
        {
            get
            {
                return this.dUrl;
            }
            set
            {
                this.dUrl = value;
            }
        }
    }
}
