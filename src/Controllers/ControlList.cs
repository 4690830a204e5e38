using System.Web;
using Nop.Core.Plugins;
using System.Net.NetworkInformation;
using System.Xml;
using System;
using System.Text;

namespace Nop.Plugin.MinoVia.AjaxFilter.Controllers
{
    public class ControlList : BasePlugin
    {
        private bool Isfalse;

        public PluginDescriptor PluginDescriptor
        {
            get { return base.PluginDescriptor; }
            set { base.PluginDescriptor = value; }
        }

        public ControlList()
        {
        }

        public string domainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
        private string hostName = HttpContext.Current.Request.Url.Host;

        public bool checkconnection()
        {
            try
            {
                string checkdomain = hostName;
                if (!checkdomain.Equals("localhost"))
                {
                    Ping ping = new Ping();
                    string host = "google.com";
                    byte[] buffer = new byte[32];
                    int timeout = 1000;
                    PingOptions pingOptions = new PingOptions();
                    PingReply reply = ping.Send(host, timeout, buffer, pingOptions);
                    if (reply.Status == IPStatus.Success)
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(decode("aHR0cDovL3d3dy56dXBwbGUuY29tL21lbi1mYXNoaW9uL2NvbnRlbnQvZG9tYWluLnhtbA=="));

                        foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                        {

                            var storename = (node.ChildNodes[0].ChildNodes[0].Value);
                            var url = (node.ChildNodes[1].ChildNodes[0].Value);
                            var message = (node.ChildNodes[2].ChildNodes[0].Value);
                            if (url == hostName)
                            {
                                Isfalse = true;
                            }


                        }


                    }
                }
                else
                {
                    Isfalse = true;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            return Isfalse;

        }
        public static string decode(string text)
        {
            byte[] ToBytes = Convert.FromBase64String(text);
            string FromBytes = Encoding.UTF8.GetString(ToBytes);
            return FromBytes;
        }

    }
}
