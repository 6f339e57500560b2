/*
 * Checks the 64-bit registry for the x64 Visual C++ runtime. If it is missing and the user agrees,
 * downloads the installer to a per-user folder, starts it and ends this process. CheckVCRedist is
 * the entry point. DownVC returns right after starting an asynchronous download, and the
 * completion handler does the launch and exit.
 */
using MultiLangDll;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
namespace cylanex.Untils
{
    public static class InstallVC
    {
        public static string url = "https://downloads.example/install/vcredistx64.exe";

        /// <summary>
        /// Download folder under the user's local application data, and also where the completed
        /// installer is launched from.
        /// </summary>
        static string RecordPath = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).FullName + "\\caldaTro\\download";
        public static bool IsVCRedistInstalled()
        {
            try
            {
                // Opens the 64-bit registry view so the x64 runtime key is found even from a
                // 32-bit process.
                using (RegistryKey localMachineX64View = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    using (RegistryKey vcKey = localMachineX64View.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x64"))
                    {
                        if (vcKey == null)
                        {
                            return false;
                        }

                        object installed = vcKey.GetValue("Installed");
                        // A missing, zero or negative Installed value counts as not installed. A
                        // non-integer value throws on the cast and is treated the same way through
                        // the catch.
                        if (installed == null || (int)installed <= 0)
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("检测VC++环境出现错误:", ex);
                return false;
            }
        }

        public static void CheckVCRedist()
        {
            if (!InstallVC.IsVCRedistInstalled()) {
                if (MessageBox.Show("检测到您的系统尚未安装微软VC++ Redist，未安装会导致无法翻译，安装微软环境包可能会导致电脑重启，是否立即安装？".Mu(), "提示".Mu(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                    InstallVC.DownVC();
                }

            }
        }

        public static void DownVC()
        {
            if (!Directory.Exists(RecordPath))
            {
                Directory.CreateDirectory(RecordPath);
            }
            // A leftover installer from an earlier run is removed first.
            if (System.IO.File.Exists(RecordPath + "\\vcredistx64.exe"))
            {
                System.IO.File.Delete(RecordPath + "\\vcredistx64.exe");
            }
            string fileName = Path.GetFileName(url);
            bool isDownLoad = false; string path = Path.Combine(RecordPath, fileName);
            var filemessage = new FileMessage() { FileName = fileName, RelativeUrl = "", Url = url, IsDownLoad = isDownLoad, SavePath = path };
            // isDownLoad was just set to false, so this block always runs.
            if (!filemessage.IsDownLoad)
            {
                string dirPath = Path.GetDirectoryName(filemessage.SavePath);
                if (!System.IO.Directory.Exists(dirPath))
                    System.IO.Directory.CreateDirectory(dirPath);
                try
                {
                    WebClient client = new WebClient();
                    client.DownloadFileCompleted += (sender, e) =>
                    {
                        // UserState is the file name passed to DownloadFileAsync, so it is set. On
                        // success, the installer is started and the application exits; errors or
                        // cancellation are ignored.
                        if (e.UserState != null && e.Error == null && !e.Cancelled)
                        {
                            Process.Start(RecordPath + "\\vcredistx64.exe");
                            Environment.Exit(0);
                        }
                    };
                    client.DownloadFileAsync(new Uri(filemessage.Url), filemessage.SavePath, filemessage.FileName);
                }
                catch
                {

                }
            }


        }

        
    }
}
