/*
 * The user that callers put into a HiddenTaskProperty; this library calls none of its members.
 */
namespace WeiboHelper.Model.Beibei
{
    public class User
    {
    }
}
