/*
 * One entry of GlobalConfig.RedirectAndCommentMicroBlogs, stored under a string key; this library
 * calls none of its members.
 */
namespace WeiboHelper.Model
{
    public class RedirectAndComment
    {
    }
}
