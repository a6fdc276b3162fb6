/*
 * Holds server connection settings in private fields: a host, user name, password, remote path and
 * local path, each read back through its own getter. Credentials are set together by
 * SetCredentials and the two paths together by SetPaths; any field not yet set reads as null.
 */
namespace Configuration
{
    class ServerConfig
    {
        private string[] _settings;
        private string _host;
        private string _user;
        private string _password;
        private string _remotePath;
        private string _localPath;
        public ServerConfig()
        {
        }
        public string GetHost()
        {
            return _host;
        }
        public string GetUser()
        {
            return _user;
        }
        public string GetPassword()
        {
            return _password;
        }
        public string GetRemotePath()
        {
            return _remotePath;
        }
        public string GetLocalPath()
        {
            return _localPath;
        }
        public void SetCredentials(string user, string password)
        {
            _user = user;
            _password = password;
        }
        public void SetPaths(string remotePath, string localPath)
        {
            _remotePath = remotePath;
            _localPath = localPath;
        }
    }
}
