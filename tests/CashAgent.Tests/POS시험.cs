/*
 * Drives 에이전트 from the POS side. Each test sends a POS text message, checks the exact frames the
 * device side receives, feeds back device frames and checks the text reply. The tests cover
 * deposit, withdrawal, emptying, error clear, bad and incomplete messages, and reconnecting to a
 * POS server that appears late or drops.
 */
using Xunit;

namespace CashAgent.Tests
{
    public class POS시험
    {
        /// <summary>
        /// Reads exactly as many bytes as each expected frame and compares them as hex, so the
        /// frames must arrive in the listed order with nothing between them.
        /// </summary>
        static void 장치가_받음(에이전트 a, params byte[][] 기대)
        {
            foreach (byte[] f in 기대)
                Assert.Equal(에이전트.헥스(f), 에이전트.헥스(a.받기(f.Length)));
        }

        /// <summary>
        /// BAC2400 sequences: switching on sends the 0x02 form and then the 0x01 form, and
        /// switching off sends the 0x00 form.
        /// </summary>
        static readonly byte[] 동전켜기준비 = 에이전트.BAC명령(0x63, 0x9C, 0x02, 0x00, 0x02), 동전켜기 = 에이전트.BAC명령(0x63, 0x9C, 0x02, 0x00, 0x01), 동전끄기 = 에이전트.BAC명령(0x63, 0x9C, 0x02, 0x00, 0x00);
        static readonly byte[] 지폐켜기준비 = 에이전트.BAC명령(0x5B, 0xA4, 0x03, 0x10, 0x02, 0x00), 지폐켜기 = 에이전트.BAC명령(0x5B, 0xA4, 0x03, 0x10, 0x01, 0x00), 지폐끄기 = 에이전트.BAC명령(0x5B, 0xA4, 0x03, 0x10, 0x00, 0x00);

        [Fact]
        public void MULTI3400_입금은_식별기를_켜고_들어온_돈을_알리고_금액이_차면_끈다()
        {
            using (에이전트 a = new 에이전트())
            {
                // The third inserted count, 1 and then 3, is reported as 1000 and 3000. With 0 as
                // the second figure, the identifiers are shut off at 3000.
                a.POS보내기("입금|3000|0");
                장치가_받음(a, 에이전트.MULTI명령(0x10, 0, 7), 에이전트.MULTI명령(0x10, 0x1F, 0x10));

                a.보내기(에이전트.MULTI프레임(0x07, 0, new byte[] { 0, 0, 1, 0, 0, 0 }));
                a.POS받음("입금|OK|1000");
                a.보내기(에이전트.MULTI프레임(0x07, 0, new byte[] { 0, 0, 3, 0, 0, 0 }));
                a.POS받음("입금|OK|3000");
                장치가_받음(a, 에이전트.MULTI명령(0x10));
            }
        }

        [Fact]
        public void BAC2400_입금은_최대금액이_차면_알리고_끈다()
        {
            using (에이전트 a = new 에이전트("BAC2400"))
            {
                // The device is shut off once 2000, the second figure, has come in, although 5000
                // was the first.
                a.POS보내기("입금|5000|2000");
                장치가_받음(a, 동전켜기준비, 동전켜기, 지폐켜기준비, 지폐켜기);

                a.보내기(에이전트.BAC프레임(0x18, 1, 0, 0, 0, 0x1B, 0x11));
                a.POS받음("입금|OK|1000");
                a.보내기(에이전트.BAC프레임(0x18, 2, 0, 0, 0, 0x1B, 0x11));
                a.POS받음("입금|OK|2000");
                장치가_받음(a, 동전끄기, 지폐끄기);
            }
        }

        [Fact]
        public void MULTI3400_출금은_큰_지폐부터_나누어_방출하고_다_나오면_OK_에러면_NOK()
        {
            using (에이전트 a = new 에이전트())
            {
                a.POS보내기("출금|7800");
                // 7800 is split into counts 3, 1, 2, 1. The second run reports 1, 1, 2, 1 with a
                // non-zero first status byte, and the reply carries both the 7800 requested and
                // the 7600 paid.
                장치가_받음(a, 에이전트.MULTI명령(0x10), 에이전트.MULTI명령(0x12, 3, 1, 2, 1));
                a.보내기(에이전트.MULTI프레임(0, 0, null, new byte[] { 3, 1, 2, 1 }));
                a.POS받음("출금|OK|7800");

                a.POS보내기("출금|7800");
                장치가_받음(a, 에이전트.MULTI명령(0x10), 에이전트.MULTI명령(0x12, 3, 1, 2, 1));
                a.보내기(에이전트.MULTI프레임(0x40, 0, null, new byte[] { 1, 1, 2, 1 }));
                a.POS받음("출금|NOK|7800|7600");
            }
        }

