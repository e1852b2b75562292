/*
 * Shows one bulletin fetched from a business service over a message terminal. On load the form
 * builds a terminal identity from its handle, subscribes to MessageReceived, connects, and sends a
 * request whose id (20002 or 20004) is chosen by GlobalInfo.g_bIsShowNewNotice. Replies arrive
 * through Message_MessageReceived and are marshalled to the UI thread with BeginInvoke into
 * MsgResponse. Plain-text replies fill the labels and the read-only text box through
 * ProcessingMessage. Rich-text replies are wrapped in an html shell, written to a file and shown
 * in the WebBrowser; embedded base64 images are first extracted to files in a tmp folder when the
 * Internet Explorer major version is below 8 or cannot be read. The terminal is disposed when the
 * form closes or when loading fails.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using ToolsLibrary;
using LorvaRex;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace MessagePlugin
{
    public partial class Bulletin_EditForm : Form
    {
        private Terminal m_oTerminal = null;
        private PluginInterface.IPluginHost myhost=null;
        /// <summary>
        /// Set in Load and used both as the terminal's Identity and as the request Sender, so the
        /// service's reply is routed back to this form instance.
        /// </summary>
        private string m_szIdentity = String.Empty;
        /// <summary>
        /// The same file name is used in the application base directory (direct html path) and in
        /// the tmp folder (image-extraction path).
        /// </summary>
        private string m_szFileName = "BulletinMessage.htm";
        /// <summary>
        /// Folder for the rewritten page and its extracted image files; UpdateFolder deletes its
        /// files before each extraction.
        /// </summary>
        private string m_tmpdir = AppDomain.CurrentDomain.BaseDirectory + "tmp";

        /// <summary>
        /// The host is kept for later use: Load takes the window icon from it, and both request
        /// builders read the trader id from its logon info.
        /// </summary>
        public Bulletin_EditForm(PluginInterface.IPluginHost host)
        {
            myhost = host;
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件，生成成员变量，绑定消息事件，发送消息，
        /// </summary>
        private void Bulletin_EditForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Combining the form's type string with its window handle makes the identity
                // distinct for each open bulletin window.
                m_szIdentity = this.ToString() + "_" + this.Handle.ToString();
                m_oTerminal = new Terminal();
                m_oTerminal.Identity = m_szIdentity;
                m_oTerminal.ServiceSite = TransferStation.ServerSite;
                // The handler is attached before Connect and before the request is sent, so the
                // reply cannot arrive without a subscriber.
                m_oTerminal.MessageReceived += new EventHandler<MessageEventArgs>(Message_MessageReceived);
                m_oTerminal.Connect(TransferStation.ServerSite);
                GetBulletinEditInfo();
                this.Icon = this.myhost.SystemIcon;
                // The form stays fully transparent until the first tick of timer_show, which sets
                // Opacity to 1.
                this.Opacity = 0;
                timer_show.Start();
            }
            catch (Exception ex)
            {
                // Disposing the terminal on failure stops any further messages from reaching this
                // form; the error is only logged.
                if (m_oTerminal != null)
                    m_oTerminal.Dispose();
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// 关闭窗体，释放消息集，
        /// </summary>
        private void Bulletin_EditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_oTerminal != null)
                m_oTerminal.Dispose();
        }

        #region 消息

        /// <summary>
        /// 消息接收并发送至 消息响应 接口。
        /// </summary>
        private void Message_MessageReceived(object sender, MessageEventArgs e)
        {
            try
            {
                // An Annex that is not a MessageStruct throws InvalidCastException here, which is
                // caught and logged.
                MessageStruct msg = (MessageStruct)e.Message.Annex;
                GlobalInfo.Del_MessageResponse mr = new GlobalInfo.Del_MessageResponse(MsgResponse);
                // BeginInvoke needs a window handle, so a reply that arrives before the handle
                // exists is dropped silently; the response itself runs on the UI thread.
                if (this.IsHandleCreated)
                    this.BeginInvoke(mr, msg);
            }
            catch (Exception ex) { Logger.wirte(MsgType.Error, ex.Message); };
        }

        /// <summary>
        /// 消息响应
        /// </summary>
        /// <param name="msg">消息体</param>
        private void MsgResponse(MessageStruct msg)
        {
            try
            {
                // Only replies 20002 (old request) and 20004 (new request) are handled; any other
                // MsgId is ignored.
                switch (msg.MsgId)
                {
                    case 20002:
                        this.loadingCircle1.Visible = false;
                        ProcessingMessage(msg);
                        break;
                    case 20004:
                        if (msg.MsgType == enClientMessageType.Success)
                        {
                            MyDictionary<string, object> dicReq = msg.Content as MyDictionary<string, object>;
                            if (dicReq != null)
                            {
                                // The flag is compared as an object through Equals, so only the
                                // string "1" selects rich text and only "0" selects plain text;
                                // any other value fills nothing, and only the loading circle is
                                // hidden.
                                if (dicReq[SystemKey.Key_BulletinEdit_IsNewnotice].Equals("1"))//富文本
                                {
                                    this.lb_PublisnValue.Text = dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_Publish);
                                    this.lb_SendTimeValue.Text = GlobalInfo.TransFromUTCTime(dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_SendTime));
                                    string time = GlobalInfo.TransFromUTCTime(dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_ExpiryTime));
                                    // Only year, month and day of the expiry are shown; a
                                    // converted string that Convert.ToDateTime cannot parse
                                    // throws, and the title and content are then never filled.
                                    this.lb_ExpiryTimeValue.Text = Convert.ToDateTime(time).ToString("yyyy-MM-dd");
                                    this.lb_TitleValue.Text = dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_Title);

                                    string filepath = AppDomain.CurrentDomain.BaseDirectory + m_szFileName;
                                    string content = dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_Content);
                                    // The old page in the base directory is deleted on both
                                    // branches, including when the tmp-folder path is taken
                                    // afterwards.
                                    if (File.Exists(filepath))
                                    {
                                        File.Delete(filepath);
                                    }
                                    // The wrapper declares utf-8 so the browser decodes the page
                                    // to match the UTF-8 text that File.CreateText and
                                    // StreamWriter write.
                                    string firstStr = "<html><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />";
                                    string endStr = "</html>";
                                    content = string.Format("{0}{1}{2}", firstStr, content, endStr);
                                    // IE 8 or later renders the inline base64 images, so the
                                    // content is written unchanged; otherwise the images are first
                                    // moved out into files.
                                    if (this.IsHtmlTransform())
                                    {
                                        StreamWriter sw = File.CreateText(filepath);
                                        sw.Write(content);
                                        sw.Close();
                                        this.webBrowser1.Visible = true;
                                        webBrowser1.Navigate(filepath);
                                    }
                                    else
                                    {
                                        // Clearing the folder keeps images from a previously shown
                                        // bulletin from remaining; names restart at 0 for each
                                        // image type.
                                        UpdateFolder(m_tmpdir);
                                        HtmlTransform(content);
                                        this.webBrowser1.Visible = true;
                                        // The rewritten img tags hold bare file names such as
                                        // 0.png, which resolve relative to this page in the same
                                        // folder.
                                        string filePath = m_tmpdir + "\\" + m_szFileName;
                                        webBrowser1.Navigate(filePath);
                                    }
                                }
                                else if (dicReq[SystemKey.Key_BulletinEdit_IsNewnotice].Equals("0"))//纯文本
                                {
                                    this.loadingCircle1.Visible = false;
                                    ProcessingMessage(msg);
                                }
                            }
                        }
                        else
                        {
                            string szMsg = "操作失败";
                            ServiceMsgHead msgHead = msg.Content as ServiceMsgHead;
                            if (msgHead != null)
                                szMsg = String.Format("操作失败: {0} [{1}]", msgHead.RetMessage, msgHead.RetCode);
                            else
                                szMsg = String.Format("操作失败: {0}", msg.Content.ToString());
                            MessageBox.Show(szMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Runs after both the success and failure branches, so the spinner
                        // disappears once a 20004 reply has been handled.
                        this.loadingCircle1.Visible = false;
                        break;
                }
            }
            catch (Exception ex) { Logger.wirte(MsgType.Error, ex.Message); };
        }

        /// <summary>
        /// [公告编辑]消息返回处理
        /// </summary>
        /// <param name="msg">消息体</param>
        private void ProcessingMessage(MessageStruct msg)
        {
            // On failure the text comes from ServiceMsgHead's RetMessage and RetCode, else from
            // Content.ToString(); a null Content throws, and MsgResponse logs it.
            if (msg.MsgType == enClientMessageType.Success)
            {
                MyDictionary<string, object> dicReq = msg.Content as MyDictionary<string, object>;
                if (dicReq != null)
                {
                    this.lb_PublisnValue.Text = dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_Publish);
                    this.lb_SendTimeValue.Text = GlobalInfo.TransFromUTCTime(dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_SendTime));
                    string time = GlobalInfo.TransFromUTCTime(dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_ExpiryTime));
                    this.lb_ExpiryTimeValue.Text = Convert.ToDateTime(time).ToString("yyyy-MM-dd");
                    this.lb_TitleValue.Text = dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_Title);
                    // The content is shown as raw text, so any markup in it appears literally.
                    this.tb_BulletinTime.Text = dicReq.GetTypeData<string>(SystemKey.Key_BulletinEdit_Content);
                }
            }
            else
            {
                string szMsg = "操作失败";
                ServiceMsgHead msgHead = msg.Content as ServiceMsgHead;
                if (msgHead != null)
                    szMsg = String.Format("操作失败: {0} [{1}]", msgHead.RetMessage, msgHead.RetCode);
                else
                    szMsg = String.Format("操作失败: {0}", msg.Content.ToString());
                MessageBox.Show(szMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 获取[公告查看接口]信息
        /// </summary>
        private void GetBulletinEditInfo()
        {
            // The flag decides the request id, and therefore which reply branch in MsgResponse
            // renders the bulletin.
            if (GlobalInfo.g_bIsShowNewNotice)
            {
                GetBulletinEditInfoNew();
            }
            else
            {
                GetBulletinEditInfoOld();
            }
        }

        /// <summary>
        /// 获取[公告查看接口]信息
        /// </summary>
        private void GetBulletinEditInfoOld()
        {
            try
            {
                // The bulletin id, type and effective flag are read from static fields of
                // BulletinForm, so they must be set before this form loads.
                Dictionary<string, object> dicReq = new Dictionary<string, object>();
                dicReq.Add(SystemKey.Key_BulletinEdit_req_UserID, myhost.SysLogonInfo.TraderID);
                dicReq.Add(SystemKey.Key_BulletinEdit_req_sessionid, GlobalInfo.g_szSessionID);
                dicReq.Add(SystemKey.Key_BulletinEdit_req_ID, BulletinForm.m_szBulletinID);
                dicReq.Add(SystemKey.Key_Bulletin_BulletinType, BulletinForm.m_szBulletinType);//通知（1）或者公告（0）
                dicReq.Add(SystemKey.Key_BulletinEdit_req_IsEffective, BulletinForm.m_szBulletinIsEffect);
                MessageStruct oMessage = new MessageStruct();
                // The Sign is built from GlobalInfo.g_MsgFormat with the request id, 0 and the
                // current ticks; MsgResponse dispatches the reply on this id.
                oMessage.Sign = String.Format(GlobalInfo.g_MsgFormat, 20002, 0, DateTime.Now.Ticks);
                oMessage.Sender = m_szIdentity;
                oMessage.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMessage.Content = dicReq;
                // Notify only sends; the result comes back asynchronously through
                // Message_MessageReceived.
                m_oTerminal.Notify(oMessage.Receiver, oMessage.oMessageDocument);
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
            }
        }

        /// <summary>
        /// 获取[公告查看接口]信息
        /// </summary>
        private void GetBulletinEditInfoNew()
        {
            try
            {
                Dictionary<string, object> dicReq = new Dictionary<string, object>();
                dicReq.Add(SystemKey.Key_BulletinEdit_req_UserID, myhost.SysLogonInfo.TraderID);
                dicReq.Add(SystemKey.Key_BulletinEdit_req_sessionid, GlobalInfo.g_szSessionID);
                dicReq.Add(SystemKey.Key_BulletinEdit_req_ID, BulletinForm.m_szBulletinID);
                dicReq.Add(SystemKey.Key_Bulletin_BulletinType, BulletinForm.m_szBulletinType);//通知（1）或者公告（0）
                dicReq.Add(SystemKey.Key_BulletinEdit_req_IsEffective, BulletinForm.m_szBulletinIsEffect);
                MessageStruct oMessage = new MessageStruct();
                // Identical to GetBulletinEditInfoOld except for id 20004, whose reply carries the
                // rich-text flag.
                oMessage.Sign = String.Format(GlobalInfo.g_MsgFormat, 20004, 0, DateTime.Now.Ticks);
                oMessage.Sender = m_szIdentity;
                oMessage.Receiver = GlobalInfo.g_szBizServiceIdentity;
                oMessage.Content = dicReq;
                m_oTerminal.Notify(oMessage.Receiver, oMessage.oMessageDocument);
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
            }
        }
        #endregion

        /// <summary>
        /// 响应按键事件，Esc = 27
        /// </summary>
        private void Bulletin_EditForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is enabled on the form, so Esc closes it even while a child control has
            // focus.
            if (e.KeyChar == 27) this.Close();
        }

        /// <summary>
        /// 窗体显示。
        /// </summary>
        private void timer_show_Tick(object sender, EventArgs e)
        {
            // Runs once: the first tick makes the form opaque and stops the timer.
            if (this.Opacity < 1)
            {
                this.Opacity = 1;
                timer_show.Stop();
            }
        }

        /// <summary>
        /// 转换html
        /// </summary>
        /// <param name="content">html内容</param>
        private void HtmlTransform(string content)
        {
            try
            {
                // Each pass rewrites only data URIs of one image type, in the order png, jpg, gif.
                string str = "";
                str = UpdatePic(content, "png");
                str = UpdatePic(str, "jpg");
                str = UpdatePic(str, "gif");

                // FileMode.Create truncates an existing page; the written page references the
                // image files that UpdatePic saved in the same folder.
                FileStream fs = new FileStream(m_tmpdir + "\\" + m_szFileName, FileMode.Create);
                StreamWriter m_streamWriter = new StreamWriter(fs);
                m_streamWriter.Flush();//清空缓冲区
                m_streamWriter.BaseStream.Seek(0, SeekOrigin.Begin);//设置写入流的起始位置
                m_streamWriter.WriteLine(str);
                m_streamWriter.Close();
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
            }
        }

        //保存图片
        private void SaveToJpg(string sw, string filename)
        {
            try
            {
                // Invalid base64 or undecodable image data throws and is logged, so that image
                // file is missing and the page shows a broken image.
                byte[] bytes = Convert.FromBase64String(sw);
                MemoryStream ms = new MemoryStream(bytes);
                System.Drawing.Image image = new System.Drawing.Bitmap(ms);
                image.Save(filename);
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
            }
        }

        /// <summary>
        /// 判断客户端是否可以显示html文件
        /// </summary>
        private bool IsHtmlTransform()
        {
            bool isIE8 = false;
            try
            {
                // Reads the installed Internet Explorer version from HKLM; a major part of 9 gives
                // true, 7 gives false.
                RegistryKey LKey = Registry.LocalMachine;
                RegistryKey myKey = LKey.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer", false);
                // A missing key or value throws NullReferenceException, which is caught, and the
                // method returns false, so the extraction path is used.
                string LVersion = myKey.GetValue("Version").ToString();//版本
                string[] LVersion1 = LVersion.Split('.');
                if (LVersion1.Length > 0 && Convert.ToInt32(LVersion1[0]) >= 8)
                {
                    isIE8 = true;
                }
                return isIE8;
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
                return isIE8;
            }
        }

        /// <summary>
        /// 更新页面文件夹内容
        /// </summary>
        private void UpdateFolder(string path)
        {
            // Only files are deleted; subfolders are kept because File.Exists is false for
            // directories.
            if (!Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            else
            {
                //删除所有文件
                foreach (string file in System.IO.Directory.GetFileSystemEntries(path))
                {
                    if (File.Exists(file))
                        File.Delete(file);
                }
            }
        }

        /// <summary>
        /// 更换图片
        /// </summary>
        private string UpdatePic(string content, string type)
        {
            try
            {
                // Only images written exactly as an img tag with an empty alt directly before a
                // base64 src are matched.
                string startStr = string.Format("img alt=\"\" src=\"data:image/{0};base64,", type);
                int index = 0;
                string newName = "";//新图片名
                string sw = "";//截取数据流
                string strType = "";

                Regex reg = new Regex(startStr);
                Regex endReg = new Regex("\"");
                Match match = reg.Match(content);
                Match endMatch = null;
                while (match.Success)
                {
                    // The closing quote after the prefix ends the base64 data.
                    endMatch = endReg.Match(content, match.Index + match.Length);
                    newName = string.Format("{0}.{1}", index.ToString(), type);
                    sw = "";
                    strType = "";
                    // Example: a prefix match at index 100 with length 40 and a quote at 1140
                    // gives start j = 140 and length i = 1000.
                    int i = endMatch.Index - match.Index - match.Length;
                    int j = match.Index + match.Length;
                    sw = content.Substring(j, i);
                    strType = string.Format("data:image/{0};base64,{1}", type, sw);
                    // Replace rewrites every identical data URI, so repeated copies of one image
                    // all point to the same file.
                    content = content.Replace(strType, newName);
                    // The rewritten tag no longer contains the prefix, so searching again from the
                    // old index finds the next image.
                    match = reg.Match(content, match.Index);//替换后的内容变短，从本处接着找下一张图片
                    index++;
                    // The n-th image of a type is saved as n.type, such as 2.png for the third
                    // png; on an exception the content rewritten so far is returned.
                    SaveToJpg(sw, m_tmpdir + "\\" + newName);
                }
                return content;
            }
            catch (Exception e)
            {
                Logger.wirte(MsgType.Error, e.Message);
                return content;
            }
        }

        /// <summary>
        /// 打开链接设置新窗口打开
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // Every link gets target _blank, so a click opens a new window instead of
                // replacing the bulletin page; any exception, such as a null Document, is logged.
                foreach (HtmlElement element in webBrowser1.Document.Links)
                {
                    element.SetAttribute("target", "_blank");
                }
            }catch(Exception ex){
                Logger.wirte(MsgType.Error, ex.Message);
            }
        }

    }
}
