using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Reflection;


namespace Shared
{
    /// <summary>
    /// Prepares photos for upload. It checks the size, scales the image to fit 1800x1350, and saves
    /// it as a JPEG at quality 80.
    /// </summary>
    public static class PictureManager
    {
        /// <summary>
        /// Returns false instead of throwing in two cases: when a side is over 8000 px (after
        /// showing a warning box), and on any read, resize or write failure. The file at PathOutDir
        /// is created or overwritten.
        /// </summary>
        public static bool ConvertImage(string PathInFile, string PathOutDir)
        {

            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(PathInFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (Image img = Image.FromStream(fs))
                {
                // Exactly 8000 px on a side passes; 8001 is rejected.
                if (!(img.Height <= 8000 && img.Width <= 8000))
                {
                    MessageBox.Show("Potrebno je da širina i visina slike budu manje od 8000px.", "Lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                using (Image resized = resizeImage(img))
                {

                // Create an Encoder object based on the GUID  
                // for the Quality parameter category. 
                System.Drawing.Imaging.Encoder myEncoder =
                    System.Drawing.Imaging.Encoder.Quality;


                // Save the bitmap as a JPEG file with quality level 80. 
                ImageCodecInfo[] CodecInfo = ImageCodecInfo.GetImageEncoders();


                // Get an ImageCodecInfo object that represents the JPEG codec. 
                ImageCodecInfo myImageCodecInfo = null;
                foreach (var item in CodecInfo)
                {
                    if (item.MimeType == "image/jpeg")
                        myImageCodecInfo = item;
                }

                // Create an EncoderParameters object.  
                // An EncoderParameters object has an array of EncoderParameter  
                // objects. In this case, there is only one  
                // EncoderParameter object in the array. 
                EncoderParameters myEncoderParameters = new EncoderParameters();
                myEncoderParameters.Param[0] = new EncoderParameter(myEncoder, 80L);

                MemoryStream MS = new MemoryStream();
                FileStream FS = new FileStream(PathOutDir, FileMode.Create, FileAccess.ReadWrite);

                resized.Save(MS, myImageCodecInfo, myEncoderParameters);
                byte[] ByteArray = MS.ToArray();
                FS.Write(ByteArray, 0, ByteArray.Length);
                MS.Close();
                FS.Close();
                return true;
                }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fits the image inside 1800x1350 and keeps the aspect ratio by applying the smaller of
        /// the two scale factors, so it never enlarges. For example, 4000x2000 gives factors 0.45
        /// and 0.675, so the result is 1800x900. 2000x3000 becomes 900x1350. An image below both
        /// limits keeps its size. Convert.ToInt32 rounds exact halves to even.
        /// </summary>
        static Image resizeImage(Image img)
        {
            int NewWidth = 0;
            int NewHight = 0;
            try
            {
                int Widt = img.Width;
                int Hight = img.Height;

                double widt = 1800;
                double hight = 1350;

                if (Widt < widt && Hight < hight)
                {
                    widt = (double)Widt;
                    hight = (double)Hight;
                }
                else if (widt / Widt < hight / Hight)   // Da li je povencanje maksimalnih  15/8  10/6 => 1.875 >1.667    15/6  10/8=> 2.5 >1.25
                {
                    if (Hight * (widt / Widt) > hight) // Da li je povecanje visine koje ce se primeniti manje od maksimalng povecanja visine   8 *1.875=  15 (fit u kvadrant)  6*1.875 =11.25  (Out kvadranta)
                        widt = Widt * (hight / Hight); // Ako je jednak da se povecava/smanjuje da bi se napunio kvadrant
                    else
                        hight = Hight * (widt / Widt);
                }
                else                                    // Da li je povecanje sirine maksimalnih  15/8  10/6    15/6  10/8
                {
                    if (Widt * (hight / Hight) > widt)
                        hight = Hight * (widt / Widt);
                    else
                        widt = Widt * (hight / Hight);
                }
                // create new bitmap  
                Bitmap bitmap = new Bitmap(Convert.ToInt32(widt), Convert.ToInt32(hight));
                Graphics graphic = Graphics.FromImage(bitmap);
                graphic.CompositingQuality = CompositingQuality.HighQuality;
                graphic.SmoothingMode = SmoothingMode.HighQuality;
                graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // draw new image on the bitmap  
                graphic.DrawImage(img, 0, 0, Convert.ToInt32(widt), Convert.ToInt32(hight));
                graphic.Dispose();
                return bitmap;
            }
            catch (ValmeraException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // Any failure here becomes ValmeraException code 0034. ConvertImage catches it
                // and returns false.
                throw new ValmeraException("Error 0034: ResizeImage : " + ex.Message, Assembly.GetExecutingAssembly(), MessageType.Error, ex);
            }
        }


    }
}
