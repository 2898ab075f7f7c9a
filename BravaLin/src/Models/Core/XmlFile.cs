using System;
using System.IO;
using System.Text;
using System.Xml;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Core
{
    /// <summary>
    /// An XML file the server publishes as name + ".xml" under WikiSettings.UrlHeader, kept in the
    /// app's data folder under "xml/". The time of the stored copy is kept in the setting
    /// "xmlTime" + name. A copy may also ship in the app's raw resources as name + ".xml" (the
    /// disclaimer's "policy"), read until a download stores one.
    /// </summary>
    public abstract class XmlFile
    {
        private readonly string name;

        protected XmlFile(string name)
        {
            this.name = name;
        }

        private string FilePath => "xml/" + name + ".xml";

        public abstract void Parse(XmlReader reader);

        public virtual void OnDownloaded(bool newFile)
        {
        }

        /// <summary>
        /// Parses the stored copy, else the one shipped in the raw resources, if there is one, then
        /// calls the callback.
        /// </summary>
        public void Load(Action callback = null)
        {
            var bytes = FileLoader.ReadFileBytes(FilePath, false);
            var text = bytes != null ? Encoding.UTF8.GetString(bytes) : FileLoader.ReadResourceString("Raw/" + name + ".xml");
            if (text != null)
            {
                using (var reader = XmlReader.Create(new StringReader(text)))
                    Parse(reader);
            }
            callback?.Invoke();
        }

        /// <summary>
        /// Downloads the file when the server's time is newer than the stored copy's.
        /// </summary>
        public void DownloadIfNeeded(int time)
        {
            bool newFile = false;
            if (time > Settings.GetInt("xmlTime" + name, 0))
            {
                var buffer = Downloader.GetToBuffer(WikiSettings.UrlHeader + name + ".xml");
                if (buffer != null)
                {
                    var bytes = buffer.ToByteArray();
                    FileLoader.CreatePathForFile(FilePath, false);
                    try
                    {
                        FileLoader.WriteBytesToFile(FilePath, false, bytes, 0, bytes.Length);
                        Settings.Set("xmlTime" + name, time);
                        Settings.Commit();
                        newFile = true;
                    }
                    catch (Exception)
                    {
                        // Not saved: the old time stays, so the next sync downloads it again.
                    }
                }
            }
            // A new copy is read at once (the description templates are read only at start).
            if (newFile)
                Load();
            OnDownloaded(newFile);
        }
    }
}
