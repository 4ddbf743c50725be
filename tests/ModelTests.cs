/*
 * One test for each job of the library; they share one class because GlobalConfig's static state
 * is shared by every caller.
 */
using System;
using System.IO;
using System.Threading;
using Jint;
using WeiboHelper.Model.Beibei;
using Xunit;

namespace WeiboHelper.Model.Tests
{
    public class ModelTests
    {
        [Fact]
        public void RedirectHoldsDefaultsClonesApartAndStampsXmlUrlOnEveryRead()
        {
            Redirect redirect = new Redirect();
            // Every default is a string, including the numeric-looking ones such as pause_time
            // "100".
            Assert.Equal(new[] { "-1", "-1", "-1", "1", "1", "1", "100" },
                new[] { redirect.comment, redirect.transmit, redirect.praise, redirect.exe_num, redirect.exe_space, redirect.starttime, redirect.pause_time });

            redirect.userid = "u1";
            redirect.id = "42";
            redirect.url = "http://example.org/post";
            redirect.comment = "3";
            redirect.exebound = "9";
            // NotSame proves Clone builds a new object, and the copied values prove it carries
            // over the fields set above.
            Redirect copy = redirect.Clone();
            Assert.NotSame(redirect, copy);
            Assert.Equal(new[] { "u1", "42", "http://example.org/post", "3", "9" }, new[] { copy.userid, copy.id, copy.url, copy.comment, copy.exebound });
            // Writing to the copy must leave the original's "3" unchanged.
            copy.comment = "5";
            Assert.Equal("3", redirect.comment);

            // XmlUrl is stamped on each read, so a second read taken after the pause below must
            // give a different string.
            string first = AssertStampedWithNow("mybeibei/?catch=", () => redirect.XmlUrl);
            // Pauses so the clock moves on between the two reads of XmlUrl.
            Thread.Sleep(1);
            Assert.NotEqual(first, redirect.XmlUrl);
        }

        [Fact]
        public void PublishHuabaoClonesAllFourFieldsApartAndStampsXmlUrl()
        {
            PublishHuabao job = new PublishHuabao { userid = "u1", shareurl = "http://example.org/s", text = "hello", image = "a.jpg" };
            PublishHuabao copy = job.Clone();
            Assert.NotSame(job, copy);
            Assert.Equal(new[] { "u1", "http://example.org/s", "hello", "a.jpg" }, new[] { copy.userid, copy.shareurl, copy.text, copy.image });
            copy.text = "changed";
            Assert.Equal("hello", job.text);

            // The PublishHuabao prefix has an extra "&" after the "?", unlike the Redirect prefix.
            AssertStampedWithNow("mybeibei/?&catch=", () => job.XmlUrl);
        }

        /// <summary>
        /// Takes the ticks before the read, removes the prefix and parses the rest as a long, which
        /// must fall between those ticks and the ticks after the read. For example, a stamp of 105
        /// passes when the before value is 100 and the after value is 110. long.Parse throws when
        /// the suffix is not all digits, which fails the test. The helper returns the URL so
        /// callers can compare it with a later read.
        /// </summary>
        private static string AssertStampedWithNow(string prefix, Func<string> read)
        {
            long before = DateTime.Now.Ticks;
            string url = read();
            Assert.StartsWith(prefix, url);
            Assert.InRange(long.Parse(url.Substring(prefix.Length)), before, DateTime.Now.Ticks);
            return url;
        }

        [Fact]
        public void HiddenTaskPropertyStartsOnPageOneOfOneAndTakesUsersAndPaging()
        {
            HiddenTaskProperty property = new HiddenTaskProperty();
            // A new object starts on page 1 with a maximum of 1.
            Assert.Equal((1, 1), (property.currentPageNum, property.maxPageNum));
            Assert.Null(property.blogUser);
            Assert.Null(property.User);
            // These four strings must start as empty strings; a null would fail.
            Assert.All(new[] { property.beibeiWeiboId, property.lastTaobaoUrl, property.wid, property.currentBrowserHtml }, Assert.Empty);

            BlogUser blogUser = new BlogUser();
            property.blogUser = blogUser;
            property.User = new User();
            property.maxPageNum = 5;
            // Moves the page from 1 to 2.
            property.currentPageNum++;
            Assert.Same(blogUser, property.blogUser);
            Assert.Equal((2, 5), (property.currentPageNum, property.maxPageNum));
        }

        [Fact]
        public void TaskLogTakesItsValuesAndTheLocalTimeOfConstruction()
        {
            DateTime before = DateTime.Now;
            TaskLog log = new TaskLog("alice", "repost", "done");
            Assert.Equal(new[] { "alice", "repost", "done" }, new[] { log.Username, log.TaskName, log.LogContent });
            // CreateTime comes from the local clock during construction, so it falls between the
            // two reads of DateTime.Now and has Local kind.
            Assert.InRange(log.CreateTime, before, DateTime.Now);
            Assert.Equal(DateTimeKind.Local, log.CreateTime.Kind);
        }

        [Fact]
        public void GlobalConfigSharesOneCopyOfEachSetting()
        {
            // This holds only while nothing in the test process has set AutoRun.
            Assert.False(GlobalConfig.AutoRun);
            Assert.Equal("mybeibei/", GlobalConfig.BeibeiUrlRootPath);
            Assert.Equal((610, 2, 30), (GlobalConfig.AddFollowEndNum, GlobalConfig.PublishSpaceMin, GlobalConfig.VerifyWaitMinNum));

            // The finally block restores the default of 2, so later reads see it even when the
            // assertion fails.
            GlobalConfig.PublishSpaceMin = 7;
            try
            {
                Assert.Equal(7, GlobalConfig.PublishSpaceMin);
            }
            finally
            {
                GlobalConfig.PublishSpaceMin = 2;
            }

            Assert.NotNull(GlobalConfig.BeibeiDataModel);
            Assert.Same(GlobalConfig.BeibeiDataModel, GlobalConfig.BeibeiDataModel);
            Assert.Equal(Path.Combine(AppContext.BaseDirectory, "image", "verify_photo.jpg"), GlobalConfig.VerifyPhotoPath);
            Assert.True(Path.IsPathRooted(GlobalConfig.VerifyPhotoPath));

            // Execute throws when a script fails to parse or run. The two scripts therefore have
            // to run in turn in one engine without error.
            Engine engine = new Engine();
            engine.Execute(GlobalConfig.QQLoginScript);
            engine.Execute(GlobalConfig.SinaLoginEncodeScript36);

            RedirectAndComment entry = new RedirectAndComment();
            GlobalConfig.RedirectAndCommentMicroBlogs.Add("blog-1", entry);
            try
            {
                Assert.Same(entry, GlobalConfig.RedirectAndCommentMicroBlogs["blog-1"]);
            }
            finally
            {
                // Removing the entry lets this test run again, because the Add above takes the
                // same key.
                GlobalConfig.RedirectAndCommentMicroBlogs.Remove("blog-1");
            }
        }
    }
}
