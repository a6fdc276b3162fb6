/*
 * Connects socket readers to listeners. FireEventOnMessage only queues a message; a single
 * background broadcaster thread swaps the queue out under its lock and calls OnMessage on each
 * listener in arrival order. Errors and disconnects are delivered at once on the caller's thread.
 * Listeners are kept in one list whatever socket type they name, so each listener gets every
 * socket's events and tells them apart by the type argument. Listeners are cast to IGeneralSocket
 * when events fire.
 */
using System;
using System.Collections;
using TraderVersion.Connectivity.Socket.Management.Interface;
using System.Threading;

namespace TraderVersion.Connectivity.Socket.Management.Event
{
    public class SocketEvent
    {
        /// <summary>
        /// Nothing in this class sets it false, so once started the broadcaster runs until the
        /// process ends.
        /// </summary>
        private bool bThreadRun = true;
        private Thread broadCasterThread = null;

        /// <summary>
        /// Pending messages, each a two-item ArrayList of socket type and message. The synchronized
        /// wrapper locks its SyncRoot on Add, and the broadcaster takes the same lock to swap the
        /// list out.
        /// </summary>
        private static ArrayList lstTempObject = ArrayList.Synchronized(new ArrayList());
        /// <summary>
        /// Cloned before every delivery, so a listener can add or remove listeners during a
        /// callback without breaking the enumeration.
        /// </summary>
        private static ArrayList _listenersGeneral = new ArrayList();

        public static SocketEvent Instance = new SocketEvent();
        public SocketEvent()
        {
           
        }

        /// <summary>
        /// sockType is ignored. A listener added twice receives every event twice.
        /// </summary>
        public void AddEventListener(SocketConnType sockType,object listener)
        {
            _listenersGeneral.Add(listener);
        }

        /// <summary>
        /// The lock stops two readers that start together from creating two broadcasters; later
        /// calls find the thread already set and do nothing.
        /// </summary>
        public bool StartBroadCasterThread()
        {
            bool result = false;
            // Both sockets' readers call this as they start; one broadcaster keeps the messages in order.
            lock (this)
            if (broadCasterThread == null)
            {
                try
                {
                    ThreadStart sth;
                    sth = new ThreadStart(this.OnMessageBrodcaster);
                    broadCasterThread = new Thread(sth);
                    broadCasterThread.IsBackground = true;
                    broadCasterThread.Start();

                }
                catch (Exception)
                {
                    // Cleared after a failed start, so the next call tries again.
                    broadCasterThread = null;
                }
            }
            return result;
        }

        /// <summary>
        /// ArrayList.Remove removes only the first occurrence of a listener that was added more
        /// than once.
        /// </summary>
        public void RemoveEventListener(SocketConnType sockType,object listener)
        {
            _listenersGeneral.Remove(listener);
        }

        /// <summary>
        /// Runs on the caller's thread with no try per listener, so a listener that throws stops
        /// the listeners after it and the exception reaches the caller.
        /// </summary>
        public void FireEventOnDisconnected(SocketConnType sockType,object data)
        {
            ArrayList copy = (ArrayList)_listenersGeneral.Clone();

            IEnumerator enumer = copy.GetEnumerator();

            while (enumer.MoveNext())
            {
                IGeneralSocket client = (IGeneralSocket)enumer.Current;                
                if (client != null)
                    client.OnDisconnected(data, sockType);
            }
        }

        public void OnMessageBrodcaster()
        {
            ArrayList cloneTempObject;
            IEnumerator enumer;
            ArrayList obj;
            bool lockTaken;

            while (bThreadRun)
            {
                try
                {
                    // The unlocked count check only skips empty passes; the clone and clear below
                    // happen under the lock, so no message added in between is lost.
                    if (lstTempObject.Count > 0)
                    { 
                        cloneTempObject = new ArrayList();

                        lockTaken = false;
                        try
                        {
                            // Listeners are called after the lock is released, so producers never
                            // wait on slow listeners.
                            Monitor.Enter(lstTempObject.SyncRoot, ref lockTaken);
                            cloneTempObject = (ArrayList)lstTempObject.Clone();
                            lstTempObject.Clear();
                        }
                        finally
                        {
                            if (lockTaken)
                            {
                                Monitor.Exit(lstTempObject.SyncRoot);
                            }
                        }

                        if ((cloneTempObject != null) && (cloneTempObject.Count > 0))
                        {
                            enumer = cloneTempObject.GetEnumerator();
                            while (enumer.MoveNext())
                            {
                                obj = (ArrayList)enumer.Current;
                                // Entries that do not have exactly two items are skipped.
                                if ((obj != null) && (obj.Count == 2))
                                {
                                    PerformFireEventOnMessage((SocketConnType)obj[0], obj[1]);
                                }
                            }
                            cloneTempObject.Clear();
                        }
                    }

                    //wait threads a moment
                    Thread.Sleep(1);
                }
                catch (Exception)
                {
                    
                }
            }
        }

        /// <summary>
        /// Returns at once; listeners see the message later on the broadcaster thread, and a null
        /// message is still queued and delivered.
        /// </summary>
        public void FireEventOnMessage(SocketConnType sockType,object data)
        {
            try
            {
                ArrayList obj = new ArrayList();
                obj.Add(sockType);
                obj.Add(data);

                lstTempObject.Add(obj);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Public, so calling it directly delivers on the caller's thread and bypasses the queue
        /// and its ordering.
        /// </summary>
        public void PerformFireEventOnMessage(SocketConnType sockType, object data)
        {
            try
            {
                ArrayList copy = (ArrayList)_listenersGeneral.Clone();
                if (copy != null)
                {
                    IEnumerator enumer = copy.GetEnumerator();
                    while (enumer.MoveNext())
                    {
                        IGeneralSocket client = (IGeneralSocket)enumer.Current;
                        // A listener that fails does not keep the message from the listeners
                        // after it.
                        try
                        {
                            if (client != null)
                                client.OnMessage(data, sockType);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Like FireEventOnDisconnected, this runs on the caller's thread, and a listener that
        /// throws stops later listeners and passes the exception to the caller.
        /// </summary>
        public void FireEventOnError(SocketConnType sockType,object data)
        {
            ArrayList copy = (ArrayList)_listenersGeneral.Clone();
            if (copy != null)
            {
                IEnumerator enumer = copy.GetEnumerator();
                while (enumer.MoveNext())
                {
                    IGeneralSocket client = (IGeneralSocket)enumer.Current;
                    if (client != null)
                        client.OnError(data, sockType);
                }
            }
        }
    }
}
