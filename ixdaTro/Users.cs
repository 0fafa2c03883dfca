/*
 * Stores one user record as mutable properties, each reading and writing its own private field
 * directly. Nothing is checked or transformed on assignment, so empty, null or malformed strings
 * are kept exactly as given, and UID stays 0 until set.
 */
namespace ixdaTro
{
    public class Users
    {
        /// <summary>
        /// An int key, unlike UNID beside it, which is an unrestricted string; the class does not
        /// keep the two in step.
        /// </summary>
        private int _UID;
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        private string _UNID;
        public string UNID
        {
            get { return _UNID; }
            set { _UNID = value; }
        }
        private string _UName;
        public string UName
        {
            get { return _UName; }
            set { _UName = value; }
        }
        /// <summary>
        /// Returned exactly as assigned; the class does not transform the value.
        /// </summary>
        private string _UPass;
        public string UPass
        {
            get { return _UPass; }
            set { _UPass = value; }
        }
        /// <summary>
        /// A free string, so the class enforces no set of allowed values.
        /// </summary>
        private string _USex;
        public string USex
        {
            get { return _USex; }
            set { _USex = value; }
        }
        private string _UEmail;
        public string UEmail
        {
            get { return _UEmail; }
            set { _UEmail = value; }
        }
        private string _UQQ;
        public string UQQ
        {
            get { return _UQQ; }
            set { _UQQ = value; }
        }
        private string _UMsn;
        public string UMsn
        {
            get { return _UMsn; }
            set { _UMsn = value; }
        }
        private string _UUrl;
        public string UUrl
        {
            get { return _UUrl; }
            set { _UUrl = value; }
        }
        private string _UHobby;
        public string UHobby
        {
            get { return _UHobby; }
            set { _UHobby = value; }
        }
        private string _URemark;
        public string URemark
        {
            get { return _URemark; }
            set { _URemark = value; }
        }
        private string _UImage;
        public string UImage
        {
            get { return _UImage; }
            set { _UImage = value; }
        }
    }

}
