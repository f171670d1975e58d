/*
 * Wraps FtpWebRequest calls against one FTP host with fixed credentials to list, transfer, delete,
 * rename and create remote files and folders, and to copy whole folders in both directions. Each
 * operation builds a fresh request in the shared ftpRequest field, reads or writes through
 * ftpResponse and ftpStream, closes them and clears ftpRequest, so two calls must not run at once
 * on one instance. Errors are caught inside the methods, reported through VarGlo.tracciaEccezioni
 * and usually appended to tbTrace with a numbered code, so callers see a failure only as false,
 * -1, an empty list or a fallback string, and void methods give no sign. downloadDir and uploadDir
 * drive listDir, uploadFileFromTarget, createDirectory and downloadFileToTarget recursively. Proxy
 * and debug-trace behaviour are read from project.vp on each call.
 */
using System;
using System.IO;
using System.Net;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Cfg_x850
{
    public class Ftp
    {
        /// <summary>
        /// Used as a URI prefix: methods append "/" and a relative path, so host + "/" +
        /// "data/a.csv" names the remote file.
        /// </summary>
        private string host = null;
        private string user = null;
        private string pass = null;
        /// <summary>
        /// These four handles are shared by every method and overwritten per call; only
        /// requestListDetailed leaves them open, for disconnect to close.
        /// </summary>
        private FtpWebRequest ftpRequest = null;
        private FtpWebResponse ftpResponse = null;
        private Stream ftpStream = null;
        private StreamReader ftpReader = null;
        /// <summary>
        /// Chunk size for both copy loops: a 5000-byte file moves in reads of 2048, 2048 and 904
        /// bytes.
        /// </summary>
        private int bufferSize = 2048;
        /// <summary>
        /// Read on every call for vp.defaultProxy and vp.LevelDebug, so a change there applies to
        /// the next request.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// Every error path writes here, so it must never be null.
        /// </summary>
        TextBox tbTrace;
        /// <summary>
        /// When true, the listing methods skip their per-line debug trace even if LevelDebug is
        /// set.
        /// </summary>
        bool folderOnline;

        public Ftp(string hostIP, string userName, string password, GetLogicPrjManager prj)
        {
            this.host = hostIP;
            this.user = userName;
            this.pass = password;
            project = prj;
            // Placeholder so trace writes before connectTrace have a target instead of failing on
            // null.
            tbTrace = new TextBox();
        }

        public void connectTrace(TextBox textbox, bool online)
        {
            // Replaces the trace target and clears it through SetClear, which is safe to call from
            // a worker thread.
            tbTrace = textbox;
            folderOnline = online;
            SetClear();
        }

        public void connect()
        {
            // Every transfer and listing method creates its own request, so the one built here is
            // replaced by the next call.
            this.ftpRequest = (FtpWebRequest)WebRequest.Create(host);
            this.ftpRequest.Credentials = new NetworkCredential(user, pass);
            this.ftpRequest.UseBinary = true;
            this.ftpRequest.UsePassive = true;
            this.ftpRequest.KeepAlive = false;
        }

        /// <summary>
        /// Closes the handles left by requestListDetailed, the only method that keeps ftpReader
        /// open. A handle that is still null, as when that method was never called, is skipped.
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
        /// Lists a folder in LIST format and returns the raw lines as an array; unlike the other
        /// methods it leaves the reader, stream and response open until disconnect.
        /// </summary>
        public string[] requestListDetailed(string dir)
        {
            try
            {
                // This request gets no passive or proxy settings, so the library defaults apply,
                // unlike the other methods.
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + dir);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                this.ftpReader = new StreamReader(this.ftpStream);
                
                // Stays null if the reply has no lines.
                string directories = null;

                try
                {
                    // Peek returns -1 once the reply is fully read.
                    while (this.ftpReader.Peek() != -1)
                    {
                        // Lines "a" and "b" build "a|b|", which splits into { "a", "b", "" }, so
                        // the last element is always empty.
                        directories += this.ftpReader.ReadLine() + "|";
                    }
                }
                catch (Exception ex)
                {
                    VarGlo.tracciaEccezioni("Ftp:requestListDetailed 1 dir = " + dir + "\r\n");
                    tbTrace.Text += " 005 " + ex.ToString() + "\r\n";
                }

                try 
                {
                
                // An empty reply leaves directories null, so Split throws, code 006 is logged and
                // the fallback below is returned.
                string[] directoryParts = directories.Split("|".ToCharArray());
                    return directoryParts;
                }
                catch (Exception ex)
                {
                    VarGlo.tracciaEccezioni("Ftp:requestListDetailed 2 dir = " + dir + "\r\n");
                    tbTrace.Text += " 006 " + ex.ToString() + "\r\n";
                }
            }
            catch (Exception ex)
            {
                VarGlo.tracciaEccezioni("Ftp:requestListDetailed 3 dir = " + dir + "\r\n");
                tbTrace.Text += " 007 " + ex.ToString() + "\r\n";
            }
            // Any failure returns a one-element array holding "", not an empty array.
            string[] directoryVuoto = { "" };
            return directoryVuoto;
        }

        /// <summary>
        /// Copies a remote file into a local file with the FTP download command and returns true
        /// only if the whole copy loop finished.
        /// </summary>
        public bool uploadFileFromTarget(string remoteFile, string localFile)
        {
            bool esito = false;

            try
            {
                // The "//" separator is used here only; downloadDir passes paths that already
                // begin with "/".
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "//" + remoteFile);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;

                // Clearing Proxy sends the request directly instead of through the system default
                // proxy.
                if (!project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }
                
                this.ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                // Timeout is in milliseconds, so 60 seconds.
                this.ftpRequest.Timeout = 60000;
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();


                // FileMode.Create truncates an existing local file; it is opened only after the
                // server answered, so a failed request leaves no local file.
                FileStream localFileStream = new FileStream(localFile, FileMode.Create);

                byte[] byteBuffer = new byte[bufferSize];
                // Priming read; a zero-byte remote file skips the loop and still counts as
                // success.
                int bytesRead = this.ftpStream.Read(byteBuffer, 0, bufferSize);

                try
                {
                    while (bytesRead > 0)
                    {
                        localFileStream.Write(byteBuffer, 0, bytesRead);
                        bytesRead = this.ftpStream.Read(byteBuffer, 0, bufferSize);
                    }
                    // Reached only when Read returned 0, meaning the stream ended cleanly.
                    esito = true;
                }
                catch (Exception ex)
                {
                    VarGlo.tracciaEccezioni("Ftp:download 1 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n");
                    tbTrace.Text += " 008 " + ex.ToString() + "\r\n";
                }

                // These closes run after a copy error too, since the inner catch does not rethrow.
                localFileStream.Close();
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:download 2 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n"); tbTrace.Text += " 021 " + ex.ToString() + remoteFile + "\r\n"; }



            return esito;
        }

        public bool downloadFileToTarget(string remoteFile, string localFile)
        {
            // Defaults to reporting outer failures in tbTrace.
            return downloadFileToTarget(remoteFile, localFile, true);
        }

        /// <summary>
        /// Sends a local file to the server with the FTP upload command; tracciaEccezione controls
        /// only whether an outer failure is also written to tbTrace, through the thread-safe
        /// SetText.
        /// </summary>
        public bool downloadFileToTarget(string remoteFile, string localFile, bool tracciaEccezione)
        {
            bool esito = false;

            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + remoteFile);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;

                if (!project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }
                
                this.ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                this.ftpRequest.Timeout = 60000;
                // The data is written into the request stream; no response object is fetched by
                // this method.
                this.ftpStream = this.ftpRequest.GetRequestStream();


                // FileMode.Open needs an existing local file; a missing one throws into the outer
                // catch, code 009.
                FileStream localFileStream = new FileStream(localFile, FileMode.Open);
                byte[] byteBuffer = new byte[bufferSize];
                int bytesSent = localFileStream.Read(byteBuffer, 0, bufferSize);
                // A failure while copying is only logged through VarGlo, not shown in tbTrace, and
                // leaves esito false.
                try
                {
                    // Read returns 0 at end of file; an empty local file sends nothing and still
                    // returns true.
                    while (bytesSent != 0)
                    {
                        this.ftpStream.Write(byteBuffer, 0, bytesSent);
                        bytesSent = localFileStream.Read(byteBuffer, 0, bufferSize);
                    }
                esito = true;
                }
                catch (Exception) { VarGlo.tracciaEccezioni("Ftp:upload 1 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n"); }

                localFileStream.Close();
                this.ftpStream.Close();
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:upload 2 remoteFile = " + remoteFile + " localFile = " + localFile + "\r\n"); if (tracciaEccezione) SetText(tbTrace.Text + " 009 " + ex.ToString() + "\r\n"); }

            return esito;
        }

        /// <summary>
        /// Deletes one remote file; a refusal, such as a missing file, is logged as 010 and the
        /// caller gets no result.
        /// </summary>
        public void delete(string deleteFile)
        {

            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + deleteFile);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                this.ftpRequest.Timeout = 60000;

                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                // The reply carries no data, so it is closed at once; reaching this line means the
                // server accepted the command.
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:delete deleteFile = " + deleteFile + "\r\n"); tbTrace.Text += " 010 " + ex.ToString() + "\r\n"; }
        }

        /// <summary>
        /// Renames a remote file to newFileName as given; a failure is logged as 011 and the caller
        /// cannot tell.
        /// </summary>
        public void rename(string currentFileNameAndPath, string newFileName)
        {
            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + currentFileNameAndPath);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = WebRequestMethods.Ftp.Rename;
                this.ftpRequest.Timeout = 60000;
                this.ftpRequest.RenameTo = newFileName;
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:rename currentFileNameAndPath = " + currentFileNameAndPath + " newFileName = " + newFileName + "\r\n"); tbTrace.Text += " 011 " + ex.ToString() + "\r\n"; }
        }

        /// <summary>
        /// Creates dirBase/newDirectory only if dirBase's name listing does not already contain
        /// newDirectory.
        /// </summary>
        public void createDirectory(string newDirectory, string dirBase)
        {
            try
            {
                ArrayList dirCorrente = directoryListSimple(dirBase);
                // Exact, case-sensitive match against the names listed by directoryListSimple, so
                // "logs" does not match "Logs"; a failed listing is empty, so creation is still
                // tried.
                if (!dirCorrente.Contains(newDirectory))
                createDirectory(dirBase + "/" + newDirectory);
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:createDirectory newDirectory = " + dirBase + "/" + newDirectory + "\r\n"); tbTrace.Text += " 012 " + ex.ToString() + "\r\n"; }
        }

        /// <summary>
        /// Sends MakeDirectory for the path as given; if the server refuses, for example because
        /// the folder exists, the error is logged as 012 and the method returns normally, so
        /// uploadDir goes on.
        /// </summary>
        public void createDirectory(string newDirectory)
        {

            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + newDirectory);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = WebRequestMethods.Ftp.MakeDirectory;
                this.ftpRequest.Timeout = 60000;
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:createDirectory newDirectory = " + newDirectory + "\r\n"); tbTrace.Text += " 012 " + ex.ToString() + "\r\n"; }
        }

        /// <summary>
        /// Returns the reply's LastModified value as text, null if the read failed, or "" if the
        /// request failed.
        /// </summary>
        public string getFileCreatedDateTime(string fileName)
        {
            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + fileName);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = WebRequestMethods.Ftp.GetDateTimestamp;
                this.ftpRequest.Timeout = 60000;
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                StreamReader sr = new StreamReader(this.ftpStream);
                String fileInfo = null;

                try
                {
                    // The reply body is read and then discarded; the result is LastModified passed
                    // through DateTime.ToString, so its format follows the current culture.
                    fileInfo = sr.ReadToEnd();
                    fileInfo = this.ftpResponse.LastModified.ToString();
                }
                catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:getFileCreatedDateTime 1 fileName = " + fileName + "\r\n"); tbTrace.Text += " 013 " + ex.ToString() + "\r\n"; }

                sr.Close();
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;

                return fileInfo;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:getFileCreatedDateTime 2 fileName = " + fileName + "\r\n"); tbTrace.Text += " 014 " + ex.ToString() + "\r\n"; }

            return "";
        }

        /// <summary>
        /// Returns the size reported by the server's size reply, or -1 if any step fails.
        /// </summary>
        public long getFileSize(string fileName)
        {
            long fileSize = -1;

            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + fileName);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = WebRequestMethods.Ftp.GetFileSize;
                this.ftpRequest.Timeout = 60000;
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();

                // For a size request, ContentLength holds the size from the server's reply, not
                // the length of a body.
                fileSize = ftpResponse.ContentLength;

                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:getFileSize 2 fileName = " + fileName + "\r\n"); tbTrace.Text += " 016 " + ex.ToString() + "\r\n"; }

            return fileSize;
        }

        /// <summary>
        /// Returns the names from a simple listing, one entry per reply line, or an empty list on
        /// failure.
        /// </summary>
        public ArrayList directoryListSimple(string directory)
        {
            // Trace output only when debug is on and folderOnline is false.
            if (project.vp.LevelDebug != 0)
            {
                if (!folderOnline)
                {
                    tbTrace.Text += "directoryListSimple\r\n";
                }
            }

            ArrayList files = new ArrayList();

            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + directory);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;

                if (!project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }

                this.ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                this.ftpRequest.Timeout = 60000;


                FtpWebResponse response = null;

                try
                {
                    // If GetResponse throws, response stays null; the code after the catch then
                    // fails and the outer catch logs 018.
                    response = (FtpWebResponse)this.ftpRequest.GetResponse();
                }
                catch (WebException ex) 
                { 
                    VarGlo.tracciaEccezioni("Ftp:directoryListSimple 1 directory = " + directory + "\r\n"); tbTrace.Text += " 001 " + ex.ToString() + "\r\n"; 
                    if(response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    {
                        tbTrace.Text += " 002 " + ex.ToString() + "\r\n";
                    }
                    
                }
                // Reached with a null response after a failed request, which throws into the outer
                // catch and returns an empty list.
                this.ftpStream = response.GetResponseStream();
                StreamReader sr = new StreamReader(this.ftpStream);
                string line = "";

                try
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (project.vp.LevelDebug != 0)
                        {
                            if (!folderOnline)
                            {
                                tbTrace.Text += " > " + line + "\r\n";
                            }
                        }
                        
                        // Lines are kept as sent, without filtering, so an empty folder and a
                        // failed listing both give an empty list.
                        files.Add(line);
                    }
                }
                catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:directoryListSimple 2 directory = " + directory + "\r\n"); tbTrace.Text += " 017 " + ex.ToString() + "\r\n"; }

                sr.Close();
                this.ftpStream.Close();

                response.Close();
                this.ftpRequest = null;

            }
            catch (Exception ex)
            {
                VarGlo.tracciaEccezioni("Ftp:directoryListSimple 3 directory = " + directory + "\r\n");
                tbTrace.Text += " 018 " + ex.ToString() + "\r\n";
            }

            return files;
        }

        /// <summary>
        /// Same flow as directoryListSimple but with LIST format; lines are returned unparsed and
        /// parsing is left to the caller.
        /// </summary>
        public ArrayList directoryListDetailed(string directory)
        {
            if (project.vp.LevelDebug != 0)
            {
                if (!folderOnline)
                {
                    tbTrace.Text += "directoryListDetailed\r\n";
                }
            }

            ArrayList files = new ArrayList();

            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + directory);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;

                if (!project.vp.defaultProxy)
                {
                    this.ftpRequest.Proxy = null;
                }

                this.ftpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                this.ftpRequest.Timeout = 60000;
                // Unlike directoryListSimple, a failed request here goes straight to the outer
                // catch, code 020.
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                StreamReader sr = new StreamReader(this.ftpStream);
                string line = "";

                try
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (project.vp.LevelDebug != 0)
                        {
                            if (!folderOnline)
                            {
                                tbTrace.Text += " > " + line + "\r\n";
                            }
                        }
                        
                        files.Add(line);
                    }
                }
                catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:directoryListDetailed 1 directory = " + directory + "\r\n"); tbTrace.Text += " 019 " + ex.ToString() + "\r\n"; }

                sr.Close();
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;
            }
            catch (Exception ex) { VarGlo.tracciaEccezioni("Ftp:directoryListDetailed 2 directory = " + directory + "\r\n"); tbTrace.Text += " 020 " + ex.ToString() + "\r\n"; }

            return files;
        }

        private delegate void SetClearCallback();
        /// <summary>
        /// When called off the UI thread, Invoke reruns this method on the thread owning tbTrace,
        /// where it takes the else branch.
        /// </summary>
        private void SetClear()
        {
            if (tbTrace.InvokeRequired)
            {
                SetClearCallback d = new SetClearCallback(SetClear);
                tbTrace.Invoke(d, new object[] { });
            }
            else
            {
                tbTrace.Clear();
            }
        }

        private delegate void SetTextCallback(string text);
        /// <summary>
        /// Replaces the whole text, so callers pass tbTrace.Text plus the new part; it marshals to
        /// the UI thread like SetClear.
        /// </summary>
        private void SetText(string text)
        {
            if (tbTrace.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                tbTrace.Invoke(d, new object[] { text });
            }
            else
            {
                tbTrace.Text = text;
            }
        }


        /// <summary>
        /// Parses a LIST reply into two SortedLists, names of files and of other entries, each
        /// keyed 0, 1, 2 in reply order; returns false if anything throws.
        /// </summary>
        public bool listDir(string remoteDir, ref SortedList filesOrdinati, ref SortedList dirOrdinate)
        {
            bool esito = true;

            List<String> directories = new List<string>();
            List<String> files = new List<string>();

            try
            {
                this.ftpRequest = (FtpWebRequest)WebRequest.Create(host + "/" + remoteDir);
                this.ftpRequest.Credentials = new NetworkCredential(user, pass);
                this.ftpRequest.UseBinary = true;
                this.ftpRequest.UsePassive = true;
                this.ftpRequest.KeepAlive = true;
                this.ftpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                this.ftpRequest.Timeout = 60000;
                this.ftpResponse = (FtpWebResponse)this.ftpRequest.GetResponse();
                this.ftpStream = this.ftpResponse.GetResponseStream();
                StreamReader sr = new StreamReader(this.ftpStream);
                // The first reply line is discarded and never classified.
                sr.ReadLine();

                int idFile = 0;
                int idDir = 0;
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // Fixed-column split: a 50-character line gives flags1 from columns 0–38 and
                    // an 11-character name; a line shorter than 39 characters throws, making the
                    // result false while keeping the entries added so far.
                    string flags1 = line.Substring(0, 39);
                    string flags2 = line.Substring(39, line.Length - 39);

                    string[] flags = flags1.Split(' ');

                    // Any entry whose permission field does not start with "-" is counted as a
                    // folder, not only those starting with "d".
                    if (!flags[0].StartsWith("-"))
                    {
                        // Ascending integer keys make GetByIndex order match reply order; passing
                        // null for either list skips that kind.
                        if (dirOrdinate != null) dirOrdinate.Add(idDir++, flags2);
                    }
                    else
                    {
                        if (filesOrdinati != null) filesOrdinati.Add(idFile++, flags2);
                    }
                }
                this.ftpStream.Close();
                this.ftpResponse.Close();
                this.ftpRequest = null;

            }
            catch (Exception) { VarGlo.tracciaEccezioni("Ftp:listDir remoteDir = " + remoteDir + "\r\n"); esito = false; }

            return esito;
        }

        /// <summary>
        /// Scarica dal Target un intera directory con il suo contenuto
        /// </summary>
        public void downloadDir(string dir, string localDir, bool sub)
        {
            // Copies remote folder data/dir into localDir/dir, optionally with all subfolders,
            // without reporting success or failure.
            SortedList dirFiles = new SortedList();
            SortedList dirDirs = new SortedList();

            string localBase = localDir;
            // localBase keeps the root so the recursion can rebuild the local path from the
            // extended dir.
            localDir = localDir + "/" + dir;


            // Directory.CreateDirectory also creates missing parent folders.
            if (!Directory.Exists(localDir))
                Directory.CreateDirectory(localDir);


            string remoteDir = "data/" + dir;
            // The return value is ignored: a failed listing leaves both lists empty, so the local
            // folder is created but stays empty.
            listDir(remoteDir, ref dirFiles, ref dirDirs);

            for (int i = 0; i < dirFiles.Count; i++)
            {
                var file = (string)dirFiles.GetByIndex(i);
                // Skips empty names, "." and "..", and names the local file system would reject.
                if (!nomeElementoValido(file))
                    continue;
                // Each file is fetched with its own request; a failed file is logged by
                // uploadFileFromTarget and the loop goes on.
                this.uploadFileFromTarget("/data/" + dir + "/" + file, localDir + "/" + file);
            }

            if (sub)
            {
                for (int i = 0; i < dirDirs.Count; i++)
                {
                    var file = (string)dirDirs.GetByIndex(i);
                    if (!nomeElementoValido(file))
                        continue;
                    // The trailing "/" makes the next level's paths contain "//". The recursion
                    // passes the base folder, and the call then appends the extended dir.
                    this.downloadDir(dir + "/" + file + "/", localBase, true);
                }
            }
        }

        /// <summary>
        /// Returns true only for a non-empty name other than "." or ".." that holds no character
        /// from Path.GetInvalidFileNameChars, so "a:b" fails on Windows.
        /// </summary>
        private static bool nomeElementoValido(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name != "."
                && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Carica su target una intera directory con il suo contenuto
        /// </summary>
        /// <param name="remoteDir">dir destinazione</param>
        /// <param name="localDir">dir sorgente</param>
        /// <param name="sub">carica anche sotto-dir</param>
        public bool uploadDir(string remoteDir, string localDir, bool sub)
        {
            bool esito = true;

            try
            {
                // Tried on every call, even if the folder exists; a refusal is only logged and the
                // upload goes on.
                createDirectory(remoteDir);

                string[] files = Directory.GetFiles(localDir);
                foreach (string file in files)
                {
                    // Takes the text after the last backslash, so "C:\p\a.csv" yields "a.csv"; a
                    // path without a backslash gives -1 and the whole path.
                    int lastSlash = file.LastIndexOf("\\");
                    string filename = file.Substring(lastSlash + 1, file.Length - lastSlash - 1);

                    // A failed file marks the result false but the remaining files are still sent.
                    if (!this.downloadFileToTarget(remoteDir + "/" + filename, file))
                        esito = false;
                }

                if (sub)
                {
                    string[] subDirs = Directory.GetDirectories(localDir);
                    foreach (string d in subDirs)
                    {
                        // GetFileName on a folder path returns its last segment, which names the
                        // matching remote subfolder.
                        string dirName = Path.GetFileName(d);
                        if (!this.uploadDir(remoteDir + "/" + dirName, localDir + "/" + dirName, sub))
                            esito = false;
                    }
                }
            }
            catch
            {
                // Catches local errors, such as a missing localDir, and reports them only through
                // the false result and the VarGlo log.
                VarGlo.tracciaEccezioni("Ftp:uploadDir remoteDir = " + remoteDir + " localDir = " + localDir +  " sub = " + sub + "\r\n"); esito = false;
            }

            return esito;
        }
    }
}
