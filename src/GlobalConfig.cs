/*
 * Holds process-wide settings as mutable static fields, so every part of the program reads and
 * writes one shared copy with no locking. The Serializable mark has no effect on them, because
 * serialization covers only instance fields and this class declares none.
 */
using System;
using System.Collections.Generic;
using WeiboHelper.Model.Beibei;

namespace WeiboHelper.Model
{
    [Serializable]
    public class GlobalConfig
    {
        public static readonly int BralezoDLLVersion = 2011110100;

        public static string SoftKey = "360Se 6.1.1.410";
        public static bool AutoRun = false;

        /// <summary>
        /// Created once when the type initializes, then shared by every caller.
        /// </summary>
        public static DataModel BeibeiDataModel = new DataModel();        
        public static string BeibeiUrlRootPath = "mybeibei/";
        /// <summary>
        /// Built from the application's base directory when the type initializes, so the path stays
        /// absolute and ignores later changes to the working directory.
        /// </summary>
        public static string VerifyPhotoPath = AppDomain.CurrentDomain.BaseDirectory + "image/verify_photo.jpg";

        
        public static string MailSmtpServer = string.Empty;
        public static string MailUsername = string.Empty;
        public static string MailPassword = string.Empty;
        public static string MailNoticeAddress = string.Empty;
        public static bool JustToAddFollow = false;
        public static int AddFollowEndNum = 610;
        public static bool JustToDelFollow = false;
        public static int PublishSpaceMin = 2;
        /// <summary>
        /// 是否人工打验证码
        /// </summary>
        public static bool IsInputVerifyCode = false;
        /// <summary>
        /// Keyed by string; in a Dictionary, Add throws on a duplicate key and the indexer throws
        /// on a missing one, so readers need ContainsKey or TryGetValue.
        /// </summary>
        public static Dictionary<string, RedirectAndComment> RedirectAndCommentMicroBlogs = new Dictionary<string, RedirectAndComment>();
        public static bool FollowRedirect = false;

        public static string CatchFilesFolderDomain = string.Empty;

        public static int VerifyWaitMinNum = 30;

        /// <summary>
        /// JavaScript kept as text; check assigns rsaPassword from rsaKey, which the script never
        /// defines, so whatever evaluates it must supply rsaKey.
        /// </summary>
        public static string SinaLoginEncodeScript1418 = "function check(str, nu){var pubkey=nu;var servertime=1303364690;var nonce=\"5A1SI7\",i,SSOEncode=str;rsaPassword=rsaKey(SSOEncode,servertime,nonce,pubkey) ;}";
        public static string SinaLoginEncodeScript = "function check(str, nu){var servertime=1303220988;var nonce=\"7PS5VR\",pubkey=nu,i,SSOEncode=str;rsaPassword=rsaKey(SSOEncode,servertime,nonce,pubkey) ;}";
        /// <summary>
        /// encryption calls check, which this text doesn't define, and passes the quoted inner
        /// definition as its nu argument.
        /// </summary>
        public static string SinaLoginEncodeScript36 = "function encryption(MyPassword) {var String1 ; String1=\"function check(str, nu){var pubkey=nu;var servertime=1317004053;var nonce=\\\"FB1VM3\\\",i,SSOEncode=str;rsaPassword=rsaKey(SSOEncode,servertime,nonce,pubkey) ;}\";var String3=MyPassword;var PassWord;PassWord=check(String3,String1);return PassWord;}";
        /// <summary>
        /// Hashes pass with md5, turns the hex digest into raw characters through hexchar2bin,
        /// appends salt and hashes again; md5 must come from the evaluating context.
        /// </summary>
        public static string QQLoginScript = "function encryption(p, pass, salt, verifycode) {var md5pass = hexchar2bin(md5(pass));var encpass = md5(md5pass + salt);return encpass;function hexchar2bin(str) {var arr = [];for (var i = 0; i < str.length; i += 2) {arr.push(\"\\\\x\" + str.substr(i, 2));}arr = arr.join(\"\");return eval(\"'\" + arr + \"'\");}}";
    }
}
