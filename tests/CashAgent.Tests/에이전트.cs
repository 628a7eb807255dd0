/*
 * Runs the real Form1 against a simulated dispenser and POS: socat joins a pseudo-terminal, which
 * the form opens as its serial port, to a local TCP port the harness reads and writes as the
 * device, and a loopback listener on 4502 plays the POS the agent connects to. The constructor
 * fills the settings singleton, starts the form on an STA thread, answers its first command so
 * load completes, then accepts the POS connection. Static builders make device frames and expected
 * commands. Tests run serially assembly-wide because port 4502 and the singleton are shared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using MULTI3400;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CashAgent.Tests
{
    // 실제 Form1 을 돌리는 시험 틀: socat 으로 만든 시리얼 선의 반대쪽에서 장치를, 127.0.0.1:4502 에서 POS 를 맡는다.
    public class 에이전트 : IDisposable
    {
        /// <summary>
        /// Bumped atomically per instance, so the first harness uses ttyUSB11 and TCP 4611, the
        /// next 12 and 4612.
        /// </summary>
        static int 번호 = 10;

        public Form1 form;
        public byte[] 첫명령;
        Process socat;
        TcpClient 장치;
        public TcpListener POS서버 = new TcpListener(IPAddress.Loopback, 4502);
        TcpClient pos;
        Thread 화면스레드;

        public 에이전트(string 버전 = "MULTI3400", bool POS대기 = true, string 동전1 = "100", string 동전2 = "500", string 지폐1 = "1000", string 지폐2 = "5000")
        {
            int n = Interlocked.Increment(ref 번호);
            string 포트 = "/dev/ttyUSB" + n;
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + 포트 + " tcp-listen:" + (4600 + n) + ",bind=127.0.0.1,reuseaddr") { UseShellExecute = false });
            // socat needs time to start listening, so connecting is retried every 50 ms for up to
            // 100 tries, about five seconds.
            for (int i = 0; i < 100 && 장치 == null; i++)
            {
                Thread.Sleep(50);
                try { 장치 = new TcpClient("127.0.0.1", 4600 + n); } catch (SocketException) { }
            }
            // Device-side reads then fail after three seconds instead of hanging when the form
            // sends nothing.
            장치.ReceiveTimeout = 3000;

            // These are set before the form is created so its load sees them.
            환경설정변수 설정 = 환경설정변수.getInstance();
            설정.방출기버전 = 버전;
            설정.포트 = 포트;
            설정.속도 = "9600";
            설정.패리티 = "None";
            설정.동전방출기1 = 동전1;
            설정.동전방출기2 = 동전2;
            설정.지폐방출기1 = 지폐1;
            설정.지폐방출기2 = 지폐2;
            설정.서버아이피 = "127.0.0.1";

            // ReuseAddress is set before Start so back-to-back tests can rebind 4502 while an
            // earlier socket lingers.
            POS서버.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            if (POS대기)
                POS서버.Start();

            ManualResetEvent 보임 = new ManualResetEvent(false);
            // Shown signals 보임, letting the constructor know load has finished.
            화면스레드 = new Thread(() => { form = new Form1(); form.Shown += (s, e) => 보임.Set(); Application.Run(form); });
            화면스레드.SetApartmentState(ApartmentState.STA);
            화면스레드.Start();

            // 장치는 첫 조회에 2 초 안에 답해야 시리얼 체크 창이 뜨지 않는다
            첫명령 = 받기(버전 == "MULTI3400" ? 14 : 2);
            // MULTI3400 commands are 14 bytes and BAC2400's first is 2; the reply is a zero-count
            // status frame in the matching protocol.
            보내기(버전 == "MULTI3400" ? MULTI프레임(0, 0) : BAC프레임(0x18, 0, 0, 0, 0, 0x1B, 0, 0));
            Assert.True(보임.WaitOne(5000), "Form_Load did not end");
            기다리기(() => 컨트롤<bool>("시리얼체크") && 컨트롤<List<byte>>("bList").Count == 0); // 답을 다 해석했다
            if (POS대기)
                POS접속();
        }

        public void POS접속()
        {
            // Accepting asynchronously lets a missing connection fail after five seconds instead
            // of blocking forever.
            IAsyncResult ar = POS서버.BeginAcceptTcpClient(null, null);
            Assert.True(ar.AsyncWaitHandle.WaitOne(5000), "agent did not connect to the POS");
            pos = POS서버.EndAcceptTcpClient(ar);
            pos.ReceiveTimeout = 3000;
        }

        public T 컨트롤<T>(string 이름)
        {
            return (T)typeof(Form1).GetField(이름, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public void 화면(Action 일)
        {
            // Invoke runs the action on the form's thread and blocks until it returns, as controls
            // must be touched there.
            form.Invoke(일);
        }

        public void 클릭(string 버튼)
        {
            화면(() => 컨트롤<Button>(버튼).PerformClick());
        }

        // 창의 스레드에서 조건을 보며 설 때까지 기다린다 (창이 프레임을 반쯤 처리한 때를 보지 않도록)
        public void 기다리기(Func<bool> 조건)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!된다(조건))
            {
                Assert.True(sw.ElapsedMilliseconds < 5000, "timed out");
                Thread.Sleep(20);
            }
        }

        // 모노는 트레이로 숨거나 보일 때 창 핸들을 다시 만든다: 그동안 Invoke 가 내는 예외는 아직 아님으로 본다
        bool 된다(Func<bool> 조건)
        {
            // Once the form is disposed Invoke cannot run, so the condition is evaluated on the
            // calling thread; that is how waiting for IsDisposed ends.
            try { return form.IsDisposed ? 조건() : (bool)form.Invoke(조건); }
            catch (InvalidOperationException) { return false; }
        }

        public byte[] 받기(int 개수)
        {
            byte[] data = new byte[개수];
            int n = 0;
            // A stream read may return fewer bytes than asked, so it loops until exactly 개수
            // arrive; a zero read means the line closed.
            while (n < 개수)
            {
                int r = 장치.GetStream().Read(data, n, 개수 - n);
                Assert.True(r > 0, "device line closed");
                n += r;
            }
            return data;
        }

        // 장치가 받은 것이 더 없음을 확인한다
        public void 받은것없음(int 밀리초 = 300)
        {
            Thread.Sleep(밀리초);
            // Available counts bytes already buffered on the device socket, so any extra command
            // shows as nonzero.
            Assert.Equal(0, 장치.Available);
        }

        public void 보내기(byte[] data)
        {
            장치.GetStream().Write(data, 0, data.Length);
        }

        public void POS보내기(string 줄)
        {
            byte[] data = Encoding.UTF8.GetBytes(줄);
            pos.GetStream().Write(data, 0, data.Length);
        }

        // POS 가 받은 것: 기대한 만큼의 바이트를 읽어 견준다 (에이전트의 답에는 줄 끝이 없다)
        public void POS받음(string 기대)
        {
            byte[] data = new byte[512];
            // Reads exactly the expected UTF-8 byte count, since there is no terminator to stop
            // on; asking for more would wait until timeout.
            int n = 0, 길이 = Encoding.UTF8.GetByteCount(기대);
            while (n < 길이)
            {
                int r = pos.GetStream().Read(data, n, 길이 - n);
                Assert.True(r > 0, "POS connection closed");
                n += r;
            }
            Assert.Equal(기대, Encoding.UTF8.GetString(data, 0, n));
        }

        public void POS끊기()
        {
            pos.Close();
        }

        // MULTI3400 상태 프레임: FE 11 12 S1 S2 투입 6개 방출 4개 00 00 CK
        public static byte[] MULTI프레임(byte s1, byte s2, byte[] 투입 = null, byte[] 방출 = null)
        {
            byte[] f = new byte[18];
            f[0] = 0xFE; f[1] = 0x11; f[2] = 0x12; f[3] = s1; f[4] = s2;
            if (투입 != null) Array.Copy(투입, 0, f, 5, 6);
            if (방출 != null) Array.Copy(방출, 0, f, 11, 4);
            // For input {0,0,3,0,0,0} this gives FE^11^12^03 = FE, a checksum equal to the start
            // byte.
            for (int i = 0; i < 17; i++) f[17] ^= f[i];
            return f;
        }

        // BAC2400 프레임: 33 0F x T1 a b c d x T2 e f g h x 17 D x
        public static byte[] BAC프레임(byte t1, byte a, byte b, byte c, byte d, byte t2, byte e, byte f = 0, byte g = 0, byte h = 0, byte 방출중 = 0)
        {
            return new byte[] { 0x33, 0x0F, 0, t1, a, b, c, d, 0, t2, e, f, g, h, 0, 0x17, 방출중, 0 };
        }

        // MULTI3400 명령: FE 0D CMD d3..d12 CK
        public static byte[] MULTI명령(byte cmd, params byte[] d)
        {
            byte[] v = new byte[14];
            v[0] = 0xFE; v[1] = 0x0D; v[2] = cmd;
            // d may hold at most ten bytes; unused data bytes stay zero.
            Array.Copy(d, 0, v, 3, d.Length);
            for (int i = 0; i < 13; i++) v[13] ^= v[i];
            return v;
        }

        // BAC2400 명령: 머리 두 바이트, 값, 끝에 세 번째 바이트부터의 XOR
        public static byte[] BAC명령(params byte[] v)
        {
            byte[] f = new byte[v.Length + 1];
            Array.Copy(v, f, v.Length);
            // For v = {h1, h2, 05, 06} the appended byte is 05^06 = 03; the two header bytes are
            // left out.
            for (int i = 2; i < v.Length; i++) f[v.Length] ^= v[i];
            return f;
        }

        public static string 헥스(byte[] data)
        {
            // BitConverter joins bytes with dashes; spaces give the text the form's list holds and
            // the tests compare.
            return BitConverter.ToString(data).Replace("-", " ");
        }

        public void Dispose()
        {
            if (form != null)
            {
                System.Timers.Timer timer1 = (System.Timers.Timer)typeof(Form1).GetField("timer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The handler is rebuilt from the same instance and method so delegate equality
                // lets it be removed, stopping further ticks from running form code during
                // teardown.
                timer1.Elapsed -= (ElapsedEventHandler)Delegate.CreateDelegate(typeof(ElapsedEventHandler), form, typeof(Form1).GetMethod("timer1_Elapsed", BindingFlags.Instance | BindingFlags.NonPublic));
                timer1.Stop();
                if (pos != null)
                    pos.Close();
                Thread.Sleep(100);
                if (화면스레드.IsAlive)
                    화면(() => { 컨트롤<System.IO.Ports.SerialPort>("sp").Close(); form.Close(); });
                화면스레드.Join(5000);
            }
            // Runs even if the form never started: listener, device socket, then socat, waited on
            // so its pty and port are released.
            POS서버.Stop();
            장치.Close();
            socat.Kill();
            socat.WaitForExit();
        }
    }
}
