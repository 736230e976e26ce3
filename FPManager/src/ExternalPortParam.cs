/*
 * Holds one set of serial-port settings (port name, baud rate, parity, stop bits, data bits and
 * handshake) and saves or loads it as an XML file. The file path is always
 * Utility.CONFIGURATOR_BASE_PATH plus the "extPathXml" app setting. getXmlParam reads that file
 * into a new instance; if loading fails, it returns fixed fallback values and writes them to disk
 * when no file exists yet. setXmlParam writes one ParamsVal element under ParamsVals, which is the
 * layout getXmlParam reads back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Configuration;
using System.Xml.Linq;
using System.IO;
using System.Xml;

namespace Custom.FPManager
{	
    public class ExternalPortParam
    {
        /// <summary>
        /// _stopBits and _handshake start at 0. Together with the initial values below, this
        /// matches the fallback in getXmlParam, except that the port starts empty instead of
        /// "COM1".
        /// </summary>
        private int _stopBits;
        private int _handshake;
        private string _port = "";
        private int _baudRate = 19200;
        private int _parity = 1;
        private int _dataBits = 7;

        public ExternalPortParam()
        {

        }


        public int getBaudRate()
        {
            return _baudRate;
        }

        public void setBaudRate(int data)
        {
            _baudRate = data;
        }

        public int getParity(){
            return _parity;
        }

        public void setParity(int data)
        {
            _parity = data;
        }

        public int getStopBits(){
            return _stopBits;
        }

        public void setStopBits(int data)
        {
            _stopBits = data;
        }


        public int getHandshake()
        {
            return _handshake;
        }

        public void setHandshake(int data)
        {
            _handshake = data;
        }

        public string getPort()
        {
            return _port;
        }

        public void setPort(string data)
        {
            _port = data;
        }

        public int getDataBits(){
            return _dataBits;
        }

        public void setDataBits(int data){
            _dataBits = data;
        }



        static public ExternalPortParam getXmlParam()
        {
            ExternalPortParam param = new ExternalPortParam();
            XDocument xDoc = null;
            try
            {
                xDoc = XDocument.Load(Utility.CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["extPathXml"]);
            }
            catch (Exception)
            {
                // Any failure to load lands here, whether the file is missing or is not
                // well-formed XML.
                param.setPort("COM1");
                param.setBaudRate(19200);
                param.setParity(1);
                param.setStopBits(0);
                param.setDataBits(7);
                param.setHandshake(0);
                // Fallback values are written only when the file is absent. An existing file that
                // cannot be parsed is left as it is, so every later call falls back again.
                if (!File.Exists(Utility.CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["extPathXml"]))
                    setXmlParam(param);
                return param;

            }

            var paramList = from list in xDoc.Descendants("ParamsVal") select list;            
            // Each ParamsVal element overwrites the values of the one before, so the last one
            // wins. With no ParamsVal elements, the constructor defaults are returned, including
            // an empty port.
            foreach (var list in paramList)
            {
                param.setPort(list.Element("extPort").Value);
                // This parsing sits outside the try block. A missing element or a non-numeric
                // value throws to the caller instead of falling back.
                param.setBaudRate(int.Parse(list.Element("extBaudRate").Value));
                param.setParity(int.Parse(list.Element("extParity").Value));
                param.setStopBits(int.Parse(list.Element("extStopBits").Value));
                param.setDataBits(int.Parse(list.Element("extDataBits").Value));
                param.setHandshake(int.Parse(list.Element("extHandShake").Value));
            }
            
            return param;

        }

        static public void     setXmlParam(ExternalPortParam para)
        {

            if (File.Exists(Utility.CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["extPathXml"]))
            {
                File.Delete(Utility.CONFIGURATOR_BASE_PATH + ConfigurationManager.AppSettings["extPathXml"]);
            }

            using (XmlWriter writer = XmlWriter.Create(Utility.CONFIGURATOR_BASE_PATH
                 + ConfigurationManager.AppSettings["extPathXml"]))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("ParamsVals");

                writer.WriteStartElement("ParamsVal");
                // A null port is written as an empty element, so a later read gets "" instead of
                // failing on a missing element.
                writer.WriteElementString("extPort", para.getPort() ?? "");
                writer.WriteElementString("extBaudRate", para.getBaudRate().ToString());
                writer.WriteElementString("extParity", para.getParity().ToString());
                writer.WriteElementString("extStopBits", para.getStopBits().ToString());
                writer.WriteElementString("extDataBits", para.getDataBits().ToString());
                // The element names must match the ones getXmlParam reads, including the spelling
                // "extHandShake".
                writer.WriteElementString("extHandShake",para.getHandshake().ToString());
                writer.WriteEndElement();

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

        }
    }

   
  

}
