/*
 * The data model that GlobalConfig creates once and shares with every caller; this library calls
 * none of its members.
 */
namespace WeiboHelper.Model.Beibei
{
    public class DataModel
    {
    }
}
