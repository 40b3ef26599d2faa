using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DranoTor.WinClient.Utility
{
    /// <summary>
    /// One client per user. The running client listens on a loopback port, named in a file in the user's data folder;
    /// a second start finds it there, asks it to wake up and ends. The running client then gives its main window the
    /// WakeupMessage (MainForm.WndProc brings itself forward).
    /// </summary>
    public class SingleProgramInstance : IDisposable
    {
        /// <summary>A message number of the application range (WM_APP = 0x8000 and above).</summary>
        public const int WakeupMessage = 0x8000 + 0x2D1;

        private const string _Greeting = "DranoTor";
        private readonly string _PortFile;
        private readonly TcpListener _Listener;
        private readonly TcpClient _Running;

        public bool IsSingleInstance { get; private set; }

        public SingleProgramInstance() : this(Path.Combine(ShellHelper.GetAppDataFolderPath(), "instance.port"))
        {
        }

        public SingleProgramInstance(string portFile)
        {
            _PortFile = portFile;
            _Running = Connect();
            if (_Running != null)
                return;
            IsSingleInstance = true;
            _Listener = new TcpListener(IPAddress.Loopback, 0);
            _Listener.Start();
            File.WriteAllText(_PortFile, ((IPEndPoint)_Listener.LocalEndpoint).Port.ToString());
            new Thread(Listen) { IsBackground = true, Name = "SingleProgramInstance" }.Start();
        }

        /// <summary>Wakes the running client.</summary>
        public void RaiseOtherProcess()
        {
            if (_Running != null)
                _Running.GetStream().WriteByte(1);
        }

        /// <summary>A connection to the running client, or null when none answers.</summary>
        private TcpClient Connect()
        {
            int port;
            if (!File.Exists(_PortFile) || !int.TryParse(File.ReadAllText(_PortFile).Trim(), out port))
                return null;
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(IPAddress.Loopback, port);
                client.ReceiveTimeout = 2000;
                byte[] buffer = new byte[_Greeting.Length];
                int read = 0, n;
                NetworkStream s = client.GetStream();
                while (read < buffer.Length && (n = s.Read(buffer, read, buffer.Length - read)) > 0)
                    read += n;
                if (Encoding.ASCII.GetString(buffer, 0, read) == _Greeting)
                    return client;
            }
            catch (Exception)
            {
            }
            client.Close();
            return null;
        }

        private void Listen()
        {
            byte[] greeting = Encoding.ASCII.GetBytes(_Greeting);
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _Listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    using (client)
                    {
                        NetworkStream s = client.GetStream();
                        s.Write(greeting, 0, greeting.Length);
                        client.ReceiveTimeout = 5000;
                        if (s.ReadByte() == 1)
                            PostWakeup();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Delivers WakeupMessage to every open form on its UI thread, as a broadcast window message would (the main
        /// window need not be the first: Mono's tray icon has a form of its own).
        /// </summary>
        private static void PostWakeup()
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (!form.IsHandleCreated)
                    continue;
                form.BeginInvoke((MethodInvoker)delegate
                {
                    Message m = Message.Create(form.Handle, WakeupMessage, IntPtr.Zero, IntPtr.Zero);
                    wndProc.Invoke(form, new object[] { m });
                });
            }
        }

        public void Dispose()
        {
            if (_Running != null)
                _Running.Close();
            if (_Listener == null)
                return;
            _Listener.Stop();
            try
            {
                File.Delete(_PortFile);
            }
            catch (Exception)
            {
            }
        }
    }
}
