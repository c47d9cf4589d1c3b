/*
 * Holds an int id, the strings Naziv and Opis, and a double Cena. It is filled either from
 * explicit arguments or from a DataRow with lower-case column names. On the DataRow path, any
 * failure other than a ValmeraException is wrapped as code 0064.
 */
using System;
using System.Data;
using System.Reflection;

namespace Shared
{
    public class ValletorPrice
    {
        int id;
        string naziv;
        string opis;
        double cena;


        public ValletorPrice()
        {

        }

        /// <summary>
        /// Assigns the fields directly, so values are stored exactly as given with no conversion or
        /// checks; null strings stay null.
        /// </summary>
        public ValletorPrice(int i, string n, string o,double c)
        {
            id = i;
            naziv = n;
            opis = o;
            cena = c;
        }

        public ValletorPrice(DataRow row, bool isServer)
        {
            try
            {
                Id = Convert.ToInt32(row["id"]);
                Naziv = Convert.ToString(row["naziv"]);
                Opis = Convert.ToString(row["opis"]);
                Cena = Convert.ToDouble(row["cena"]);
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0064: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Naziv
        {
            get { return naziv; }
            set { naziv = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        public double Cena
        {
            get { return cena; }
            set { cena = value; }
        }
        #endregion

    }
}
