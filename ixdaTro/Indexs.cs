/*
 * Carries a set of text and numeric settings as independent properties. Each setter stores the
 * value directly in its backing field and each getter returns it, with no checks or links between
 * members. Most public names start in lower case while their fields start in upper case, so any
 * lookup by name must use the property spelling.
 */
namespace ixdaTro
{
    public class Indexs
    {
        /// <summary>
        /// Starts at 0, and is exposed under the lower-case name id, not Id.
        /// </summary>
        private int _Id;
        public int id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _title;
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _Url;
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }
        private string _bgImage;
        public string bgImage
        {
            get { return _bgImage; }
            set { _bgImage = value; }
        }
        private string _bgMusic;
        public string bgMusic
        {
            get { return _bgMusic; }
            set { _bgMusic = value; }
        }
        private string _bgTop;
        public string bgTop
        {
            get { return _bgTop; }
            set { _bgTop = value; }
        }
        private string _icp;
        public string icp
        {
            get { return _icp; }
            set { _icp = value; }
        }
        private string _Keys;
        public string keys
        {
            get { return _Keys; }
            set { _Keys = value; }
        }
        private string _Remark;
        public string remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        private string _Ico;
        public string ico
        {
            get { return _Ico; }
            set { _Ico = value; }
        }
        /// <summary>
        /// Held as a string rather than a bool, so any text is accepted and interpreting it is left
        /// to callers.
        /// </summary>
        private string _Visble;
        public string visble
        {
            get { return _Visble; }
            set { _Visble = value; }
        }
        private string _Cause;
        public string cause
        {
            get { return _Cause; }
            set { _Cause = value; }
        }
    }
}
