/*
 * A serializable picture-share job made of four string fields, with a tick-stamped query path and
 * a copy method.
 */
using System;

namespace WeiboHelper.Model.Beibei
{
    [Serializable]
    public class PublishHuabao
    {
        public string userid = string.Empty;
        public string shareurl = string.Empty;
        public string text = string.Empty;
        public string image = string.Empty;

        /// <summary>
        /// Same tick-stamped pattern as Redirect.XmlUrl, but with an extra &amp; before catch.
        /// </summary>
        public string XmlUrl
        {
            get
            {
                return "mybeibei/?&catch=" + DateTime.Now.Ticks.ToString();
            }
        }

        /// <summary>
        /// Copies all four fields, so reassigning a field on either object leaves the other
        /// unchanged.
        /// </summary>
        public PublishHuabao Clone()
        {
            PublishHuabao publishHuabao = new PublishHuabao();
            publishHuabao.image = this.image;
            publishHuabao.shareurl = this.shareurl;
            publishHuabao.text = this.text;
            publishHuabao.userid = this.userid;
            return publishHuabao;
        }
    }
}
