/*
 * Keeps custom desktop backgrounds in a SQLite file through Devart's UniConnection, in the folder
 * named by the registry Startup value. The static fields form one shared current record:
 * GetBackgroundsData fills them from a reader row, and InsertBackground, UpdateBackground and
 * DeleteBackground write from them, so the fields must be loaded or assigned before those calls.
 * Callers open a connection with OpenCustomItemsFile, which creates the file and table on first
 * use, run their queries, then release it with CloseCustomItemsFile. GetCustomBackground wraps
 * that sequence and converts the stored bytes to Image objects.
 */
using System;
using System.Drawing;
using System.IO;
using Devart.Data.Universal;

namespace calvitec.desktop
{
    public class Backgrounds
    {
        public const string BG_FILE = "calvitec.desktop.backgrounds.db";
        public static string szName;
        /// <summary>
        /// Raw image bytes of the current record, null when the column is NULL; GetPic converts
        /// them to and from Image.
        /// </summary>
        public static byte[] picBackground1, picBackground2;
        public static byte[] picThumbnail;
        /// <summary>
        /// Key of the current record; UpdateBackground and DeleteBackground target the row with
        /// this id, and InsertBackground neither reads nor sets it.
        /// </summary>
        public static long lUniqueId = 0;

        private Backgrounds()
        {
        }

