// Stands in for the DrareDor wiki server's SOAP endpoint (see Program.cs): reads the RPC/encoded
// requests of the client's DraredorSoapServiceService proxy and writes responses it can read.
// Operations are told apart by the element's local name (the proxy sends three request
// namespaces) and overloads by whether in2 is present.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace DraredorServer
{
    /// <summary>
    /// A struct on the wire: its type name in the beans namespace and its fields in order.
    /// </summary>
    public class Bean
    {
        public string Type;
        public List<KeyValuePair<string, object>> Fields = new List<KeyValuePair<string, object>>();

        public Bean(string type)
        {
            Type = type;
        }

        public Bean Add(string name, object value)
        {
            Fields.Add(new KeyValuePair<string, object>(name, value));
            return this;
        }
    }

    public class BeanArray
    {
        public string ItemType;
        public List<Bean> Items = new List<Bean>();

        public BeanArray(string itemType)
        {
            ItemType = itemType;
        }
    }

    public static class Soap
    {
        private const string NsEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NsEncoding = "http://schemas.xmlsoap.org/soap/encoding/";
        private const string NsXsd = "http://www.w3.org/2001/XMLSchema";
        private const string NsXsi = "http://www.w3.org/2001/XMLSchema-instance";
        // Must equal the [SoapType] namespace of the client's data classes.
        private const string NsBeans = "http://beans.soap.rpc.draredor.mdk.com";

        /// <summary>
        /// Returned by void operations: the response wrapper stays empty.
        /// </summary>
        private static readonly object Void = new object();

        public static void Handle(Wiki wiki, HttpListenerContext context)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(context.Request.InputStream);
            XmlElement body = doc.GetElementsByTagName("Body", NsEnvelope)[0] as XmlElement;

            // Multi-ref values stand beside the operation element, marked with an id.
            XmlElement operation = null;
            Dictionary<string, XmlElement> refs = new Dictionary<string, XmlElement>();
            foreach (XmlNode n in body.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e == null)
                    continue;
                if (e.HasAttribute("id"))
                    refs[e.GetAttribute("id")] = e;
                else if (operation == null)
                    operation = e;
            }

            Dictionary<string, XmlElement> args = new Dictionary<string, XmlElement>();
            foreach (XmlNode n in operation.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e == null)
                    continue;
                string href = e.GetAttribute("href");
                args[e.LocalName] = (href.StartsWith("#") && refs.ContainsKey(href.Substring(1))) ? refs[href.Substring(1)] : e;
            }

            string responseNs = operation.NamespaceURI == "http://soap.rpc.draredor.example"
                ? "http://www.draredor.example/wiki/rpc/soap-axis/mandkiservice-v1"
                : "http://www.draredor.com/wiki/rpc/soap-axis/mandkiservice-v1";

            byte[] response;
            int status = 200;
            try
            {
                object result = Dispatch(wiki, operation.LocalName, args);
                response = Write(delegate(XmlWriter w)
                {
                    w.WriteStartElement("ns1", operation.LocalName + "Response", responseNs);
                    if (result != Void)
                        WriteValue(w, operation.LocalName + "Return", result);
                    w.WriteEndElement();
                });
            }
            catch (WikiException ex)
            {
                status = 500;
                response = Fault(ex.Message);
            }
            Program.Send(context, status, "text/xml; charset=utf-8", response);
        }

        #region operations

        private static object Dispatch(Wiki wiki, string op, Dictionary<string, XmlElement> args)
        {
            if (op == "login")
                return wiki.Login(Str(args, "in0"), Str(args, "in1"));

            string user = wiki.CheckToken(Str(args, "in0"));
            switch (op)
            {
                case "logout":
                    return wiki.Logout(Str(args, "in0"));
                case "getSpaces":
                    BeanArray spaces = new BeanArray("RemoteSpaceSummary");
                    foreach (Space s in wiki.GetSpaces(user))
                        spaces.Items.Add(new Bean("RemoteSpaceSummary").Add("key", s.Key).Add("name", s.Name).Add("type", s.Type).Add("url", wiki.SpaceUrl(s)));
                    return spaces;
                case "getSpace":
                    Space space = wiki.GetSpace(user, Str(args, "in1"));
                    return new Bean("RemoteSpace").Add("key", space.Key).Add("name", space.Name).Add("type", space.Type).Add("url", wiki.SpaceUrl(space)).Add("homePage", space.HomePage);
                case "getChildren":
                    BeanArray children = new BeanArray("RemotePageSummary");
                    foreach (Page p in wiki.GetChildren(user, Long(args, "in1")))
                        children.Items.Add(PageBean(wiki, p, "RemotePageSummary"));
                    return children;
                case "getPage":
                    if (args.ContainsKey("in2"))
                        return PageBean(wiki, wiki.GetPage(user, Str(args, "in1"), Str(args, "in2")), "RemotePage");
                    return PageBean(wiki, wiki.GetPage(user, Long(args, "in1")), "RemotePage");
                case "storePage":
                    XmlElement rp = Arg(args, "in1");
                    Page stored = wiki.StorePage(user, Long(rp, "id"), Str(rp, "space"), Long(rp, "parentId"), Str(rp, "title"), Str(rp, "content"));
                    return PageBean(wiki, stored, "RemotePage");
                case "removePage":
                    return wiki.RemovePage(user, Long(args, "in1"));
                case "getAttachments":
                    BeanArray attachments = new BeanArray("RemoteAttachment");
                    foreach (Attachment a in wiki.GetPage(user, Long(args, "in1")).Attachments)
                        attachments.Items.Add(new Bean("RemoteAttachment").Add("fileName", a.FileName).Add("comment", a.Comment).Add("url", wiki.AttachmentUrl(a)));
                    return attachments;
                case "removeAttachment":
                    return wiki.RemoveAttachment(user, Long(args, "in1"), Str(args, "in2"));
                case "postToDraredor":
                    if (args.ContainsKey("in2"))
                        wiki.PostToDraredor(user, Long(args, "in1"), Str(Arg(args, "in2"), "category"), Str(Arg(args, "in2"), "status"), false);
                    else
                        wiki.PostToDraredor(user, Long(args, "in1"), null, null, true);
                    return Void;
                case "getDraredorWR_ID":
                    return wiki.GetPage(user, Long(args, "in1")).WrId;
                case "getMandkey":
                    return wiki.GetPage(user, Long(args, "in1")).Mandkey;
                case "getDraredorPage":
                    Page page = wiki.GetPage(user, Long(args, "in1"));
                    return new Bean("RemoteDraredorPage").Add("category", page.Category).Add("status", page.Status);
                case "setDraredorPage":
                    return wiki.SetDraredorPage(user, Long(args, "in1"), Str(Arg(args, "in2"), "category"), Str(Arg(args, "in2"), "status"));
                case "setDraredorPageStatus":
                    return wiki.SetDraredorPageStatus(user, Long(args, "in1"), Str(args, "in2"));
                case "getLabelsById":
                    BeanArray labels = new BeanArray("RemoteLabel");
                    foreach (string name in wiki.GetPage(user, Long(args, "in1")).Labels)
                        labels.Items.Add(new Bean("RemoteLabel").Add("name", name));
                    return labels;
                case "addLabelByName":
                    return wiki.AddLabels(user, Str(args, "in1"), Long(args, "in2"));
                case "removeLabelByName":
                    return wiki.RemoveLabels(user, Str(args, "in1"), Long(args, "in2"));
            }
            throw new WikiException("Operation '" + op + "' is not supported by this server.");
        }

        private static Bean PageBean(Wiki wiki, Page p, string type)
        {
            Bean bean = new Bean(type).Add("id", p.Id).Add("space", p.Space).Add("title", p.Title).Add("url", wiki.PageUrl(p))
                .Add("parentId", p.ParentId).Add("hasChildren", wiki.HasChildren(p)).Add("status", p.Status);
            if (type == "RemotePage")
                bean.Add("content", p.Content).Add("version", p.Version);
            return bean;
        }

        #endregion

        #region reading arguments

        private static XmlElement Arg(Dictionary<string, XmlElement> args, string name)
        {
            XmlElement e;
            if (!args.TryGetValue(name, out e))
                throw new WikiException("Argument " + name + " is missing.");
            return e;
        }

        /// <summary>
        /// Null for a missing or nil element (the proxy leaves null arguments out).
        /// </summary>
        private static string Str(Dictionary<string, XmlElement> args, string name)
        {
            XmlElement e;
            if (!args.TryGetValue(name, out e) || e.GetAttribute("nil", NsXsi) == "true")
                return null;
            return e.InnerText;
        }

        private static long Long(Dictionary<string, XmlElement> args, string name)
        {
            return XmlConvert.ToInt64(Arg(args, name).InnerText.Trim());
        }

        private static Dictionary<string, XmlElement> Fields(XmlElement bean)
        {
            Dictionary<string, XmlElement> fields = new Dictionary<string, XmlElement>();
            foreach (XmlNode n in bean.ChildNodes)
                if (n is XmlElement)
                    fields[n.LocalName] = (XmlElement)n;
            return fields;
        }

        private static string Str(XmlElement bean, string name)
        {
            return Str(Fields(bean), name);
        }

        private static long Long(XmlElement bean, string name)
        {
            string s = Str(bean, name);
            return string.IsNullOrEmpty(s) ? 0 : XmlConvert.ToInt64(s.Trim());
        }

        #endregion

        #region writing

        private static byte[] Write(Action<XmlWriter> writeBody)
        {
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(ms, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soapenv", "Envelope", NsEnvelope);
                w.WriteAttributeString("xmlns", "xsd", null, NsXsd);
                w.WriteAttributeString("xmlns", "xsi", null, NsXsi);
                w.WriteAttributeString("xmlns", "soapenc", null, NsEncoding);
                w.WriteAttributeString("xmlns", "b", null, NsBeans);
                w.WriteStartElement("soapenv", "Body", NsEnvelope);
                w.WriteAttributeString("soapenv", "encodingStyle", NsEnvelope, NsEncoding);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }

        private static byte[] Fault(string message)
        {
            return Write(delegate(XmlWriter w)
            {
                w.WriteStartElement("soapenv", "Fault", NsEnvelope);
                w.WriteElementString("faultcode", "soapenv:Server.userException");
                w.WriteElementString("faultstring", message);
                w.WriteStartElement("detail");
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        private static void WriteValue(XmlWriter w, string name, object value)
        {
            w.WriteStartElement(name);
            if (value == null)
            {
                w.WriteAttributeString("xsi", "nil", NsXsi, "true");
            }
            else if (value is string)
            {
                w.WriteAttributeString("xsi", "type", NsXsi, "xsd:string");
                w.WriteString((string)value);
            }
            else if (value is bool)
            {
                w.WriteAttributeString("xsi", "type", NsXsi, "xsd:boolean");
                w.WriteString((bool)value ? "true" : "false");
            }
            else if (value is int)
            {
                w.WriteAttributeString("xsi", "type", NsXsi, "xsd:int");
                w.WriteString(XmlConvert.ToString((int)value));
            }
            else if (value is long)
            {
                w.WriteAttributeString("xsi", "type", NsXsi, "xsd:long");
                w.WriteString(XmlConvert.ToString((long)value));
            }
            else if (value is Bean)
            {
                w.WriteAttributeString("xsi", "type", NsXsi, "b:" + ((Bean)value).Type);
                WriteFields(w, (Bean)value);
            }
            else
            {
                BeanArray array = (BeanArray)value;
                w.WriteAttributeString("xsi", "type", NsXsi, "soapenc:Array");
                w.WriteAttributeString("soapenc", "arrayType", NsEncoding, "b:" + array.ItemType + "[" + array.Items.Count + "]");
                foreach (Bean item in array.Items)
                {
                    w.WriteStartElement("item");
                    WriteFields(w, item);
                    w.WriteEndElement();
                }
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// Null fields are left out.
        /// </summary>
        private static void WriteFields(XmlWriter w, Bean bean)
        {
            foreach (KeyValuePair<string, object> field in bean.Fields)
                if (field.Value != null)
                    WriteValue(w, field.Key, field.Value);
        }

        #endregion
    }
}
