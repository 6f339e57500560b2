/*
 * Manages the sign-in cycle: showing the login window on its own thread, showing or closing the
 * main window, restoring a session from a saved token, clearing it on logout, and logging in with
 * credentials against the backend. GetScreedSize.GetSize() decides whether FMain4k or FMain is the
 * main window. Session state is shared through qjbl (token, dl, keepupKey) and the persisted
 * Settings.Default values. Login(string, string) writes the token there, Login() reads it at
 * start, and ExitLogin() clears it before opening the login window again.
 */
using MultiLangDll;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Untils;
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using static MultiLangDll.SParameter;

namespace cylanex.Service
{
    public class LgoinService
    {
        /// <summary>
        /// Opens the login dialog unless FLogin4K.fLogin4k still refers to a form that is not
        /// disposed. Both branches of the screen check open FLogin4K.
        /// </summary>
        public static void StartFLogin()
        {
            try
            {
                if (GetScreedSize.GetSize())
                {
                    if (FLogin4K.fLogin4k == null || FLogin4K.fLogin4k.IsDisposed)
                    {
                        // The dialog runs modally on a new thread, which stays blocked in
                        // ShowDialog until the window closes and then waits five seconds before
                        // ending. A thread created this way is a foreground thread, so it keeps
                        // the process alive while it runs.
                        Thread thread = new Thread(() =>
                        {
                            new FLogin4K().ShowDialog();
                            Thread.Sleep(5000);
                            return;
                        });
                        thread.Start();
                    }
                }
                else
                {
                    if (FLogin4K.fLogin4k == null || FLogin4K.fLogin4k.IsDisposed)
                    {
                        Thread thread = new Thread(() =>
                        {
                            new FLogin4K().ShowDialog();
                            Thread.Sleep(5000);
                            return;

                        });
                        thread.Start();
                    }
                }





            }
            catch (Exception ex)
            {
                Log4net.WriteLog("启动登录弹窗".Mu(), ex);

            }
        }

        /// <summary>
        /// 显示主窗体
        /// </summary>
        public static void ShowFmain()
        {
            // GetSize() picks FMain4k or FMain; if the chosen form's static instance is null,
            // nothing is shown.
            if (GetScreedSize.GetSize())
            {
                if (FMain4k.fMain != null)
                {
                    // The login windows run on their own thread; the main window is shown on its own.
                    if (FMain4k.fMain.InvokeRequired) FMain4k.fMain.Invoke(new Action(FMain4k.fMain.ShowFMain)); else FMain4k.fMain.ShowFMain();
                }
            }
            else
            {
                if (FMain.fMain != null)
                {
                    if (FMain.fMain.InvokeRequired) FMain.fMain.Invoke(new Action(FMain.fMain.ShowFMain)); else FMain.fMain.ShowFMain();

                }
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public static void CloseFmain()
        {
            // Closes the main form chosen by the same screen check and leaves the other form class
            // alone.
            if (GetScreedSize.GetSize())
            {
                if (FMain4k.fMain != null)
                {

                    FMain4k.fMain.Close();
                }
            }
            else
            {
                if (FMain.fMain != null)
                {

                    FMain.fMain.Close();
                }
            }

        }


        /// <summary>
        /// 自动登陆
        /// </summary>
        public static void Login()
        {
            try
            {
                // A non-empty saved token counts as logged in: keepupKey is reset and nothing else
                // happens, and the server is not contacted here.
                if (!string.IsNullOrEmpty(Settings.Default.token))
                {
                    qjbl.keepupKey = "";
                    return;
                }
                else
                {
                    // With no saved token, ExitLogin clears the stored account data and opens the
                    // login window.
                    ExitLogin();
                }


            }
            catch (Exception ex)
            {
                Log4net.WriteLog("自动Fmain登录".Mu(), ex);

            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public static void ExitLogin()
        {
            try
            {
                // Logged out: closing the login window without logging in ends the program.
                qjbl.dl = 0;
                // The account, password and token are blanked and saved, so the next Login() at
                // startup finds no token and goes to the login window again.
                Settings.Default.zh = "";
                Settings.Default.mima = "";
                Settings.Default.token = "";
                Settings.Default.Save();
                // The login window is started before the main window is hidden. Because it runs on
                // its own thread, this method does not wait for the login to finish.
                StartFLogin();
                if (GetScreedSize.GetSize())
                {
                    if (FMain4k.fMain != null)
                    {
                        FMain4k.fMain.Hide();
                    }
                }
                else
                {
                    if (FMain.fMain != null)
                    {
                        FMain.fMain.Hide();
                    }
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("退出登录".Mu(), ex);

            }

        }



        public ApiResult Login(string accountNum, string accountPwd)
        {
            ApiResult apiResult = null;

            try
            {
                // An empty account or password sends no request, and the method returns null.
                if (string.IsNullOrEmpty(accountNum) || string.IsNullOrEmpty(accountPwd))
                {

                }
                else
                {

                    // keepupKey is reset before every credential attempt, as in the token path of
                    // Login().
                    qjbl.keepupKey = "";
                    RequestPo<LoginPo> requestApiVo = new RequestPo<LoginPo>();
                    var requsetObject = new LoginPo() { accountNum = accountNum, accountPwd = accountPwd };
                    var dtstr = Newtonsoft.Json.JsonConvert.SerializeObject(requsetObject);
                    requestApiVo.dt = SymmetryEncrypt.Encrypt(dtstr);
                    requestApiVo.m5 = SymmetryEncrypt.GetMD5(dtstr);
                    requestApiVo.dtOrg.Add(requsetObject);

                    string datastr = Regex.Replace(Newtonsoft.Json.JsonConvert.SerializeObject(requestApiVo).ToString(), "[\\[\\]']+", "");
                    if (qjbl.isDevType == 2)
                    {
                        datastr = HttpHelper.DatajObjectstr(requestApiVo);

                    }
                    // This login request is posted through PostXmlResponse, whereas the other
                    // services in this folder use HttpPost.
                    string str = cylanex.ApiHttp.HttpHelper.PostXmlResponse(cylanex.ApiHttp.ApiHttpHelper.Login, datastr);
                    apiResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResult>(str);

                    // Success is tested as ApiEnum.成功.Equals(code), so a null code goes to the
                    // else branch and is returned to the caller.
                    if (ApiEnum.成功.Equals(apiResult.code))
                    {
                        qjbl.token = SymmetryEncrypt.Decrypt(apiResult.dt);
                        string decryStr = SymmetryEncrypt.GetMD5(qjbl.token);
                        // The decrypted token is stored in qjbl.token before its MD5 is checked.
                        // Only on a match is the session marked with dl = 1 and the token, its MD5
                        // and the account saved, with the password setting left empty.
                        if (apiResult.m5.Equals(decryStr))
                        {
                            qjbl.dl = 1;
                            Settings.Default.token = qjbl.token;
                            Settings.Default.md5 = apiResult.m5;
                            Settings.Default.zh = accountNum;
                            Settings.Default.mima = "";
                            Settings.Default.Save();
                            return apiResult;
                        }
                        // On an MD5 mismatch the caller gets null, the same result as for empty
                        // input or an exception before the reply is parsed.
                        apiResult = null;
                    }
                    else
                    {
                        // Non-success replies are returned as they are, so the caller can read the
                        // server's code.
                        return apiResult;
                    }

                }

            }
            catch (Exception ex)
            {
                Log4net.WriteLog("登录".Mu(), ex);

            }

            return apiResult;

        }
    }
}
