/*
 * Sends HTTP requests to web service URLs and hands back the response body, either as a string or
 * as the inner text of chosen XML elements. Each public instance method turns failures into a
 * Shared.ValmeraException with a numbered "Error 00xx" prefix followed by the class name. When a
 * WebException carries a server response, that body is parsed for its error message. The body is
 * read as JSON through the shared jsonFormat field, or as XML when HttpPostPut targets a
 * PredmetPaket.xml URL. XmlPacketFormat is static and builds a Packet envelope holding escaped
 * credentials around a caller-supplied XML fragment.
 */
namespace PHPWebService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Security;
    using System.Text;
    using System.Xml;
    using Shared;

    /// <summary>
    /// A class for getting Xml service
    /// </summary>
    public class XMLServis
    {        
        /// <summary>
        /// Used only on error paths, to read JSON error bodies shaped as an object whose "error"
        /// member maps "message" to the text shown in the exception.
        /// </summary>
        private JSONFormat jsonFormat = new JSONFormat();

        public XMLServis()
        {
        }

        /// <summary>
        /// HTTP POST Request
        /// </summary>
        /// <param name="parameters">XML data send</param>
        /// <param name="servicePath">WebService Url</param>
        /// <param name="str">response string</param>
        public bool SetPostXml(string parameters, string servicePath, ref string str)
        {
            bool result = false;
            try
            {
                var url = servicePath;
                // WebRequest.Create returns an HttpWebRequest for http and https URLs; other
                // schemes make this cast throw InvalidCastException, which the general catch
                // reports as Error 0001.
                var request = (HttpWebRequest)WebRequest.Create(url);
                // KeepAlive false closes the connection after this single request instead of
                // keeping it for reuse.
                request.KeepAlive = false;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // Responses compressed with gzip or deflate are unpacked before they are read, so
                // str always receives plain text.
                request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                request.Headers.Add("Accept-Encoding", "gzip,deflate");

                UTF8Encoding encoding = new UTF8Encoding();

                // UTF8Encoding created with no arguments writes no byte order mark. ContentLength
                // must count bytes, not characters: "ša" is 2 characters but 3 bytes.
                var bytes = encoding.GetBytes(parameters);
                request.ContentLength = bytes.Length;

                using (var requestStream = request.GetRequestStream())
                {
                    // Send it
                    requestStream.Write(bytes, 0, bytes.Length);
                    // Closing the request stream finishes the upload before GetResponse is called;
                    // the later Dispose from using does nothing more.
                    requestStream.Close();

                    // Read the response back
                    var response = request.GetResponse();

                    using (var stream = new StreamReader(response.GetResponseStream()))
                    {
                        // str is assigned only here, so on any exception the caller's string keeps
                        // its previous value.
                        str = stream.ReadToEnd();

                        response.Close();
                    }

                    result = true;
                }
            }
            catch (WebException ex)
            {
                // A non-null Response means the server answered with an error status and its body
                // may explain why.
                var response = ex.Response;
                // A timeout or DNS failure leaves ex.Response null; that case is reported as
                // "Error 0001".
                if (response == null)
                {
                    throw new Shared.ValmeraException("Error 0001: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
                }
                using (var httpWebResponse = (HttpWebResponse)response)
                { 
                    using (System.IO.Stream data = response.GetResponseStream())
                    {
                        var text = new StreamReader(data).ReadToEnd();
                        // If the parsed body has no error.message entry, the indexer throws
                        // KeyNotFoundException. Because that is raised inside a catch block, the
                        // later catch clauses of the same try do not wrap it.
                        var dict = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(text);

                        throw new Shared.ValmeraException("Error 0053: " + GetType().Name + ": " + dict["error"]["message"], Assembly.GetExecutingAssembly(), MessageType.Error, ex);
                    }
                }
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                // Any other failure, such as a malformed URI or a broken stream, is reported with
                // the same 0001 code as a network failure without a response.
                throw new Shared.ValmeraException("Error 0001: " + GetType().Name + ": " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
            finally { }

            // Every catch clause throws, so reaching this line means the request succeeded and
            // result is true.
            return result;
        }

        /// <summary>
        /// HTTP POST Request
        /// </summary>
        /// <param name="xml">XML data send</param>
        /// <param name="servicePath">WebService Url</param>
        /// <param name="getColumn">XmlNode to return</param>
        /// <param name="ret">Response</param>
        public void GetPostXml(string xml, string servicePath, string getColumn, ref object[] ret)
        {
            try
            {
                string url = servicePath;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.KeepAlive = false;
                request.Method = "POST";
                // No decompression is requested here, so the response is parsed exactly as the
                // server sends it.
                request.ContentType = "application/x-www-form-urlencoded";

                UTF8Encoding encoding = new UTF8Encoding();

                byte[] bytes = encoding.GetBytes(xml);

                request.ContentLength = bytes.Length;

                Stream requestStream = request.GetRequestStream();

                requestStream.Write(bytes, 0, bytes.Length);

                requestStream.Close();

                WebResponse response = request.GetResponse();

                StreamReader sr = new StreamReader(response.GetResponseStream());

                string responseString = sr.ReadToEnd();

                XmlDocument doc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the response.
                doc.XmlResolver = null;

                doc.LoadXml(responseString);

                // Matches elements by qualified name at any depth, in document order. With
                // getColumn "Id", the body <r><Id>1</Id><x><Id>2</Id></x></r> yields ["1", "2"];
                // with no match the result is an empty array.
                XmlNodeList nodeList = doc.GetElementsByTagName(getColumn);

                object[] nodeValues = new object[nodeList.Count];

                for (int i = 0; i < nodeList.Count; i++)
                {
                    // InnerText joins the text of all descendants, so a matched element with child
                    // elements gives their concatenated text.
                    nodeValues[i] = nodeList[i].InnerText.ToString();
                }

                // ret is replaced only after the whole response has been parsed, so a failure
                // leaves the caller's array unchanged.
                ret = nodeValues;
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                // Every failure, HTTP error statuses included, is reported as 0002; this method
                // does not read the server's error body.
                throw new Shared.ValmeraException("Error 0002: " + GetType().Name + ": " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
            finally { }
        }

        /// <summary>
        /// HTTP Get Request
        /// </summary>
        /// <param name="servicePath">WebService Url</param>
        /// <param name="tableName">Get param table</param>
        /// <param name="queryWhere">Get param uslov</param>
        /// <param name="ret">Response</param>
        public void GetTableXmlByGet(string servicePath, string tableName, string queryWhere, ref object[] ret)
        {
            ret = null;
            try
            {
                string url = String.Format("{0}?table={1}&uslov={2}", servicePath, tableName, queryWhere);

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.KeepAlive = false;
                request.Method = "GET";

                WebResponse response = request.GetResponse();

                Stream receiveStream = response.GetResponseStream();

                StreamReader readStream = new StreamReader(receiveStream);

                string responseString = readStream.ReadToEnd();

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // LoadXml throws XmlException when the body is not well-formed XML, and that is
                // reported as Error 0003.
                doc.LoadXml(responseString);
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0003: " + GetType().Name + ": " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
            finally { }
        }

        /// <summary>
        /// XML packet format
        /// </summary>
        /// <param name="username">username</param>
        /// <param name="password">password</param>
        /// <param name="xmlPredmet">inner group code</param>
        public static string XmlPacketFormat(string username, string password, string xmlPredmet)
        {
            // The user name and password are XML-escaped; xmlPredmet is inserted as is and must
            // already be well-formed XML.
            return string.Format(@"<?xml version=""1.0""?><Packet><Info><Version>2.0.0.0</Version></Info><UserData><UserName>{0}</UserName><UserPass>{1}</UserPass></UserData>{2}</Packet>", SecurityElement.Escape(username), SecurityElement.Escape(password), xmlPredmet);
        }

        /// <summary>
        /// HTTP GET.
        /// </summary>
        /// <param name="URI">WebService Url</param>
        /// <param name="str">response string</param>
        public bool HttpGet(string URI, ref string str)
        {
            bool result = false;

            try
            {
                // Method and ContentType are left unset, so the request goes out as a plain GET
                // with no body.
                var req = (HttpWebRequest)WebRequest.Create(URI);
                req.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                req.Headers.Add("Accept-Encoding", "gzip,deflate");

                var response = req.GetResponse();

                var sr = new StreamReader(response.GetResponseStream());

                string contentData = sr.ReadToEnd();
                // Leading and trailing whitespace is removed, so " <a/>\n" comes back as "<a/>".
                str = contentData.Trim();

                sr.Close();

                response.Close();

                result = true;
            }
            catch (WebException ex)
            {
                var response = ex.Response;
                if (response == null)
                {
                    // Unlike SetPostXml, all failures here share code 0053, whether or not the
                    // server answered.
                    throw new Shared.ValmeraException("Error 0053: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
                }
                using (var httpWebResponse = (HttpWebResponse)response)
                {
                    using (System.IO.Stream data = response.GetResponseStream())
                    {
                        var text = new StreamReader(data).ReadToEnd();
                        var dict = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(text);

                        throw new Shared.ValmeraException("Error 0053: " + GetType().Name + ": " + dict["error"]["message"], Assembly.GetExecutingAssembly(), MessageType.Error, ex);
                    }
                }
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0053: " + GetType().Name + ": " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }

            return result;
        }

        /// <summary>
        /// HTTP POST/PUT Request
        /// </summary>
        /// <param name="URI">Service URL</param>
        /// <param name="Parameters">POST/PUT Parameters</param>
        /// <param name="httpWebRequestMethod">HTTP Method</param>
        /// <param name="str">HTTP POST/PUT Response</param>
        public bool HttpPostPut(string URI, string Parameters, HttpWebRequestMethod httpWebRequestMethod, ref string str)
        {
            bool result = false;

            try
            {
                var req = (HttpWebRequest)WebRequest.Create(URI);
                // The body is declared as form data whatever its content, as in SetPostXml.
                req.ContentType = "application/x-www-form-urlencoded";
                // Any value other than POST is sent as PUT.
                req.Method = httpWebRequestMethod == HttpWebRequestMethod.POST ? "POST" : "PUT";
                req.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                req.Headers.Add("Accept-Encoding", "gzip,deflate");

                UTF8Encoding encoding = new UTF8Encoding();

                var bytes = encoding.GetBytes(Parameters);
                // ContentLength is the UTF-8 byte count of Parameters, not its character count.
                req.ContentLength = bytes.Length;

                using (var requestStream = req.GetRequestStream())
                {
                    // Send it
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Close();

                    // Read the response back
                    var response = req.GetResponse();

                    var sr = new StreamReader(response.GetResponseStream());

                    str = sr.ReadToEnd();
                    
                    // Closing the response releases the connection; the StreamReader itself is not
                    // closed.
                    response.Close();
                    result = true;
                }
            }
            catch (WebException ex)
            {
                var response = ex.Response;
                if (response == null)
                {
                    throw new Shared.ValmeraException("Error 0054: " + GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
                }
                using (var httpWebResponse = (HttpWebResponse)response)
                {
                    using (System.IO.Stream data = response.GetResponseStream())
                    {
                    var text = new StreamReader(data).ReadToEnd();

                        // The check is an ordinal, case-sensitive substring match on the whole
                        // URI, query string included.
                        if (URI.Contains("PredmetPaket.xml"))
                        {
                            var xmldoc = new XmlDocument();
                            xmldoc.XmlResolver = null;
                            // Setting InnerXml parses the text, and LastChild is the root element
                            // that follows any XML declaration. For <?xml
                            // version="1.0"?><r><e><message>X</message></e></r> the message is
                            // "X". If that element is missing, the lookup yields null and
                            // InnerText throws NullReferenceException, which escapes unwrapped.
                            xmldoc.InnerXml = text;
                            throw new Shared.ValmeraException("Error 0054: " + GetType().Name + ": " + xmldoc.LastChild.ChildNodes[0]["message"].InnerText, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
                        }
                        else
                        {
                            // Any error body from a URI other than PredmetPaket.xml is expected in
                            // the JSON shape used by the other methods.
                            var dict = jsonFormat.MakeSerializedJSONData<Dictionary<string, Dictionary<string, string>>>(text);

                            throw new Shared.ValmeraException("Error 0054: " + GetType().Name + ": " + dict["error"]["message"], Assembly.GetExecutingAssembly(), MessageType.Error, ex);
                        }
                    }
                }
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0054: " + GetType().Name + ": " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }

            // Every catch clause throws, so returning true here means the request succeeded.
            return true;
        }
    }
}
