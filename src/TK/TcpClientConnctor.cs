/*
 * Wraps a TcpClient for blocking use. Open connects; Send writes data and also fetches the stream
 * that CheckBuffer and Recv read; Close releases the client. Calls must follow that order, because
 * the stream is null until the first Send.
 */
using System.Net.Sockets;

namespace GarsaTia.TK
{
    public class TcpClientConnctor
    {
        TcpClient tcpClient;
        NetworkStream stream;

        public void Open(string ip, int port)
        {
            // The TcpClient constructor connects synchronously and throws if the host refuses, and
            // CheckCOMMGRStatus relies on that as its probe.
            tcpClient = new TcpClient(ip, port);
        }

        public void Send(byte[] sendBuf, int sendlen)
        {
            stream = tcpClient.GetStream();
            stream.Write(sendBuf, 0, sendlen);
            stream.Flush();
        }

        public bool CheckBuffer()
        {
            return this.stream.DataAvailable;
        }

        public byte[] Recv()
        {
            // Always returns the full 1500-byte buffer. The byte count from Read is not kept, so
            // positions past the received data stay zero.
            byte[] recBuf = new byte[1500];
            stream.Read(recBuf, 0, recBuf.Length);

            return recBuf;
        }

        public void Close()
        {
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
        }

        public bool IsConnected()
        {
            return tcpClient != null && tcpClient.Connected;
        }

        public void SetRecvTimeout(int ms)
        {
            tcpClient.ReceiveTimeout = ms;
        }
        

    }
}
