using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    // Loads and saves the editor's settings (TorriRenConfig, at ConfigPath) and the activation
    // record (TorriRenActivation, at ActivationPath) as XML files.
    // TryLoad reads a file; GetConfig / GetActivation return what it held.
    public class EditorManager
    {
        public string ConfigPath;
        public string ActivationPath;

        private string loadedXml;

        public EditorManager()
        {
            ConfigPath = string.Empty;
            ActivationPath = string.Empty;
            loadedXml = string.Empty;
        }

        public bool TryLoad(string path)
        {
            loadedXml = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path))
                {
                    return false;
                }
                string text = File.ReadAllText(path, Encoding.UTF8);
                XmlDocument document = new XmlDocument();
                document.LoadXml(text);
                loadedXml = text;
                return true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        public TorriRenConfig GetConfig()
        {
            TorriRenConfig config = (TorriRenConfig)Deserialize(typeof(TorriRenConfig));
            if (config == null)
            {
                config = new TorriRenConfig();
            }
            return config;
        }

        public TorriRenActivation GetActivation()
        {
            TorriRenActivation activation = (TorriRenActivation)Deserialize(typeof(TorriRenActivation));
            if (activation == null)
            {
                activation = new TorriRenActivation();
            }
            return activation;
        }

        public void Save(TorriRenConfig config)
        {
            Serialize(ConfigPath, typeof(TorriRenConfig), config);
        }

        public void Save(TorriRenActivation activation)
        {
            Serialize(ActivationPath, typeof(TorriRenActivation), activation);
        }

        private object Deserialize(Type type)
        {
            if (string.IsNullOrEmpty(loadedXml))
            {
                return null;
            }
            XmlSerializer serializer = new XmlSerializer(type);
            using (StringReader reader = new StringReader(loadedXml))
            {
                return serializer.Deserialize(reader);
            }
        }

        private static void Serialize(string path, Type type, object value)
        {
            string directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            XmlSerializer serializer = new XmlSerializer(type);
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                serializer.Serialize(writer, value);
            }
        }
    }
}
