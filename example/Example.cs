/*
 * Does each job of the library once, as a calling program would, and prints what came back.
 * Run from the repo root: dotnet run example/Example.cs
 */
#:project ../src/Model.csproj
using System;
using WeiboHelper.Model;
using WeiboHelper.Model.Beibei;

// The fields left unset keep their defaults, so exe_num prints 1 and pause_time prints 100.
Redirect redirect = new Redirect { id = "42", url = "http://example.org/post", comment = "3" };
// Clone returns a separate object, so setting the copy's comment to 5 leaves the original at 3.
Redirect redirectCopy = redirect.Clone();
redirectCopy.comment = "5";
// XmlUrl is built on each read as "mybeibei/?catch=" followed by the current DateTime.Now ticks.
Console.WriteLine($"Redirect: comment {redirect.comment}, copy's comment {redirectCopy.comment}, exe_num {redirect.exe_num}, pause_time {redirect.pause_time}, XmlUrl {redirect.XmlUrl}");

PublishHuabao huabao = new PublishHuabao { userid = "u1", text = "hello", image = "a.jpg" };
PublishHuabao huabaoCopy = huabao.Clone();
huabaoCopy.text = "changed";
Console.WriteLine($"PublishHuabao: text {huabao.text}, copy's text {huabaoCopy.text}, XmlUrl {huabao.XmlUrl}");

// Paging starts at page 1 of 1; with maxPageNum set to 3, the increment makes the line print page
// 2 of 3.
HiddenTaskProperty property = new HiddenTaskProperty { blogUser = new BlogUser(), User = new User(), maxPageNum = 3 };
property.currentPageNum++;
Console.WriteLine($"HiddenTaskProperty: page {property.currentPageNum} of {property.maxPageNum}, has blog user {property.blogUser != null}, has user {property.User != null}");

TaskLog log = new TaskLog("alice", "repost", "done");
Console.WriteLine($"TaskLog: {log.Username} / {log.TaskName} / {log.LogContent} at {log.CreateTime}");

// GlobalConfig members are static, so these writes last for the rest of the process.
GlobalConfig.AutoRun = true;
GlobalConfig.RedirectAndCommentMicroBlogs["blog-1"] = new RedirectAndComment();
Console.WriteLine($"GlobalConfig: AutoRun {GlobalConfig.AutoRun}, PublishSpaceMin {GlobalConfig.PublishSpaceMin}, blog-1 stored {GlobalConfig.RedirectAndCommentMicroBlogs.ContainsKey("blog-1")}");
// BeibeiDataModel is created once and returned on each read, so ReferenceEquals prints True.
Console.WriteLine($"GlobalConfig: VerifyPhotoPath {GlobalConfig.VerifyPhotoPath}, BeibeiDataModel {GlobalConfig.BeibeiDataModel}, same on every read {ReferenceEquals(GlobalConfig.BeibeiDataModel, GlobalConfig.BeibeiDataModel)}");
