/*
 * Runs FTP operations against one host with fixed credentials. Most operations build a new
 * FtpWebRequest from host + "/" + a relative path, set binary and passive mode and a 60000 ms
 * timeout, send one command, then close what they opened. The latest request, response, stream and
 * reader live in shared fields that every call overwrites, so calls on one instance must not
 * overlap; disconnect closes whatever those fields still hold. Failures are caught inside each
 * method, written with VarGlo.tracciaEccezioni and mostly appended to the trace TextBox with a
 * numeric tag, then reported through a false, -1, empty or partial result. downloadDir walks LIST
 * output through listDir and fetches files with RETR; uploadDir sends MKD and pushes files with
 * STOR, and both recurse into subfolders.
 */
namespace Cfg_x850
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;

    public class Ftp
    {
        /// <summary>
        /// Chunk size in bytes for file copies in both directions: 0x800 is 2048.
        /// </summary>
        private int bufferSize;
        /// <summary>
        /// When true, the listing methods do not echo each line to the trace box, even if
        /// LevelDebug is nonzero.
        /// </summary>
        private bool folderOnline;
        /// <summary>
        /// These four fields hold the request, response and streams of the most recent operation;
        /// each method replaces them, and disconnect closes what is left.
        /// </summary>
        private FtpWebRequest ftpRequest;
        private FtpWebResponse ftpResponse;
        private StreamReader ftpReader;
        private Stream ftpStream;
        private string host;
        private string pass;
        /// <summary>
        /// Supplies vp.LevelDebug and vp.defaultProxy, which are read again on every call, so
        /// changes take effect on the next request.
        /// </summary>
        private GetLogicPrjManager project;
        private TextBox tbTrace;
        private string user;

        public Ftp(string hostIP, string userName, string password, GetLogicPrjManager prj)
        {
            this.bufferSize = 0x800;
            this.folderOnline = false;
            this.ftpRequest = null;
            this.ftpResponse = null;
            this.ftpReader = null;
            this.ftpStream = null;
            this.host = null;
            this.pass = null;
            this.project = null;
            this.user = null;
            this.host = hostIP;
            this.user = userName;
            this.pass = password;
            this.project = prj;
            // A detached TextBox gives the trace writes a target before connectTrace supplies the
            // one the user sees.
            this.tbTrace = new TextBox();
        }

        /// <summary>
        /// Builds and configures a request for the bare host but sends nothing; the next operation
        /// replaces ftpRequest with a request of its own.
        /// </summary>
        public void connect()
        {
            this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host);
            this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
            this.ftpRequest.UseBinary = true;
            this.ftpRequest.UsePassive = true;
            this.ftpRequest.KeepAlive = false;
        }

        /// <summary>
        /// Points tracing at the caller's TextBox and clears it, marshalling the clear to the UI
        /// thread when needed.
        /// </summary>
        public void connectTrace(TextBox textbox, bool online)
        {
            this.tbTrace = textbox;
            this.folderOnline = online;
            this.SetClear();
        }

        /// <summary>
        /// Sends MKD for host/newDirectory; if the directory already exists or the server refuses,
        /// the error is logged with tag 012 and not rethrown, so callers such as uploadDir go on.
        /// </summary>
        public void createDirectory(string newDirectory)
        {
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + newDirectory);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = "MKD";
                // FtpWebRequest.Timeout is in milliseconds: 0xea60 is 60000, one minute.
                this.ftpRequest.Timeout = 0xea60;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception)
            {
                VarGlo.tracciaEccezioni("Ftp:createDirectory newDirectory = " + newDirectory + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 012 " + exception.ToString() + "\r\n";
            }
        }

        /// <summary>
        /// Lists dirBase with NLST and sends MKD for dirBase/newDirectory only when no listed entry
        /// equals newDirectory exactly; for example, with dirBase "data", a listing of "a" and "b"
        /// and newDirectory "c", "data/c" is created.
        /// </summary>
        public void createDirectory(string newDirectory, string dirBase)
        {
            try
            {
                ArrayList list = this.directoryListSimple(dirBase);
                if (!list.Contains(newDirectory))
                {
                    this.createDirectory(dirBase + "/" + newDirectory);
                }
                this.ftpRequest = null;
            }
            catch (Exception exception)
            {
                VarGlo.tracciaEccezioni("Ftp:createDirectory newDirectory = " + dirBase + "/" + newDirectory + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 012 " + exception.ToString() + "\r\n";
            }
        }

        public ArrayList directoryListDetailed(string directory)
        {
            // Writes a header line to the trace only when debugging is on and folderOnline is
            // false.
            if (this.project.vp.LevelDebug != 0)
            {
                if (!this.folderOnline)
                {
                    this.tbTrace.Text = this.tbTrace.Text + "directoryListDetailed\r\n";
                }
            }
            StreamReader reader;
            ArrayList arrayList = new ArrayList();
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + directory);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                // With defaultProxy false, Proxy is cleared so the request goes straight to the
                // host and skips any system proxy.
                if (!this.project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }
                this.ftpRequest.Method = "LIST";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                reader = new StreamReader(this.ftpStream);
                string str = "";
                // A failure while reading keeps the lines already added, so the caller can receive
                // a partial listing.
                try
                {
                    while ((str = reader.ReadLine()) != null)
                    {
                        if (this.project.vp.LevelDebug != 0)
                        {
                            if (!this.folderOnline)
                            {
                                this.tbTrace.Text = this.tbTrace.Text + " > " + str + "\r\n";
                            }
                        }
                        // Each raw LIST line is stored as the server sent it, with no parsing.
                        arrayList.Add(str);
                    }
                }
                catch (Exception exception)
                {
                    Exception exception2 = exception;
                    VarGlo.tracciaEccezioni("Ftp:directoryListDetailed 1 directory = " + directory + "\r\n");
                    this.tbTrace.Text = this.tbTrace.Text + " 019 " + exception2.ToString() + "\r\n";
                }
                reader.Close();
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception3)
            {
                // If the request itself fails, the list returned is empty.
                Exception exception4 = exception3;
                VarGlo.tracciaEccezioni("Ftp:directoryListDetailed 2 directory = " + directory + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 020 " + exception4.ToString() + "\r\n";
            }
            return arrayList;
        }

        /// <summary>
        /// Like directoryListDetailed, but sends NLST, so each returned line is a bare name as the
        /// server formats it.
        /// </summary>
        public ArrayList directoryListSimple(string directory)
        {
            if (this.project.vp.LevelDebug != 0)
            {
                if (!this.folderOnline)
                {
                    this.tbTrace.Text = this.tbTrace.Text + "directoryListSimple\r\n";
                }
            }
            ArrayList arrayList = new ArrayList();
            FtpWebResponse response = null;
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + directory);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                if (!this.project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }
                this.ftpRequest.Method = "NLST";
                this.ftpRequest.Timeout = 0xea60;
                try
                {
                    response = (FtpWebResponse) this.ftpRequest.GetResponse();
                }
                catch (WebException exception)
                {
                    VarGlo.tracciaEccezioni("Ftp:directoryListSimple 1 directory = " + directory + "\r\n");
                    this.tbTrace.Text = this.tbTrace.Text + " 001 " + exception.ToString() + "\r\n";
                    if ((response != null) && (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable))
                    {
                        this.tbTrace.Text = this.tbTrace.Text + " 002 " + exception.ToString() + "\r\n";
                    }
                }
                this.ftpStream = response.GetResponseStream();
                this.ftpReader = new StreamReader(this.ftpStream);
                string item = "";
                try
                {
                    // Lines are echoed to the trace only when debugging is on and folderOnline is
                    // false.
                    while ((item = this.ftpReader.ReadLine()) != null)
                    {
                        if (this.project.vp.LevelDebug != 0)
                        {
                            if (!this.folderOnline)
                            {
                                this.tbTrace.Text = this.tbTrace.Text + " > " + item + "\r\n";
                            }
                        }
                        arrayList.Add(item);
                    }
                }
                catch (Exception exception2)
                {
                    VarGlo.tracciaEccezioni("Ftp:directoryListSimple 2 directory = " + directory + "\r\n");
                    this.tbTrace.Text = this.tbTrace.Text + " 017 " + exception2.ToString() + "\r\n";
                }
                this.ftpReader.Close();
                this.ftpStream.Close();
                response.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception3)
            {
                VarGlo.tracciaEccezioni("Ftp:directoryListSimple 3 directory = " + directory + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 018 " + exception3.ToString() + "\r\n";
            }
            return arrayList;
        }

        /// <summary>
        /// Closes the reader, stream and response left by the last operation, checking each for
        /// null.
        /// </summary>
        public void disconnect()
        {
            if (this.ftpReader != null)
            {
                this.ftpReader.Close();
            }
            if (this.ftpStream != null)
            {
                this.ftpStream.Close();
            }
            if (this.ftpResponse != null)
            {
                this.ftpResponse.Close();
            }
            this.ftpRequest = null;
        }

        /// <summary>
        /// Upload with error tracing enabled.
        /// </summary>
        public bool downloadFileToTarget(string remoteFile, string localFile)
        {
            return this.downloadFileToTarget(remoteFile, localFile, true);
        }

        /// <summary>
        /// Sends localFile to the server with STOR, copying it into the request stream in 2048-byte
        /// chunks; the result is true only when the copy loop reaches end of file.
        /// </summary>
        public bool downloadFileToTarget(string remoteFile, string localFile, bool tracciaEccezione)
        {
            bool flag = false;
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + remoteFile);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                if (!this.project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }
                this.ftpRequest.Method = "STOR";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpStream = this.ftpRequest.GetRequestStream();
                // FileMode.Open throws if the local file is missing; the outer handler catches it
                // and the result stays false.
                FileStream stream = new FileStream(localFile, FileMode.Open);
                byte[] buffer = new byte[this.bufferSize];
                int count = stream.Read(buffer, 0, this.bufferSize);
                try
                {
                    while (count != 0)
                    {
                        this.ftpStream.Write(buffer, 0, count);
                        count = stream.Read(buffer, 0, this.bufferSize);
                    }
                    // Set only after the last chunk is written, so a write failure leaves the
                    // result false.
                    flag = true;
                }
                catch (Exception)
                {
                    VarGlo.tracciaEccezioni("Ftp:upload 1 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n");
                }
                stream.Close();
                this.ftpStream.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception2)
            {
                VarGlo.tracciaEccezioni("Ftp:upload 2 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n");
                // When tracciaEccezione is false, only VarGlo.tracciaEccezioni records the
                // failure; otherwise SetText also updates the box on the UI thread.
                if (tracciaEccezione)
                {
                    this.SetText(this.tbTrace.Text + " 009 " + exception2.ToString() + "\r\n");
                }
            }
            return flag;
        }

        /// <summary>
        /// Copies the remote folder data/dir into localDir/dir, creating the local folder first,
        /// and recurses into subfolders when sub is true.
        /// </summary>
        public void downloadDir(string dir, string localDir, bool sub)
        {
            SortedList filesOrdinati = new SortedList();
            SortedList dirOrdinate = new SortedList();
            string baseDir = localDir;
            // baseDir keeps the original root, so each recursive call rebuilds its local path from
            // baseDir and the growing remote path.
            localDir = localDir + "/" + dir;
            if (!Directory.Exists(localDir))
            {
                Directory.CreateDirectory(localDir);
            }
            // Passing both lists by reference lets listDir split the listing into files and
            // folders; a failed listing leaves them empty and nothing is copied.
            this.listDir("data/" + dir, ref filesOrdinati, ref dirOrdinate);
            for (int i = 0; i < filesOrdinati.Count; i++)
            {
                string remoteFile = (string) filesOrdinati.GetByIndex(i);
                // A name that resolves outside localDir, such as one containing "..", is logged
                // and skipped instead of written.
                if (!isInsideFolder(localDir, localDir + "/" + remoteFile))
                {
                    VarGlo.tracciaEccezioni("Ftp:downloadDir remoteFile = " + remoteFile + " localDir = " + localDir + "\r\n");
                    continue;
                }
                // Fetches each file with RETR through uploadFileFromTarget, using an absolute
                // /data/ path on the server.
                this.uploadFileFromTarget("/data/" + dir + "/" + remoteFile, localDir + "/" + remoteFile);
            }
            if (sub)
            {
                for (int j = 0; j < dirOrdinate.Count; j++)
                {
                    string str2 = (string) dirOrdinate.GetByIndex(j);
                    if (!isInsideFolder(localDir, localDir + "/" + str2))
                    {
                        VarGlo.tracciaEccezioni("Ftp:downloadDir dir = " + str2 + " localDir = " + localDir + "\r\n");
                        continue;
                    }
                    // Recursion adds the subfolder to the remote path; for example, with dir "a"
                    // and subfolder "b", the call copies data/a/b/ into baseDir/a/b/.
                    this.downloadDir(dir + "/" + str2 + "/", baseDir, true);
                }
            }
        }

        /// <summary>
        /// Returns true when path resolves inside baseDir. A separator is added to the resolved
        /// base, so "C:\x\prj2\f" does not pass for base "C:\x\prj", and "C:\x\prj\..\f" resolves
        /// to "C:\x\f" and is rejected.
        /// </summary>
        private static bool isInsideFolder(string baseDir, string path)
        {
            try
            {
                // An empty baseDir is treated as "/", the root of the current drive.
                string root = Path.GetFullPath(baseDir.Length == 0 ? "/" : baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(path);
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Any error while resolving a path counts as outside.
                return false;
            }
        }

        /// <summary>
        /// Sends DELE for the given path; failures are logged with tag 010 and not rethrown.
        /// </summary>
        public void delete(string deleteFile)
        {
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + deleteFile);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = "DELE";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception)
            {
                VarGlo.tracciaEccezioni("Ftp:delete deleteFile = " + deleteFile + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 010 " + exception.ToString() + "\r\n";
            }
        }

        /// <summary>
        /// Returns the MDTM response's LastModified value as text. It is null if reading failed and ""
        /// if the request failed.
        /// </summary>
        public string getFileCreatedDateTime(string fileName)
        {
            string str;
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + fileName);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = "MDTM";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                StreamReader reader = new StreamReader(this.ftpStream);
                string str2 = null;
                try
                {
                    // The body is read to its end first; the LastModified property then replaces
                    // it, formatted with the current culture's date format.
                    str2 = reader.ReadToEnd();
                    str2 = this.ftpResponse.LastModified.ToString();
                }
                catch (Exception exception)
                {
                    VarGlo.tracciaEccezioni("Ftp:getFileCreatedDateTime 1 fileName = " + fileName + "\r\n");
                    this.tbTrace.Text = this.tbTrace.Text + " 013 " + exception.ToString() + "\r\n";
                }
                reader.Close();
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
                str = str2;
            }
            catch (Exception exception2)
            {
                VarGlo.tracciaEccezioni("Ftp:getFileCreatedDateTime 2 fileName = " + fileName + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 014 " + exception2.ToString() + "\r\n";
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Asks the server for the size with SIZE and returns ContentLength, or -1 if the request
        /// fails.
        /// </summary>
        public long getFileSize(string fileName)
        {
            long contentLength = -1L;
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + fileName);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = "SIZE";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                contentLength = this.ftpResponse.ContentLength;
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception)
            {
                VarGlo.tracciaEccezioni("Ftp:getFileSize 2 fileName = " + fileName + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 016 " + exception.ToString() + "\r\n";
            }
            return contentLength;
        }

        /// <summary>
        /// Sends LIST and sorts each entry into filesOrdinati or dirOrdinate, keyed by a counter
        /// from 0 so the SortedList keeps server order. It returns false on any exception, and
        /// either list may already hold some entries by then.
        /// </summary>
        public bool listDir(string remoteDir, ref SortedList filesOrdinati, ref SortedList dirOrdinate)
        {
            bool flag = true;
            List<string> list = new List<string>();
            List<string> list2 = new List<string>();
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + remoteDir);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = "LIST";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                StreamReader reader = new StreamReader(this.ftpStream);
                // The first line of the listing is read and discarded.
                reader.ReadLine();
                int num = 0;
                int num2 = 0;
                while (!reader.EndOfStream)
                {
                    string str = reader.ReadLine();
                    // Each line is split at column 39 (0x27): the text before it holds the
                    // attributes and the rest is the name. For example, a 45-character line gives
                    // a 6-character name. A line shorter than 39 characters makes Substring throw,
                    // so the whole call returns false.
                    string str2 = str.Substring(0, 0x27);
                    string str3 = str.Substring(0x27, str.Length - 0x27);
                    string[] strArray = str2.Split(new char[] { ' ' });
                    // Only entries whose attribute field starts with '-' count as files; every
                    // other entry type goes to the directory list.
                    if (strArray[0].StartsWith("-"))
                    {
                        // A null list means the caller does not want that kind of entry; the line
                        // is parsed and dropped.
                        if (filesOrdinati != null)
                        {
                            filesOrdinati.Add(num++, str3);
                        }
                    }
                    else
                    {
                        if (dirOrdinate != null)
                        {
                            dirOrdinate.Add(num2++, str3);
                        }
                    }
                }
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception)
            {
                VarGlo.tracciaEccezioni("Ftp:listDir remoteDir = " + remoteDir + "\r\n");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// true se il server FTP del target risponde (elenco della radice): il ping da solo non basta
        /// quando il target sta su un indirizzo che risponde sempre, come 127.0.0.1.
        /// </summary>
        public bool risponde()
        {
            SortedList files = null, dirs = null;
            // Both lists are null, so nothing is stored; the result shows only that the LIST
            // exchange and the parsing of every line succeeded.
            return this.listDir("/", ref files, ref dirs);
        }

        /// <summary>
        /// If called off the UI thread, re-invokes itself on the TextBox's thread with Invoke and
        /// waits, and only then clears the box.
        /// </summary>
        private void SetClear()
        {
            if (this.tbTrace.InvokeRequired)
            {
                SetClearCallback method = new SetClearCallback(this.SetClear);
                this.tbTrace.Invoke(method, new object[0]);
            }
            else
            {
                this.tbTrace.Clear();
            }
        }

        /// <summary>
        /// Same pattern as SetClear: it marshals to the UI thread when needed and then replaces the
        /// whole text.
        /// </summary>
        private void SetText(string text)
        {
            if (this.tbTrace.InvokeRequired)
            {
                SetTextCallback callback = new SetTextCallback(this.SetText);
                object[] args = new object[] { text };
                this.tbTrace.Invoke(callback, args);
            }
            else
            {
                this.tbTrace.Text = text;
            }
        }

        /// <summary>
        /// Delegate types used only by SetClear and SetText to re-invoke themselves through
        /// Control.Invoke.
        /// </summary>
        private delegate void SetClearCallback();

        private delegate void SetTextCallback(string text);

        /// <summary>
        /// Creates remoteDir, uploads every file of localDir into it with STOR, and recurses into
        /// subfolders when sub is true. A failed file makes the result false, but the remaining
        /// files are still sent.
        /// </summary>
        public bool uploadDir(string remoteDir, string localDir, bool sub)
        {
            bool flag = true;
            try
            {
                // MKD errors, for example on a folder that already exists, are logged inside
                // createDirectory and do not stop the upload.
                this.createDirectory(remoteDir);
                foreach (string str in Directory.GetFiles(localDir))
                {
                    // The file name is the text after the last backslash; "C:\in\a.bin" gives
                    // "a.bin", and a path with no backslash gives index -1 and keeps the whole
                    // string.
                    int index = str.LastIndexOf(@"\");
                    string str2 = str.Substring(index + 1, (str.Length - index) - 1);
                    if (!this.downloadFileToTarget(remoteDir + "/" + str2, str))
                    {
                        flag = false;
                    }
                }
                if (sub)
                {
                    foreach (string str3 in Directory.GetDirectories(localDir))
                    {
                        string nomeDir = Path.GetFileName(str3);
                        // A false result from any subfolder also makes this call return false.
                        if (!this.uploadDir(remoteDir + "/" + nomeDir, localDir + "/" + nomeDir, sub))
                        {
                            flag = false;
                        }
                    }
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("Ftp:uploadDir remoteDir = " + remoteDir + " localDir = " + localDir + " sub = " + sub + "\r\n");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Fetches remoteFile from the server with RETR and writes it to localFile in 2048-byte
        /// chunks; the result is true only when the stream is read to its end.
        /// </summary>
        public bool uploadFileFromTarget(string remoteFile, string localFile)
        {
            bool flag = false;
            try
            {
                // The double slash joins host and remoteFile; callers such as downloadDir pass a
                // path that already starts with "/".
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "//" + remoteFile);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                if (!this.project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }
                this.ftpRequest.Method = "RETR";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                // FileMode.Create truncates an existing file, so a copy that fails partway leaves
                // a partial local file behind.
                FileStream stream = new FileStream(localFile, FileMode.Create);
                byte[] buffer = new byte[this.bufferSize];
                int count = this.ftpStream.Read(buffer, 0, this.bufferSize);
                try
                {
                    while (count > 0)
                    {
                        stream.Write(buffer, 0, count);
                        count = this.ftpStream.Read(buffer, 0, this.bufferSize);
                    }
                    flag = true;
                }
                catch (Exception exception)
                {
                    VarGlo.tracciaEccezioni("Ftp:download 1 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n");
                    this.tbTrace.Text = this.tbTrace.Text + " 008 " + exception.ToString() + "\r\n";
                }
                stream.Close();
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception2)
            {
                VarGlo.tracciaEccezioni("Ftp:download 2 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 021 " + exception2.ToString() + remoteFile + "\r\n";
            }
            return flag;
        }

        /// <summary>
        /// Sends an image file to the target through the STOR upload, with error tracing on.
        /// </summary>
        public bool sendImg_ToTarget(string targetPath, string localPath)
        {
            return this.downloadFileToTarget(targetPath, localPath);
        }

        /// <summary>
        /// Uses the RENAME method with RenameTo; failures are logged with tag 011 and not rethrown.
        /// </summary>
        public void rename(string currentFileNameAndPath, string newFileName)
        {
            try
            {
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + currentFileNameAndPath);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = "RENAME";
                this.ftpRequest.Timeout = 0xea60;
                this.ftpRequest.RenameTo = newFileName;
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception exception)
            {
                VarGlo.tracciaEccezioni("Ftp:rename currentFileNameAndPath = " + currentFileNameAndPath + " newFileName = " + newFileName + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 011 " + exception.ToString() + "\r\n";
            }
        }

        /// <summary>
        /// Lines are joined with '|' and then split, so the trailing '|' adds a final empty
        /// element: a two-line listing gives three elements.
        /// </summary>
        public string[] requestListDetailed(string dir)
        {
            string[] strArray;
            try
            {
                // This request sets no transfer mode, timeout or proxy, so the FtpWebRequest
                // defaults apply.
                this.ftpRequest = (FtpWebRequest) WebRequest.Create(this.host + "/" + dir);
                this.ftpRequest.Credentials = new NetworkCredential(this.user, this.pass);
                this.ftpRequest.Method = "LIST";
                this.ftpResponse = (FtpWebResponse) this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                this.ftpReader = new StreamReader(this.ftpStream);
                string str = null;
                try
                {
                    while (this.ftpReader.Peek() != -1)
                    {
                        str = str + this.ftpReader.ReadLine() + "|";
                    }
                }
                catch (Exception exception)
                {
                    VarGlo.tracciaEccezioni("Ftp:requestListDetailed 1 dir = " + dir + "\r\n");
                    this.tbTrace.Text = this.tbTrace.Text + " 005 " + exception.ToString() + "\r\n";
                }
                try
                {
                    // If no line was read, str is still null, Split throws, and the handler logs
                    // tag 006 before the fallback below.
                    string[] textArray1 = str.Split(new char[] { '|' });
                    return textArray1;
                }
                catch (Exception exception2)
                {
                    VarGlo.tracciaEccezioni("Ftp:requestListDetailed 2 dir = " + dir + "\r\n");
                    this.tbTrace.Text = this.tbTrace.Text + " 006 " + exception2.ToString() + "\r\n";
                }
            }
            catch (Exception exception3)
            {
                VarGlo.tracciaEccezioni("Ftp:requestListDetailed 3 dir = " + dir + "\r\n");
                this.tbTrace.Text = this.tbTrace.Text + " 007 " + exception3.ToString() + "\r\n";
            }
            // Every failure path ends here with a one-element array holding an empty string.
            strArray = new string[] { "" };
            return strArray;
        }
    }
}
