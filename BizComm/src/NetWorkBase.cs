/*
 * Posts request bodies to an HTTP server and returns the reply body together with a session
 * cookie. HttpWebResponse_Post_Object sends a string body to HttpWebResponse_Post_String and a
 * byte[] body to HttpWebResponse_Post_Binary. Both senders share the same setup: the optional
 * GlobalInfo proxy, a timeout in seconds from GlobalInfo, and redirects allowed. Both report
 * failure through a false result and an error message instead of throwing. The session travels as
 * a "JSESSIONID=value" string: the caller passes the one it holds and gets back the server's newer
 * value or the same string.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using ToolsLibrary;

namespace BizComm
{
    class NetWorkBase
    {
        public static NetWorkBase Instance()
        {
            return new NetWorkBase();
        }

        /// <summary>
        /// Chooses the sender by the runtime type of indata. Any other type, null included, sends
        /// nothing and returns true with null outdata and an empty outcookie. The two senders
        /// instead echo the input cookie when no new one arrives.
        /// </summary>
        public bool HttpWebResponse_Post_Object(string url, Object indata, Encoding encode, string cookie, out string outcookie, out Object outdata, out string strErrMessage)
        {
            outcookie = string.Empty;
            outdata = null;
            strErrMessage = string.Empty;
            bool ret = true;
            if (indata is string)
            {
                string strret = string.Empty;
                ret = HttpWebResponse_Post_String(url, indata.ToString(), encode, cookie, out outcookie, out strret, out strErrMessage);
                outdata = strret;
            }
            else if (indata is byte[])
            {
                outdata = null;
                byte[] byret = null;
                ret = HttpWebResponse_Post_Binary(url, indata as byte[], cookie, out outcookie, out byret, out strErrMessage);
                outdata = byret;
            }
            return ret;
        }

        /// <summary>
        /// HttpWebResponse-POST-String
        /// </summary>
        /// <param name="url"></param>
        /// <param name="indata"></param>
        /// <param name="encode"></param>
        /// <param name="cookie"></param>
        /// <param name="outcookie"></param>
        /// <param name="outdata"></param>
        /// <param name="strErrMessage"></param>
        /// <returns></returns>
        public bool HttpWebResponse_Post_String(string url, string indata, Encoding encode, string cookie, out string outcookie, out string outdata, out string strErrMessage)
        {
            // outcookie starts as the caller's cookie, so it comes back unchanged when the reply
            // sets no JSESSIONID.
            outcookie = cookie;
            outdata = string.Empty;
            strErrMessage = string.Empty;
            bool ret = true;
            Stream myRequestStream = null;
            Stream myResponseStream = null;
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            try
            {
                byte[] buffer = encode.GetBytes(indata);
                request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                if (GlobalInfo.g_oWebProxy != null)
                {
                    request.Proxy = GlobalInfo.g_oWebProxy;
                }
                // Each request gets a fresh container holding only the cookie string passed in,
                // scoped to url. SetCookies parses it as a Set-Cookie header and throws on a
                // malformed value, which the catch turns into false.
                request.CookieContainer = new CookieContainer();
                if (!string.IsNullOrEmpty(cookie))
                {
                    request.CookieContainer.SetCookies(new Uri(url), cookie);
                }
                // g_iHttpRequestOverTime is in seconds; for example 30 becomes a 30000 ms timeout.
                request.Timeout = GlobalInfo.g_iHttpRequestOverTime * 1000;
                request.AllowAutoRedirect = true;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = buffer.Length;
                myRequestStream = request.GetRequestStream();
                myRequestStream.Write(buffer, 0, buffer.Length);
                myRequestStream.Close();
                response = (HttpWebResponse)request.GetResponse();
                myResponseStream = response.GetResponseStream();
                // After GetResponse, any cookies the server set are in the same container, so
                // reading it back for url picks up a renewed session.
                string cookiestr = GetUrlCookie(request.CookieContainer.GetCookies(new Uri(url)));
                if (!string.IsNullOrEmpty(cookiestr))
                {
                    outcookie = cookiestr;
                }
                // The reply is decoded with the same encoding used for the request body.
                using (StreamReader readStream = new StreamReader(myResponseStream, encode))
                {
                    outdata = readStream.ReadToEnd();   
                }
                
            }
            catch (Exception ex)
            {
                // Any failure, including a timeout or an error status that GetResponse raises as
                // WebException, gives false with the exception text; outdata stays empty.
                ret = false;
                strErrMessage = ex.Message;
                Logger.wirte(MsgType.Information, ex.Message);
            }
            finally
            {
                // Closes whatever was opened, even when an exception cut the sequence short.
                if (myRequestStream != null)
                {
                    myRequestStream.Close();
                    myRequestStream.Dispose();
                }
                if (myResponseStream != null)
                {
                    myResponseStream.Close();
                    myResponseStream.Dispose();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// HttpWebResponse-POST-Binary-TPME
        /// </summary>
        /// <param name="url"></param>
        /// <param name="indata"></param>
        /// <param name="cookie"></param>
        /// <param name="outcookie"></param>
        /// <param name="outdata"></param>
        /// <param name="strErrMessage"></param>
        /// <returns></returns>
        public bool HttpWebResponse_Post_Binary(string url, byte[] indata, string cookie, out string outcookie, out byte[] outdata, out string strErrMessage)
        {
            outdata = null;
            outcookie = cookie;
            strErrMessage = string.Empty;
            bool ret = true;
            Stream myRequestStream = null;
            Stream myResponseStream = null;
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            try
            {                
                request = (HttpWebRequest)WebRequest.Create(new Uri(url));
                if (GlobalInfo.g_oWebProxy != null)
                {
                    request.Proxy = GlobalInfo.g_oWebProxy;
                }
                request.CookieContainer = new CookieContainer();
                if (!string.IsNullOrEmpty(cookie))
                {
                    request.CookieContainer.SetCookies(new Uri(url), cookie);
                }
                request.Timeout = GlobalInfo.g_iHttpRequestOverTime * 1000;
                request.AllowAutoRedirect = true;
                request.Method = "POST";
                // The body is sent as raw bytes with the fixed content type "binary".
                request.ContentType = "binary";
                request.ContentLength = indata.Length;
                // Turning off Expect100Continue sends the body straight after the headers instead
                // of waiting for a 100-Continue reply from the server.
                request.ServicePoint.Expect100Continue = false;
                myRequestStream = request.GetRequestStream();
                myRequestStream.Write(indata, 0, Convert.ToInt32(indata.Length));
                myRequestStream.Close();
                response = (HttpWebResponse)request.GetResponse();
                myResponseStream = response.GetResponseStream();
                string cookiestr = GetUrlCookie(request.CookieContainer.GetCookies(new Uri(url)));
                if (!string.IsNullOrEmpty(cookiestr))
                {
                    outcookie = cookiestr;
                }
                // The whole reply is read into a byte array, which DecryptReqMessage later parses
                // as a frame.
                outdata = CopyStream_ToByte(myResponseStream);                
            }
            catch (Exception ex)
            {
                ret = false;
                strErrMessage = ex.Message;
                Logger.wirte(MsgType.Information, ex.Message);
            }
            finally
            {
                if (myRequestStream != null)
                {
                    myRequestStream.Close();
                    myRequestStream.Dispose();
                }
                if (myResponseStream != null)
                {
                    myResponseStream.Close();
                    myResponseStream.Dispose();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Scans from last to first and takes the first cookie whose name matches JSESSIONID
        /// ignoring case, so when two match the later one wins. Example: [JSESSIONID=a, x=1,
        /// jsessionid=b] gives "JSESSIONID=b". Returns an empty string when none match or the
        /// collection is null or empty.
        /// </summary>
        private string GetUrlCookie(CookieCollection cookieCollection)
        {
            string cookiestr = string.Empty;
            if (cookieCollection != null && cookieCollection.Count > 0)
            {
                int n = cookieCollection.Count;
                for (int i = n - 1; i >= 0; i--)
                {
                    if (cookieCollection[i].Name.ToUpper().Equals("JSESSIONID"))
                    {
                        cookiestr = string.Format("JSESSIONID={0}",cookieCollection[i].Value);
                        break;
                    }
                }
            }
            return cookiestr;
        }

        /// <summary>
        /// Reads source to its end into a memory stream, with the same read loop as
        /// CopyStream_ToByte.
        /// </summary>
        private MemoryStream CopyStream(Stream source)
        {
            MemoryStream ret = new MemoryStream();
            MemoryStream target = new MemoryStream();
            int length = 1024;
            do
            {
                byte[] buffer = new byte[length];
                length = source.Read(buffer, 0, buffer.Length);
                target.Write(buffer, 0, length);
            } while (length > 0);

            target.WriteTo(ret);
            ret.Seek(0, SeekOrigin.Begin);
            return target;
        }

        /// <summary>
        /// Reads until Read returns 0. The first request asks for 1024 bytes; after that each
        /// buffer is sized by the count just read, so a 300-byte read makes the next request at
        /// most 300 bytes. The final zero-byte Write adds nothing.
        /// </summary>
        private byte[] CopyStream_ToByte(Stream source)
        {
            byte[] ret = null;
            using (MemoryStream target = new MemoryStream())
            {
                int length = 1024;
                do
                {
                    byte[] buffer = new byte[length];
                    length = source.Read(buffer, 0, buffer.Length);
                    target.Write(buffer, 0, length);
                } while (length > 0);
                ret = target.GetBuffer();
            }            
            return ret;
        }

    }
}
