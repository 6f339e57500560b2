/*
 * Creates a working folder under the current directory: type "1" selects the 字幕信息 folder and "2"
 * the aifilelog folder.
 */
using MultiLangDll;
using System;
using System.Windows.Forms;

namespace cylanex.Untils
{
    public static class FileUitils
    {

        public static void CreateVoiceFiles(string type)
        {
            try
            {
                // Any other type leaves path empty, so CreateDirectory throws and the error is
                // only logged.
                string path="";
                if (type == "1") {
                    path = Environment.CurrentDirectory + "\\字幕信息\\";
                }
                else if (type == "2")
                {
                    path = Environment.CurrentDirectory + "\\aifilelog\\";
                }
                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("创建字幕信息文件出错:" + ex.Message);
            }
        }
    }
}
