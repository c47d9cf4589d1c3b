namespace PHPWebService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;
    using Shared;

    /// <summary>
    /// Class for converting Xml format
    /// </summary>
    public static class XMLFormat
    {
        /// <summary>
        /// Xml converter for local system
        /// </summary>
        /// <param name="xml">xml data</param>
        /// <param name="instance">root node</param>
        /// <returns>converted string</returns>
        public static string XmlPrepareForLocal(ref string xml, string instance)
        {
            try
            {
                string returnValue = "";
                returnValue = xml;
                // These are plain text replacements. The declaration must match exactly, with
                // double quotes and no encoding attribute, or it stays unchanged.
                returnValue = returnValue.Replace(@"<?xml version=""1.0""?>", @"<?xml version=""1.0"" standalone=""yes""?>");
                // This renames the DataSet root to the XmlSerializer-style ArrayOf<instance> root
                // with the xsi/xsd namespaces. For example, with instance "Order" the result is
                // <ArrayOfOrder ...>.
                returnValue = returnValue.Replace("<NewDataSet>", @"<ArrayOf" + instance + @" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">");
                returnValue = returnValue.Replace("</NewDataSet>", "</ArrayOf" + instance + ">");
                // The ref argument is overwritten as well as returned, so the caller's string
                // changes too.
                xml = returnValue;

                return returnValue;
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0025: XmlPrepareForLocal: " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
        }

        /// <summary>
        /// Xml converter for web services
        /// </summary>
        /// <param name="xml">xml data</param>
        /// <param name="instance">root node</param>
        /// <param name="encode">UTF8 or UTF16</param>
        /// <returns>converted string</returns>
        public static string XmlPrepareForServer(ref string xml, string instance, string encode)
        {
            try
            {
                string returnValue = "";
                string _instance = "";
                returnValue = xml;
                // This removes the encoding attribute so that the declaration again reads as the
                // plain form XmlPrepareForLocal expects.
                returnValue = returnValue.Replace(@" encoding=""" + encode + @"""", "");
                // The element inside the DataSet root loses every "Valmera" substring. For
                // example, "ValmeraOrder" becomes "Order" and is wrapped as <NewDataSet><Order>.
                _instance = instance.Replace("Valmera", "");
                // The opening tag is replaced whatever namespace attributes the serializer writes
                // on it and in whatever order (Mono writes xmlns:xsd before xmlns:xsi).
                returnValue = System.Text.RegularExpressions.Regex.Replace(returnValue, "<" + instance + @"( xmlns:\w+=""[^""]*"")*>", "<NewDataSet><" + _instance + ">");
                returnValue = returnValue.Replace("</" + instance + ">", "</" + _instance + "></NewDataSet>");
                xml = returnValue;

                return returnValue;
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0026: XmlPrepareForServer: " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
        }

        /// <summary>
        /// Convert Xml file to DataTable
        /// </summary>
        /// <param name="path">xml file path</param>
        public static DataTable XMLToDataTable(string path)
        {
            try
            {
                DataSet dataSet = new DataSet();
                // ReadXml infers the schema from the file, so column types come out as strings
                // unless the file carries a schema.
                dataSet.ReadXml(path);
                DataTable returnValue = new DataTable();

                // An empty or table-less file yields a new empty table instead of null.
                if (dataSet.Tables.Count > 0)
                    returnValue = dataSet.Tables[0];

                return returnValue;
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0027: XMLToDataTable: " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
        }

        /// <summary>
        /// Reads an Xml file into a DataSet
        /// </summary>
        /// <param name="path">xml file path</param>
        /// <param name="info">info table</param>
        /// <param name="predmet">predmet table</param>
        /// <param name="psi">psi table</param>
        /// <param name="fajl">fajl table</param>
        public static DataSet XMLToDataSet(string path, ref DataTable info, ref DataTable predmet, ref DataTable psi, ref DataTable fajl)
        {
            // The four ref tables are not assigned. Callers have to take the tables from the
            // returned DataSet.
            try
            {
                DataSet dataSet = new DataSet();
                dataSet.ReadXml(path);
                DataTable returnValue = new DataTable();

                if (dataSet.Tables.Count > 0)
                    returnValue = dataSet.Tables[0];

                return dataSet;
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0035: XMLToDataTable: " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
        }

        /// <summary>
        /// Save DataTable to local folder path as xml file 
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="path">xml file path</param>
        public static string DataTableToXML(DataTable dt, string path)
        {
            try
            {
                DataSet data = new DataSet();
                // A DataTable can belong to only one DataSet, so a copy is written; the table may
                // still belong to the DataSet it was read into.
                data.Tables.Add(dt.Copy());
                data.WriteXml(path);

                // This only returns an empty string; the file is the real output.
                return "";
            }
            catch (Shared.ValmeraException lex)
            {
                throw lex;
            }
            catch (Exception e1)
            {
                throw new Shared.ValmeraException("Error 0028: DataTableToXML: " + e1.Message, Assembly.GetExecutingAssembly(), MessageType.Error, e1);
            }
        }

        /// <summary>
        /// CData value convert method
        /// </summary>
        /// <param name="value">xml data</param>
        /// <param name="fields">nodes cdata</param>
        public static string CDataConvert(string value, List<string> fields)
        {
            // Tags are matched literally, so elements with attributes or self-closing forms are
            // left alone. The text is not escaped, so a value containing "]]>" breaks the section.
            foreach (var item in fields)
            {
                value = value.Replace("<" + item + ">", "<" + item + "><![CDATA[");
                value = value.Replace("</" + item + ">", "]]></" + item + ">");
            }

            return value;
        }
    }
}
