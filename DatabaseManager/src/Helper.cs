/*
 * Builds comma-separated SQL fragments from an object's public properties by reflection: a
 * column-name list, a value list for an insert, and "name = value" pairs for an update. The value
 * and update builders format each value by its property type in the same way. Each method wraps
 * any failure other than a ValmeraException in a new ValmeraException with a numbered prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;
using Shared;

namespace DatabaseManager
{
    public static class Helper
    {
        /// <summary>
        /// Static, so one value is shared by every caller in the process.
        /// </summary>
        public static string DataSource;

        public static string GetAllProperties(object obj)
        {
            string columnNames = "";

            try
            {
                PropertyInfo info;
                // A null obj throws here, and the error comes out wrapped as Error 0001.
                PropertyInfo[] infoArray = obj.GetType().GetProperties();
                for (int i = 0; i < infoArray.Length; i++)
                {
                    info = infoArray[i];
                    columnNames += info.Name + ",";
                }

                // Drops the trailing comma. If the type has no public properties the string is
                // empty, so Remove(-1) throws and the caller gets Error 0001.
                columnNames = columnNames.Remove(columnNames.Length - 1);
            }
            catch (ValmeraException exception)
            {
                throw exception;
            }
            catch (Exception exception)
            {
                ValmeraException exception2 = new ValmeraException("Error 0001: GetAllProperties: " + exception.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exception);
                throw exception2;
            }
            return columnNames;
        }

        public static string GetInsertString(object obj)
        {
            string columnString = "";
            try
            {
                PropertyInfo info;
                PropertyInfo[] infoArray = obj.GetType().GetProperties();
                for (int i = 0; i < infoArray.Length; i++)
                {
                    info = infoArray[i];
                    // The match is on the type name, so any type whose name contains "String" is
                    // quoted.
                    if (info.PropertyType.Name.Contains("String"))
                    {
                        // Single quotes inside the text are doubled, so O'Brien becomes
                        // 'O''Brien'. A null value adds nothing between the quotes, giving ''.
                        columnString = columnString + "'" + (info.GetValue(obj, null) == null ? (string)info.GetValue(obj, null) : info.GetValue(obj, null).ToString().Replace("'", "''")) + "',";
                    }
                    else if (info.PropertyType.Name.Contains("DateTime"))
                    {
                        // Dates go between '#' signs in invariant-culture form, so the text does
                        // not change with the machine's regional settings.
                        columnString = columnString + "#" + (info.GetValue(obj, null) == null ? null : Convert.ToString(info.GetValue(obj, null), CultureInfo.InvariantCulture).Replace("'", "''")) + "#,";
                    }
                    else
                    {
                        // Numbers are written as SQL reads them, with '.' before the fraction, in
                        // every culture.
                        columnString = columnString + Convert.ToString(info.GetValue(obj, null), CultureInfo.InvariantCulture) + ",";
                    }
                }
                // As in GetAllProperties, no properties means an empty string and an exception
                // here, reported as Error 0002.
                columnString = columnString.Remove(columnString.Length - 1);
            }
            catch (ValmeraException exception)
            {
                throw exception;
            }
            catch (Exception exception)
            {
                ValmeraException exception2 = new ValmeraException("Error 0002: GetInsertString: " + exception.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exception);
                throw exception2;
            }
            return columnString;
        }

        public static string GetUpdateString(string column, object obj)
        {
            string updateString = "";
            try
            {
                PropertyInfo info;
                PropertyInfo[] infoArray = obj.GetType().GetProperties();
                for (int i = 0; i < infoArray.Length; i++)
                {
                    info = infoArray[i];
                    bool isAdded = false;
                    // Only the upper-cased property name is compared, so column must be passed in
                    // upper case. "ID" skips a property named Id, but "id" skips nothing.
                    if (info.Name.ToUpper() == column)
                    {
                        isAdded = true;
                    }

                    if (isAdded == true)
                        continue;

                    if (info.PropertyType.Name.Contains("String"))
                    {
                        // Gives pairs such as Name = 'O''Brien', with the same quoting as the
                        // insert string.
                        updateString = updateString + info.Name + " = '" + (info.GetValue(obj, null) == null ? (string)info.GetValue(obj, null) : info.GetValue(obj, null).ToString().Replace("'", "''")) + "',";
                    }
                    else if (info.PropertyType.Name.Contains("DateTime"))
                    {
                        updateString = updateString + info.Name + " = #" + (info.GetValue(obj, null) == null ? null : Convert.ToString(info.GetValue(obj, null), CultureInfo.InvariantCulture).Replace("'", "''")) + "#,";
                    }
                    else
                    {
                        updateString = updateString + info.Name + " = " + Convert.ToString(info.GetValue(obj, null), CultureInfo.InvariantCulture) + ",";
                    }
                }
                // If the skipped column was the only property, the string is empty and Remove
                // throws, reported as Error 0003.
                updateString = updateString.Remove(updateString.Length - 1);
            }
            catch (ValmeraException exception)
            {
                throw exception;
            }
            catch (Exception exception)
            {
                ValmeraException exception2 = new ValmeraException("Error 0003: GetUpdateString: " + exception.Message, Assembly.GetExecutingAssembly(), MessageType.Error, exception);
                throw exception2;
            }
            return updateString;
        }
    }
}