        // Prüft, ob das Custom Items File vorhanden ist
        public static bool CustomItemsFileExist()
        {
            // The database path is the Startup folder joined with BG_FILE by a backslash.
            var szStartupPath = WindowsRegistry.GetRegistry("", "System", "Startup", @"C:\Program Files\valsaVexDesktop");
            return File.Exists(szStartupPath + @"\" + BG_FILE);
        }

        public static bool CreateCustomItemsFile()
        {
            try
            {
                var startupPath = WindowsRegistry.GetRegistry("", "System", "Startup", @"C:\Program Files\valsaVexDesktop");

                // Create the database
                var hCustomItems = new UniConnection("Provider=SQLite;Data Source=" + startupPath + @"\" + BG_FILE + ";FailIfMissing=False;Pooling=False");
                // With FailIfMissing=False, opening creates an empty file if none exists;
                // Pooling=False makes Close release the file handle.
                hCustomItems.Open();

                using (var hCommand = hCustomItems.CreateCommand())
                {
                    // AUTOINCREMENT makes SQLite record the highest key in SQLITE_SEQUENCE, which
                    // GetLastBackgroundNr reads; if the table already exists this statement throws
                    // and the method returns false.
                    var szSQL = "CREATE TABLE [Backgrounds] ([UniqueID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [Name] VARCHAR, [Thumbnail] IMAGE, [Background1] IMAGE, [Background2] IMAGE)";
                    hCommand.CommandText = szSQL;
                    hCommand.ExecuteNonQuery();

                    szSQL = "Create Index Index1 on Backgrounds ([Name] ASC);";
                    hCommand.CommandText = szSQL;
                    hCommand.ExecuteNonQuery();
                }

                hCustomItems.Close();
                return true;
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
                return false;
            }
        }

        // Öffnet die DB Connection oder erstellt Sie.
        public static UniConnection OpenCustomItemsFile()
        {
            var startupPath = WindowsRegistry.GetRegistry("", "System", "Startup", @"C:\Program Files\valsaVexDesktop");

            // Create the database if it does not exist.
            if (!CustomItemsFileExist())
            {
                // A null return here or below means there is no usable connection, so callers must
                // check for null before use.
                if (!CreateCustomItemsFile())
                {
                    return null;
                }
            }

            UniConnection hCustomItems;

            try
            {
                hCustomItems = new UniConnection("Provider=SQLite;Data Source=" + startupPath + @"\" + BG_FILE + ";FailIfMissing=False;Pooling=False");
                hCustomItems.Open();
            }
            catch (UniException ex)
            {
                // Only UniException is caught here; other exceptions from the constructor or from
                // Open reach the caller.
                commonProcs.WriteErrorLog("desktop", ex);
                hCustomItems = null;
            }

            return hCustomItems;
        }

        // Schließt die DB Connection.
        public static bool CloseCustomItemsFile(UniConnection hCustomItems)
        {
            var success = true;
            try
            {
                // A null handle, which GetCustomBackground passes when opening failed, throws here
                // and yields false.
                hCustomItems.Close();
            }
            catch
            {
                success = false;
            }

            return success;
        }

        // Konvertiert byte Array auf Image
        public static Image GetPic(byte[] pic)
        {
            if (pic == null)
            {
                return null;
            }

            var ms = new MemoryStream(pic);
            // Both flags true request embedded color management and validation of the data; bytes
            // that are not an image make this throw, and the exception is not caught here.
            var tmp = Image.FromStream(ms, true, true);
            // The image is copied into a new Bitmap so that it no longer depends on the stream,
            // which GDI+ needs open until then.
            var myImage = new Bitmap(tmp);
            tmp.Dispose(); // need to dispose for some reason
            ms.Close();
            ms.Dispose();
            return myImage;
        }

        // Konvertiert Image auf byte Array
        public static byte[] GetPic(Image pic)
        {
            if (pic == null)
            {
                return null;
            }

            try
            {
                var ms = new MemoryStream();
                // Always encodes as PNG, whatever the source format; any failure, including one in
                // Save, returns null.
                pic.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                var myPicBytes = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(myPicBytes, 0, Convert.ToInt32(ms.Length));
                ms.Close();
                ms.Dispose();
                return myPicBytes;
            }
            catch
            {
                return null;
            }
        }

        // Custom background aus der Sqlite DB
        public static bool GetBackgroundsData(UniDataReader sqReader)
        {
            try
            {
                // Each column is read in its own try, so a failing column is logged and leaves its
                // field holding what an earlier record or the caller put there, while the other
                // columns still load. The first two reads catch only UniException, so other
                // exception types leave the method.
                lUniqueId = sqReader.GetInt64(sqReader.GetOrdinal("UniqueId"));
            }
            catch (UniException ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
            }

            try
            {
                szName = sqReader.GetString(sqReader.GetOrdinal("Name"));
            }
            catch (UniException ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
            }

            try
            {
                var blb = sqReader.GetUniBlob(sqReader.GetOrdinal("Thumbnail"));
                // A NULL column gives a null field, which GetPic(byte[]) turns into a null Image.
                picThumbnail = blb.IsNull ? null : commonProcs.BlobToByte(blb);
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
            }

            try
            {
                var blb = sqReader.GetUniBlob(sqReader.GetOrdinal("Background1"));
                picBackground1 = blb.IsNull ? null : commonProcs.BlobToByte(blb);
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
            }

            try
            {
                var blb = sqReader.GetUniBlob(sqReader.GetOrdinal("Background2"));
                picBackground2 = blb.IsNull ? null : commonProcs.BlobToByte(blb);
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
            }

            // Returns true whenever no exception escapes, even if some fields were not loaded.
            return true;
        }

        public static UniDataReader OpenBackgrounds(UniConnection hCustomItems, string szCriteria)
        {
            try
            {
                // szCriteria is pasted verbatim after the table name, e.g. "WHERE Name = 'x'" or
                // "ORDER BY Name", and an empty string selects every row. The caller owns the
                // returned reader and must close it.
                var sqCommand = new UniCommand("SELECT * FROM Backgrounds " + szCriteria + ";", hCustomItems);
                return sqCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
                return null;
            }
        }

        public static bool NextBackground(UniDataReader reader)
        {
            // Short-circuits: at the end of the result set Read returns false and the fields keep
            // the last row's values.
            return reader.Read() && GetBackgroundsData(reader);
        }

        public static bool GetBackground(UniConnection hCustomItems, long lParameterIndex)
        {
            var recordFound = false;

            // ExecuteReader sits outside the try, so query failures reach the caller; the finally
            // closes the reader once it exists.
            var myCommand = new UniCommand(string.Format("SELECT * FROM Backgrounds WHERE UniqueID = {0}", lParameterIndex), hCustomItems);
            var sqlReader = myCommand.ExecuteReader();
            try
            {
                // UniqueID is the primary key, so at most one row matches; recordFound stays false
                // when none does.
                while (sqlReader.Read())
                {
                    recordFound = GetBackgroundsData(sqlReader);
                }
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
            }
            finally
            {
                sqlReader.Close();
            }

            return recordFound;
        }

        public static bool InsertBackground(UniConnection hCustomItems)
        {
            var myCommand = hCustomItems.CreateCommand();
            // Parameters use the colon prefix; UniqueID is left to AUTOINCREMENT, and the new key
            // can be read afterwards with GetLastBackgroundNr.
            myCommand.CommandText = "INSERT INTO Backgrounds(Name, Thumbnail, Background1, Background2) VALUES(:Name, :Thumbnail, :Background1, :Background2) ";
            myCommand.Parameters.Add("Name", szName);
            myCommand.Parameters.Add("Thumbnail", picThumbnail);
            myCommand.Parameters.Add("Background1", picBackground1);
            myCommand.Parameters.Add("Background2", picBackground2);

            try
            {
                myCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
                return false;
            }

            return true;
        }

        public static bool UpdateBackground(UniConnection hCustomItems)
        {
            var myCommand = hCustomItems.CreateCommand();
            myCommand.CommandText = "UPDATE Backgrounds SET Name = :Name, Thumbnail = :Thumbnail, Background1 = :Background1, Background2 = :Background2 WHERE UniqueId = :UniqueId";
            myCommand.Parameters.Add("Name", szName);
            myCommand.Parameters.Add("Thumbnail", picThumbnail);
            myCommand.Parameters.Add("Background1", picBackground1);
            myCommand.Parameters.Add("Background2", picBackground2);
            myCommand.Parameters.Add("UniqueId", lUniqueId);

            try
            {
                // Returns true even when no row has UniqueId = lUniqueId, since the affected-row
                // count is ignored.
                myCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
                return false;
            }

            return true;
        }

        public static bool DeleteBackground(UniConnection hCustomItems)
        {
            // Only UniException is caught, and like UpdateBackground this reports success when no
            // row matched.
            var szSQL = string.Format("DELETE FROM Backgrounds WHERE UniqueId = {0}", lUniqueId);
            var myCommand = hCustomItems.CreateCommand();
            myCommand.CommandText = szSQL;

            try
            {
                myCommand.ExecuteNonQuery();
            }
            catch (UniException ex)
            {
                commonProcs.WriteErrorLog("desktop", ex);
                return false;
            }

            return true;
        }

        // Bestimmt wieviele custom background in der DB sind
        public static long GetAnzahlBackgrounds(UniConnection hCustomItems)
        {
            // oid is SQLite's alias for the row id, so this counts all rows; the scalar is cast
            // straight to long.
            string szSQL = "select count(oid) from Backgrounds";
            var myCommand = new UniCommand(szSQL, hCustomItems);
            return (long)myCommand.ExecuteScalar();
        }

        public static long GetLastBackgroundNr(UniConnection hCustomItems)
        {
            long retVal = 0;

            // SQLITE_SEQUENCE keeps the highest key ever assigned, so deleting rows does not lower
            // it; before the first insert there is no row and 0 is returned.
            string szSQL = "SELECT seq FROM SQLITE_SEQUENCE WHERE name='Backgrounds'";
            var myCommand = new UniCommand(szSQL, hCustomItems);

            var sqlReader = myCommand.ExecuteReader();
            try
            {
                while (sqlReader.Read())
                {
                    retVal = sqlReader.GetInt64(0);
                }
            }

            finally
            {
                sqlReader.Close();
            }

            return retVal;
        }

        /// <summary>
        /// Opens its own connection, and loading the record overwrites the shared static fields as
        /// a side effect.
        /// </summary>
        public static bool GetCustomBackground(long lKey, out Image retBackground1, out Image retBackground2, out Image retThumbnail, out string retName)
        {
            var success = false;
            var hCustomItems = OpenCustomItemsFile();
            if (hCustomItems != null && GetBackground(hCustomItems, lKey))
            {
                retBackground1 = GetPic(picBackground1);
                retBackground2 = GetPic(picBackground2);
                retThumbnail = GetPic(picThumbnail);
                retName = szName;
                success = true;
            }
            else
            {
                retBackground1 = null;
                retBackground2 = null;
                retThumbnail = null;
                retName = null;
            }

            // Runs even when hCustomItems is null; CloseCustomItemsFile then returns false, which
            // is ignored.
            CloseCustomItemsFile(hCustomItems);
            return success;
        }

        /// <summary>
        /// Same as the overload above without thumbnail and name, though GetBackgroundsData still
        /// loads those into szName and picThumbnail.
        /// </summary>
        public static bool GetCustomBackground(long lKey, out Image retBackground1, out Image retBackground2)
        {
            var success = false;
            var hCustomItems = OpenCustomItemsFile();
            if (hCustomItems != null && GetBackground(hCustomItems, lKey))
            {
                retBackground1 = GetPic(picBackground1);
                retBackground2 = GetPic(picBackground2);
                success = true;
            }
            else
            {
                retBackground1 = null;
                retBackground2 = null;
            }

            CloseCustomItemsFile(hCustomItems);
            return success;
        }
    }
}
