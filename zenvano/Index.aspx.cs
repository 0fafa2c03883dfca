using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ixdaTro;
using selvaZa;

namespace zenvano
{
    public partial class index : System.Web.UI.Page
    {
        #region 页面加载
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        public Users user()
        {
            IList<Users> ils = UserManager.select();
            Users Users = null;
            if (ils!=null)
            {
                Users = ils[0];
            }
            return Users;
        }
        #region 首页按钮用户信息
        public string email()
        {
            Users Users = user();
            return Users.UEmail;
        }

        public string name()
        {
            Users Users = user();
            return Users.UName;
        }

        public string sex()
        {
            Users Users = user();
            return Users.USex;
        }

        public string Hobby()
        {
            Users Users = user();
            return Users.UHobby;
        }

        public string qq()
        {
            Users Users = user();
            return Users.UQQ;
        }

        public string image()
        {
            Users Users = user();
            return Users.UImage;
        }

        public string Remark()
        {
            Users Users = user();
            return Users.URemark;
        }

        public string msn()
        {
            Users Users = user();
            return Users.UMsn;
        }

        public string url()
        {
            Users Users = user();
            return Users.UUrl;
        }
        #endregion

        #region 背景音乐
        public string BGMusic()
        {
            Indexs indexs = NewMethod();
            return indexs.bgMusic;
        }

        private static Indexs NewMethod()
        {
            Indexs indexs = null;
            IList<Indexs> ili = IndexManager.select();
            if (ili.Count > 0)
            {
                indexs = ili[0];
            }
            return indexs;
        }
        #endregion
    }
}
