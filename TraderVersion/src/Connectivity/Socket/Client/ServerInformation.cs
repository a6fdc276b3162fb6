namespace TraderVersion.Connectivity.Socket.Client
{
    /// <summary>
    /// What a SocketClient knows of its connection: validity, user, session and the ids of its
    /// reader and writer threads.
    /// </summary>
    public class ServerInformation
    {
        public bool ClientIsValid { get; set; }
        public string ClientUserAccount { get; set; }
        public string ClientUserPassw { get; set; }
        public string ClientSessionID { get; set; }
        public string ClientRThreadID { get; set; }
        public string ClientWThreadID { get; set; }
    }
}
