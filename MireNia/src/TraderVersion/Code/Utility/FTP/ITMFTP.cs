using Transfers;

namespace TraderVersion.Code.Utility.FTP
{
    /// <summary>
    /// The name AppConst gives the updater's transfer client, Transfers.FileTransferClient;
    /// FTP_TYPE's members stand for its TransferProtocol's.
    /// </summary>
    class ITMFTP : FileTransferClient
    {
        public enum FTP_TYPE
        {
            FTP = TransferProtocol.Ftp,
            SFTP = TransferProtocol.Sftp
        }

        public ITMFTP(string host, int port, string user, string password, FTP_TYPE type)
            : base(host, port, user, password, (TransferProtocol)type)
        {
        }
    }
}
