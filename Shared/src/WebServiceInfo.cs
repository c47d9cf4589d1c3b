/*
 * Holds a success flag and two strings, message and description, read from a DataRow. Any failure
 * other than a ValmeraException becomes code 0028.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class WebServiceInfo
    {
        bool isSuccess;
        string message;
        string description;

        public WebServiceInfo()
        {

        }

        public WebServiceInfo(DataRow row)
        {
            try
            {
                // isSuccess maps the strings "1" and "0" directly. Other cells go through
                // Convert.ToBoolean, so a bool true, a string "False" or an int 0 all work, while
                // DBNull throws and ends as code 0028.
                IsSuccess = row["isSuccess"].Equals("1") || row["isSuccess"].Equals("0") ? (row["isSuccess"].Equals("1") ? true : false) : Convert.ToBoolean(row["isSuccess"]);
                // DBNull in message or description becomes an empty string through
                // Convert.ToString, not null.
                Message = Convert.ToString(row["message"]);
                Description = Convert.ToString(row["description"]);

            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0028: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        // IsSuccess
        public bool IsSuccess
        {
            get { return isSuccess; }
            set { isSuccess = value; }
        }
        // Message
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        // Description
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        
        #endregion
    }
}
