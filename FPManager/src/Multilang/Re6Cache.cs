using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using Debug = System.Diagnostics.Debug;

namespace Custom.FPManager.Multilang
{
    /// <summary>
    /// Questa classe implementa il nucleo necessario per la gestione 
    /// multi-lingua dell'applicazione.
    /// Qui vengono effettuate le letture dei dati dalla cache.
    /// 
    /// Classe singleton basata su:
    /// - Inizializzazione lazy
    /// - Controllo della concorrenza mediante lock su oggetto.
    /// 
    /// </summary>
    public class Re6Cache
    {
        /// <summary>
        /// Singleton holding the loaded language file. It is built lazily and rebuilt whenever the
        /// calling thread's UI culture differs from the culture it was built for.
        /// </summary>
        private const string MODULE_NAME = "Re6Cache";

        /// <summary>
        /// {0} is the map name and {1} the element name. Both are placed inside single quotes as
        /// they are, so names must not contain a single quote.
        /// </summary>
        private const string FORMAT_XPATH_ROOT = "//Map [@Name='{0}']";
        private const string FORMAT_XPATH_CHILD = "//Map [@Name='{0}']/{1}";

        private const string FORMAT_XPATH_STRING_ROOT = "//String [@Name='{0}']";

        #region public const

        /// <summary>
        /// Each value equals a control class name, matched against GetType().Name in BaseForm.
        /// </summary>
        public const string CTRL_NAME_STRING = "String";
        public const string CTRL_NAME_LABEL = "BaseLabel";
        public const string CTRL_NAME_TEXT_BOX = "BaseTextBox";
        public const string CTRL_NAME_MASKED_BOX = "BaseMaskedBox";
        public const string CTRL_NAME_DATA_GRID_VIEW = "BaseDataGridView";
        public const string CTRL_NAME_RADIO_BUTTON = "BaseRadioButton";
        public const string CTRL_NAME_BUTTON = "BaseButton";
        public const string CTRL_NAME_GROUPBOX = "BaseGroupBox";
        public const string CTRL_NAME_CHECKBOX = "BaseCheckBox";
        public const string CTRL_NAME_COMBOBOX = "BaseComboBox";
        public const string CTRL_NAME_MENUSTRIP = "BaseMenuStrip";
        public const string CTRL_NAME_TABPAGE = "BaseTabPage";

        /// <summary>
        /// XML Element Name for Topic Title
        /// </summary>
        public const string CTRL_NAME_TITLE = "Title";
        #endregion

        #region private members

        private static Re6Cache current;
        private static string culture;
        /// <summary>
        /// This is the prefix of the language file name. A new value takes effect only the next
        /// time the instance is rebuilt.
        /// </summary>
        private static string name = "Re6Cache";
        private static readonly Object syncLock = new Object();
        private XmlDocument resources;

        #endregion

        #region properties

        public static string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        #endregion

        /// <summary>
        /// Se esiste recupera i dati della cache
        /// </summary>
        private Re6Cache()
        {
            // The culture recorded here is what Current compares against to decide whether to
            // rebuild.
            culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            Process currentProcess = Process.GetCurrentProcess();
            // Language files are looked up in the folder of the running executable.
            string path = Path.GetDirectoryName(currentProcess.MainModule.FileName);
            currentProcess.Dispose();
            string fileName = "";

            // The lookup order is the current UI culture, then it-IT, sk-SK, el-GR, en-US and
            // xx-XX, and the first existing file is loaded. With the default Name and culture
            // fr-FR, the first try is "Re6Cache.re6.fr-FR.xml".
            fileName = path + "\\" + String.Format("{0}.re6.{1}.xml", name, culture);

            if (!File.Exists(fileName))
            {
                fileName = path + "\\" + String.Format("{0}.re6.{1}.xml", name, "it-IT");
            }
            if (!File.Exists(fileName))
            {
                fileName = path + "\\" + String.Format("{0}.re6.{1}.xml", name, "sk-SK");
            }
            if (!File.Exists(fileName))
            {
                fileName = path + "\\" + String.Format("{0}.re6.{1}.xml", name, "el-GR");
            }
            if (!File.Exists(fileName))
            {
                fileName = path + "\\" + String.Format("{0}.re6.{1}.xml", name, "en-US");
            }

            // Se non esiste un file di cache e neanche il file di cache di default
            // non provo nemmeno a leggere la cache
            if (!File.Exists(fileName))
            {
                fileName = path + "\\" + String.Format("{0}.re6.{1}.xml", name, "xx-XX");
            }

            // With no file at all, resources stays null. Every lookup then returns null or empty,
            // and GetTextElement falls back to the project resources.
            if (File.Exists(fileName))
            {
                try
                {
                    resources = new XmlDocument();
                    // A null resolver stops the load from fetching external DTDs or entities
                    // referenced by the file.
                    resources.XmlResolver = null;
                    resources.Load(fileName);
                }
                catch (XmlException ex)
                {
                    // Load errors are only traced, never rethrown, so a bad language file does not
                    // stop a form from opening.
                    Trace.TraceError("{0}: {1}", MODULE_NAME, ex);
                }
                catch (Exception ex)
                {
                    Trace.TraceError("{0}: {1}", MODULE_NAME, ex);
                }
            }
        }

