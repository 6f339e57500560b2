/*
 * Opens Windows Explorer with the given file or folder selected; an empty path does nothing, and a
 * failure to start Explorer is logged rather than thrown.
 */
using System;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;

namespace cylanex.Untils
{
    public class OpenFilePath
    {
        //打开目录并定位文件
        public static void OpenFilesPath(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo("Explorer.exe");
            startInfo.Arguments = filePath;
            process.StartInfo = startInfo;
            try
            {
                // /select, makes Explorer open the containing folder and highlight the item; the
                // quotes keep a path with spaces as one argument.
                Process.Start("explorer.exe", "/select," + "\"" + filePath + "\"");
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("打开字幕总目录", ex);
            }
            finally
            {
                process?.Close();
            }
        }
    }
}
