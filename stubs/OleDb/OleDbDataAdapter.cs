// Stand-in for System.Data.OleDb.OleDbDataAdapter of the Jet 4.0 provider: Fill runs the select
// command on SQLite and types each column as Jet would from the column's declared type:
//   INTEGER, INT, LONG, COUNTER, AUTOINCREMENT -> Int32      NUMBER, DOUBLE, FLOAT -> Double
//   BIT, YESNO, LOGICAL                       -> Boolean    CURRENCY, MONEY       -> Decimal
//   DATETIME, DATE, TIME                      -> DateTime   TEXT, CHAR, VARCHAR, MEMO, LONGTEXT -> String
// A column without a declared type (count(*), an expression) takes the type of its values: Int32
// for whole numbers (Int64 where one does not fit), Double for numbers with fractions, else the
// values' own type. Only the members that DatabaseManager calls.
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Fill reads every row from the SQLite reader into memory before it creates any column. Each
    /// new column takes its type from the declared SQLite type through JetType. Where that type is
    /// not recognized, ValuesType picks a type from the values that were read. ToColumnType then
    /// converts each value before the row is added. The public adapter instead takes column types
    /// from the provider's schema and adds rows as it reads them.
    /// </summary>
    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// Adds the rows of the select command to dataTable, with the columns it lacks. A closed
        /// connection is opened for the Fill and closed again after it.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            if (this.SelectCommand == null)
            {
                throw new InvalidOperationException("The SelectCommand property has not been initialized before calling 'Fill'.");
            }
            OleDbConnection connection = this.SelectCommand.Connection;
            if (connection == null)
            {
                throw new InvalidOperationException("Fill: SelectCommand.Connection property has not been initialized.");
            }

            bool opened = false;
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
                opened = true;
            }
            try
            {
                using (SqliteCommand command = this.SelectCommand.CreateSqliteCommand("Fill"))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    int count = reader.FieldCount;
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[count];
                        for (int i = 0; i < count; i++)
                        {
                            values[i] = Read(reader, i);
                        }
                        rows.Add(values);
                    }

                    DataColumn[] columns = new DataColumn[count];
                    List<string> names = new List<string>();
                    for (int i = 0; i < count; i++)
                    {
                        string name = reader.GetName(i);
                        string unique = name;
                        for (int n = 1; names.Contains(unique.ToUpperInvariant()); n++)
                        {
                            unique = name + n.ToString(CultureInfo.InvariantCulture);
                        }
                        names.Add(unique.ToUpperInvariant());

                        columns[i] = dataTable.Columns.Contains(unique) ? dataTable.Columns[unique]
                            : dataTable.Columns.Add(unique, JetType(reader.GetDataTypeName(i)) ?? ValuesType(rows, i, reader.GetFieldType(i)));
                    }

                    dataTable.BeginLoadData();
                    foreach (object[] values in rows)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            values[i] = ToColumnType(values[i], columns[i].DataType);
                        }
                        DataRow row = dataTable.NewRow();
                        for (int i = 0; i < count; i++)
                        {
                            row[columns[i]] = values[i];
                        }
                        dataTable.Rows.Add(row);
                    }
                    dataTable.EndLoadData();
                    dataTable.AcceptChanges();
                    return rows.Count;
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }

        private static Type JetType(string declaredType)
        {
            string name = (declaredType ?? "").ToUpperInvariant();
            int length = name.IndexOf('(');
            if (length >= 0)
            {
                name = name.Substring(0, length);
            }
            switch (name.Trim())
            {
                case "INTEGER": case "INT": case "LONG": case "COUNTER": case "AUTOINCREMENT":
                    return typeof(int);
                case "BIT": case "YESNO": case "LOGICAL":
                    return typeof(bool);
                case "DATETIME": case "DATE": case "TIME":
                    return typeof(DateTime);
                case "NUMBER": case "DOUBLE": case "FLOAT":
                    return typeof(double);
                case "CURRENCY": case "MONEY":
                    return typeof(decimal);
                case "TEXT": case "CHAR": case "VARCHAR": case "MEMO": case "LONGTEXT":
                    return typeof(string);
                default:
                    return null;
            }
        }

        private static Type ValuesType(List<object[]> rows, int i, Type readerType)
        {
            Type type = null;
            foreach (object[] values in rows)
            {
                object value = values[i];
                if (value == DBNull.Value)
                {
                    continue;
                }
                Type valueType = value.GetType();
                if (valueType == typeof(long))
                {
                    long number = (long)value;
                    valueType = number >= int.MinValue && number <= int.MaxValue ? typeof(int) : typeof(long);
                }
                if (type == null || type == valueType)
                {
                    type = valueType;
                }
                else if ((type == typeof(int) || type == typeof(long) || type == typeof(double)) && (valueType == typeof(int) || valueType == typeof(long) || valueType == typeof(double)))
                {
                    type = type == typeof(double) || valueType == typeof(double) ? typeof(double) : typeof(long);
                }
                else
                {
                    return typeof(object);
                }
            }
            if (type == null)
            {
                type = readerType == typeof(long) ? typeof(int) : readerType;
            }
            return type;
        }

        /// <summary>
        /// The stored value. Text that Mono.Data.Sqlite can't read as the declared type (a date in
        /// another form, say) is taken as text and converted by ToColumnType.
        /// </summary>
        private static object Read(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i))
            {
                return DBNull.Value;
            }
            try
            {
                return reader.GetValue(i);
            }
            catch (FormatException)
            {
            }
            catch (InvalidCastException)
            {
            }
            try
            {
                return reader.GetString(i);
            }
            catch (InvalidCastException)
            {
                return reader.GetDouble(i);
            }
        }

        private static object ToColumnType(object value, Type type)
        {
            if (value == DBNull.Value || type == typeof(object) || value.GetType() == type)
            {
                return value;
            }
            string text = value as string;
            if (text != null && type == typeof(DateTime))
            {
                DateTime date;
                if (DateTime.TryParseExact(text, JetSql.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                    || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                {
                    return date;
                }
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            }
            double number;
            if (text != null && type == typeof(bool) && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number != 0;
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
