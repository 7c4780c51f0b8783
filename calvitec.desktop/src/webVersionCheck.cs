using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace calvitec.desktop
{
    /// <summary>
    /// Prüft auf dem Webserver die neue Versionsnummer.
    /// </summary>
    public class webVersionCheck
    {
        #region Private Fields

        /// <summary>
        /// The same size is used for the byte buffer and the character buffer, so each read yields
        /// at most 1024 bytes of response.
        /// </summary>
        private const int BUFFER_SIZE = 1024;

        //
        // XPath
        //
        private const string m_Def_XPathAbstractText = "/webvercheck/@abstract";
        /// <summary>
        /// This path selects the root element itself. Its InnerText is the concatenation of all
        /// text inside the document, not a single attribute.
        /// </summary>
        private const string m_Def_XPathCustomText = "/webvercheck";
        private const string m_Def_XPathDownloadURL = "/webvercheck/@downloadURL";
        private const string m_Def_XPathVersion = "/webvercheck/@version";
        private string m_XPathAbstractText;
        private string m_XPathCustomText;
        private string m_XPathDownloadURL;
        private string m_XPathVersion;

        #endregion
        #region Public delegates

        ///<summary>
        /// Delegates zum prüfen ob auf dem Webserver ein Update vorliegt
        ///</summary>
        public delegate void ExceptionOccurred(Exception e);
        public delegate void UpdateAvailable(string newVersion, string downloadURL, string abstractText, string customText);
        public delegate void UpdateAvailableXmlDoc(XmlDocument xmlDoc);
        public delegate void UpdateUnavailable();

        #endregion


        #region Public events

        /// <summary>
        /// Wird ausgelöst wenn eine Exception bei der Prüfung auftritt
        /// d.h. bei der Abfrage ob Updates vorliegen.
        /// </summary>
        public event ExceptionOccurred ExceptionOccurredEvent;

        /// <summary>
        /// Wenn ein Update für diesen Client verfügbar ist.
        /// </summary>
        public event UpdateAvailable UpdateAvailableEvent;

        /// <summary>
        /// Wenn ein Update für diesen Client verfügbar ist.
        /// Übergibt das komplette XML-Dokument.
        /// </summary>
        public event UpdateAvailableXmlDoc UpdateAvailableXmlDocEvent;

        /// <summary>
        /// Event wenn es kein Update für diesen Client gibt.
        /// </summary>
        public event UpdateUnavailable UpdateUnavailableEvent;

        #endregion

        #region Contructors
        /// <summary>
        /// Initialisiert das Objekt
        /// </summary>
        public webVersionCheck() : base()
        {
            // Every constructor copies the defaults, so the XPath properties can be changed on an
            // instance without affecting others. Changes must be made before the response arrives
            // to take effect.
            m_XPathAbstractText = m_Def_XPathAbstractText;
            m_XPathCustomText = m_Def_XPathCustomText;
            m_XPathDownloadURL = m_Def_XPathDownloadURL;
            m_XPathVersion = m_Def_XPathVersion;
        }

        /// <summary>
        /// Initialisiert das Objekt und liegt ein Update vor dann wird das
        /// angegebene Event ausgelöst. Die Prüfung wird direkt ausgeführt.
        /// </summary>
        public webVersionCheck(string url, string installedVersion, UpdateAvailable updateAvailableEvent) : base()
        {
            m_XPathAbstractText = m_Def_XPathAbstractText;
            m_XPathCustomText = m_Def_XPathCustomText;
            m_XPathDownloadURL = m_Def_XPathDownloadURL;
            m_XPathVersion = m_Def_XPathVersion;

            // The handler is subscribed before Check starts the request, because the response
            // callback may fire at any time after that call.
            UpdateAvailableEvent += updateAvailableEvent;
            Check(url, installedVersion);
        }

        /// <summary>
        /// Initialisiert das Objekt und liegt ein Update vor dann wird das
        /// angegebene Event ausgelöst. Die Prüfung wird direkt ausgeführt.
        /// Beim Auftreten von ExceptionOccurred wird das entsprechende Event
        /// ausgelöst.
        /// </summary>
        public webVersionCheck(string url, string installedVersion, UpdateAvailable updateAvailableEvent,
            ExceptionOccurred exceptionOccurredEvent)
            : base()
        {
            m_XPathAbstractText = m_Def_XPathAbstractText;
            m_XPathCustomText = m_Def_XPathCustomText;
            m_XPathDownloadURL = m_Def_XPathDownloadURL;
            m_XPathVersion = m_Def_XPathVersion;

            UpdateAvailableEvent += updateAvailableEvent;
            ExceptionOccurredEvent += exceptionOccurredEvent;
            Check(url, installedVersion);
        }

        /// <summary>
        /// Gibt das komplette XML-Dokument zurück.
        /// </summary>
        public webVersionCheck(string url, string installedVersion, UpdateAvailableXmlDoc updateAvailableXmlDocEvent) : base()
        {
            m_XPathAbstractText = m_Def_XPathAbstractText;
            m_XPathCustomText = m_Def_XPathCustomText;
            m_XPathDownloadURL = m_Def_XPathDownloadURL;
            m_XPathVersion = m_Def_XPathVersion;

            // Only the XML-document event is subscribed here, so UpdateAvailableEvent stays empty
            // unless added later. By then the check may already have finished.
            UpdateAvailableXmlDocEvent += updateAvailableXmlDocEvent;
            Check(url, installedVersion);
        }

        /// <summary>
        /// Gibt das komplette XML-Dokument zurück.
        /// </summary>
        public webVersionCheck(string url, string installedVersion, UpdateAvailableXmlDoc updateAvailableXmlDocEvent,
            ExceptionOccurred exceptionOccurredEvent) : base()
        {
            m_XPathAbstractText = m_Def_XPathAbstractText;
            m_XPathCustomText = m_Def_XPathCustomText;
            m_XPathDownloadURL = m_Def_XPathDownloadURL;
            m_XPathVersion = m_Def_XPathVersion;

            UpdateAvailableXmlDocEvent += updateAvailableXmlDocEvent;
            ExceptionOccurredEvent += exceptionOccurredEvent;
            Check(url, installedVersion);
        }


        /// <summary>
        /// Initialisiert das Objekt und liegt ein Update vor dann wird das
        /// angegebene Event ausgelöst. Die Prüfung wird direkt ausgeführt.
        /// Beim Auftreten von ExceptionOccurred wird das entsprechende Event
        /// ausgelöst.
        /// Dazu wird das Ereignis bei kein Update verfügbar aufgerufen.
        /// </summary>
        public webVersionCheck(string url, string installedVersion, UpdateAvailable updateAvailableEvent,
            ExceptionOccurred exceptionOccurredEvent, UpdateUnavailable updateUnavailableEvent)
            : base()
        {
            m_XPathAbstractText = m_Def_XPathAbstractText;
            m_XPathCustomText = m_Def_XPathCustomText;
            m_XPathDownloadURL = m_Def_XPathDownloadURL;
            m_XPathVersion = m_Def_XPathVersion;

            UpdateAvailableEvent += updateAvailableEvent;
            // This is the only constructor that wires up the no-update event, so callers using it
            // hear about all three outcomes.
            UpdateUnavailableEvent += updateUnavailableEvent;
            ExceptionOccurredEvent += exceptionOccurredEvent;

            Check(url, installedVersion);
        }


        #endregion


        #region Public properties
        /// <summary>
        /// holt Versionsnummer des aktuellen Clients
        /// </summary>
        [Description("Holen der neuen Versionsnummer.")]
        public Version Version
        {
            get
            {
                // Reads the file version of the assembly that contains this class. The revision
                // part is dropped, so the result has three components.
                var curVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                return new Version(curVersion.FileMajorPart, curVersion.FileMinorPart, curVersion.FileBuildPart);
            }
        }

        #region XPath
        /// <summary>
        /// XPath für Kurzbeschreibung
        /// </summary>
        public string XPathAbstractText
        {
            get { return m_XPathAbstractText; }
            set { m_XPathAbstractText = value; }
        }

        /// <summary>
        /// XPath für Benutzerdefinierter Text
        /// </summary>
        public string XPathCustomText
        {
            get { return m_XPathCustomText; }
            set { m_XPathCustomText = value; }
        }

        /// <summary>
        /// XPath für Download-URL
        /// </summary>
        public string XPathDownloadURL
        {
            get { return m_XPathDownloadURL; }
            set { m_XPathDownloadURL = value; }
        }

        /// <summary>
        /// XPath für Versionsnummer
        /// </summary>
        public string XPathVersion
        {
            get { return m_XPathVersion; }
            set { m_XPathVersion = value; }
        }
        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Überprüft die Versionsnummer.
        /// </summary>
        public void Check(string url, string installedVersion)
        {
            // Empty strings are rejected before any request is made. These exceptions go to the
            // caller, because they are thrown outside the try block.
            if (url.Length == 0)
            {
                throw new Exception("Es fehlt die Adresse für den UpdateCheck!");
            }
            if (installedVersion.Length == 0)
            {
                throw new Exception("Die installierte Version fehlt!");
            }

            try
            {
                System.Net.HttpWebRequest Request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(
                        new Uri(url));

                // RequestState-Objekt erstellen, das alle relevanten Informationen
                // für das Lesen der Antwort zur Verfügung stellt.
                RequestState rs = new RequestState(this, Request, installedVersion);

                // Asynchronen Aufruf der Antwort vom Webserver initiieren.
                Request.BeginGetResponse(new AsyncCallback(WebResponseCallback), rs);
            }
            catch (Exception e)
            {
                // Errors raised while creating or starting the request, such as a malformed URL,
                // are shown in a message box on the calling thread. They are not sent through
                // ExceptionOccurredEvent.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Prüft ob eine neuere Version zur Verwendung steht.
        /// Major, Minor, Build und Revision werden beachtet.
        /// </summary>
        private bool IsNewerVersion(string currentVersion, string availableVersion)
        {
            char[] splitter = { '.' };
            // Missing parts of the installed version count as 0, so 1.2 is older than 1.2.1.
            string[] version = (currentVersion + ".0.0.0").Split(splitter);
            string[] newVersion = availableVersion.Split(splitter);

            int vMajor = 0, newVMajor = 0;
            int vMinor = 0, newVMinor = 0;
            int vBuild = 0, newVBuild = 0;
            int vRevision = 0, newVRevision = 0;

            try
            {
                vMajor = int.Parse(version[0]);
                newVMajor = int.Parse(newVersion[0]);
            }
            catch
            {
                // The comparison ends here; ParseVersionText reports the error through
                // ExceptionOccurredEvent, and no update or no-update event follows.
                throw new Exception("Falsche Versionsnummer angegeben");
            }

            // A lower major number does not return here. The later steps require equal major
            // numbers, so for example installed 3.0 against offered 2.5 still ends as false.
            if (newVMajor > vMajor) return true;

            // GetUpperBound(0) is the array length minus one, so 0 means the string has a single
            // part. When the offered version lacks a minor part, the result is "not newer". For
            // example, installed "2.1" against offered "2" gives false.
            if (version.GetUpperBound(0) <= 0) return false;
            if (newVersion.GetUpperBound(0) <= 0) return false;

            try
            {
                vMinor = int.Parse(version[1]);
                newVMinor = int.Parse(newVersion[1]);
            }
            catch
            {
                throw new Exception("Falsche Versionsnummer angegebend");
            }

            if (newVMajor == vMajor && newVMinor > vMinor) return true;

            if (version.GetUpperBound(0) <= 1) return false;
            if (newVersion.GetUpperBound(0) <= 1) return false;

            try
            {
                vBuild = int.Parse(version[2]);
                newVBuild = int.Parse(newVersion[2]);
            }
            catch
            {
                throw new Exception("Falsche Versionsnummer angegeben");
            }

            if (newVMajor == vMajor && newVMinor == vMinor && newVBuild > vBuild) return true;

            if (version.GetUpperBound(0) <= 2) return false;
            if (newVersion.GetUpperBound(0) <= 2) return false;

            try
            {
                vRevision = int.Parse(version[3]);
                newVRevision = int.Parse(newVersion[3]);
            }
            catch
            {
                throw new Exception("Falsche Versionsnummer angegeben");
            }

            if (newVMajor != vMajor) return false;
            if (newVMinor != vMinor) return false;
            if (newVBuild != vBuild) return false;
            if (newVRevision <= vRevision) return false;

            return true;
        }

        /// <summary>
        /// Text für Versionsnummer ermitteln
        /// </summary>
        protected internal void ParseVersionText(string text, string installedVersion)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities named in the
            // downloaded document.
            xmlDoc.XmlResolver = null;
            // Daten laden
            try
            {
                xmlDoc.LoadXml(text);
            }
            catch (Exception e)
            {
                ThrowException(e);
                return;
            }

            bool UpdateAvailable = false;
            string NeueVersion = "";
            string KurzbeschreibungVersion = "";
            string TextVersion = "";
            string DownloadUrl = "";

            // Versionsnummer laden
            try
            {
                // If the version node is missing, SelectSingleNode returns null and reading
                // InnerText fails. That failure is reported as the error below, and no update
                // event follows.
                NeueVersion = xmlDoc.SelectSingleNode(m_XPathVersion).InnerText;
            }
            catch
            {
                ThrowException(new Exception("Versionsnummer kann nicht vom Internet geladen werden !"));
                return;
            }

            // Versionsnummer prüfen
            try
            {
                UpdateAvailable = IsNewerVersion(installedVersion, NeueVersion);
            }
            catch (Exception e1)
            {
                ThrowException(e1);
                return;
            }

            if (UpdateAvailable)
            {
                // Update ist verfügbar
                if (UpdateAvailableXmlDocEvent != null)
                {
                    // The full document is handed over before the optional fields are read, so
                    // this handler runs first, ahead of UpdateAvailableEvent.
                    UpdateAvailableXmlDocEvent(xmlDoc);
                }

                // Kurzbeschreibung laden
                try
                {
                    // A missing node ends in the empty catch, and the value stays "". The same
                    // holds for the custom text and the download URL.
                    KurzbeschreibungVersion = xmlDoc.SelectSingleNode(m_XPathAbstractText).InnerText;
                }
                catch
                {
                }

                // Benutzerdefinierter Text laden
                try
                {
                    TextVersion = xmlDoc.SelectSingleNode(m_XPathCustomText).InnerText;
                }
                catch
                {
                }

                // Download-Link laden
                try
                {
                    DownloadUrl = xmlDoc.SelectSingleNode(m_XPathDownloadURL).InnerText;
                }
                catch
                {
                }

                //auslösen der Ereignisse
                if (UpdateAvailableEvent != null)
                {
                    UpdateAvailableEvent(NeueVersion, DownloadUrl, KurzbeschreibungVersion, TextVersion);
                }
            }
            else
            {
                if (UpdateUnavailableEvent != null)
                {
                    UpdateUnavailableEvent();
                }
            }
        }

        /// <summary>
        /// Ereignis ausführen
        /// </summary>
        protected internal void ThrowException(Exception e)
        {
            if (ExceptionOccurredEvent != null)
            {
                // Copying the delegate first means the invocation uses the handler list as it was
                // after the null check.
                ExceptionOccurred myEvent = new ExceptionOccurred(ExceptionOccurredEvent);
                // Only the message is passed on. The original exception type, stack trace and
                // inner exception do not reach the handler.
                myEvent(new Exception(e.Message));
            }
        }

        #endregion

        #region Callback Code

        /// <summary>
        /// Wird aufgerufen wenn die Antwort vom Server eintrifft
        /// </summary>
        private static void WebResponseCallback(IAsyncResult asyncResult)
        {
            // lokale Kopie zum prüfen
            RequestState rs = (RequestState)asyncResult.AsyncState;
            System.Net.HttpWebRequest Request = rs.Request;
            Stream ResponseStream;

            // Es ist ein HTTP-Protokoll
            System.Net.HttpWebResponse httpWResponse;

            try
            {
                httpWResponse = (System.Net.HttpWebResponse)Request.EndGetResponse(asyncResult);
                ResponseStream = httpWResponse.GetResponseStream();
                rs.ResponseStream = ResponseStream;

                if (ResponseStream != null)
                {
                    // When the response has no stream, no read is started and no event is raised.
                    ResponseStream.BeginRead(rs.Buffer, 0, BUFFER_SIZE, new AsyncCallback(WebStreamCallBack), rs);
                }
            }
            catch (Exception e1)
            {
                // Network and HTTP errors from EndGetResponse reach the caller only through
                // ExceptionOccurredEvent. Without a subscriber they are dropped.
                rs.Owner.ThrowException(e1);
            }
        }

        /// <summary>
        /// Callback für den Stream, bis zu 1kb an Informationen werden gelesen und gespeichert. 
        /// </summary>
        private static void WebStreamCallBack(IAsyncResult asyncResult)
        {
            // lokale Kopie zum prüfen
            RequestState rs = (RequestState)asyncResult.AsyncState;
            Stream ResponseStream = rs.ResponseStream;

            try
            {
                // Lesen der Daten abschließen und die Anzahl der gelesenen Bytes abrufen.
                int read = ResponseStream.EndRead(asyncResult);

                // Noch Daten vorhanden?
                if (read > 0)
                {
                    // A new character array is made per chunk, and only the first cRead characters of
                    // it are appended.
                    char[] charBuffer = new char[BUFFER_SIZE];
                    // The decoder is passed only the bytes actually read, not the whole buffer, so
                    // stale bytes from an earlier, longer read are never decoded.
                    int cRead = rs.StreamDecode.GetChars(rs.Buffer, 0, read, charBuffer, 0);
                    string strRead = new String(charBuffer, 0, cRead);
                    rs.RequestData.Append(strRead);

                    // Weitere Daten lesen
                    ResponseStream.BeginRead(rs.Buffer, 0, BUFFER_SIZE,
                        new AsyncCallback(WebStreamCallBack), rs);
                }
                else
                {
                    // A response of zero or one character is not parsed; it is reported as an
                    // error.
                    if (rs.RequestData.Length > 1)
                    {
                        // This runs on the thread that completes the read, not on the Windows Forms UI
                        // thread. Every event handler is therefore called off the UI thread and must
                        // marshal to it before touching controls. The stream is closed only after
                        // parsing and the events have returned.
                        rs.Owner.ParseVersionText(rs.RequestData.ToString(), rs.InstalledVersion);
                    }
                    else
                    {
                        rs.Owner.ThrowException(new Exception("Versionsnummer kann nicht vom Internet geladen werden !"));
                    }

                    // Antwortdatenstrom schließen
                    ResponseStream.Close();
                }
            }
            catch (Exception e1)
            {
                // A failed read, parse or event handler closes the stream too and reaches the
                // caller through ExceptionOccurredEvent.
                ResponseStream.Close();
                rs.Owner.ThrowException(e1);
            }
        }

        #endregion


        /// <summary>
        /// Internes Objekt um einen Request vom Webserver zu holen. 
        /// </summary>
        private class RequestState
        {
            /// <summary>
            /// All of these fields are shared between the response callback and the stream
            /// callback. One instance belongs to exactly one request.
            /// </summary>
            public byte[] Buffer;                    // Eigentlicher Datenspeicher
            public string InstalledVersion;     // Version der Anwendung
            public webVersionCheck Owner;            // Objekt bei dem alle Fäden zusammenlaufen
            public System.Net.HttpWebRequest Request; // Request-Objekt des Aufrufers
            public StringBuilder RequestData;   // Speicherplatz der Antworten
            public Stream ResponseStream;       // Streamobjekt für Antwortstream
            public System.Text.Decoder StreamDecode;     // Decoder für Konvertierung

            public RequestState(webVersionCheck owner, System.Net.HttpWebRequest request, string installedVersion)
            {
                // The decoder is kept for the whole response because it carries state between
                // reads. If a two-byte UTF-8 character is split across a 1024-byte chunk boundary,
                // its first byte is held back and joined with the next chunk instead of turning
                // into a replacement character.
                StreamDecode = System.Text.Encoding.UTF8.GetDecoder();
                InstalledVersion = installedVersion;
                Owner = owner;
                Request = request;
                Buffer = new byte[BUFFER_SIZE];
                RequestData = new StringBuilder("");
                ResponseStream = null;
            }
        }

    }
}
