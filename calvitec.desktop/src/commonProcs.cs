/*
 * Static helpers for the desktop forms. They scale images, convert between images, byte arrays and
 * database blobs, parse fixed-position date strings, look up color names, play sounds, append
 * timestamped lines to files beside the executable, and show DevExpress message boxes. Each method
 * works only on its arguments and shares no mutable state with the others. Image methods hand
 * ownership of new bitmaps to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Reflection;

using System.Drawing;
using System.Drawing.Drawing2D;

using System.Drawing.Imaging;

using System.Windows.Forms;

using Devart.Data.Universal;
using DevExpress.XtraEditors;

namespace calvitec.desktop
{
    public class commonProcs
    {

        private static readonly System.Resources.ResourceManager _mResourceManagerTerminIcons = new System.Resources.ResourceManager("calvitec.desktop.tools.TerminIconsResources", System.Reflection.Assembly.GetAssembly(typeof(calvitec.desktop.tools.TerminIcons)));

       /// <summary>
       /// Scales uniformly by the smaller of the two ratios and centers the result, leaving bars on
       /// one axis. Example: a 400x300 source into 200x200 gives nPercentW 0.5 and nPercentH 0.667.
       /// The width ratio wins, so the image is drawn at 200x150 with destY (200-150)/2 = 25.
       /// </summary>
       public static Image ResizeImage(int newWidth, int newHeight, Image imgPhoto)
       {
          int sourceWidth = imgPhoto.Width;
          int sourceHeight = imgPhoto.Height;

          // The target box follows the source orientation. A 300x600 portrait source with a
          // requested 200x100 becomes a 100x200 target.
          if (sourceWidth < sourceHeight)
          {
             int x = newWidth;
             newWidth = newHeight;
             newHeight = x;
          }
          int sourceX = 0, sourceY = 0, destX = 0, destY = 0;
          float nPercent = 0, nPercentW = 0, nPercentH = 0;

          nPercentW = ((float)newWidth / (float)sourceWidth);
          nPercentH = ((float)newHeight / (float)sourceHeight);
          if (nPercentH < nPercentW)
          {
             nPercent = nPercentH;
             // Height limits the scale, so the unused width is split evenly into left and right
             // bars.
             destX = System.Convert.ToInt16((newWidth - (sourceWidth * nPercent)) / 2);
          }
          else
          {
             nPercent = nPercentW;
             // Width limits the scale, so the bars go above and below.
             destY = System.Convert.ToInt16((newHeight - (sourceHeight * nPercent)) / 2);
          }

          int destWidth = (int)(sourceWidth * nPercent);
          int destHeight = (int)(sourceHeight * nPercent);

          Bitmap bmPhoto = new Bitmap(newWidth, newHeight, PixelFormat.Format32bppRgb);
          bmPhoto.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);

          Graphics grPhoto = Graphics.FromImage(bmPhoto);
          grPhoto.Clear(Color.Transparent);
          grPhoto.InterpolationMode = InterpolationMode.HighQualityBicubic;

          grPhoto.DrawImage(imgPhoto,
              new Rectangle(destX, destY, destWidth, destHeight),
              new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
              GraphicsUnit.Pixel);

          grPhoto.Dispose();

          // The input image is disposed here, so the caller must not use imgPhoto after this call.
          imgPhoto.Dispose();
          return bmPhoto;
       }

      /// <summary>
      /// The parameters come height first, then width. The image is stretched to exactly that size
      /// with no aspect correction, keeping the source pixel format.
      /// </summary>
      public static Image ImageResize(Image SourceImage, int NewHeight , int NewWidth )
      {
         Bitmap ImgResized = new Bitmap(NewWidth, NewHeight, SourceImage.PixelFormat);

         // Graphics.FromImage cannot draw onto indexed and these other listed formats. The bitmap
         // is released before throwing so it does not leak.
         if (ImgResized.PixelFormat == PixelFormat.Format1bppIndexed || ImgResized.PixelFormat == PixelFormat.Format4bppIndexed || ImgResized.PixelFormat == PixelFormat.Format8bppIndexed || ImgResized.PixelFormat == PixelFormat.Undefined || ImgResized.PixelFormat == PixelFormat.Format16bppArgb1555 || ImgResized.PixelFormat == PixelFormat.Format16bppGrayScale)
         {
            ImgResized.Dispose();
            throw new System.NotSupportedException("Pixel format of the image is not supported.");
         }

         Graphics grPhoto = Graphics.FromImage(ImgResized);

         grPhoto.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
         grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        
         grPhoto.DrawImage(SourceImage, 0, 0, ImgResized.Width, ImgResized.Height);
         grPhoto.Dispose();
         return ImgResized;
      }

      public static string GetVersion(desktopDefintion.VersionInfo versionInfo)
      {
         // RMU is appended directly after RUP with no separator. With an empty RMU the result
         // reads like "Version: 1.1.0   Build: 7 (date)".
         return string.Format("Version: {0}.{1}.{2}{3}   Build: {4} ({5})",versionInfo._rmj , versionInfo._rmm , versionInfo._rup , versionInfo._rmu , versionInfo._build, versionInfo._datum);
      }

      public static void WaitCursor(bool bCursor)
      {
         Cursor.Current = bCursor? Cursors.WaitCursor : Cursors.Arrow;
      }
      public static bool GetKnownColor(int iArgbValue, out string strKnownColor)
      {
         //Konvertierung eines ARGb-Wert´s in einen Farben String von z.B.: White,darkblue, etc...
         IEnumerable<KnownColor> colorEnumerable = Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>();
         // Walks every KnownColor in enum order and returns the name of the first non-system color
         // whose ARGB, alpha included, equals the value. If nothing matches, the out value is
         // empty and the result is false.
         IEnumerable<Color> colors = from c in colorEnumerable select Color.FromKnownColor(c);
         foreach (Color col in (from someColor in colors where iArgbValue == someColor.ToArgb() && !someColor.IsSystemColor select someColor))
         {
            strKnownColor = col.Name;
            return true;
         }
         strKnownColor = string.Empty;
         return false;
      }

      /// <summary>
      /// SoundPlayer.Play runs asynchronously. Any exception from a missing or invalid stream is
      /// swallowed, so a failed sound is silent.
      /// </summary>
      public static void PlayStandardSound(Stream audio)
      {
         try
         {
            System.Media.SoundPlayer sound = new System.Media.SoundPlayer(audio);
            sound.Play();
         }
         catch
         {
            return;
         }
      }

      public static DateTime GetDate(string szDate,string szCulture,string szDateFormat)
      {
         //Ausbau - Datumformat spezifisch für sprachen
         System.Globalization.DateTimeFormatInfo provider = new System.Globalization.CultureInfo(szCulture).DateTimeFormat;
        
         //Zeichenkette zerlegen..(Muss spzifisch für Datum - sprachen)
         string szTag = szDate.Substring(0, 2);
         // The parts are taken by fixed position: day at 0-1, month at 3-4, year at 6-9. The
         // separator characters are ignored, and input shorter than 10 characters throws. Example:
         // "05.03.2024" becomes "05.03.2024" for de-DE, otherwise "2024/03/05", which is then
         // parsed with that culture's format.
         string szMonat = szDate.Substring(3, 2);
         string szJahr = szDate.Substring(6, 4);

         //Datummkl Datum - Kultur anpassen 
         return szCulture.Equals("de-DE") ? Convert.ToDateTime(szTag + "." + szMonat + "." + szJahr, provider) : Convert.ToDateTime(szJahr + "/" + szMonat + "/" + szTag, provider);
      }
      
      public static bool _ir(int iVl)
      {
         // True only for strictly positive values; zero and negatives give false.
         return iVl > 0;
      }

      public static void PlayCustomSound(string szSound)
      {
         System.Media.SoundPlayer player = new System.Media.SoundPlayer(szSound);
         player.Play();
      }

      public static void WriteProtokol(string szApp, string szText)
      {
         // Every call opens the file, writes one line of the text followed by the local time, then
         // closes it. Files are named after szApp with the .PRT extension.
         string path = Application.StartupPath + "\\" + szApp + ".PRT";
         if (!File.Exists(path))
         {
            using (StreamWriter sw = File.CreateText(path))
            {
               sw.WriteLine("{0} {1}", szText, DateTime.Now);
               sw.Close();
            }
         }
         else
         {
            using (StreamWriter sw = File.AppendText(path))
            {
               sw.WriteLine("{0} {1}", szText, DateTime.Now);
               sw.Close();
            }
         }
      }

      public static void WriteErrorLog(string szLog, Exception ex)
      {          
          // Only the exception message is logged, not its type or stack trace.
          WriteLogDatei(szLog, ex.Message);
      }

      public static void WriteErrorLog(string szLog, string szMessage)
      {
         WriteLogDatei(szLog, szMessage);
      }

      public static void WriteLogDatei(string szLog, string szText)
      {
         // This is the shared writer for both WriteErrorLog overloads. It uses the same one-line
         // format as WriteProtokol but a .LOG extension.
         string path = Application.StartupPath + "\\" + szLog + ".LOG";
         if (!File.Exists(path))
         {
            using (StreamWriter sw = File.CreateText(path))
            {
               sw.WriteLine("{0} {1}", szText, DateTime.Now);
               sw.Close();
            }
         }
         else
         {
            using (StreamWriter sw = File.AppendText(path))
            {
               sw.WriteLine("{0} {1}", szText, DateTime.Now);
               sw.Close();
            }
         }
      }

      public static void ShowFehlerMessage(string szApp, string szFehler)
      {
         XtraMessageBox.Show(szFehler, szApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }

      public static DialogResult AktionsMessage(string szApp, string szMessage, MessageBoxButtons buttons)
      {
          return XtraMessageBox.Show(szMessage, szApp, buttons, MessageBoxIcon.Question);
      }
     
      public static byte[] BlobToByte(UniBlob blob)
      {
          // The buffer is sized from blob.Length, and the int cast limits it to blobs under 2 GB.
          // A single Read from offset 0 is expected to fill it.
          byte[] img = new byte[blob.Length];
          blob.Read(img, 0, (int)blob.Length);
          return img;
      }

      public static Image GetPic(byte[] pic)
      {
          if (pic == null)
              return null;
        
          MemoryStream memS = new MemoryStream(pic);

          // GDI+ needs the source stream for the image's whole life. Copying into a new Bitmap is
          // what allows the stream to be closed afterwards.
          Image img1 = Image.FromStream(memS, true, true);
          // The copy belongs to the caller. The decoded original and its stream are released right
          // after.
          Image bmp = new Bitmap(img1);
          img1.Dispose();
          memS.Close();
          memS.Dispose();
          return bmp;
      }

      /// <summary>
      /// Encodes the image in the given format and copies the stream into an exact-length array. A
      /// null result means either a null input or an encoding failure, since every exception is
      /// caught.
      /// </summary>
      public static byte[] GetPic(Image pic, ImageFormat imageFormat)
      {
          if (pic == null)
             return null;
          try
          {
             MemoryStream ms = new MemoryStream();
             pic.Save(ms, imageFormat);
             byte[] pic_arr = new byte[ms.Length];
             ms.Position = 0;
             ms.Read(pic_arr, 0, System.Convert.ToInt32(ms.Length));
             ms.Close();
             ms.Dispose();
             return pic_arr;
          }
          catch
          {
             return null;
          }
      }

   }
}
