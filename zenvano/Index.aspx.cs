/*
 * Home page code-behind whose public methods expose the owner's profile fields and the background
 * music path. Each profile accessor calls user(), so every field read re-runs UserManager.select()
 * and takes element 0. BGMusic does the same through settings() and IndexManager.select().
 */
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

        /// <summary>
        /// Takes the first user in the list; owner stays null only when select() itself returns
        /// null.
        /// </summary>
        public Users user()
        {
            IList<Users> ils = UserManager.select();
            Users owner = null;
            if (ils!=null)
            {
                owner = ils[0];
            }
            return owner;
        }
        #region 首页按钮用户信息
        public string email()
        {
            return user().UEmail;
        }

        public string name()
        {
            return user().UName;
        }

        public string sex()
        {
            return user().USex;
        }

        public string Hobby()
        {
            return user().UHobby;
        }

        public string qq()
        {
            return user().UQQ;
        }

        public string image()
        {
            return user().UImage;
        }

        public string Remark()
        {
            return user().URemark;
        }

        public string msn()
        {
            return user().UMsn;
        }

        public string url()
        {
            return user().UUrl;
        }
        #endregion

        #region 背景音乐
        /// <summary>
        /// Background music path from the first settings row.
        /// </summary>
        public string BGMusic()
        {
            return settings().bgMusic;
        }

        /// <summary>
        /// Same lookup as on the error page: the first IndexManager row, or null when the list is
        /// empty.
        /// </summary>
        private static Indexs settings()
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
