using Newtonsoft.Json;
using Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace PHPWebService
{
    public class JSONFormat
    {
        public JSONFormat()
        { }

        #region JSONDeserializeData

        /// <summary>
        /// Deserialize jsonContent into object of specific type.
        /// </summary>
        /// <typeparam name="T">Data type for deserialize</typeparam>
        /// <param name="content">Json content for deserialize into object.</param>
        public T MakeSerializedJSONData<T>(string content) where T : new()
        {
            if (string.IsNullOrEmpty(content))
            {
                // Non-null only for value types, which get their default. Reference types get a
                // fresh instance, so an empty reply never yields null.
                if (default(T) != null)
                {
                    T JSONempty = default(T);
                    return JSONempty;
                }
                return new T();
            }
            // Returns null for the JSON literal "null".
            T JSONObject = JsonConvert.DeserializeObject<T>(content);

            return JSONObject;
        }
        #endregion

        #region JSONDataTable

        /// <summary>
        /// Convert data from JSON format to List of entities.
        /// Type of entity specifies with T.
        /// </summary>
        /// <param name="data">Dictionary of datarows with keys (string type) and values </param>
        public List<T> GetR<T>(Dictionary<string, Dictionary<string, string>> data, T val) where T : new()
        {
            List<T> objs = new List<T>();
            Type myType = val.GetType();

            IList<PropertyInfo> props = new List<PropertyInfo>(myType.GetProperties());
            int i = 0;
            DataTable dt = new DataTable();

            foreach (var d in data)
            {
                // Columns come from the first row's keys only. A later row with a key the first
                // lacks makes MakeDataRow throw.
                if (i == 0)
                    dt = CreateDT(d.Value, props.Count);

                T obj;
                // The third argument, true, is passed as an extra constructor argument, so T also
                // needs a constructor that accepts it.
                obj = (T)Activator.CreateInstance(typeof(T), MakeDataRow(d.Value, props.Count, dt), true);
                objs.Add(obj);
                ++i;
            }

            return objs;
        }

        /// <summary>
        /// The loop only counts entries, so this always returns an empty list.
        /// </summary>
        public List<T> GetWR<T>(Dictionary<string, ValletorWebPackage> data, T val) where T : new()
        {
            List<T> objs = new List<T>();

            Type myType = val.GetType();
            IList<PropertyInfo> props = new List<PropertyInfo>(myType.GetProperties());
            int i = 0;
            DataTable dt = new DataTable();

            foreach (var d in data)
            {
                ++i;
            }

            return objs;
        }

        /// <summary>
        /// Convert data from JSON format to List of entities.
        /// Type of entity specifies with T.
        /// </summary>
        /// <param name="data">Dictionary of datarows with keys (string type) and values </param>
        public List<T> GetRSingle<T>(Dictionary<string, string> data, T val) where T : new()
        {
            List<T> objs = new List<T>();

            Type myType = val.GetType();
            IList<PropertyInfo> props = new List<PropertyInfo>(myType.GetProperties());
            DataTable dt = new DataTable();

            dt = CreateDT(data, props.Count);

            T obj;
            obj = (T)Activator.CreateInstance(typeof(T), MakeDataRow(data, props.Count, dt));
            objs.Add(obj);

            return objs;
        }

        /// <summary>
        /// Create datarow in given datatable and add values from Dictionary
        /// </summary>
        /// <param name="d">Dictionary with keys and values, deserialized from JSON source.</param>
        /// <param name="numColumn">Number of columns in DataTable</param>
        /// <param name="dt">DataTable in which datarow need to be created</param>
        private DataRow MakeDataRow(Dictionary<string, string> d, int numColumn, DataTable dt)
        {

            DataRow newRow = dt.NewRow();

            foreach (var a in d)
            {
                newRow[a.Key] = a.Value;
            }

            return newRow;
        }

        /// <summary>
        /// Creates DataTable from Dictionary of values deserialized from JSON source.
        /// </summary>
        /// <param name="d">Dictionary with keys and values, deserialized from JSON source.</param>
        /// <param name="numColumn">Number of columns in DataTable</param>
        private DataTable CreateDT(Dictionary<string, string> d, int numColumn)
        {
            DataTable returnDT = new DataTable();

            int i = 0;

            foreach (var a in d)
            {
                // A new array is made on every pass and only one slot is filled. Only the columns
                // added to returnDT matter, and numColumn has no effect on the result.
                DataColumn[] arraycol = new DataColumn[Math.Max(numColumn, d.Count)];
                arraycol[i] = new DataColumn(a.Key);
                // Every column is a string column, so the entity constructors must convert the
                // values themselves.
                arraycol[i].DataType = System.Type.GetType("System.String");
                returnDT.Columns.Add(arraycol[i]);
                ++i;
            }

            return returnDT;
        }

        #endregion
    }
}
