using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Shared;
using System.Net.NetworkInformation;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ValmeraLogin
{
    public class LoginHelper
    {
        /// <summary>
        /// The result is the lowercase hex MD5 of username + MD5(password) + the fixed salt. The
        /// username is used exactly as given, so case and spaces change the result. A null password
        /// fails inside GetMd5Hash and comes back as its Error 0002.
        /// </summary>
        public string GetLoginString(string username, string password)
        {
            try
            {
                string generalRnd = "<LOGIN_SALT_PLACEHOLDER>";
                string loginString = "";
                string md5Password = "";
                string usernameSifrovano = "";

                md5Password = GetMd5Hash(password);

                // Any change to this order or to the salt changes every login string produced.
                usernameSifrovano = username + md5Password + generalRnd;

                loginString = GetMd5Hash(usernameSifrovano);

                return loginString;

            }
            catch (ValmeraException ex)
            {
                // Errors already wrapped further down are rethrown as they are, so they keep their
                // own error code.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0001: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }
        /// <summary>
        /// Hashes the UTF-8 bytes of input and always returns 32 lowercase hex characters. A null
        /// input is reported as Error 0002.
        /// </summary>
        public string GetMd5Hash(string input)
        {
            try
            {
                // Create a new instance of the MD5CryptoServiceProvider object.
                MD5 md5Hasher = MD5.Create();

                // Convert the input string to a byte array and compute the hash.
                byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));

                // Create a new Stringbuilder to collect the bytes
                // and create a string.
                StringBuilder sBuilder = new StringBuilder();

                // Loop through each byte of the hashed data 
                // and format each one as a hexadecimal string.
                for (int i = 0; i < data.Length; i++)
                {
                    // "x2" writes two lowercase digits per byte, for example 0x0A becomes "0a", so
                    // 16 bytes give 32 characters.
                    sBuilder.Append(data[i].ToString("x2"));
                }

                // Return the hexadecimal string.
                return sBuilder.ToString();
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0002: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

        // Verify a hash against a string.
        public bool VerifyMd5Hash(MD5 md5Hash, string input, string hash)
        {
            try
            {
                // Hash the input.
                string hashOfInput = GetMd5Hash(input);

                // Create a StringComparer an compare the hashes.
                StringComparer comparer = StringComparer.OrdinalIgnoreCase;

                // The comparison ignores case, so an uppercase hex hash still matches. A null hash
                // returns false.
                if (0 == comparer.Compare(hashOfInput, hash))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new ValmeraException("Error 0003: " + this.GetType().Name + ": " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }

    }
}
