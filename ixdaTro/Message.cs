/*
 * Holds one message record as five get-and-set properties over private fields, with no validation;
 * the strings default to null and MID to 0 until assigned.
 */
namespace ixdaTro
{
    public class Message
    {
        private int _MID;
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }
        private string _MName;
        public string MName
        {
            get { return _MName; }
            set { _MName = value; }
        }
        private string _MConter;
        public string MConter
        {
            get { return _MConter; }
            set { _MConter = value; }
        }
        private string _MEmail;
        public string MEmail
        {
            get { return _MEmail; }
            set { _MEmail = value; }
        }
        /// <summary>
        /// Independent of MConter; setting one never changes the other.
        /// </summary>
        private string _RConter;
        public string RConter
        {
            get { return _RConter; }
            set { _RConter = value; }
        }
    }
}
