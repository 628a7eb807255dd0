/*
 * Bridges a TCP server and a serial cash device: text commands such as "입금|10000|0" from port 4502
 * are split on '|' and turned into serial frames, and frames read back are decoded into status
 * checkboxes, totals and OK or NOK replies to the server. The configured 방출기버전 chooses at each
 * step between 14-byte STX frames checked by 명령전송 for "MULTI3400" and shorter XOR-checked frames
 * otherwise. Socket reads, serial events and timer1 are moved onto the thread of 창쓰레드, where the
 * pending amounts 입금액, 출금액 and 최대투입금액 are set by server commands and cleared by 데이터파싱. Form_Load
 * must run first, filling the combo boxes that the serial open, payout split and amount conversion
 * read.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Timers;

namespace MULTI3400
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set true after a connect or a read succeeds and false when either fails; timer1_Elapsed
        /// also copies the socket's own state into it every second.
        /// </summary>
        bool bConnected = false;
        /// <summary>
        /// Keeps timer1_Elapsed from starting a second BeginConnect while one is in flight;
        /// onCompleteConnect clears it whether the connect succeeded or failed, so the next tick
        /// may retry.
        /// </summary>
        bool bConnecting = false;
        /// <summary>
        /// All three must hold: a client exists, its socket reports connected, and the flag is set.
        /// TCPClientStart uses this to skip starting a second client.
        /// </summary>
        bool Connected
        {
            get
            { return mTcpClient != null && mTcpClient.Connected == true && bConnected == true; }
        }
        /// <summary>
        /// Receive buffer for the server stream, replaced with a new 512-byte array before every
        /// BeginRead. A message longer than 512 bytes arrives in several reads, and each part is
        /// parsed on its own.
        /// </summary>
        byte[] mRx = null;

        /// <summary>
        /// Saved by TCPClientStart as 4502 and reused by timer1_Elapsed when it reconnects.
        /// </summary>
        int iPort = 0;
        IPAddress iPAddress = null;
        /// <summary>
        /// Replaced with a new instance on each reconnect; replies are written through this field,
        /// while the read loop uses the client carried in its async state.
        /// </summary>
        TcpClient mTcpClient = null;

        /// <summary>
        /// Deposit target from the "입금" command. While it is nonzero, every counted-money report
        /// sends "입금|OK|total" back; it returns to 0 when the target or 최대투입금액 is reached, or when
        /// a "출금" command arrives.
        /// </summary>
        double 입금액 = 0;
        /// <summary>
        /// Payout still pending. 데이터파싱 compares it with the dispensed total and clears it after
        /// sending "출금|OK".
        /// </summary>
        double 출금액 = 0;
        /// <summary>
        /// Requested payout amount, reported together with the dispensed amount in "출금|NOK"
        /// replies.
        /// </summary>
        double 출금요청금액 = 0;

        /// <summary>
        /// Running inserted-money totals for the non-MULTI3400 device, each stored as count × face
        /// value (3 coins of 500 store 1500). 데이터파싱 fills the coin fields from "08" frames and the
        /// bill fields from "18" frames, so each field keeps its value between frames until a
        /// deposit start or a bill enable clears it.
        /// </summary>
        long 금액100 = 0;
        long 금액500 = 0;
        long 금액1000 = 0;
        long 금액5000 = 0;
        long 금액10000 = 0;
        long 금액50000 = 0;
        /// <summary>
        /// Set by 데이터파싱 once a recognised device frame arrives; 시리얼체크함수 reads it two seconds after
        /// the port opens.
        /// </summary>
        bool 시리얼체크 = false;

        /// <summary>
        /// Third field of the "입금" command. When it is nonzero, it replaces 입금액 as the inserted
        /// total that ends a deposit.
        /// </summary>
        int 최대투입금액 = 0;

        
        /// <summary>
        /// STX and BC open every 14-byte MULTI3400 frame. On receive, byte 1 is read as the index
        /// of the checksum, so a BC of 0x0D gives a frame of 14 bytes.
        /// </summary>
        private byte STX = 0xFE;
        private byte BC = 0x0D;
        /// <summary>
        /// These codes go into byte 2 of a frame. 데이터파싱 matches the received byte 2 as the hex text
        /// "12" or "14".
        /// </summary>
        private byte 제어CMD = 0x10;
        private byte 조회CMD = 0x11;
        private byte 방출CMD = 0x12;

        /// <summary>
        /// The one serial port for the form. Every command path writes to it directly, and
        /// 오픈버튼_Click opens it or closes and disposes it.
        /// </summary>
        SerialPort sp = new SerialPort();

        /// <summary>
        /// Shared reply buffer, reassigned just before each BeginWrite to the server.
        /// </summary>
        byte[] tx;

        /// <summary>
        /// Reconnect watchdog. Its interval, synchronizing object and handler are set in Form_Load
        /// after TCPClientStart has started it.
        /// </summary>
        System.Timers.Timer timer1 = new System.Timers.Timer();

        /// <summary>
        /// listitem holds the hex text of the frame being logged or parsed. bList collects serial
        /// bytes across DataReceived calls until a frame is complete.
        /// </summary>
        string listitem = "";
        List<byte> bList = new List<byte>();
        Control 창쓰레드 = new Control(); //창을 다시 만들어도 남는 핸들로 다른 쓰레드의 일을 창의 쓰레드에 넘깁니다.

        public Form1()
        {
            // Turns off the WinForms check that would otherwise reject control access from threads
            // other than the one that created the control.
            CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();
            // Creating the handle here lets InvokeRequired and BeginInvoke on 창쓰레드 work before the
            // form is shown. Adding it to components ties its disposal to the form's Dispose.
            창쓰레드.CreateControl();
            components.Add(창쓰레드);
        }

        /// <summary>
        /// Order matters: combos are filled before 오픈버튼.PerformClick reads their Text, and the
        /// command buttons are wired only after that first open attempt.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            this.Load -= new System.EventHandler(this.Form_Load); //모노는 창을 다시 만들 때 Load를 또 부릅니다.
            // Only ports present now are listed. If the saved port from the config is not among
            // them, setting SelectedItem has no effect, Text stays empty, and the open attempt
            // fails into its message box.
            foreach(string s in SerialPort.GetPortNames())
            {
                컴포트콤보.Items.Add(s);
            }

            방출기버전콤보.SelectedItem = 환경설정변수.getInstance().방출기버전;
            컴포트콤보.SelectedItem = 환경설정변수.getInstance().포트;
            보레이트콤보.SelectedItem = 환경설정변수.getInstance().속도;
            // Data bits, stop bits and flow control use index 0 rather than the config. For stop
            // bits that is the text "1", which Enum.Parse reads as numeric value 1, StopBits.One.
            데이터비트콤보.SelectedIndex = 0;
            패리티콤보.SelectedItem = 환경설정변수.getInstance().패리티;
            스탑비트콤보.SelectedIndex = 0;
            플로우컨트롤콤보.SelectedIndex = 0;

            // These denominations drive the payout split and the conversion of dispensed counts
            // into money. "NONE" or an empty selection means that unit is left out.
            HP1금액콤보.SelectedItem = 환경설정변수.getInstance().동전방출기1;
            HP2금액콤보.SelectedItem = 환경설정변수.getInstance().동전방출기2;
            BD1금액콤보.SelectedItem = 환경설정변수.getInstance().지폐방출기1;
            BD2금액콤보.SelectedItem = 환경설정변수.getInstance().지폐방출기2;

            // Starts an asynchronous connect and timer1. Because Elapsed is marshalled to 창쓰레드 on
            // the same thread as this method, the handler attached below cannot run before
            // Form_Load returns.
            TCPClientStart();
            timer1.Interval = 1000;
            timer1.SynchronizingObject = 창쓰레드; //타이머도 창의 쓰레드에서 돕니다.
            timer1.Elapsed += timer1_Elapsed;

            // Opens the serial port with the settings just chosen. This also sends the first query
            // frame and starts the 시리얼체크함수 thread.
            오픈버튼.PerformClick();

            조회명령버튼.Click += 조회명령버튼_Click;

            제어명령버튼.Click += 제어명령버튼_Click;
            방출버튼.Click += 방출버튼_Click;

            // WinForms timer that fires once after 3 s; its handler stops it and hides the window
            // to the tray.
            trayTimer.Interval = 3000;
            trayTimer.Tick += trayTimer_Tick;
            trayTimer.Enabled = true;
            trayTimer.Start();
        }

        /// <summary>
        /// One-shot: the tray icon click handlers and menu items are attached only here, so
        /// clicking the icon does nothing during the first three seconds. TrayIcon_Load will run
        /// only if Load is raised again.
        /// </summary>
        private void trayTimer_Tick(System.Object sender, System.EventArgs e)
        {
            trayTimer.Stop();

            this.Load += new System.EventHandler(this.TrayIcon_Load);

            Tray_Icon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Tray_Icon_MouseClick);
            Tray_Icon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Tray_Icon_MouseDoubleClick);

            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);

            this.ShowInTaskbar = false;
            this.Visible = false;
            this.WindowState = FormWindowState.Minimized;
        }

        private void Tray_Icon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Right-click only: it assigns the context menu and then opens it at the cursor
            // through NotifyIcon's non-public ShowContextMenu, found by reflection.
            if (e.Button == System.Windows.Forms.MouseButtons.Right) //마우스버튼을 검출합니다.
            {
                Tray_Icon.ContextMenuStrip = this.Context_TrayIcon;

                MethodInfo mi = typeof(NotifyIcon).GetMethod("ShowContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);
                if (mi != null) //모노는 ShowContextMenu가 없고 메뉴를 직접 엽니다.
                    mi.Invoke(this.Tray_Icon, null);
            }
        }

        /// <summary>
        /// Reattaches the context menu when Load is raised again on a recreated window.
        /// </summary>
        public void TrayIcon_Load(Object sender, EventArgs e)
        {
            Tray_Icon.ContextMenuStrip = this.Context_TrayIcon;
        }
        /// <summary>
        /// Form1_Resize is detached while the window is restored. Otherwise, becoming visible while
        /// still minimized would raise Resize with a minimized state and hide the window again.
        /// </summary>
        private void Tray_Icon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                this.Resize -= new System.EventHandler(this.Form1_Resize);
                this.ShowInTaskbar = true;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.Resize += new System.EventHandler(this.Form1_Resize);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same restore sequence as the double-click handler, reached from the tray menu.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            try
            {
                this.Resize -= new System.EventHandler(this.Form1_Resize);
                this.ShowInTaskbar = true;
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.Resize += new System.EventHandler(this.Form1_Resize);
            }
            catch (Exception)
            {
            }
        }

        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Closing this form ends the message loop Application.Run started for it.
            this.Close();
        }

        /// <summary>
        /// Runs on the window thread through SynchronizingObject. Disabling the timer first keeps a
        /// slow Poll from overlapping the next tick.
        /// </summary>
        private void timer1_Elapsed(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            bConnected = mTcpClient.Connected;
            // Poll with 1000 microseconds and SelectRead is true when data is waiting or the peer
            // has closed. With zero bytes available, a true result means closed. A socket that is
            // not connected also triggers a new client unless bConnecting shows a connect already
            // in flight.
            if ((mTcpClient.Client.Poll(1000, SelectMode.SelectRead) && (mTcpClient.Client.Available == 0)) || !mTcpClient.Client.Connected)
                if (!bConnecting)
                {
                    bConnecting = true;
                    // The old client is closed before replacement, which ends any read still
                    // pending on it with an exception or zero bytes.
                    mTcpClient.Close();
                    mTcpClient = new TcpClient();
                    // Uses the configured address string and the port saved by TCPClientStart. It
                    // passes the new client as state so onCompleteConnect reads from that exact
                    // instance.
                    mTcpClient.BeginConnect(환경설정변수.getInstance().서버아이피, iPort, onCompleteConnect, mTcpClient);
                }
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs on a thread-pool thread. EndConnect throws when the connect failed, which leaves
        /// bConnected false. On success it arms the first read with a fresh 512-byte buffer.
        /// </summary>
        private void onCompleteConnect(IAsyncResult iar)
        {
            try
            {
                var client = (TcpClient)iar.AsyncState;
                client.EndConnect(iar);
                mRx = new byte[512];
                client.GetStream().BeginRead(mRx, 0, mRx.Length, onCompleteReadFromServerStream, client);
                bConnected = true;
            }
            catch (Exception)
            {
                bConnected = false;
            }

            // Cleared in both outcomes so the next timer1 tick can try again after a failure.
            bConnecting = false;
        }

        /// <summary>
        /// Completes a reply write; any socket error is shown in a message box and the reply is
        /// lost.
        /// </summary>
        private void onCompleteWriteToServer(IAsyncResult iar)
        {
            try
            {
                var client = (TcpClient)iar.AsyncState;
                client.GetStream().EndWrite(iar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Entry point of the read loop. The callback reposts itself with the same IAsyncResult
        /// onto 창쓰레드, so EndRead, parsing, serial writes and control updates all happen on the
        /// window thread.
        /// </summary>
        private void onCompleteReadFromServerStream(IAsyncResult iar)
        {
            if (창쓰레드.InvokeRequired) //POS 메시지는 창의 쓰레드에서 처리합니다.
            {
                창쓰레드.BeginInvoke(new AsyncCallback(onCompleteReadFromServerStream), iar);
                return;
            }
            var client = (TcpClient)iar.AsyncState;
            try
            {
                var recvd = client.GetStream().EndRead(iar);
                // Zero bytes means the server closed the stream. No new read is armed, and the
                // next timer1 tick sees the closed socket through Poll and reconnects.
                if (recvd == 0)
                    return;
                {
                    // Each completed read is treated as one whole message. CR and LF are removed
                    // before splitting, so "출금|23600\r\n" becomes ["출금", "23600"].
                    string[] item = Encoding.Default.GetString(mRx, 0, recvd).Replace("\r", "").Replace("\n", "").Split('|');
                    // Preset as a MULTI3400 frame with STX and BC; the other device's branches
                    // replace it with arrays of their own length.
                    byte[] value = new byte[14];
                    value[0] = STX;
                    value[1] = BC;
                    switch (item[0])
                    {

                        case "입금":
                            {

                                // A new deposit clears any pending payout. item[1] and item[2]
                                // must be present and numeric; otherwise the exception goes to the
                                // catch below, which shows it and still re-arms the read.
                                입금액 = double.Parse(item[1]);
                                출금요청금액 = 0;
                                출금액 = 0;

                                최대투입금액 = Int32.Parse(item[2]);

                                if(환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                                {
                                    //입금타입설정
                                    value[2] = 제어CMD;
                                    // The first frame carries only byte 4 = 7: the HP1R, BD1R and
                                    // BD2R reset bits (1+2+4) used by 제어명령버튼_Click, matching the
                                    // error reset button.
                                    value[4] = 7;
                                    명령전송(value);

                                    //제어설정
                                    int setcontrol = 1;
                                    // Byte 3 uses the same bit values as 제어명령버튼_Click: BV1 1, BV2
                                    // 2, COIN 4, 투입금클리어 8, 방출금클리어 16. Adding all of them gives 31,
                                    // so every acceptor is switched on and both totals are
                                    // cleared.
                                    setcontrol += 2;
                                    setcontrol += 4;
                                    setcontrol += 8;
                                    setcontrol += 16;

                                    //현금인식종료
                                    int cash = 16;

                                    // The cap goes in units of 1000: "5000" gives 5 and "12500"
                                    // gives 12.5, truncated to 12. Only the low byte is kept, so
                                    // 256000 gives 256, which becomes 0.
                                    double truncate = (double.Parse(item[2]) / 1000);

                                    value[2] = 제어CMD;
                                    value[3] = BitConverter.GetBytes(setcontrol)[0];
                                    value[4] = BitConverter.GetBytes(cash)[0];
                                    //최대 잔여 금액
                                    // 1000  1장 입금 후 4천원 잔여
                                    value[7] = BitConverter.GetBytes(Convert.ToInt32(Math.Truncate(truncate)))[0];
                                    // The frame sent earlier is reused; 명령전송 recomputes byte 13
                                    // over bytes 0–12, so the old checksum left there does no
                                    // harm.
                                    명령전송(value);
                                }
                                else
                                {
                                    //입금타입설정
                                    //제어
                                    if (HP1ERROR체크.Checked || HP2ERROR체크.Checked || BD1ERROR체크.Checked || BD2ERROR체크.Checked)
                                    {
                                        // Sent only while an error box is checked. Byte 3 = 1 with
                                        // bytes 4–7 all 1 is the frame 제어명령버튼_Click builds when
                                        // all three reset boxes are ticked. Byte 8 is the XOR of
                                        // bytes 2–7: 05^01^01^01^01^01 = 04.
                                        value = new byte[9];
                                        value[0] = 0x73;
                                        value[1] = 0x8C;
                                        value[2] = 0x05;
                                        value[3] = 0x01;
                                        value[4] = 0x01;
                                        value[5] = 0x01;
                                        value[6] = 0x01;
                                        value[7] = 0x01;
                                        value[8] = 0x00;

                                        for (int i = 2; i < 8; i++)
                                            value[8] ^= value[i];

                                        sp.Write(value, 0, value.Length);
                                        // Pauses 100 ms between frames; this blocks the window
                                        // thread, since the handler runs there.
                                        Thread.Sleep(100);
                                    }



                                    //입금
                                    금액100 = 0;
                                    // Totals restart at zero so the amounts reported for this
                                    // deposit count only new money.
                                    금액500 = 0;
                                    금액1000 = 0;
                                    금액5000 = 0;
                                    금액10000 = 0;
                                    금액50000 = 0;

                                    // The coin frame is sent twice, first with byte 4 = 2 and then
                                    // 1, just as 제어명령버튼_Click does when COIN is ticked. Checksums
                                    // are 02^00^02 = 00, then 02^00^01 = 03.
                                    value = new byte[6];
                                    value[0] = 0x63;
                                    value[1] = 0x9C;
                                    value[2] = 0x02;
                                    value[3] = 0x00;
                                    value[4] = 0x02;
                                    value[5] = 0x00;
                                    for (int i = 2; i < 5; i++)
                                        value[5] ^= value[i];
                                    sp.Write(value, 0, value.Length);
                                    Thread.Sleep(100);

                                    // The checksum byte must be zeroed before the loop because the
                                    // XOR accumulates into it.
                                    value[4] = 0x01;
                                    value[5] = 0x00;
                                    for (int i = 2; i < 5; i++)
                                        value[5] ^= value[i];
                                    sp.Write(value, 0, value.Length);
                                    Thread.Sleep(100);

                                    //지폐입금
                                    value = new byte[7];
                                    // The bill frame is also sent with byte 4 = 2 and then 1,
                                    // matching 제어명령버튼_Click with BV1 or BV2 ticked. The XOR of
                                    // bytes 2–5 is 03^10^02^00 = 11, then 03^10^01^00 = 12.
                                    value[0] = 0x5B;
                                    value[1] = 0xA4;
                                    value[2] = 0x03;
                                    value[3] = 0x10;
                                    value[4] = 0x02;
                                    value[5] = 0x00;
                                    value[6] = 0x00;
                                    for (int i = 2; i < 6; i++)
                                        value[6] ^= value[i];
                                    sp.Write(value, 0, value.Length);
                                    Thread.Sleep(100);

                                    value[4] = 0x01;
                                    value[6] = 0x00;
                                    for (int i = 2; i < 6; i++)
                                        value[6] ^= value[i];
                                    sp.Write(value, 0, value.Length);
                                    Thread.Sleep(100);
                                }
                                
                               
                                break;
                            }
                        // Before paying out, the device is brought to a known state: errors are
                        // reset if any error box is checked, and acceptance is switched off.
                        case "출금":
                            {
                                if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                                {
                                    //에러클리어
                                    if (HP1ERROR체크.Checked || HP2ERROR체크.Checked || BD1ERROR체크.Checked || BD2ERROR체크.Checked)
                                    {
                                        value[2] = 제어CMD;
                                        value[4] = 7;
                                        명령전송(value);
                                    }
                                    else
                                    {
                                        // Control frame with every bit in bytes 3 and 4 at zero;
                                        // 데이터파싱 sends the same frame to end a deposit.
                                        value[2] = 제어CMD;
                                        명령전송(value);

                                    }
                                }
                                else
                                {
                                    //제어
                                    if (HP1ERROR체크.Checked || HP2ERROR체크.Checked || BD1ERROR체크.Checked || BD2ERROR체크.Checked)
                                    {
                                        value = new byte[9];
                                        value[0] = 0x73;
                                        value[1] = 0x8C;
                                        value[2] = 0x05;
                                        value[3] = 0x01;
                                        value[4] = 0x01;
                                        value[5] = 0x01;
                                        value[6] = 0x01;
                                        value[7] = 0x01;
                                        value[8] = 0x00;

                                        for (int i = 2; i < 8; i++)
                                            value[8] ^= value[i];

                                        sp.Write(value, 0, value.Length);
                                        Thread.Sleep(100);
                                    }

                                    //입금
                                    value = new byte[6];
                                    value[0] = 0x63;
                                    value[1] = 0x9C;
                                    value[2] = 0x02;
                                    value[3] = 0x00;
                                    // Byte 4 = 0 gives the coin frame 제어명령버튼_Click sends when COIN
                                    // is unticked; its checksum is 02^00^00 = 02.
                                    value[4] = 0x00;//입금
                                    value[5] = 0x00;
                                    for (int i = 2; i < 5; i++)
                                        value[5] ^= value[i];
                                    sp.Write(value, 0, value.Length);
                                    Thread.Sleep(100);

                                    //지폐입금
                                    value = new byte[7];
                                    value[0] = 0x5B;
                                    value[1] = 0xA4;
                                    value[2] = 0x03;
                                    value[3] = 0x10;
                                    // Bill frame with byte 4 = 0, matching 제어명령버튼_Click with
                                    // neither BV box ticked; its checksum is 03^10^00^00 = 13.
                                    value[4] = 0x00;
                                    value[5] = 0x00;
                                    value[6] = 0x00;
                                    for (int i = 2; i < 6; i++)
                                        value[6] ^= value[i];
                                    sp.Write(value, 0, value.Length);
                                    Thread.Sleep(100);
                                }
                                


                                //출금
                                //호퍼1,호퍼2,지폐1,지폐2
                                출금액 = double.Parse(item[1]);
                                // Both fields take the request; 출금액 is cleared when a report shows
                                // it fully dispensed, and 입금액 is cleared so no deposit replies go
                                // out during the payout.
                                출금요청금액 = double.Parse(item[1]);
                                입금액 = 0;

                                int 호퍼1 = 0;
                                int 호퍼2 = 0;
                                int 지폐1 = 0;
                                int 지폐2 = 0;

                                // Greedy split: the larger bill unit first, then the other bill,
                                // then the larger coin, then the other coin. With bills 10000 and
                                // 1000 and coins 500 and 100, 23600 gives 2 and 3 bills, then 1
                                // and 1 coins. Any remainder below the smallest coin is not
                                // requested: 23650 leaves 50.
                                double innerTmpMoney = 출금액;

                                //지폐는 큰 액수로 계산
                                if (BD1금액콤보.Text.Equals("NONE") || BD1금액콤보.Text.Equals(""))
                                {     
                                    // With bill unit 1 absent, only bill unit 2 is used; with both
                                    // absent, no bills are requested and the whole amount falls to
                                    // the coins.
                                    if(!(BD2금액콤보.Text.Equals("NONE") || BD2금액콤보.Text.Equals("")))
                                    {
                                        지폐2 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(BD2금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(BD2금액콤보.Text);
                                    }
                                  
                                }
                                else if (BD2금액콤보.Text.Equals("NONE") || BD2금액콤보.Text.Equals(""))
                                {
                                    지폐1 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(BD1금액콤보.Text)));
                                    innerTmpMoney %= int.Parse(BD1금액콤보.Text);
                                }
                                
                                else
                                {
                                    //둘다 첵인되어있다면
                                    if (int.Parse(BD1금액콤보.Text)> int.Parse(BD2금액콤보.Text))
                                    {
                                        지폐1 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(BD1금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(BD1금액콤보.Text);

                                        지폐2 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(BD2금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(BD2금액콤보.Text);
                                    }
                                    else
                                    {
                                        지폐2 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(BD2금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(BD2금액콤보.Text);

                                        지폐1 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(BD1금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(BD1금액콤보.Text);
                                    }
                                    
                                }

                                //잔액은 무조건 동전 호퍼로 사용
                                if (HP1금액콤보.Text.Equals("NONE") || HP1금액콤보.Text.Equals(""))
                                {
                                    // Coins follow the same selection rules as bills, applied to
                                    // whatever the bills left.
                                    if (!(HP2금액콤보.Text.Equals("NONE") || HP2금액콤보.Text.Equals("")))
                                    {
                                        호퍼2 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(HP2금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(HP2금액콤보.Text);
                                    }

                                }

                                else if (HP2금액콤보.Text.Equals("NONE") || HP2금액콤보.Text.Equals(""))
                                {
                                    호퍼1 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(HP1금액콤보.Text)));
                                    innerTmpMoney %= int.Parse(HP1금액콤보.Text);
                                }

                                else
                                {
                                    //둘다 첵인되어있다면
                                    if (int.Parse(HP1금액콤보.Text) > int.Parse(HP2금액콤보.Text))
                                    {
                                        호퍼1 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(HP1금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(HP1금액콤보.Text);

                                        호퍼2 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(HP2금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(HP2금액콤보.Text);
                                    }
                                    else
                                    {
                                        호퍼2 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(HP2금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(HP2금액콤보.Text);

                                        호퍼1 += Convert.ToInt32(Math.Truncate(innerTmpMoney / int.Parse(HP1금액콤보.Text)));
                                        innerTmpMoney %= int.Parse(HP1금액콤보.Text);
                                    }

                                }

                                if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                                {
                                    //출금
                                    value[2] = 방출CMD;
                                    // Counts are sent as single bytes in the order hopper 1,
                                    // hopper 2, bill 1, bill 2, keeping only the low byte, so a
                                    // count of 300 is sent as 44.
                                    value[3] = BitConverter.GetBytes(호퍼1)[0];
                                    value[4] = BitConverter.GetBytes(호퍼2)[0];
                                    value[5] = BitConverter.GetBytes(지폐1)[0];
                                    value[6] = BitConverter.GetBytes(지폐2)[0];
                                    명령전송(value);
                                }
                                else
                                {
                                    // Same count layout as 방출버튼_Click for this device, with byte 3
                                    // = 0 and byte 8 the XOR of bytes 2–7.
                                    value = new byte[9];
                                    value[0] = 0x73;
                                    value[1] = 0x8C;
                                    value[2] = 0x05;
                                    value[3] = 0x00;
                                    value[4] = BitConverter.GetBytes(호퍼1)[0];
                                    value[5] = BitConverter.GetBytes(호퍼2)[0];
                                    value[6] = BitConverter.GetBytes(지폐1)[0];
                                    value[7] = BitConverter.GetBytes(지폐2)[0];
                                    value[8] = 0x00;

                                    for (int i = 2; i < 8; i++)
                                        value[8] ^= value[i];

                                    sp.Write(value, 0, value.Length);
                                }
                                break;
                            }
                        case "동전방출":
                            {
                                // No counts are given; bytes 8 and 9 are the per-hopper flags that
                                // 방출버튼_Click fills from the HP 일괄 radio buttons, here set for each
                                // coin unit that has a denomination.
                                if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                                {
                                    //방출
                                    value[2] = 방출CMD;
                                    if (!(HP1금액콤보.Text.Equals("NONE") || HP1금액콤보.Text.Equals("")))
                                    {
                                        value[8] = 1;
                                    }

                                    if (!(HP2금액콤보.Text.Equals("NONE") || HP2금액콤보.Text.Equals("")))
                                    {
                                        value[9] = 1;
                                    }


                                    명령전송(value);
                                }
                                else
                                {
                                    //방출
                                    value = new byte[9];
                                    value[0] = 0x73;
                                    value[1] = 0x8C;
                                    value[2] = 0x05;
                                    // Byte 3 = 2 with a 1 in byte 4 or 5 for each configured
                                    // hopper; the bill bytes stay 0. Byte 8 is the XOR of bytes
                                    // 2–7, as in the other 9-byte frames.
                                    value[3] = 0x02;
                                    if (!(HP1금액콤보.Text.Equals("NONE") || HP1금액콤보.Text.Equals("")))
                                    {
                                        value[4] = 1;
                                    }

                                    if (!(HP2금액콤보.Text.Equals("NONE") || HP2금액콤보.Text.Equals("")))
                                    {
                                        value[5] = 1;
                                    }
                                    value[6] = 0;
                                    value[7] = 0;
                                    value[8] = 0x00;
                                    
                                    for (int i = 2; i < 8; i++)
                                        value[8] ^= value[i];

                                    sp.Write(value, 0, value.Length);

                                }
                                break;
                            }
                        case "지폐방출":
                            {
                                if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                                {
                                    //방출
                                    value[2] = 방출CMD;
                                    // Bytes 10 and 11 are the bill flags filled from the BD 일괄
                                    // radio buttons in 방출버튼_Click; each is set only when that unit
                                    // has a denomination.
                                    if (!(BD1금액콤보.Text.Equals("NONE") || BD1금액콤보.Text.Equals("")))
                                    {
                                        value[10] = 1;
                                    }

                                    if (!(BD2금액콤보.Text.Equals("NONE") || BD2금액콤보.Text.Equals("")))
                                    {
                                        value[11] = 1;
                                    }


                                    명령전송(value);
                                }
                                else
                                {
                                    //방출
                                    value = new byte[9];
                                    value[0] = 0x73;
                                    value[1] = 0x8C;
                                    value[2] = 0x05;
                                    // Same byte 3 = 2 layout as the coin case, with the flags
                                    // moved to bytes 6 and 7 for the two bill units.
                                    value[3] = 0x02;
                                    value[4] = 0;
                                    value[5] = 0;
                                    if (!(BD1금액콤보.Text.Equals("NONE") || BD1금액콤보.Text.Equals("")))
                                    {
                                        value[6] = 1;
                                    }

                                    if (!(BD2금액콤보.Text.Equals("NONE") || BD2금액콤보.Text.Equals("")))
                                    {
                                        value[7] = 1;
                                    }
                                    value[8] = 0x00;

                                    for (int i = 2; i < 8; i++)
                                        value[8] ^= value[i];

                                    sp.Write(value, 0, value.Length);
                                }
                                break;
                            }
                        case "에러클리어":
                            {
                                if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                                {
                                    // Sends the error reset frame, then replies "에러클리어|OK" right
                                    // after the write, without waiting for the device to report.
                                    value[2] = 제어CMD;
                                    value[4] = 7;
                                    명령전송(value);
                                    tx = Encoding.Default.GetBytes("에러클리어" + "|" + "OK");
                                    // A reply is written only while the current client exists and
                                    // reports connected; otherwise it is dropped.
                                    if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                        mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);
                                }
                                else
                                {
                                    //제어
                                    value = new byte[9];
                                    value[0] = 0x73;
                                    value[1] = 0x8C;
                                    value[2] = 0x05;
                                    value[3] = 0x01;
                                    value[4] = 0x01;
                                    value[5] = 0x01;
                                    value[6] = 0x01;
                                    value[7] = 0x01;
                                    value[8] = 0x00;

                                    for (int i = 2; i < 8; i++)
                                        value[8] ^= value[i];

                                    sp.Write(value, 0, value.Length);
                                }
                                break;
                            }

                        default:
                            // Unknown commands are answered with the command text, "NOK" and a
                            // fixed parse-failure message.
                            tx = Encoding.Default.GetBytes(item[0] + "|" + "NOK" + "|" + "메시지 파싱 실패");
                            if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);
                            break;
                    }

                    // be ready for reading next time...

                    mRx = new byte[512];
                    // Re-arms the read on the same client with a new buffer after every handled
                    // message.
                    client.GetStream().BeginRead(mRx, 0, mRx.Length, onCompleteReadFromServerStream, client);
                    bConnected = true;
                }
            }
            catch (Exception ex)
            {
                if (client.Connected) //파싱에 실패해도 다음 메시지를 읽습니다.
                {
                    mRx = new byte[512];
                    client.GetStream().BeginRead(mRx, 0, mRx.Length, onCompleteReadFromServerStream, client);
                }
                // The message box runs on the window thread and holds back further queued messages
                // until it is dismissed. bConnected becomes false even though the read was
                // re-armed, and the next timer1 tick sets it again from the socket.
                MessageBox.Show(ex.Message);
                bConnected = false;
            }
        }

        /// <summary>
        /// Does nothing if already connected. An address in the config that does not parse returns
        /// silently, before the client or timer1 is started, so no reconnect is ever tried.
        /// Otherwise it connects to port 4502 and starts the watchdog.
        /// </summary>
        private void TCPClientStart()
        {
            if (mTcpClient != null && Connected == true)
                return;
            try
            {
                IPAddress ipAddress = null;
                if (!IPAddress.TryParse(환경설정변수.getInstance().서버아이피, out ipAddress))
                    return;
                int iPort = 4502;
                mTcpClient = new TcpClient();
                mTcpClient.BeginConnect(ipAddress, iPort, onCompleteConnect, mTcpClient);
                this.iPAddress = ipAddress;
                this.iPort = iPort;
                // Set before timer1 starts so the first tick does not start a second connect while
                // this one is still pending.
                bConnecting = true;
                timer1.Start();
            }
            catch (Exception ex)
            {
                bConnected = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggles the port. After opening or closing, the button text and the three command
        /// buttons follow sp.IsOpen. Any parse or open failure, such as an empty port name, ends in
        /// the message box and leaves the controls in their current state.
        /// </summary>
        private void 오픈버튼_Click(object sender, EventArgs e)
        {
            try
            {
                if(!sp.IsOpen)
                {
                    sp.PortName = 컴포트콤보.Text;
                    sp.BaudRate = int.Parse(보레이트콤보.Text);
                    sp.DataBits = int.Parse(데이터비트콤보.Text);
                    sp.Parity = (Parity)Enum.Parse(typeof(Parity), 패리티콤보.Text);
                    sp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), 스탑비트콤보.Text);
                    sp.Open();
                    // Subscribed after Open and removed before Close, so a second open does not
                    // add a second handler.
                    sp.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                    // Detects the Mono runtime by its type name and starts a background polling
                    // thread in place of the event.
                    if (Type.GetType("Mono.Runtime") != null) //모노는 DataReceived 이벤트가 없어 읽기 쓰레드를 시작합니다.
                    {
                        Thread r = new Thread(new ThreadStart(시리얼읽기함수));
                        r.IsBackground = true;
                        r.Start();
                    }
                }
                else
                {
                    sp.DataReceived -= new SerialDataReceivedEventHandler(DataReceivedHandler);
                    sp.Close();
                    sp.Dispose();
                }

                if(sp.IsOpen)
                {
                    오픈버튼.Text = "CLOSE";
                    제어명령버튼.Enabled = true;
                    조회명령버튼.Enabled = true;
                    방출버튼.Enabled = true;

                    if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                    {

                        // The query radios are exclusive within their group box: 일괄 gives 1, 투입누계
                        // 2, 방출누계 8, and 상태 or no selection gives 0. None is checked at startup,
                        // so the first query sends 0.
                        int getcontrol = (일괄라디오.Checked == true ? 1 : 0);
                        getcontrol += (투입누계라디오.Checked == true ? 2 : 0);
                        getcontrol += (방출누계라디오.Checked == true ? 8 : 0);

                        byte[] value = new byte[14];
                        value[0] = STX;
                        value[1] = BC;
                        value[2] = 조회CMD;
                        value[3] = BitConverter.GetBytes(getcontrol)[0];

                        명령전송(value);
                    }
                    else
                    {
                        // The other device's initial query is the two bytes written here, with no
                        // checksum byte.
                        byte[] value = new byte[2];
                        value[0] = 0x59;
                        value[1] = 0xA6;

                        sp.Write(value, 0, value.Length);
                        Thread.Sleep(100);
                    }
                   

                    // A foreground thread, so the process stays alive while the configuration
                    // dialog it may open is still showing.
                    Thread t = new Thread(new ThreadStart(시리얼체크함수));
                    t.Start();


                }
                else
                {
                    오픈버튼.Text = "OPEN";
                    제어명령버튼.Enabled = false;
                    조회명령버튼.Enabled = false;
                    방출버튼.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Waits two seconds for a frame that sets 시리얼체크. If none arrived, it warns, runs the 환경설정
        /// dialog on this thread's own message loop, and restarts the application when the dialog
        /// ends with OK.
        /// </summary>
        private void 시리얼체크함수()
        {
            Thread.Sleep(2000);

            if (시리얼체크 == false)
            {
                MessageBox.Show("시리얼 포트 체크 필요!!!\n환경설정을 재저장 해주세요.");

                환경설정 dlg = new 환경설정();
                Application.Run(dlg);

                if (dlg.DialogResult == DialogResult.OK)
                {
                    Application.Restart();
                }
            }
        }

        /// <summary>
        /// Mono polling loop: every 20 ms, while the port is open and the form not disposed, it
        /// runs the handler synchronously on the window thread with null event args. Exceptions are
        /// swallowed so polling continues.
        /// </summary>
        private void 시리얼읽기함수()
        {
            while (sp.IsOpen && !IsDisposed)
            {
                try
                {
                    if (sp.BytesToRead > 0)
                    {
                        창쓰레드.Invoke(new MethodInvoker(() =>
                        {
                            if (sp.IsOpen)
                                DataReceivedHandler(sp, null);
                        }));
                    }
                }
                catch (Exception)
                {
                }
                Thread.Sleep(20);
            }
        }

        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            
            // Serial events arrive on a worker thread; the handler reposts itself onto the window
            // thread and checks that the port is still open when it runs.
            if (창쓰레드.InvokeRequired) //시리얼 이벤트는 창의 쓰레드에서 처리합니다.
            {
                창쓰레드.BeginInvoke(new MethodInvoker(() =>
                {
                    if (sp.IsOpen)
                        DataReceivedHandler(sender, e);
                }));
                return;
            }
            try
            {
                SerialPort sp = (SerialPort)sender;
                // Reads every byte available now; a frame split across events is completed through
                // bList on a later call.
                int cnt = sp.BytesToRead;
                byte[] data = new byte[cnt];

                if (sp.BytesToRead > 0)
                {
                    sp.Read(data, 0, cnt);
                }

                foreach (byte b in data)
                {
                    Console.WriteLine(b);
                    if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                    {
                        //    FE 0D 10 00 00 01 12 02 08 00 00 00 00 00 00 1C 
                        if (b == STX && bList.Count > 0 && (bList.Count < 2 || bList[1] != bList.Count))
                        { 
                            listitem = "";
                            foreach (byte sendb in bList)
                            {
                                listitem += string.Format("{0:X2} ", sendb);
                            }

                            받은데이터리스트.Items.Add(listitem);
                            // Keeps at most 100 log lines by dropping the oldest, and selects the
                            // last line so the list scrolls to it.
                            while (받은데이터리스트.Items.Count > 100)
                            {
                                받은데이터리스트.Items.Remove(받은데이터리스트.Items[0]);
                            }
                            받은데이터리스트.SelectedIndex = 받은데이터리스트.Items.Count - 1;

                            bList.Clear();
                        }

                        // Same start rule as above: an STX byte restarts the frame unless it falls
                        // at the checksum position; any other byte is appended.
                        if (b == STX && (bList.Count < 2 || bList[1] != bList.Count))
                        {
                            
                            bList.Clear();
                            bList.Add(STX);
                            
                        }
                        else
                        {
                            bList.Add(b);
                        }

                        // A frame is complete when the count is byte 1 plus one: with 0x0D that is
                        // 14 bytes. The checksum is the XOR of bytes 0 to 12, the same rule 명령전송
                        // applies when sending.
                        if (bList.Count > 2 && bList[1] == bList.Count - 1)
                        {
                            byte checkSum = 0;
                            for (int i = 0; i < bList[1]; i++)
                            {
                                checkSum = (byte)(checkSum ^ bList[i]);
                            }

                            // On a mismatch nothing is parsed; the bytes stay in bList until the
                            // next start byte logs them as partial and begins a new frame.
                            if (checkSum == bList[bList.Count - 1])
                            {

                                listitem = "";
                                foreach (byte sendb in bList)
                                {
                                    listitem += string.Format("{0:X2} ", sendb);
                                }

                                받은데이터리스트.Items.Add(listitem);
                                while (받은데이터리스트.Items.Count > 100)
                                {
                                    받은데이터리스트.Items.Remove(받은데이터리스트.Items[0]);
                                }
                                받은데이터리스트.SelectedIndex = 받은데이터리스트.Items.Count - 1;


                                Thread.Sleep(100);

                                // MULTI3400 frames are parsed with a fixed length of 18, which
                                // matters only for the non-MULTI3400 status check in 데이터파싱.
                                데이터파싱(listitem, 18);

                                this.Invalidate();
                                bList.Clear();
                                listitem = "";
                            }
                        }
                    }
                    else
                    {
                        // For the other device, 0x33 starts a frame; a 0x33 is appended instead
                        // only when the count minus 2 equals byte 1, which is the position of the
                        // final byte.
                        if(b == 0x33 && bList.Count > 0 && (bList.Count < 2 || bList[1] != bList.Count - 2))
                        {
                            listitem = "";
                            foreach (byte sendb in bList)
                            {
                                listitem += string.Format("{0:X2} ", sendb);
                            }

                            받은데이터리스트.Items.Add(listitem);
                            while (받은데이터리스트.Items.Count > 100)
                            {
                                받은데이터리스트.Items.Remove(받은데이터리스트.Items[0]);
                            }
                            받은데이터리스트.SelectedIndex = 받은데이터리스트.Items.Count - 1;

                            bList.Clear();
                        }

                        if (b == 0x33 && (bList.Count < 2 || bList[1] != bList.Count - 2))
                        {
                            bList.Clear();
                            bList.Add(0x33);
                        }
                        else
                        {
                            bList.Add(b);
                        }

                        // Complete when the count equals byte 1 plus 3; with byte 1 = 2, the frame
                        // ends after 5 bytes. No checksum is verified here, and the real byte
                        // count is passed to the parser.
                        if (bList.Count > 2 && bList[1] == bList.Count - 3)
                        {
                            listitem = "";
                            foreach (byte sendb in bList)
                            {
                                listitem += string.Format("{0:X2} ", sendb);
                            }

                            받은데이터리스트.Items.Add(listitem);
                            while (받은데이터리스트.Items.Count > 100)
                            {
                                받은데이터리스트.Items.Remove(받은데이터리스트.Items[0]);
                            }
                            받은데이터리스트.SelectedIndex = 받은데이터리스트.Items.Count - 1;


                            Thread.Sleep(100);

                            데이터파싱(listitem, bList.Count);

                            this.Invalidate();
                            bList.Clear();
                            listitem = "";
                        }
                    }

                    
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        } 

        /// <summary>
        /// Works on the hex text of one frame. Splitting "FE 0D … 1C " on spaces leaves an empty
        /// last element, so a frame of n bytes gives n+1 items and this branch needs frames of at
        /// least 10 bytes.
        /// </summary>
        private void 데이터파싱(string 데이터, int length = 18)
        {
            string[] tmpList = 데이터.Split(' ');

            
            if (tmpList.Length > 10)
            {
                if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
                {
                    //지폐방출기 1bit 동전방출기 2bit 지폐식별기 1bit 동전식별기 2bit
                    //1111 1111
                    string status1 = UtilMath.hex2binary(tmpList[3]);
                    HP2ERROR체크.Checked = status1.Substring(0, 1).Equals("1");  //hopper2 error
                    HP1ERROR체크.Checked = status1.Substring(1, 1).Equals("1");  //hopper1 error
                    지폐식별기2ERROR체크.Checked = status1.Substring(2, 1).Equals("1");  //bill validator2 error
                    지폐식별기1ERROR체크.Checked = status1.Substring(3, 1).Equals("1");  //bill validator1 error
                    방출중체크.Checked = status1.Substring(4, 1).Equals("1");  //dispensing
                    동전식별기ON체크.Checked = status1.Substring(5, 1).Equals("1");  //coin acceptor1 on
                    지폐식별기2ON체크.Checked = status1.Substring(6, 1).Equals("1");  //bv2 on
                    지폐식별기1ON체크.Checked = status1.Substring(7, 1).Equals("1");  //bv1 on
                    string status2 = UtilMath.hex2binary(tmpList[4]);
                    BD2ERROR체크.Checked = status2.Substring(6, 1).Equals("1");  //bd2 error
                    BD1ERROR체크.Checked = status2.Substring(7, 1).Equals("1");  //bd1 error

                    // Any MULTI3400 frame long enough to reach here counts as proof that the port
                    // settings work.
                    시리얼체크 = true;

                    switch (tmpList[2])
                    {
                        case "12": //out
                            {
                                // Bytes 5–10 are inserted counts at fixed face values of 100, 500,
                                // 1000, 5000, 10000 and 50000; a count of "03" in byte 6 adds
                                // 1500.
                                long lhopper1 = Convert.ToInt64(tmpList[5], 16) * 100;
                                long lhopper2 = Convert.ToInt64(tmpList[6], 16) * 500;
                                long lbill1 = Convert.ToInt64(tmpList[7], 16) * 1000;
                                long lbill2 = Convert.ToInt64(tmpList[8], 16) * 5000;
                                long lbill3 = Convert.ToInt64(tmpList[9], 16) * 10000;
                                long lbill4 = Convert.ToInt64(tmpList[10], 16) * 50000;


                                // Bytes 11–14 are dispensed counts multiplied by the configured
                                // denominations, with an absent unit counting as 0; "02" with
                                // hopper 1 at 100 gives 200.
                                long hopper1 = Convert.ToUInt32(tmpList[11], 16) * (HP1금액콤보.Text.Equals("NONE") | HP1금액콤보.Text.Equals("") ? 0 : long.Parse(HP1금액콤보.Text));
                                long hopper2 = Convert.ToUInt32(tmpList[12], 16) * (HP2금액콤보.Text.Equals("NONE") | HP2금액콤보.Text.Equals("") ? 0 : long.Parse(HP2금액콤보.Text));
                                long bill1 = Convert.ToUInt32(tmpList[13], 16) * (BD1금액콤보.Text.Equals("NONE") | BD1금액콤보.Text.Equals("") ? 0 : long.Parse(BD1금액콤보.Text));
                                long bill2 = Convert.ToUInt32(tmpList[14], 16) * (BD2금액콤보.Text.Equals("NONE") | BD2금액콤보.Text.Equals("") ? 0 : long.Parse(BD2금액콤보.Text));

                                투입금액박스.Text = (lhopper1 + lhopper2 + lbill1 + lbill2 + lbill3 + lbill4).ToString();
                                방출금액박스.Text = (hopper1 + hopper2 + bill1 + bill2).ToString();

                                // While a payout is pending and any dispenser error is shown, each
                                // report sends "출금|NOK|requested|dispensed". The pending amount
                                // stays set, so later reports may still complete it.
                                if (출금액 != 0 && (HP1ERROR체크.Checked || HP2ERROR체크.Checked || BD1ERROR체크.Checked || BD2ERROR체크.Checked))
                                {
                                    tx = Encoding.Default.GetBytes("출금" + "|" + "NOK" + "|" + 출금요청금액 + "|" + Convert.ToDouble(hopper1+hopper2+bill1+bill2));
                                    if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                        mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);
                                }

                                // Completion needs an exact match: a request of 23600 dispensed as
                                // 2×10000 + 3×1000 + 500 + 100 sends "출금|OK|23600" and clears both
                                // payout fields.
                                if (출금액 != 0 && Convert.ToInt32(출금액) == Convert.ToInt32(hopper1) + Convert.ToInt32(hopper2) + Convert.ToInt32(bill1) + Convert.ToInt32(bill2))
                                {
                                    tx = Encoding.Default.GetBytes("출금" + "|" + "OK" + "|" + 출금액);
                                    if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                        mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);

                                    출금액 = 0;
                                    출금요청금액 = 0;
                                }






                                if (입금액 != 0)
                                {
                                    // The deposit ends once the inserted total reaches 입금액, or
                                    // 최대투입금액 when that is nonzero. The control frame with all
                                    // flags at zero then follows and 입금액 is cleared.
                                    if ((최대투입금액 == 0 && 입금액 <= lhopper1 + lhopper2 + lbill1 + lbill2 + lbill3 + lbill4) ||
                                        (최대투입금액 != 0 && 최대투입금액 <= lhopper1 + lhopper2 + lbill1 + lbill2 + lbill3 + lbill4))
                                    {
                                        tx = Encoding.Default.GetBytes("입금" + "|" + "OK" + "|" + Convert.ToDouble(lhopper1 + lhopper2 + lbill1 + lbill2 + lbill3 + lbill4));
                                        if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                            mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);

                                        byte[] value = new byte[14];
                                        value[0] = STX;
                                        value[1] = BC;
                                        value[2] = 제어CMD;
                                        명령전송(value);
                                        입금액 = 0;

                                    }
                                }


                                // Still pending after the check, so the running total goes back as
                                // a progress reply: with a target of 10000 and 5000 inserted, this
                                // sends "입금|OK|5000".
                                if (입금액 != 0)
                                {
                                    tx = Encoding.Default.GetBytes("입금" + "|" + "OK" + "|" + Convert.ToDouble(lhopper1 + lhopper2 + lbill1 + lbill2 + lbill3 + lbill4));
                                    if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                        mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);
                                }

                                break;
                            }
                        case "14": //status
                            {

                                break;
                            }
                    }
                }
                else
                {


                    // These stay 0 unless this frame is a "15" report, so the payout match below
                    // can succeed only on such a frame.
                    long hopper1 = 0;
                    long hopper2 = 0;
                    long bill1 = 0;
                    long bill2 = 0;
                    // For the other device, byte 3 picks which totals a frame carries: "15"
                    // dispensed counts, "08" coin counts in bytes 6 and 7, "18" bill counts in
                    // bytes 4–7.
                    switch (tmpList[3])
                    {
                        case "15": //출금
                            {

                                hopper1 = Convert.ToUInt32(tmpList[4], 16) * (HP1금액콤보.Text.Equals("NONE") | HP1금액콤보.Text.Equals("") ? 0 : long.Parse(HP1금액콤보.Text));
                                hopper2 = Convert.ToUInt32(tmpList[5], 16) * (HP2금액콤보.Text.Equals("NONE") | HP2금액콤보.Text.Equals("") ? 0 : long.Parse(HP2금액콤보.Text));
                                bill1 = Convert.ToUInt32(tmpList[6], 16) * (BD1금액콤보.Text.Equals("NONE") | BD1금액콤보.Text.Equals("") ? 0 : long.Parse(BD1금액콤보.Text));
                                bill2 = Convert.ToUInt32(tmpList[7], 16) * (BD2금액콤보.Text.Equals("NONE") | BD2금액콤보.Text.Equals("") ? 0 : long.Parse(BD2금액콤보.Text));

                                방출금액박스.Text = (hopper1 + hopper2 + bill1 + bill2).ToString();
                                break;
                            }
                        case "08": //입금
                            {
                                금액100 = Convert.ToInt64(tmpList[6], 16) * 100;
                                금액500 = Convert.ToInt64(tmpList[7], 16) * 500;
                                break;
                            }
                        case "18":
                            {
                                금액1000 = Convert.ToInt64(tmpList[4], 16) * 1000;
                                금액5000 = Convert.ToInt64(tmpList[5], 16) * 5000;
                                금액10000 = Convert.ToInt64(tmpList[6], 16) * 10000;
                                금액50000 = Convert.ToInt64(tmpList[7], 16) * 50000;

                                // Only the bill report marks the serial link as working for this
                                // device.
                                시리얼체크 = true;

                                break;
                            }
                    }
                    // Recomputed from all six fields on every frame, so totals from earlier coin
                    // or bill frames carry over.
                    투입금액박스.Text = (금액100 + 금액500 + 금액1000 + 금액5000 + 금액10000 + 금액50000).ToString();

                    // Byte 9 picks a second status block: "16" hopper and dispenser errors in
                    // bytes 10–13, "0B" coin acceptor on, "1B" bill acceptor on and error flags.
                    switch (tmpList[9])
                    {
                        case "16":
                            {
                                string status = UtilMath.hex2binary(tmpList[10]);
                                // An error is shown when any of positions 5, 6 or 7 of that byte's
                                // bit string is 1.
                                HP1ERROR체크.Checked = status.Substring(5, 1).Equals("1") || status.Substring(6, 1).Equals("1") || status.Substring(7, 1).Equals("1");

                                status = UtilMath.hex2binary(tmpList[11]);
                                HP2ERROR체크.Checked = status.Substring(5, 1).Equals("1") || status.Substring(6, 1).Equals("1") || status.Substring(7, 1).Equals("1");

                                 status = UtilMath.hex2binary(tmpList[12]);
                                BD1ERROR체크.Checked = status.Substring(5, 1).Equals("1") || status.Substring(6, 1).Equals("1") || status.Substring(7, 1).Equals("1");

                                 status = UtilMath.hex2binary(tmpList[13]);
                                BD2ERROR체크.Checked = status.Substring(5, 1).Equals("1") || status.Substring(6, 1).Equals("1") || status.Substring(7, 1).Equals("1");

                                break;
                            }
                        case "0B":
                            {
                                string status = UtilMath.hex2binary(tmpList[10]);
                                동전식별기ON체크.Checked = status.Substring(7, 1).Equals("1");
                                break;
                            }
                        case "1B":
                            {
                                string status = UtilMath.hex2binary(tmpList[10]);
                                지폐식별기1ON체크.Checked = status.Substring(7, 1).Equals("1");
                                지폐식별기2ON체크.Checked = status.Substring(3, 1).Equals("1");

                                지폐식별기1ERROR체크.Checked = status.Substring(5, 1).Equals("1");
                                지폐식별기2ERROR체크.Checked = status.Substring(1, 1).Equals("1");
                                break;
                            }
                    }

                    // The dispensing flag is read only from frames of more than 15 bytes whose
                    // byte 15 is "17"; MULTI3400 frames never get here.
                    if (length > 15 && tmpList[15] == "17")
                    {
                        string status = UtilMath.hex2binary(tmpList[16]);
                        방출중체크.Checked = status.Substring(7, 1).Equals("1");
                    }

                    

                    // An exact match sends OK and clears 출금액; otherwise every frame received while
                    // an error box is checked sends another NOK with the current dispensed total.
                    if (출금액 != 0 && Convert.ToInt32(출금액) == Convert.ToInt32(hopper1) + Convert.ToInt32(hopper2) + Convert.ToInt32(bill1) + Convert.ToInt32(bill2))
                    {
                        tx = Encoding.Default.GetBytes("출금" + "|" + "OK" + "|" + 출금액);
                        if (mTcpClient != null && mTcpClient.Client.Connected == true)
                            mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);

                        출금액 = 0;

                    }
                    else if (출금액 != 0)
                    {
                        if (HP1ERROR체크.Checked || HP2ERROR체크.Checked || BD1ERROR체크.Checked || BD2ERROR체크.Checked)
                        {
                            tx = Encoding.Default.GetBytes("출금" + "|" + "NOK" + "|" + 출금요청금액 + "|" + Convert.ToDouble(hopper1 + hopper2 + bill1 + bill2));
                            if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);
                        }
                    }

                    if (입금액 != 0)
                    {
                        // Same end rule as the MULTI3400 branch, using the per-denomination fields
                        // kept across frames.
                        if ((최대투입금액 == 0 && 입금액 <= 금액100 + 금액500 + 금액1000 + 금액5000 + 금액10000 + 금액50000) ||
                            (최대투입금액 != 0 && 최대투입금액 <= 금액100 + 금액500 + 금액1000 + 금액5000 + 금액10000 + 금액50000))
                        {
                            tx = Encoding.Default.GetBytes("입금" + "|" + "OK" + "|" + Convert.ToDouble(금액100 + 금액500 + 금액1000 + 금액5000 + 금액10000 + 금액50000));
                            if (mTcpClient != null && mTcpClient.Client.Connected == true)
                                mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);




                            // Switches both acceptors off: a coin frame with checksum 02^00^00 =
                            // 02, then a bill frame with checksum 03^10^00^00 = 13.
                            byte[] value = new byte[6];
                            value[0] = 0x63;
                            value[1] = 0x9C;
                            value[2] = 0x02;
                            value[3] = 0x00;
                            value[4] = 0x00;//정지
                            value[5] = 0x00;
                            for (int i = 2; i < 5; i++)
                                value[5] ^= value[i];

                            sp.Write(value, 0, value.Length);
                            Thread.Sleep(100);

                            //입금
                            value = new byte[7];
                            value[0] = 0x5B;
                            value[1] = 0xA4;
                            value[2] = 0x03;
                            value[3] = 0x10;
                            value[4] = 0x00;//정지
                            value[5] = 0x00;
                            value[6] = 0x00;
                            for (int i = 2; i < 6; i++)
                                value[6] ^= value[i];
                            sp.Write(value, 0, value.Length);
                            Thread.Sleep(100);

                            입금액 = 0;

                        }
                    }


                    if (입금액 != 0)
                    {
                        // Progress reply while the deposit target is still unmet.
                        tx = Encoding.Default.GetBytes("입금" + "|" + "OK" + "|" + Convert.ToDouble(금액100 + 금액500 + 금액1000 + 금액5000 + 금액10000 + 금액50000));
                        if (mTcpClient != null && mTcpClient.Client.Connected == true)
                            mTcpClient.GetStream().BeginWrite(tx, 0, tx.Length, onCompleteWriteToServer, mTcpClient);
                    }
                }
            }
        }

        /// <summary>
        /// Always builds a MULTI3400 frame, whatever the configured version. Byte 4 = 7 sets the
        /// three dispenser reset bits used by 제어명령버튼_Click.
        /// </summary>
        private void 에러리셋버튼_Click(object sender, EventArgs e)
        {
            byte[] value = new byte[14];
            value[0] = STX;
            value[1] = BC;

            value[2] = 제어CMD;
            value[4] = 7;
            명령전송(value);
        }

        /// <summary>
        /// Needs an array of at least 14 bytes. Byte 13 becomes the XOR of bytes 0–12, for example
        /// FE^0D^10^07 = E4 for the error reset frame, and the whole array is written.
        /// </summary>
        private void 명령전송(byte[] Data)
        {
            //체크섬
            byte checksum = 0;
            for (int i = 0; i < 13; i++)
            {
                checksum ^= Data[i];
            }
            Data[13] = checksum;

            sp.Write(Data, 0, Data.Length);
        }

        /// <summary>
        /// Counts come from the four text boxes and are sent as low bytes; the boxes are reset to
        /// "0" after sending. For MULTI3400, each 일괄 radio becomes 1 or 0 in bytes 8–11 and is
        /// unchecked afterwards.
        /// </summary>
        private void 방출버튼_Click(object sender, EventArgs e)
        {
            if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
            {
                byte[] value = new byte[14];
                value[0] = STX;
                value[1] = BC;
                value[2] = 방출CMD;
                value[3] = BitConverter.GetBytes(Int32.Parse(HP1박스.Text))[0];
                value[4] = BitConverter.GetBytes(Int32.Parse(HP2박스.Text))[0];
                value[5] = BitConverter.GetBytes(Int32.Parse(BD1박스.Text))[0];
                value[6] = BitConverter.GetBytes(Int32.Parse(BD2박스.Text))[0];

                value[8] = BitConverter.GetBytes(HP1일괄라디오.Checked)[0];
                value[9] = BitConverter.GetBytes(HP2일괄라디오.Checked)[0];
                value[10] = BitConverter.GetBytes(BD1일괄라디오.Checked)[0];
                value[11] = BitConverter.GetBytes(BD2일괄라디오.Checked)[0];

           
                명령전송(value);

                HP1박스.Text = "0";
                HP2박스.Text = "0";
                BD1박스.Text = "0";
                BD2박스.Text = "0";

                HP1일괄라디오.Checked = false;
                HP2일괄라디오.Checked = false;
                BD1일괄라디오.Checked = false;
                BD2일괄라디오.Checked = false;
            }
            else
            {
                byte[] value = new byte[9];
                value[0] = 0x73;
                value[1] = 0x8C;
                value[2] = 0x05;
                value[3] = 0x00;

                value[4] = BitConverter.GetBytes(Int32.Parse(HP1박스.Text))[0];
                value[5] = BitConverter.GetBytes(Int32.Parse(HP2박스.Text))[0];
                value[6] = BitConverter.GetBytes(Int32.Parse(BD1박스.Text))[0];
                value[7] = BitConverter.GetBytes(Int32.Parse(BD2박스.Text))[0];

                value[8] = 0x00;

                for (int i = 2; i < 8; i++)
                    value[8] ^= value[i];

                sp.Write(value, 0, value.Length);

                HP1박스.Text = "0";
                HP2박스.Text = "0";
                BD1박스.Text = "0";
                BD2박스.Text = "0";
            }
        }

        private void 제어명령버튼_Click(object sender, EventArgs e)
        {
            if (환경설정변수.getInstance().방출기버전.Equals("MULTI3400"))
            {
                // Byte 3 enables the acceptors and clears totals, byte 4 resets dispensers and
                // cumulative counts, by the bit values shown.
                int setcontrol = (BV1체크.Checked == true ? 1 : 0);
                setcontrol += (BV2체크.Checked == true ? 2 : 0);
                setcontrol += (COIN체크.Checked == true ? 4 : 0);
                setcontrol += (투입금클리어체크.Checked == true ? 8 : 0);
                setcontrol += (방출금클리어체크.Checked == true ? 16 : 0);



                int cash = (HP1R체크.Checked == true ? 1 : 0);
                cash += (BD1R체크.Checked == true ? 2 : 0);
                cash += (BD2R체크.Checked == true ? 4 : 0);
                cash += (누계클리어체크.Checked == true ? 16 : 0);

                // The maximum is sent in thousands, truncated: "4500" gives 4. This handler places
                // it in byte 8.
                double truncate = Math.Truncate(Double.Parse(최대투입금액박스.Text) / 1000);

                byte[] value = new byte[14];
                value[0] = STX;
                value[1] = BC;
                value[2] = 제어CMD;
                value[3] = BitConverter.GetBytes(setcontrol)[0];
                value[4] = BitConverter.GetBytes(cash)[0];
                //최대 잔여 금액
                // 1000  1장 입금 후 4천원 잔여
                value[8] = BitConverter.GetBytes(Convert.ToInt32(truncate))[0];

                명령전송(value);
            }
            else
            {
                // The coin frame is sent with byte 4 = 2 and then 1 when COIN is ticked, or once
                // with 0 when it is not.
                byte[] value = new byte[6];
                value[0] = 0x63;
                value[1] = 0x9C;
                value[2] = 0x02;
                value[3] = 0x00;
                if (COIN체크.Checked)
                {
                    value[4] = 0x02;
                }
                else
                {
                    value[4] = 0x00;

                }
                value[5] = 0x00;
                for (int i = 2; i < 5; i++)
                    value[5] ^= value[i];
                sp.Write(value, 0, value.Length);
                Thread.Sleep(100);

                if (COIN체크.Checked)
                {
                    value[4] = 0x01;
                    value[5] = 0x00;
                    for (int i = 2; i < 5; i++)
                        value[5] ^= value[i];
                    sp.Write(value, 0, value.Length);
                    Thread.Sleep(100);
                }

                //지폐입금
                value = new byte[7];
                value[0] = 0x5B;
                value[1] = 0xA4;
                value[2] = 0x03;
                value[3] = 0x10;
                // Enabling either bill acceptor also clears all six inserted-money fields, so
                // totals restart from zero.
                if (BV1체크.Checked || BV2체크.Checked)
                {
                    금액100 = 0;
                    금액500 = 0;
                    금액1000 = 0;
                    금액5000 = 0;
                    금액10000 = 0;
                    금액50000 = 0;
                    value[4] = 0x02;
                }
                else
                {
                    value[4] = 0x00;

                }
                value[5] = 0x00;
                value[6] = 0x00;
                for (int i = 2; i < 6; i++)
                    value[6] ^= value[i];
                sp.Write(value, 0, value.Length);
                Thread.Sleep(100);

                if (BV1체크.Checked || BV2체크.Checked)
                {
                    value[4] = 0x01;
                    value[6] = 0x00;
                    for (int i = 2; i < 6; i++)
                        value[6] ^= value[i];
                    sp.Write(value, 0, value.Length);
                    Thread.Sleep(100);
                }
                //제어
                value = new byte[9];
                value[0] = 0x73;
                value[1] = 0x8C;
                value[2] = 0x05;
                value[3] = 0x01;
                // HP1R sets both hopper bytes 4 and 5, so one box resets both coin dispensers.
                if (HP1R체크.Checked)
                {
                    value[4] = 0x01;
                    value[5] = 0x01;
                }
                else
                {
                    value[4] = 0x00;
                    value[5] = 0x00;
                }
                if (BD1R체크.Checked)
                {
                    value[6] = 0x01;
                }
                else
                {
                    value[6] = 0x00;
                }
                if (BD2R체크.Checked)
                {
                    value[7] = 0x01;
                }
                else
                {
                    value[7] = 0x00;
                }
                value[8] = 0x00;

                for (int i = 2; i < 8; i++)
                    value[8] ^= value[i];

                sp.Write(value, 0, value.Length);
            }

            // Every option and the maximum amount are reset after each send, so each press starts
            // from a clean set of options.
            BV1체크.Checked = false;
            BV2체크.Checked = false;
            COIN체크.Checked = false;
            투입금클리어체크.Checked = false;
            방출금클리어체크.Checked = false;
            HP1R체크.Checked = false;
            BD1R체크.Checked = false;
            BD2R체크.Checked = false;
            누계클리어체크.Checked = false;
            최대투입금액박스.Text = "0";
        }


        /// <summary>
        /// Builds the same query frame as the first open, always in MULTI3400 format, whatever the
        /// configured version.
        /// </summary>
        private void 조회명령버튼_Click(object sender, EventArgs e)
        {
            int getcontrol = (일괄라디오.Checked == true ? 1 : 0);
            getcontrol += (투입누계라디오.Checked == true ? 2 : 0);
            getcontrol += (방출누계라디오.Checked == true ? 8 : 0);

            byte[] value = new byte[14];
            value[0] = STX;
            value[1] = BC;
            value[2] = 조회CMD;
            value[3] = BitConverter.GetBytes(getcontrol)[0];

            명령전송(value);
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window and removes its taskbar entry; it is shown again only
            // from the tray icon or its Show menu item.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
                this.Visible = false;
                this.WindowState = FormWindowState.Minimized;
            }
        }

        private void 데이터클리어버튼_Click(object sender, EventArgs e)
        {
            // Clears only the log list; a partly received frame in bList is kept.
            받은데이터리스트.Items.Clear();
        }
    }
}