        [Fact]
        public void BAC2400_출금은_NONE_방출기를_건너뛰고_다_나오면_OK_에러면_NOK()
        {
            using (에이전트 a = new 에이전트("BAC2400", 동전1: "500", 동전2: "NONE", 지폐1: "10000", 지폐2: "NONE"))
            {
                // With a 500 and a 10000 unit and the others NONE, 12000 becomes four 500 coins
                // and one 10000 note (4, 0, 1, 0). The failed run pays only the coins, 2000.
                a.POS보내기("출금|12000");
                장치가_받음(a, 동전끄기, 지폐끄기, 에이전트.BAC명령(0x73, 0x8C, 0x05, 0x00, 4, 0, 1, 0));
                a.보내기(에이전트.BAC프레임(0x15, 4, 0, 1, 0, 0x16, 0));
                a.POS받음("출금|OK|12000");

                a.POS보내기("출금|12000");
                장치가_받음(a, 동전끄기, 지폐끄기, 에이전트.BAC명령(0x73, 0x8C, 0x05, 0x00, 4, 0, 1, 0));
                a.보내기(에이전트.BAC프레임(0x15, 4, 0, 0, 0, 0x16, 0, 0, 0x01));
                a.POS받음("출금|NOK|12000|2000");
            }
        }

        [Fact]
        public void MULTI3400_동전방출_지폐방출_에러클리어()
        {
            using (에이전트 a = new 에이전트(동전2: "NONE"))
            {
                a.POS보내기("동전방출");
                // HP2 is NONE, so after the four zero counts only the HP1 flag is set.
                장치가_받음(a, 에이전트.MULTI명령(0x12, 0, 0, 0, 0, 0, 1, 0));
                a.POS보내기("지폐방출");
                장치가_받음(a, 에이전트.MULTI명령(0x12, 0, 0, 0, 0, 0, 0, 0, 1, 1));
                a.POS보내기("에러클리어");
                장치가_받음(a, 에이전트.MULTI명령(0x10, 0, 7));
                a.POS받음("에러클리어|OK");
            }
        }

        [Fact]
        public void BAC2400_동전방출_지폐방출_에러클리어()
        {
            using (에이전트 a = new 에이전트("BAC2400", 지폐1: "NONE"))
            {
                a.POS보내기("동전방출");
                장치가_받음(a, 에이전트.BAC명령(0x73, 0x8C, 0x05, 0x02, 1, 1, 0, 0));
                a.POS보내기("지폐방출");
                장치가_받음(a, 에이전트.BAC명령(0x73, 0x8C, 0x05, 0x02, 0, 0, 0, 1));
                a.POS보내기("에러클리어");
                // Unlike the emptying commands, error clear marks all four units, including the
                // NONE one.
                장치가_받음(a, 에이전트.BAC명령(0x73, 0x8C, 0x05, 0x01, 1, 1, 1, 1));
            }
        }

        [Fact]
        public void 모르는_명령에는_NOK로_답한다()
        {
            using (에이전트 a = new 에이전트())
            {
                a.POS보내기("hello");
                a.POS받음("hello|NOK|메시지 파싱 실패");
                a.받은것없음();
            }
        }

        [Fact]
        public void 값이_빠진_메시지는_알리고_다음_명령도_받는다()
        {
            using (에이전트 a = new 에이전트())
            {
                a.POS보내기("입금|3000");
                // The incomplete message opens a second form. It is closed on the UI thread before
                // the test checks that the next command still goes through.
                a.기다리기(() => System.Windows.Forms.Application.OpenForms.Count > 1); // 알림 창
                a.화면(() => System.Windows.Forms.Application.OpenForms[1].Close());
                a.POS보내기("에러클리어");
                장치가_받음(a, 에이전트.MULTI명령(0x10, 0, 7));
                a.POS받음("에러클리어|OK");
            }
        }

        [Fact]
        public void POS가_없다가_생기거나_끊었다_다시_열리면_다시_접속한다()
        {
            using (에이전트 a = new 에이전트(POS대기: false))
            {
                // The POS server starts only after a pause, so the first connection attempts fail
                // and must be retried; one drop and reconnect follows.
                System.Threading.Thread.Sleep(1500);
                a.POS서버.Start();
                a.POS접속();
                a.POS끊기();
                a.POS접속();
                a.POS보내기("에러클리어");
                a.POS받음("에러클리어|OK");
            }
        }
    }
}
