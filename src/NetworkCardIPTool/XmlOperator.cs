/*
 * Wraps one XmlDocument, which is filled either by LoadFromFile or by CreateRootElement; entries
 * are then added under the root or under a named existing entry. SaveAs writes to a path and
 * remembers it, and Save rewrites the path that was last loaded or saved.
 */
using System;
using System.IO;
using System.Xml;

namespace LantaTo.NetWork
{
    /// <summary>
    /// 读写一个 XML 文件：根元素下的子节点，节点的内容都放在属性里
    /// </summary>
    public class XmlOperator
    {
        /// <summary>
        /// Null until LoadFromFile or SaveAs succeeds, so Save needs one of them to run first.
        /// </summary>
        string path;

        public XmlDocument XmlDoc { get; } = new XmlDocument();

        public XmlElement RootNode { get { return XmlDoc.DocumentElement; } }

        public string Name { get { return XmlDoc.Name; } }

        public string DefaultPrefix { get { return XmlDoc.Prefix; } }

        public string DefaultNamespaceURI { get { return XmlDoc.NamespaceURI; } }

        public void LoadFromFile(string path)
        {
            //用文件流读取：Mono 会把 XmlDocument.Load(path) 的路径当作 URI，认不出 ".\History.xml"
            using (var stream = File.OpenRead(path))
            {
                XmlDoc.Load(stream);
            }
            this.path = path;
        }

        public void CreateRootElement(string name)
        {
            // A document holds one root element; a second call throws.
            XmlDoc.AppendChild(XmlDoc.CreateElement(name));
        }

        public XmlElement CreateNode(string name)
        {
            return (XmlElement)RootNode.AppendChild(XmlDoc.CreateElement(name));
        }

        public XmlElement AppendNode(string name, params Tuple<string, object>[] attributes)
        {
            return SetAttributes(CreateNode(name), attributes);
        }

        public XmlElement AppendNodeToExitsNode(string existingNodeName, string name, params Tuple<string, object>[] attributes)
        {
            // The indexer returns the first child element with that name, or null when there is
            // none.
            return SetAttributes((XmlElement)RootNode[existingNodeName].AppendChild(XmlDoc.CreateElement(name)), attributes);
        }

        XmlElement SetAttributes(XmlElement node, Tuple<string, object>[] attributes)
        {
            foreach (var attribute in attributes)
            {
                // Convert.ToString turns a null value into "", and an attribute that is already
                // present is overwritten.
                node.SetAttribute(attribute.Item1, Convert.ToString(attribute.Item2));
            }
            return node;
        }

        public void SaveAs(string path)
        {
            XmlDoc.Save(path);
            this.path = path;
        }

        /// <summary>
        /// 保存到读取或上次另存的文件
        /// </summary>
        public void Save()
        {
            XmlDoc.Save(path);
        }
    }
}
