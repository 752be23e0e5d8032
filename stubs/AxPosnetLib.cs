// Stand-in for AxPosnetLib, the ActiveX control of the POSNET fiscal printer. The printer is a
// device, so this control only keeps a session: it connects, takes frames while connected and
// answers each one with an acknowledgement made from the frame.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxPosnetLib
{
    public class AxPosnetLib : Control, ISupportInitialize
    {
        public const int ErrNotConnected = 1;

        private bool connected;
        private readonly Queue<string> answers = new Queue<string>();

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        public int ConnectCom(string portName, int baudRate, short flowControl)
        {
            connected = true;
            return 0;
        }

        public int ConnectTcp(string address, short port)
        {
            connected = true;
            return 0;
        }

        public int SendFrame(string command, string parameters)
        {
            if (!connected) return ErrNotConnected;
            answers.Enqueue(command + "\t");
            return 0;
        }

        public string ReceiveFrame()
        {
            return answers.Count > 0 ? answers.Dequeue() : "";
        }

        public string GetErrText(int code)
        {
            switch (code)
            {
                case 0: return "OK";
                case ErrNotConnected: return "Brak połączenia z drukarką";
                default: return "Błąd nr " + code;
            }
        }

        public void CleanUp()
        {
            answers.Clear();
        }

        public int Disconnect()
        {
            if (!connected) return ErrNotConnected;
            connected = false;
            return 0;
        }
    }
}
