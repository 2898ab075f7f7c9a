/*
 * Reads a policy XML document and keeps the code attribute of its html element as an HTML string;
 * if the element is repeated, the last one wins.
 */
using System.Xml;

namespace BravaLin.Models.Core
{
    public class DisclaimerPolicy : XmlFile
    {
        public string html = "";

        public DisclaimerPolicy() : base("policy") { }

        public override void Parse(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "html")
                    html = reader.GetAttribute("code");
            }
        }
    }
}
