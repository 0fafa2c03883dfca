/*
 * Page code whose error() returns the cause field of the first settings row from
 * IndexManager.select(); Page_Load is empty.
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
    public partial class ErrorGB : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Takes the first row from IndexManager.select(), or returns null when the list has no
        /// rows.
        /// </summary>
        private static Indexs settings()
        {
            Indexs indexs = null;
            IList<Indexs> ili = IndexManager.select();
            if (ili.Count> 0)
            {
                 indexs = ili[0];
            }

            return indexs;
        }

        public string error()
        {
            return settings().cause;
        }
    }
}
