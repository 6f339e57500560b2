/*
 * Runs one AI chat turn. It asks the backend for chat credentials, streams the answer from
 * SparkWebSDK into a rich text box, then reports the finished answer back to the backend and
 * writes it to a file. GetanswerBeforeXf fills the shared Resultdata field and PostAnwerAfter
 * reads Resultdata.answerId from it, so the two must be called in that order, as Send does. Each
 * turn also appends a MessageModel to Messages, and the single sdk instance is set up again with
 * that turn's credentials.
 */
using MultiLangDll;
using cylanex.ApiHttp;
using cylanex.EncryptHelper;
using cylanex.EnumHelper;
using cylanex.Model;
using cylanex.Model.aiAnswer;
using cylanex.Untils;
using cylanex.Untils.SparkChat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Sunny.UI;
using static MultiLangDll.SParameter;

namespace cylanex.Service
{
    public class SparkChatService
    {


        /// <summary>
        /// Holds the credentials and answer id from the last GetanswerBeforeXf call. It is replaced
        /// by an empty object at the start of each call, so a failed call leaves every field unset.
        /// </summary>
        public AnswerBeforeXfVo Resultdata;



        /// <summary>
        /// One SDK object serves all turns of this service instance; Send calls Setup on it before
        /// every question.
        /// </summary>
        private SparkWebSDK sdk = new SparkWebSDK();
        /// <summary>
        /// 聊天列表
        /// </summary>
        private ObservableCollection<MessageModel> messages = new ObservableCollection<MessageModel>();

        /// <summary>
        /// 请求数据前获取秘钥等信息
        /// </summary>
        /// <param name="AiTextstr"></param>
        /// <returns></returns>
        public AnswerBeforeXfVo GetanswerBeforeXf(string AiTextstr)
        {
            try
            {
                Resultdata = new AnswerBeforeXfVo();
                RequestPo<AiAnswerBeforeXfPo> requestApiVo = new RequestPo<AiAnswerBeforeXfPo>();
                // titleLength is the UTF-16 length of the question, so "你好" gives 2. A null
                // question throws here, and the fresh empty Resultdata is returned.
                AiAnswerBeforeXfPo requsetObject = new AiAnswerBeforeXfPo() { title = AiTextstr, titleLength = AiTextstr.Length };
                string reqObjstr = Newtonsoft.Json.JsonConvert.SerializeObject(requsetObject);
                requestApiVo.dt = SymmetryEncrypt.Encrypt(reqObjstr);
                requestApiVo.m5 = SymmetryEncrypt.GetMD5(reqObjstr);
                requestApiVo.dtOrg.Add(requsetObject);
                string datastr = Regex.Replace(JsonConvert.SerializeObject(requestApiVo).ToString(), "[\\[\\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    datastr = HttpHelper.DatajObjectstr(requestApiVo);

                }
                string str = HttpHelper.HttpPost(ApiHttpHelper.answerBeforeXf, datastr);
                ApiAnserBerforeXfVo datavo = JsonConvert.DeserializeObject<ApiAnserBerforeXfVo>(str);
                // A token failure, a non-success code or an MD5 mismatch all return the empty
                // Resultdata created above.
                if (!TokenUitilsCode.GetTokenVerifyCode(datavo.code))
                {
                    return Resultdata;
                }
                if (datavo.code.Equals(ApiEnum.成功))
                {
                    string dtstr = SymmetryEncrypt.Decrypt(datavo.dt);
                    string derypStr = SymmetryEncrypt.GetMD5(dtstr);
                    if (datavo.m5.Equals(derypStr))
                    {
                        //返回的数据
                        Resultdata = JsonConvert.DeserializeObject<AnswerBeforeXfVo>(dtstr);
                        return Resultdata;
                    }
                }
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("GetanswerBeforeXf()" + ex.Message);

            }
            return Resultdata;

        }
        /// <summary>
        /// 更新答案字符串到后台保存
        /// </summary>
        /// <param name="contentStr"></param>
        /// <param name="AiTextstr"></param>
        public void PostAnwerAfter(string contentStr, string AiTextstr)
        {
            try
            {
                RequestPo<AiAnswerAfterPo> requestApiVo = new RequestPo<AiAnswerAfterPo>();
                // answerId comes from Resultdata, so GetanswerBeforeXf must have run first. The
                // content length is sent as a string, while the title length is sent as a number.
                AiAnswerAfterPo requsetObject = new AiAnswerAfterPo()
                {
                    answerId = Resultdata.answerId,
                    content = contentStr,
                    contentLength = contentStr.Length.ToString(),
                    title = AiTextstr,
                    titleLength = AiTextstr.Length
                };
                string dtstr = Newtonsoft.Json.JsonConvert.SerializeObject(requsetObject);
                requestApiVo.dt = SymmetryEncrypt.Encrypt(dtstr);
                requestApiVo.m5 = SymmetryEncrypt.GetMD5(dtstr);
                requestApiVo.dtOrg.Add(requsetObject);
                string datastr = Regex.Replace(JsonConvert.SerializeObject(requestApiVo).ToString(), "[\\[\\]']+", "");
                if (qjbl.isDevType == 2)
                {
                    datastr = HttpHelper.DatajObjectstr(requestApiVo);

                }
                string str = HttpHelper.HttpPost(ApiHttpHelper.answerAfter, datastr);
                ApiResult datavo = JsonConvert.DeserializeObject<ApiResult>(str);
                // The reply is checked but its content is not used, and the caller gets no result;
                // only exceptions are logged.
                if (!TokenUitilsCode.GetTokenVerifyCode(datavo.code))
                {
                    return;
                }
                if (datavo.code.Equals(ApiEnum.成功))
                {
                    string dtstr2 = SymmetryEncrypt.Decrypt(datavo.dt);
                    string derypStr = SymmetryEncrypt.GetMD5(dtstr2);
                    if (datavo.m5.Equals(derypStr))
                    {
                    }
                }
            }
            catch (Exception ex)
            {

                Log4net.WriteLog("PostAnwerAfter()" + ex.Message);
            }

        }

