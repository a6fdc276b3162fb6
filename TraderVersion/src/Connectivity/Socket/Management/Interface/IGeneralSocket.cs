using TraderVersion.Connectivity.Socket.Management.Event;

namespace TraderVersion.Connectivity.Socket.Management.Interface
{
    /// <summary>
    /// A listener registered with SocketEvent; it receives every message, error and disconnect of
    /// both gateways, with the gateway it came from.
    /// </summary>
    public interface IGeneralSocket
    {
        void OnConnected(object data, SocketConnType sockType);
        void OnMessage(object data, SocketConnType sockType);
        void OnDisconnected(object data, SocketConnType sockType);
        void OnError(object data, SocketConnType sockType);
    }
}
