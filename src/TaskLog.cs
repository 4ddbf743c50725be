/*
 * One log record; CreateTime takes the local clock when the object is built, because field
 * initializers run before the constructor body.
 */
using System;

namespace WeiboHelper.Model
{
    public class TaskLog
    {
        public string Username = string.Empty;
        public string TaskName = string.Empty;
        public string LogContent = string.Empty;
        public DateTime CreateTime = DateTime.Now;

        public TaskLog(string username, string taskName, string logContent)
        {
            this.Username = username;
            this.TaskName = taskName;
            this.LogContent = logContent;
        }
    }
}
