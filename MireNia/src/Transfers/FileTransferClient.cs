/*
 * Wraps file operations on a remote server behind one API that runs either over FTP through
 * FtpWebRequest or over SFTP through SSH.NET's SftpClient, chosen once by the protocol given to
 * the constructor. Each public method branches on that protocol: the SFTP side reuses one lazily
 * connected client until Disconnect, while the FTP side builds a fresh request per operation and
 * keeps the current request, response and stream in shared fields. Copy, checksum, text and size
 * methods are composed from lower-level read, write and list helpers, and failures in Upload and
 * Download are logged through FileUtil.AddLog and returned as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using TraderVersion.Code.Utility;

namespace Transfers
{
    class FileTransferClient
    {
        /// <summary>
        /// Chosen once in the constructor; every public method checks it to pick the SFTP branch or
        /// the FTP branch.
        /// </summary>
        public enum TransferProtocol
        {
            Ftp,
            Sftp
        }

        private string _host;
        private int _port;
        private string _user;
        private string _password;
        /// <summary>
        /// The last FTP request, response and stream are shared fields that each operation
        /// overwrites, so one instance handles a single operation at a time.
        /// </summary>
        private FtpWebRequest _request;
        private FtpWebResponse _response;
        private Stream _stream;
        /// <summary>
        /// Chunk size in bytes for CopyStream, fixed at 2048 by the constructor.
        /// </summary>
        private int _bufferSize;
        /// <summary>
        /// Created on first SFTP use and kept for the life of the instance; Disconnect closes it
        /// but does not clear it.
        /// </summary>
        private SftpClient _sftpClient;
        private TransferProtocol _protocol;

        public FileTransferClient(string host, int port, string user, string password, TransferProtocol protocol)
        {
            _host = host;
            _port = port;
            _user = user;
            _password = password;
            _protocol = protocol;
            _bufferSize = 2048;
        }

        /// <summary>
        /// Reconnects the same client when an earlier Disconnect or a dropped session left it
        /// unconnected, so callers get a connected client or the exception from Connect.
        /// </summary>
        private SftpClient GetSftpClient()
        {
            if (_sftpClient == null)
            {
                _sftpClient = new SftpClient(_host, _port, _user, _password);
            }
            if (!_sftpClient.IsConnected)
            {
                _sftpClient.Connect();
            }
            return _sftpClient;
        }

        private FtpWebRequest CreateRequest(string path, string method)
        {
            _request = (FtpWebRequest)WebRequest.Create("ftp://" + _host + ":" + _port + "/" + (path ?? string.Empty).TrimStart('/'));
            _request.Credentials = new NetworkCredential(_user, _password);
            _request.UseBinary = true;
            // Binary mode keeps file bytes unchanged, and passive mode has the client open the
            // data connection.
            _request.UsePassive = true;
            _request.KeepAlive = true;
            _request.Method = method;
            return _request;
        }

        /// <summary>
        /// Sends the request at once and stores the response in _response; callers dispose it with
        /// using and read status or streams from that field.
        /// </summary>
        private FtpWebResponse ExecuteRequest(string path, string method)
        {
            CreateRequest(path, method);
            _response = (FtpWebResponse)_request.GetResponse();
            return _response;
        }

        /// <summary>
        /// Joins with exactly one slash: ("in/", "a.txt") and ("in", "a.txt") both give "in/a.txt",
        /// while a null or empty directory gives "/a.txt".
        /// </summary>
        private static string Combine(string directory, string name)
        {
            return (directory ?? string.Empty).TrimEnd('/') + "/" + name;
        }

        private void CopyStream(Stream source, Stream target)
        {
            byte[] buffer = new byte[_bufferSize];
            int read;
            // Read returns 0 only at end of stream, and only the bytes actually read are written,
            // so a short final chunk is copied exactly.
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                target.Write(buffer, 0, read);
            }
        }

        /// <summary>
        /// Loads the whole remote file into memory; CopyFile, ReadText and GetChecksum all go
        /// through here, so the file size they can handle is limited by memory.
        /// </summary>
        private byte[] ReadBytes(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                return GetSftpClient().ReadAllBytes(path);
            }
            using (ExecuteRequest(path, WebRequestMethods.Ftp.DownloadFile))
            using (_stream = _response.GetResponseStream())
            using (MemoryStream memory = new MemoryStream())
            {
                CopyStream(_stream, memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Overwrites the remote file. On FTP the upload completes only when GetResponse is called
        /// after the request stream is closed, which is why the empty using block follows.
        /// </summary>
        private void WriteBytes(string path, byte[] data)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                using (MemoryStream memory = new MemoryStream(data))
                {
                    GetSftpClient().UploadFile(memory, path, true);
                }
                return;
            }
            CreateRequest(path, WebRequestMethods.Ftp.UploadFile);
            _request.ContentLength = data.Length;
            using (_stream = _request.GetRequestStream())
            {
                _stream.Write(data, 0, data.Length);
            }
            using (_response = (FtpWebResponse)_request.GetResponse())
            {
            }
        }

        /// <summary>
        /// Opens the local file before choosing the branch, so a missing local file fails the same
        /// way for both protocols. Returns false after logging on any exception, including
        /// connection failures.
        /// </summary>
        public bool Upload(string localFile, string remoteDirectory, string remoteFileName)
        {
            try
            {
                string remotePath = Combine(remoteDirectory, remoteFileName);
                using (FileStream fileStream = File.OpenRead(localFile))
                {
                    if (_protocol == TransferProtocol.Sftp)
                    {
                        GetSftpClient().UploadFile(fileStream, remotePath, true);
                    }
                    else
                    {
                        CreateRequest(remotePath, WebRequestMethods.Ftp.UploadFile);
                        _request.ContentLength = fileStream.Length;
                        using (_stream = _request.GetRequestStream())
                        {
                            CopyStream(fileStream, _stream);
                        }
                        using (_response = (FtpWebResponse)_request.GetResponse())
                        {
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtil.AddLog("Error", ex.Message);
                return false;
            }
        }

        public bool Download(string remoteDirectory, string remoteFileName, string localFile)
        {
            try
            {
                string remotePath = Combine(remoteDirectory, remoteFileName);
                // File.Create creates or truncates the local file before the remote read begins,
                // so a failed download leaves an empty or partial file in place while returning
                // false.
                using (FileStream fileStream = File.Create(localFile))
                {
                    if (_protocol == TransferProtocol.Sftp)
                    {
                        GetSftpClient().DownloadFile(remotePath, fileStream);
                    }
                    else
                    {
                        using (ExecuteRequest(remotePath, WebRequestMethods.Ftp.DownloadFile))
                        using (_stream = _response.GetResponseStream())
                        {
                            CopyStream(_stream, fileStream);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtil.AddLog("Error", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Keeps the file name and changes only its directory, e.g. ("in", "a.txt", "done") moves
        /// in/a.txt to done/a.txt. Unlike Upload and Download, errors are not caught and reach the
        /// caller.
        /// </summary>
        public void MoveFile(string directory, string fileName, string targetDirectory)
        {
            string source = Combine(directory, fileName);
            string target = Combine(targetDirectory, fileName);
            if (_protocol == TransferProtocol.Sftp)
            {
                GetSftpClient().RenameFile(source, target);
                return;
            }
            CreateRequest(source, WebRequestMethods.Ftp.Rename);
            // The FTP rename target gets a single leading slash so it is an absolute server path
            // rather than one relative to the source.
            _request.RenameTo = "/" + target.TrimStart('/');
            using (_response = (FtpWebResponse)_request.GetResponse())
            {
            }
        }

        /// <summary>
        /// Copies by downloading the whole file into memory and uploading it under the same name in
        /// the target directory.
        /// </summary>
        public void CopyFile(string directory, string fileName, string targetDirectory)
        {
            byte[] data = ReadBytes(Combine(directory, fileName));
            WriteBytes(Combine(targetDirectory, fileName), data);
        }

        public void DeleteFile(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                GetSftpClient().DeleteFile(path);
                return;
            }
            using (ExecuteRequest(path, WebRequestMethods.Ftp.DeleteFile))
            {
            }
        }

        public void CreateDirectory(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                GetSftpClient().CreateDirectory(path);
                return;
            }
            using (ExecuteRequest(path, WebRequestMethods.Ftp.MakeDirectory))
            {
            }
        }

        /// <summary>
        /// On SFTP newName stays in the source's directory: "in/a.txt" with "b.txt" becomes
        /// "in/b.txt". On FTP newName is passed to RenameTo unchanged.
        /// </summary>
        public void RenameFile(string path, string newName)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                int index = path.LastIndexOf('/');
                string directory = index >= 0 ? path.Substring(0, index) : string.Empty;
                GetSftpClient().RenameFile(path, Combine(directory, newName));
                return;
            }
            CreateRequest(path, WebRequestMethods.Ftp.Rename);
            _request.RenameTo = newName;
            using (_response = (FtpWebResponse)_request.GetResponse())
            {
            }
        }

        public void WriteText(string path, string text)
        {
            // Null is written as an empty file; GetBytes emits no byte order mark.
            WriteBytes(path, Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        public void DeleteDirectory(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                GetSftpClient().DeleteDirectory(path);
                return;
            }
            using (ExecuteRequest(path, WebRequestMethods.Ftp.RemoveDirectory))
            {
            }
        }

        /// <summary>
        /// Only the SFTP client holds a connection to close; the client object is kept, so a later
        /// SFTP call reconnects through GetSftpClient.
        /// </summary>
        public void Disconnect(string context)
        {
            if (_sftpClient != null && _sftpClient.IsConnected)
            {
                _sftpClient.Disconnect();
            }
        }

        public string ReadText(string path)
        {
            // Decodes as UTF-8 to match WriteText.
            return Encoding.UTF8.GetString(ReadBytes(path));
        }

        /// <summary>
        /// On SFTP a non-empty path changes the client's working directory, and that change
        /// persists for later relative paths on the same client. On FTP the result is the server's
        /// status text for the reply, not a parsed directory path.
        /// </summary>
        public string GetCurrentDirectory(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                SftpClient client = GetSftpClient();
                if (!string.IsNullOrEmpty(path))
                {
                    client.ChangeDirectory(path);
                }
                return client.WorkingDirectory;
            }
            using (ExecuteRequest(path, WebRequestMethods.Ftp.PrintWorkingDirectory))
            {
                return _response.StatusDescription;
            }
        }

        /// <summary>
        /// SFTP reads the size from the remote file attributes; FTP sends a size request and takes
        /// the answer from ContentLength.
        /// </summary>
        public long GetRemoteFileSize(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                return GetSftpClient().GetAttributes(path).Size;
            }
            using (ExecuteRequest(path, WebRequestMethods.Ftp.GetFileSize))
            {
                return _response.ContentLength;
            }
        }

        /// <summary>
        /// Sums only the entries ListFiles returns directly under path, so subdirectories are not
        /// included; each file costs one separate size request.
        /// </summary>
        public long GetDirectorySize(string path)
        {
            long size = 0L;
            foreach (string file in ListFiles(path))
            {
                size += GetRemoteFileSize(Combine(path, file));
            }
            return size;
        }

        /// <summary>
        /// SFTP keeps regular files only; FTP parses the detailed listing and keeps entries not
        /// marked as directories.
        /// </summary>
        public string[] ListFiles(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                return GetSftpClient().ListDirectory(path).Where(e => e.IsRegularFile).Select(e => e.Name).ToArray();
            }
            return ParseListing(ListDetails(path), false);
        }

        public string[] ListDirectories(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                // The . and .. entries are dropped because the SFTP listing includes them.
                return GetSftpClient().ListDirectory(path).Where(e => e.IsDirectory && e.Name != "." && e.Name != "..").Select(e => e.Name).ToArray();
            }
            return ParseListing(ListDetails(path), true);
        }

        public string[] ListEntries(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                return GetSftpClient().ListDirectory(path).Where(e => e.Name != "." && e.Name != "..").Select(e => e.Name).ToArray();
            }
            // FTP returns the bare names from the server's short listing, one per line.
            return ReadListing(path, WebRequestMethods.Ftp.ListDirectory);
        }

        public string[] ListDetails(string path)
        {
            if (_protocol == TransferProtocol.Sftp)
            {
                // SFTP lines come from each entry's ToString, so their format differs from FTP
                // detail lines; ParseListing is applied only to FTP output.
                return GetSftpClient().ListDirectory(path).Select(e => e.ToString()).ToArray();
            }
            return ReadListing(path, WebRequestMethods.Ftp.ListDirectoryDetails);
        }

        /// <summary>
        /// Hex-encodes the SHA-512 of the downloaded bytes in lowercase without dashes, the same
        /// format as FileUtil.GetHashFile.
        /// </summary>
        public string GetChecksum(string path)
        {
            using (SHA512Managed sha = new SHA512Managed())
            {
                return BitConverter.ToString(sha.ComputeHash(ReadBytes(path))).Replace("-", "").ToLower();
            }
        }

        private string[] ReadListing(string path, string method)
        {
            List<string> lines = new List<string>();
            using (ExecuteRequest(path, method))
            using (_stream = _response.GetResponseStream())
            using (StreamReader reader = new StreamReader(_stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Blank lines, such as a trailing empty line, are skipped.
                    if (line.Length > 0)
                    {
                        lines.Add(line);
                    }
                }
            }
            return lines.ToArray();
        }

        /// <summary>
        /// Expects Unix ls -l style lines: permissions, link count, owner, group, size, three date
        /// and time fields, then the name. Splitting into at most nine fields keeps a name with
        /// spaces whole in the last field. Lines with fewer than nine fields are skipped, and only
        /// a leading 'd' marks a directory, so links count as files.
        /// </summary>
        private static string[] ParseListing(string[] lines, bool directories)
        {
            List<string> names = new List<string>();
            foreach (string line in lines)
            {
                string[] parts = line.Split(new char[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 9)
                {
                    continue;
                }
                bool isDirectory = line.StartsWith("d");
                if (isDirectory == directories && parts[8] != "." && parts[8] != "..")
                {
                    names.Add(parts[8]);
                }
            }
            return names.ToArray();
        }
    }
}
