/*
 * A serializable repost job whose settings are all strings, including numeric-looking defaults
 * such as "-1" and "1". Clone gives an editable copy, and XmlUrl builds a fresh query path on
 * every read.
 */
using System;

namespace WeiboHelper.Model.Beibei
{
    [Serializable]
    public class Redirect
    {
        public string userid = string.Empty;
        public string id = string.Empty;
        public string url = string.Empty;
        public string title = string.Empty;
        public string template = string.Empty;
        public string datetime = string.Empty;
        public string comment = "-1";
        public string transmit = "-1";
        public string praise = "-1";
        public string exe_num = "1";
        public string exe_space = "1";
        public string pause_time = "100";
        public string starttime = "1";        

        public string exebound = string.Empty;



        /// <summary>
        /// Appends the current tick count, so the text changes between reads; reads within one
        /// clock update can still return the same text.
        /// </summary>
        public string XmlUrl
        {
            get
            {
                return "mybeibei/?catch=" + DateTime.Now.Ticks.ToString();
            }
        }


        /// <summary>
        /// Copies fields one by one into a new object; strings are immutable, so changing a field
        /// on the copy never alters the original.
        /// </summary>
        public Redirect Clone()
        {
            Redirect redirect = new Redirect();
            redirect.userid = this.userid;
            redirect.id = this.id;
            redirect.url = this.url;
            redirect.title = this.title;
            redirect.template = this.template;
            redirect.datetime = this.datetime;
            redirect.comment = this.comment;
            redirect.transmit = this.transmit;
            redirect.praise = this.praise;
            redirect.exe_num = this.exe_num;
            redirect.exe_space = this.exe_space;
            redirect.pause_time = this.pause_time;
            redirect.exebound = this.exebound;
            redirect.starttime = this.starttime;
            return redirect;
        }
    }
}
