// Stand-in for the exchange's HTTP servers (message, report, money, settlement, trade back ends
// and the TradeLibrary logon service) on this machine; not the real servers.
// Every path answers the same way: the TPME request's REQ@name picks a [Function] method of this
// partial class (one file per area), which reads and changes the data loaded from TradeData.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace TradeServer
{
    /// <summary>标记一个处理方法: Reply 方法名(Request r), 处理 REQ@name 为 Name 的请求</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class FunctionAttribute : Attribute
    {
        public string Name;
        public FunctionAttribute(string name) { Name = name; }
    }

    /// <summary>处理方法中止处理并以 RetCode/Message 应答</summary>
    public class RefuseException : Exception
    {
        public int RetCode;
        public RefuseException(int retcode, string message) : base(message) { RetCode = retcode; }
    }

    /// <summary>按插入顺序保存的字段(数据行、请求字段、应答字段); 不存在的字段读为 ""</summary>
    public class Row
    {
        private readonly List<string> m_lstKeys = new List<string>();
        private readonly Dictionary<string, string> m_dicValues = new Dictionary<string, string>();

        public Row(params string[] pairs)
        {
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                this[pairs[i]] = pairs[i + 1];
        }

        public IList<string> Keys { get { return m_lstKeys; } }

        /// <summary>列 → 嵌套的 REC 行 (该列写成 &lt;列&gt;&lt;REC&gt;..&lt;/REC&gt;..&lt;/列&gt;)</summary>
        public readonly Dictionary<string, List<Row>> Lists = new Dictionary<string, List<Row>>();

        public string this[string key]
        {
            get { string v; return m_dicValues.TryGetValue(key, out v) ? v : ""; }
            set
            {
                if (!m_dicValues.ContainsKey(key)) m_lstKeys.Add(key);
                m_dicValues[key] = value ?? "";
            }
        }
    }

    /// <summary>一个请求: REQ@name, REQ 下的字段, 客户端地址</summary>
    public class Request
    {
        public string Name = "";
        public Row Fields = new Row();
        public string Ip = "";
        public string this[string key] { get { return Fields[key]; } }
    }

    /// <summary>一个应答: retcode, message, 字段, 以及 Rows 不为 null 时的 RESULTLIST</summary>
    public class Reply
    {
        public int RetCode;
        public string Message = "";
        public Row Fields = new Row();
        public List<Row> Rows;

        public Reply Set(string key, object value)
        {
            Fields[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            return this;
        }

        public static Reply Error(int retcode, string message)
        {
            return new Reply { RetCode = retcode, Message = message };
        }

        /// <summary>
        /// 写成 TPME 应答. 值为 "yyyy-MM-dd HH:mm:ss" (交易所时间) 的字段以 UTC 毫秒发送;
        /// 每个 REC 都按所有行字段的并集、同一顺序写出 (客户端按位置填列).
        /// </summary>
        public string ToXml(string name)
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new Utf8StringWriter(sb))
            using (XmlWriter w = XmlWriter.Create(sw))
            {
                w.WriteStartDocument();
                w.WriteStartElement("TPME");
                w.WriteStartElement("REP");
                w.WriteAttributeString("name", name ?? "");
                w.WriteAttributeString("retcode", RetCode.ToString(CultureInfo.InvariantCulture));
                w.WriteAttributeString("message", Message ?? "");
                foreach (string key in Fields.Keys)
                    w.WriteElementString(key, TradeServer.Send(Fields[key]));
                if (Rows != null)
                {
                    List<string> cols = new List<string>();
                    foreach (Row row in Rows)
                        foreach (string key in row.Keys)
                            if (!cols.Contains(key)) cols.Add(key);
                    w.WriteStartElement("RESULTLIST");
                    foreach (Row row in Rows)
                    {
                        w.WriteStartElement("REC");
                        foreach (string key in cols)
                        {
                            List<Row> nested;
                            if (!row.Lists.TryGetValue(key, out nested))
                            {
                                w.WriteElementString(key, TradeServer.Send(row[key]));
                                continue;
                            }
                            w.WriteStartElement(key);
                            foreach (Row n in nested)
                            {
                                w.WriteStartElement("REC");
                                foreach (string k in n.Keys)
                                    w.WriteElementString(k, TradeServer.Send(n[k]));
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndDocument();
            }
            return sb.ToString();
        }

        private class Utf8StringWriter : StringWriter
        {
            public Utf8StringWriter(StringBuilder sb) : base(sb, CultureInfo.InvariantCulture) { }
            public override Encoding Encoding { get { return new UTF8Encoding(false); } }
        }
    }

    public partial class TradeServer
    {
        private readonly object m_oLock = new object();
        private readonly Dictionary<string, MethodInfo> m_dicFunctions = new Dictionary<string, MethodInfo>();
        private HttpListener m_oListener;

        public TradeServer(string dataFile)
        {
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (FunctionAttribute a in m.GetCustomAttributes(typeof(FunctionAttribute), false))
                    m_dicFunctions[a.Name] = m;
            Load(dataFile);
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeData.xml");
            TradeServer server = new TradeServer(file);
            server.Start(port);
            Console.WriteLine("TradeServer stand-in: http://127.0.0.1:{0}/ (data {1}); Ctrl+C stops", port, file);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
        }

        public void Start(int port)
        {
            m_oListener = new HttpListener();
            m_oListener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            m_oListener.Start();
            HttpListener listener = m_oListener;
            Thread t = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
                    }
                    catch (Exception) { }
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            if (m_oListener != null)
            {
                m_oListener.Stop();
                m_oListener.Close();
                m_oListener = null;
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            try
            {
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                bool framed = body.Length >= 2 && body[0] == 0xFF && body[1] == 0xFF;
                string xml = framed ? Unframe(body) : Encoding.UTF8.GetString(body);
                string answer = HandleXml(xml, ctx.Request.RemoteEndPoint.Address.ToString());
                byte[] data = framed ? Frame(answer) : Encoding.UTF8.GetBytes(answer);
                Cookie c = ctx.Request.Cookies["JSESSIONID"];
                string session = c != null && c.Value.Length > 0 ? c.Value : Guid.NewGuid().ToString("N");
                ctx.Response.AddHeader("Set-Cookie", "JSESSIONID=" + session + "; Path=/");
                ctx.Response.ContentType = framed ? "application/octet-stream" : "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine("error: {0}", ex.Message);
                ctx.Response.StatusCode = 500;
            }
            finally
            {
                ctx.Response.Close();
            }
        }

        /// <summary>处理一个 TPME 请求文本, 返回应答文本 (不经 HTTP, 也供测试用)</summary>
        public string HandleXml(string xml, string ip = "127.0.0.1")
        {
            Request r = new Request { Ip = ip };
            Reply rep = null;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml.TrimStart('\uFEFF'));
                XmlElement req = doc.SelectSingleNode("/TPME/REQ") as XmlElement;
                if (req == null) throw new XmlException("缺少 TPME/REQ");
                r.Name = req.GetAttribute("name");
                foreach (XmlNode n in req.ChildNodes)
                    if (n is XmlElement) r.Fields[n.Name] = n.InnerText;
            }
            catch (XmlException ex)
            {
                rep = Reply.Error(-1, "报文格式错误: " + ex.Message);
            }
            MethodInfo m = null;
            if (rep == null && !m_dicFunctions.TryGetValue(r.Name, out m))
                rep = Reply.Error(-1, "未知的功能: " + r.Name);
            if (rep == null)
            {
                try
                {
                    lock (m_oLock)
                        rep = (Reply)m.Invoke(this, new object[] { r });
                }
                catch (TargetInvocationException ex)
                {
                    RefuseException refuse = ex.InnerException as RefuseException;
                    rep = refuse != null ? Reply.Error(refuse.RetCode, refuse.Message) : Reply.Error(-1, ex.InnerException.Message);
                }
            }
            Console.WriteLine("{0} {1} -> {2} {3}", DateTime.Now.ToString("HH:mm:ss"), r.Name, rep.RetCode, rep.Message);
            return rep.ToXml(r.Name);
        }

        /// <summary>加密帧: Int16 -1, Int16 类型, Int16 密钥名长度, 密钥名, Int32 长度, AES 数据(其后可有补零)</summary>
        private string Unframe(byte[] body)
        {
            using (BinaryReader br = new BinaryReader(new MemoryStream(body)))
            {
                br.ReadInt16();
                br.ReadInt16();
                br.ReadBytes(br.ReadInt16());
                byte[] data = br.ReadBytes(br.ReadInt32());
                return Encoding.UTF8.GetString(Aes(false).TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>应答帧: Int16 -1, Int16 2 (字符串), Int32 长度, AES 数据</summary>
        private byte[] Frame(string answer)
        {
            byte[] plain = Encoding.UTF8.GetBytes(answer);
            byte[] data = Aes(true).TransformFinalBlock(plain, 0, plain.Length);
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    bw.Write((short)-1);
                    bw.Write((short)2);
                    bw.Write(data.Length);
                    bw.Write(data);
                }
                return ms.ToArray();
            }
        }

        private ICryptoTransform Aes(bool encrypt)
        {
            RijndaelManaged aes = new RijndaelManaged { Key = m_byKey, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
            return encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
        }
    }
}
