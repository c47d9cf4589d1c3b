using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    /// <summary>
    /// One setting row. Item names the setting and ItemValue holds its value as text.
    /// </summary>
    public class ValmeraListerConfig
    {
        int id;
        string item;
        string itemValue;

        DateTime timeStampField;

        public ValmeraListerConfig()
        {

        }

        /// <summary>
        /// This table uses the column name timeStampField. A missing column, or DBNull in id or
        /// timeStampField, is rethrown as ValmeraException code 0036. DBNull in item or itemValue
        /// becomes an empty string.
        /// </summary>
        public ValmeraListerConfig(DataRow row)
        {
            try
            {

                Id = Convert.ToInt32(row["id"]);
                Item = Convert.ToString(row["item"]);
                ItemValue = Convert.ToString(row["itemValue"]);
                TimeStampField = Convert.ToDateTime(row["timeStampField"]);

            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0036: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        // Id
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        // Item
        public string Item
        {
            get { return item; }
            set { item = value; }
        }

        // ItemValue
        public string ItemValue
        {
            get { return itemValue; }
            set { itemValue = value; }
        }
        // TimeStampField

        public DateTime TimeStampField
        {
            get { return timeStampField; }
            set { timeStampField = value; }
        }

        #endregion
    }
}
