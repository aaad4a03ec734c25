using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace CALSARIX.Draw.DrawStandalone
{
    /// <summary>
    /// Single-process mode: later launches hand their arguments to the first instance.
    /// </summary>
    [ComVisible(false)]
    public class SingleDrawInstance
    {
        /// <summary>
        /// The IPC communication system is named using 
        /// the product name, version, current OS desktop's session id 
        /// and current user's access rights (i.e. SID).
        /// The net result is one named IPC-channel pair for each
        /// open Draw, per desktop session, per user.
        /// </summary>
        private Mutex _TheMutex;
        /// <summary>
        /// The thread that created the server; the exit handler only cleans up when it runs on that
        /// thread.
        /// </summary>
        private Thread _TheThread;
        private IChannel _IChannel; private ObjRef _IObject;
        public bool _First;
        public SingleDrawInstance(string[] args)
        {
            string session = string.Join("_",
                new string[] { 
                    Application.ProductName,
                    Application.ProductVersion,
                    Process.GetCurrentProcess().SessionId.ToString(),
                    WindowsIdentity.GetCurrent().User.ToString()
                }
            );

            string objectUri = "SingleDrawInstanceProxy";
            string fullURL = "ipc://" + session + "/" + objectUri;

            // force consumers to wait for IPC: taken before the session mutex, so a launch that
            // finds the session taken also finds this one until the server has registered IPC
            Mutex syncMutex = new Mutex( initiallyOwned: true, name: session + "_init" );

            // Whoever creates the named mutex first becomes the server for this session key; every
            // other launch becomes a client.
            _TheMutex = new Mutex(initiallyOwned: true, name: session, createdNew: out _First);
            if (_First)
            {
                _TheThread = Thread.CurrentThread;

                // Clean up on all exits incl app.Close(), but not task manager.
                Application.ApplicationExit += (o, e) =>
                {
                    // Runs only once, and only on the thread that registered the channel.
                    if (_TheMutex == null || _TheThread != Thread.CurrentThread) return;
                    // dispose IPC objects: the marshalled singleton is disconnected from remoting
                    RemotingServices.Disconnect((MarshalByRefObject)RemotingServices.Unmarshal(_IObject)); _IObject = null;
                    ChannelServices.UnregisterChannel(_IChannel); _IChannel = null;
                    // release desktop session
                    _TheMutex.Close(); _TheMutex = null;
                };

                // Register singleton server-channel/object pair here
                // Only the current user's processes may connect to the pipe
                IDictionary channelProperties = new Hashtable();
                channelProperties["portName"] = session;
                channelProperties["authorizedGroup"] = WindowsIdentity.GetCurrent().Name;
                ChannelServices.RegisterChannel(_IChannel = new IpcServerChannel(channelProperties, null), false);                
                RemotingConfiguration.RegisterWellKnownServiceType(
                    typeof(IPCDrawObject), objectUri, WellKnownObjectMode.Singleton);
                _IObject = RemotingServices.Marshal(
                    new IPCDrawObject(DrawStandalone.SecondDrawInstanceStarted), objectUri);

                // release IPC init wait on consumers
                syncMutex.Close();
            }
            else
            {
                // only the server's handle keeps the init mutex while its IPC is in progress
                syncMutex.Close();
                // wait for IPC if that is in progress
                for(;;)
                {
                    try 
                    {
                        // The loop keeps trying until opening fails with "not found", which means
                        // the server is ready.
                        Mutex.OpenExisting(session + "_init").Close();
                    }
                    catch (WaitHandleCannotBeOpenedException) { break; } // missing mutex means IPC is ready
                    catch (Exception) { } // keep trying otherwise
                }
                
                ChannelServices.RegisterChannel(_IChannel = new IpcClientChannel(), false);
                IPCDrawObject msgr = (IPCDrawObject)Activator.GetObject(typeof(IPCDrawObject), fullURL);
                // Sends the arguments to the first process; this process then releases its handle
                // and returns.
                msgr.SignalNewDrawInstance(args);
                ChannelServices.UnregisterChannel(_IChannel); _IChannel = null;
                // release desktop session
                _TheMutex.Close(); _TheMutex = null;
            }
        }
    }

    /// <summary>
    /// Holds the event handler from the main thread.
    /// This is the interface into the second Draw instance.
    /// </summary>
    [ComVisible(false)]
    public class IPCDrawObject : MarshalByRefObject
    {
        private NewDrawInstanceHandler newInstanceHandler;
        private event NewDrawInstanceHandler NewInstance {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.newInstanceHandler += value;  }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.newInstanceHandler -= value; }
        }
        public IPCDrawObject( NewDrawInstanceHandler handler ) { this.newInstanceHandler += handler; }
        public void SignalNewDrawInstance(string[] args)
        {           
            // Each signal runs the handler on a new STA thread, so the remoting call returns
            // without waiting for the window to open.
            Thread thread = new Thread( ()=> { this.newInstanceHandler.Invoke(args); } );
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();            
        }
        /// <summary>
        /// A null lease keeps the singleton from expiring while the first process is idle.
        /// </summary>
        public override object InitializeLifetimeService() { return null; }
    }

    /// <summary>
    /// Handler type for an IPC message signalling a new Draw instance.
    /// </summary>
    [ComVisible(false)]
    public delegate void NewDrawInstanceHandler(string[] args);
}