        /// <summary>
        /// Accedi alla cache, ecco la classica lock con uso del syncLock.
        /// In realtà c'è un controllo ulteriore se la cache ancora non c'è
        /// o se la localizzazione non è la stessa.
        /// </summary>
        public static Re6Cache Current
        {
            get
            {
                if (current == null || culture != Thread.CurrentThread.CurrentUICulture.Name)
                {
                    // The second check inside the lock keeps two threads that both saw a stale
                    // instance from each building one.
                    lock (syncLock)
                    {
                        if (current == null || culture != Thread.CurrentThread.CurrentUICulture.Name)
                        {
                            current = new Re6Cache();
                        }
                    }
                }

                return current;
            }
        }

        /// <summary>
        /// Restituisce nodo associato alla pagina richiesta.
        /// </summary>
        /// <param name="mapName"></param>
        /// <returns></returns>
        public XmlNode GetMapConfiguration(string mapName)
        {
            XmlNode retVal = null;
            if (resources != null)
            {
                // Returns the first Map element anywhere in the document whose Name matches, or
                // null.
                string xPath = String.Format(FORMAT_XPATH_ROOT, mapName);
                retVal = resources.SelectSingleNode(xPath);
            }
            return retVal;
        }

        /// <summary>
        /// Dettaglio di una particella di oggetto tra quelli possibili nell'applicazione (ad esempio Label, Button)
        /// </summary>
        /// <param name="mapNode"></param>
        /// <param name="strType"></param>
        /// <param name="mapName"></param>
        /// <returns></returns>
        public Dictionary<string, string> CreateTypeDictionary(XmlNode mapNode, string strType, string mapName)
        {
            // The path starts with "//", so it selects from the whole document rather than only
            // below mapNode.
            string xPath = string.Format(FORMAT_XPATH_CHILD, mapName, strType);
            Dictionary<string, string> retVal = new Dictionary<string, string>();

            XmlNodeList nodeList = mapNode.SelectNodes(xPath);
            XmlElement element;
            string nameAttValue;
            string valueAttValue;
            foreach (XmlNode node in nodeList)
            {
                if (node is XmlElement)
                {
                    element = (XmlElement)node;

                    nameAttValue = element.GetAttribute("Name");
                    valueAttValue = element.GetAttribute("Value");

                    // Elements lacking a Name or a Value are skipped. For duplicate names, the
                    // first one in document order wins.
                    if (!string.IsNullOrEmpty(nameAttValue) && !string.IsNullOrEmpty(valueAttValue))
                    {
                        if (!retVal.ContainsKey(nameAttValue))
                        {
                            retVal.Add(nameAttValue, valueAttValue);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        ///  Cerco nel documento tradotto il titolo.
        /// </summary>
        /// <param name="mapNode"></param>
        /// <returns></returns>
        public string GetTitleElement(XmlNode mapNode)
        {
            // The title is the Value attribute of the Map element itself, and an absent attribute
            // yields an empty string.
            XmlElement element = mapNode as XmlElement;

            if (mapNode != null)
            {
                return element.GetAttribute("Value");
            }

            return string.Empty;
        }

        /// <summary>
        /// Cerca il testo nella cache a partire da un nome passato dal codice.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetTextElement(string name)
        {
            string retVal = string.Empty;
            string xPath;
            XmlNode node = null;

            if (resources != null)
            {
                xPath = String.Format(FORMAT_XPATH_STRING_ROOT, name);

                // Takes the first String element with this Name anywhere in the document and uses
                // its inner text.
                node = resources.SelectSingleNode(xPath);
                if (node != null)
                {
                    retVal = node.InnerText;
                }
            }

            // An empty or missing translation falls back to the project resource of the same name.
            // That is null when no such resource exists.
            if (string.IsNullOrEmpty(retVal))
            {
                retVal = global::Custom.FPManager.Properties.Resources.ResourceManager.GetString(name);
            }

            return retVal;
        }

        /// <summary>
        /// Scrittura su file di una lista di oggetti del tipo desiderato di una map.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="label"></param>
        /// <param name="list"></param>
        private void WriteListElem(XmlWriter writer, string label, Dictionary<string, string> list)
        {
            // Writes one element per entry, named by label, with Value and Name attributes. This
            // is the shape CreateTypeDictionary reads back. A null or empty dictionary writes
            // nothing.
            if (list != null && list.Count > 0)
            {
                string value;
                foreach (string name in list.Keys)
                {
                    list.TryGetValue(name, out value);

                    writer.WriteStartElement(label);
                    writer.WriteAttributeString("Value", value);
                    writer.WriteAttributeString("Name", name);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Scrittura su file della configurazione di una map.
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <param name="mapName"></param>
        /// <param name="mapValue"></param>
        /// <param name="userCtrlArray"></param>
        /// <param name="dictionatyList"></param>
        public void WriteMapConfiguration(
            string xmlFileName,
            string mapName,
            string mapValue,
            string[] userCtrlArray,
            Dictionary<string, string>[] dictionatyList
            )
        {
            // Writes a file whose root is a single Map element. userCtrlArray[i] pairs with
            // dictionatyList[i], so the dictionary array must be at least as long. Errors are
            // traced and rethrown.
            XmlWriter writer = null;
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                writer = XmlWriter.Create(xmlFileName, settings);

                writer.WriteStartElement("Map");
                writer.WriteAttributeString("Name", mapName);
                writer.WriteAttributeString("Value", mapValue);

                for (int i = 0; i < userCtrlArray.Length; i++)
                {
                    WriteListElem(writer, userCtrlArray[i], dictionatyList[i]);
                }

                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
            }
            catch (Exception ex)
            {
                Trace.TraceError("{0}: {1}", MODULE_NAME, ex);
                throw;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
    }
}
