/*
 * Per-task browsing state that callers fill and update: paging starts at page 1 of 1, and the
 * other fields start empty or null.
 */
namespace WeiboHelper.Model.Beibei
{
    public class HiddenTaskProperty 
    {
        public string beibeiWeiboId = string.Empty;
        public BlogUser blogUser = null;
        public User User = null;


        public int currentPageNum = 1;
        public int maxPageNum = 1;
        public string lastTaobaoUrl = string.Empty;
        public string wid = string.Empty;
        public string currentBrowserHtml = string.Empty;
    }
}