        /// <summary>
        /// 发送消息
        /// </summary>
        public async void Send(UIRichTextBox uiRichTextBox1, string AiTextstr, UIButton uIButton3)
        {
            try
            {
                // A failed credential request returns an object whose url is null. That case is
                // treated here as insufficient balance and ends the turn after showing uIButton3
                // again.
                var answerBeforeXfVo = GetanswerBeforeXf(AiTextstr);
                if (answerBeforeXfVo?.url == null)
                {
                    MessageBox.Show("余额不足，请充值！".Mu());
                    uIButton3.Show();
                    return;
                }
                FileUitils.CreateVoiceFiles("2");
                // The SDK is configured with the credentials from this turn's reply before the
                // question is asked.
                sdk.Setup(answerBeforeXfVo.appID, answerBeforeXfVo.apiSecret, answerBeforeXfVo.apiKey, answerBeforeXfVo.domain, answerBeforeXfVo.url);
                var responseMessage = new MessageModel(MessageType.回答);
                Messages.Add(responseMessage);
                // The callback receives batches of text pieces. Each piece is appended to
                // responseMessage, the whole accumulated text is written back to the box, and the
                // caret is moved to the end and scrolled into view.
                var (success, err) = await sdk.Ask(new List<string>() { AiTextstr }, default(CancellationToken), strs =>
                {
                    foreach (var str in strs)
                    {
                        responseMessage.AddMsg(str);
                        uiRichTextBox1.Text = responseMessage.Text;
                        uiRichTextBox1.SelectionStart = uiRichTextBox1.Text.Length;
                        uiRichTextBox1.ScrollToCaret();
                    }
                });
                // A failed stream only shows the error. The lines below still run, so whatever
                // text the box holds, partial or empty, is posted and saved.
                if (!success)
                {
                    MessageBox.Show(err, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                PostAnwerAfter(uiRichTextBox1.Text, AiTextstr);
                uIButton3.Show();
                // The answer is written under aifilelog in the current directory, with the file
                // name Settings.Default.S2 + "ai.txt". File.WriteAllText throws if that folder is
                // missing, and the catch only logs it.
                File.WriteAllText(Environment.CurrentDirectory + "\\aifilelog\\" + Settings.Default.S2 + "ai.txt", uiRichTextBox1.Text);
            }
            catch (Exception ex)
            {
                Log4net.WriteLog("Send(Ai):" + ex.Message);
            }

        }

        #region 属性
        /// <summary>
        /// Exposes the chat list; after the setter swaps in another collection, later Send calls
        /// add to that one.
        /// </summary>
        public ObservableCollection<MessageModel> Messages
        {
            get => messages;
            set => messages = value;
        }

        #endregion






    }
}
