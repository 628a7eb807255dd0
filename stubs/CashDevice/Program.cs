// 현금 장치(MULTI3400 / BAC2400)의 간단한 대역(stand-in): 실제 장치가 아니다.
// Form1 이 보내고 읽는 프레임만으로 쓴 것으로, socat 시리얼 선의 TCP 쪽(127.0.0.1:4600)에 붙어
// 받은 명령마다 상태 프레임으로 답하고, 명령과 사람이 친 "insert <금액>" 줄로 상태를 바꾼다.
// 사용: CashDevice.exe [MULTI3400|BAC2400] [재고 | HP1 HP2 BD1 BD2 재고] (기본 50)
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace CashDevice
{
    class Program
    {
        static string 버전;
        static NetworkStream 선;
        static readonly object 잠금 = new object();

        static int[] 재고 = new int[4];              // HP1 HP2 BD1 BD2
        static int[] 방출 = new int[4];              // 마지막 방출 명령이 준 개수
        static bool[] 에러 = new bool[4];
        static int[] 투입 = new int[6];              // 100 500 1000 5000 10000 50000 개수
        static readonly int[] 권종 = { 100, 500, 1000, 5000, 10000, 50000 };
        static bool BV1, BV2, COIN;

        static void Main(string[] args)
        {
            버전 = args.Length > 0 ? args[0] : "MULTI3400";
            for (int i = 0; i < 4; i++)
                재고[i] = args.Length > 1 ? int.Parse(args[Math.Min(i + 1, args.Length - 1)]) : 50;

            TcpClient client = null;
            while (client == null)
            {
                try { client = new TcpClient("127.0.0.1", 4600); }
                catch (SocketException) { Thread.Sleep(200); }
            }
            선 = client.GetStream();
            Console.WriteLine(버전 + " 장치 대역: 재고 " + string.Join(" ", 재고) + ", \"insert <금액>\" 으로 돈을 넣는다");

            new Thread(명령읽기) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] item = line.Trim().Split(' ');
                int 금액, i;
                if (item.Length != 2 || item[0] != "insert" || !int.TryParse(item[1], out 금액) || (i = Array.IndexOf(권종, 금액)) < 0)
                {
                    Console.WriteLine("insert 100|500|1000|5000|10000|50000");
                    continue;
                }
                lock (잠금)
                {
                    if (i < 2 ? !COIN : !(BV1 || BV2))
                    {
                        Console.WriteLine(금액 + " 반환: 식별기가 꺼져 있다");
                        continue;
                    }
                    투입[i]++;
                    if (버전 == "MULTI3400")
                        보내기(MULTI상태());
                    else
                        보내기(i < 2 ? 동전프레임() : 지폐프레임());
                }
            }
        }

        static void 명령읽기()
        {
            List<byte> 버퍼 = new List<byte>();
            byte[] data = new byte[256];
            int n;
            while ((n = 선.Read(data, 0, data.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                    버퍼.Add(data[i]);
                int 길이;
                while ((길이 = 명령길이(버퍼)) != 0 && 버퍼.Count >= 길이)
                {
                    if (길이 < 0)
                    {
                        버퍼.RemoveAt(0);
                        continue;
                    }
                    byte[] 명령 = 버퍼.GetRange(0, 길이).ToArray();
                    버퍼.RemoveRange(0, 길이);
                    Console.WriteLine("<- " + BitConverter.ToString(명령).Replace("-", " "));
                    lock (잠금)
                    {
                        if (버전 == "MULTI3400")
                            MULTI명령(명령);
                        else
                            BAC명령(명령);
                    }
                }
            }
            Console.WriteLine("선이 끊겼다");
            Environment.Exit(0);
        }

        // 버퍼 앞의 명령 길이: 0 아직 모름, -1 명령의 시작이 아님
        static int 명령길이(List<byte> 버퍼)
        {
            if (버퍼.Count < 2)
                return 0;
            int 머리 = 버퍼[0] << 8 | 버퍼[1];
            if (버전 == "MULTI3400")
                return 머리 == 0xFE0D ? 14 : -1;
            switch (머리)
            {
                case 0x59A6: return 2;
                case 0x639C: return 6;
                case 0x5BA4: return 7;
                case 0x738C: return 9;
                default: return -1;
            }
        }

        static void MULTI명령(byte[] v)
        {
            byte ck = 0;
            for (int i = 0; i < 13; i++)
                ck ^= v[i];
            if (ck != v[13])
            {
                Console.WriteLine("체크섬 오류");
                return;
            }
            switch (v[2])
            {
                case 0x10:
                    BV1 = (v[3] & 1) != 0;
                    BV2 = (v[3] & 2) != 0;
                    COIN = (v[3] & 4) != 0;
                    if ((v[3] & 8) != 0 || (v[4] & 16) != 0)
                        투입 = new int[6];
                    if ((v[3] & 16) != 0 || (v[4] & 16) != 0)
                        방출 = new int[4];
                    if ((v[4] & 1) != 0)
                        에러[0] = 에러[1] = false;
                    if ((v[4] & 2) != 0)
                        에러[2] = false;
                    if ((v[4] & 4) != 0)
                        에러[3] = false;
                    break;
                case 0x12:
                    방출하기(new[] { v[3], v[4], v[5], v[6] }, new[] { v[8], v[9], v[10], v[11] });
                    break;
            }
            보내기(MULTI상태());
        }

        static void BAC명령(byte[] v)
        {
            switch (v[0])
            {
                case 0x59:
                    보내기(지폐프레임());
                    보내기(동전프레임());
                    보내기(방출기프레임());
                    break;
                case 0x63:
                    if (v[4] == 2)
                        투입[0] = 투입[1] = 0;
                    COIN = v[4] != 0;
                    보내기(동전프레임());
                    break;
                case 0x5B:
                    if (v[4] == 2)
                        투입[2] = 투입[3] = 투입[4] = 투입[5] = 0;
                    BV1 = BV2 = v[4] != 0;
                    보내기(지폐프레임());
                    break;
                case 0x73:
                    byte[] 값 = { v[4], v[5], v[6], v[7] };
                    if (v[3] == 0)
                        방출하기(값, new byte[4]);
                    else if (v[3] == 1)
                        for (int i = 0; i < 4; i++)
                            에러[i] = 에러[i] && 값[i] == 0;
                    else if (v[3] == 2)
                        방출하기(new byte[4], 값);
                    보내기(방출기프레임());
                    break;
            }
        }

        // 개수만큼, 또는 일괄이면 전부 준다. 재고보다 많이 달라면 있는 만큼 주고 에러가 된다.
        static void 방출하기(byte[] 개수, byte[] 일괄)
        {
            for (int i = 0; i < 4; i++)
            {
                int 요청 = 일괄[i] != 0 ? 재고[i] : 개수[i];
                방출[i] = Math.Min(요청, 재고[i]);
                if (요청 > 재고[i])
                    에러[i] = true;
                재고[i] -= 방출[i];
            }
            Console.WriteLine("재고 " + string.Join(" ", 재고));
        }

        // FE 11 12 S1 S2 투입 6개 방출 4개 00 00 CK
        static byte[] MULTI상태()
        {
            byte[] f = new byte[18];
            f[0] = 0xFE; f[1] = 0x11; f[2] = 0x12;
            f[3] = (byte)((에러[1] ? 0x80 : 0) | (에러[0] ? 0x40 : 0) | (COIN ? 0x04 : 0) | (BV2 ? 0x02 : 0) | (BV1 ? 0x01 : 0));
            f[4] = (byte)((에러[3] ? 0x02 : 0) | (에러[2] ? 0x01 : 0));
            for (int i = 0; i < 6; i++) f[5 + i] = (byte)투입[i];
            for (int i = 0; i < 4; i++) f[11 + i] = (byte)방출[i];
            for (int i = 0; i < 17; i++) f[17] ^= f[i];
            return f;
        }

        // 33 0F 00 T1 a b c d 00 T2 e f g h 00 17 D 00 (방출은 곧바로 끝나므로 D 는 0)
        static byte[] BAC프레임(byte t1, int a, int b, int c, int d, byte t2, int e, int f, int g, int h)
        {
            return new byte[] { 0x33, 0x0F, 0, t1, (byte)a, (byte)b, (byte)c, (byte)d, 0, t2, (byte)e, (byte)f, (byte)g, (byte)h, 0, 0x17, 0, 0 };
        }

        static byte[] 지폐프레임()
        {
            return BAC프레임(0x18, 투입[2], 투입[3], 투입[4], 투입[5], 0x1B, (BV1 ? 0x01 : 0) | (BV2 ? 0x10 : 0), 0, 0, 0);
        }

        static byte[] 동전프레임()
        {
            return BAC프레임(0x08, 0, 0, 투입[0], 투입[1], 0x0B, COIN ? 0x01 : 0, 0, 0, 0);
        }

        static byte[] 방출기프레임()
        {
            return BAC프레임(0x15, 방출[0], 방출[1], 방출[2], 방출[3], 0x16, 에러[0] ? 1 : 0, 에러[1] ? 1 : 0, 에러[2] ? 1 : 0, 에러[3] ? 1 : 0);
        }

        static void 보내기(byte[] f)
        {
            Console.WriteLine("-> " + BitConverter.ToString(f).Replace("-", " "));
            선.Write(f, 0, f.Length);
        }
    }
}
