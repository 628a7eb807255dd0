/*
 * Exercises Form1's buttons through 에이전트 against both device versions. Each test checks the frames
 * that reach the device and that the form resets its inputs after sending. Helpers set the inputs
 * on the UI thread, click, and check the reset, and each version's test then checks its own frame.
 */
using System.Windows.Forms;
using Xunit;

namespace CashAgent.Tests
{
    public class 명령시험
    {
        static void 장치가_받음(에이전트 a, byte[] 기대)
        {
            Assert.Equal(에이전트.헥스(기대), 에이전트.헥스(a.받기(기대.Length)));
        }

        [Fact]
        public void CLOSE는_포트를_닫고_OPEN은_다시_열어_조회한다()
        {
            using (에이전트 a = new 에이전트("BAC2400"))
            {
                // The first command after start is 59 A6. Closing and reopening the port sends
                // that frame again.
                Assert.Equal("59 A6", 에이전트.헥스(a.첫명령));
                a.클릭("오픈버튼");
                Assert.Equal("OPEN", a.컨트롤<Button>("오픈버튼").Text);
                Assert.False(a.컨트롤<Button>("제어명령버튼").Enabled || a.컨트롤<Button>("조회명령버튼").Enabled || a.컨트롤<Button>("방출버튼").Enabled);
                Assert.False(a.컨트롤<System.IO.Ports.SerialPort>("sp").IsOpen);

                a.클릭("오픈버튼");
                Assert.Equal("CLOSE", a.컨트롤<Button>("오픈버튼").Text);
                Assert.True(a.컨트롤<Button>("제어명령버튼").Enabled && a.컨트롤<Button>("조회명령버튼").Enabled && a.컨트롤<Button>("방출버튼").Enabled);
                장치가_받음(a, new byte[] { 0x59, 0xA6 });
            }
        }

        static void 방출할것(에이전트 a)
        {
            a.화면(() =>
            {
                a.컨트롤<TextBox>("HP1박스").Text = "1";
                a.컨트롤<TextBox>("HP2박스").Text = "2";
                a.컨트롤<TextBox>("BD1박스").Text = "3";
                a.컨트롤<TextBox>("BD2박스").Text = "4";
                a.컨트롤<RadioButton>("BD2일괄라디오").Checked = true;
            });
            a.클릭("방출버튼");
            Assert.Equal("0 0 0 0", string.Join(" ", a.컨트롤<TextBox>("HP1박스").Text, a.컨트롤<TextBox>("HP2박스").Text, a.컨트롤<TextBox>("BD1박스").Text, a.컨트롤<TextBox>("BD2박스").Text));
        }

        [Fact]
        public void MULTI3400_방출은_개수와_일괄을_보낸다()
        {
            using (에이전트 a = new 에이전트())
            {
                방출할것(a);
                // MULTI3400 gets the counts 1, 2, 3, 4, then a zero, then one flag per unit with
                // only BD2 set. The 일괄 choice is cleared afterwards.
                장치가_받음(a, 에이전트.MULTI명령(0x12, 1, 2, 3, 4, 0, 0, 0, 0, 1));
                Assert.False(a.컨트롤<RadioButton>("BD2일괄라디오").Checked);
            }
        }

        [Fact]
        public void BAC2400_방출은_개수를_보낸다()
        {
            using (에이전트 a = new 에이전트("BAC2400"))
            {
                방출할것(a);
                // BAC2400 gets the counts only, in mode 0x00, so the BD2 일괄 choice does not show
                // in the frame.
                장치가_받음(a, 에이전트.BAC명령(0x73, 0x8C, 0x05, 0x00, 1, 2, 3, 4));
            }
        }

        static void 제어할것(에이전트 a)
        {
            a.화면(() =>
            {
                a.컨트롤<CheckBox>("BV2체크").Checked = true;
                a.컨트롤<CheckBox>("COIN체크").Checked = true;
                a.컨트롤<CheckBox>("투입금클리어체크").Checked = true;
                a.컨트롤<CheckBox>("HP1R체크").Checked = true;
                a.컨트롤<CheckBox>("BD2R체크").Checked = true;
                a.컨트롤<CheckBox>("누계클리어체크").Checked = true;
                a.컨트롤<TextBox>("최대투입금액박스").Text = "5000";
            });
            a.클릭("제어명령버튼");
            Assert.False(a.컨트롤<CheckBox>("BV2체크").Checked || a.컨트롤<CheckBox>("COIN체크").Checked || a.컨트롤<CheckBox>("HP1R체크").Checked || a.컨트롤<CheckBox>("누계클리어체크").Checked);
            Assert.Equal("0", a.컨트롤<TextBox>("최대투입금액박스").Text);
        }

        [Fact]
        public void MULTI3400_제어명령은_체크와_최대투입금액을_보낸다()
        {
            using (에이전트 a = new 에이전트())
            {
                제어할것(a);
                // The expected values are built as 2+4+8 for BV2, COIN and 투입금클리어, and 1+4+16 for
                // HP1R, BD2R and 누계클리어. The 5000 maximum goes out as 5.
                장치가_받음(a, 에이전트.MULTI명령(0x10, 2 + 4 + 8, 1 + 4 + 16, 0, 0, 0, 5));
            }
        }

        [Fact]
        public void BAC2400_제어명령은_동전_지폐_방출기_프레임을_보낸다()
        {
            using (에이전트 a = new 에이전트("BAC2400"))
            {
                제어할것(a);
                장치가_받음(a, 에이전트.BAC명령(0x63, 0x9C, 0x02, 0x00, 0x02));
                장치가_받음(a, 에이전트.BAC명령(0x63, 0x9C, 0x02, 0x00, 0x01));
                장치가_받음(a, 에이전트.BAC명령(0x5B, 0xA4, 0x03, 0x10, 0x02, 0x00));
                장치가_받음(a, 에이전트.BAC명령(0x5B, 0xA4, 0x03, 0x10, 0x01, 0x00));
                // With only HP1R and BD2R checked, this frame marks the first two units and the
                // fourth.
                장치가_받음(a, 에이전트.BAC명령(0x73, 0x8C, 0x05, 0x01, 1, 1, 0, 1));
            }
        }

        [Fact]
        public void 조회명령은_고른_라디오를_한번_보낸다()
        {
            using (에이전트 a = new 에이전트())
            {
                a.화면(() => a.컨트롤<RadioButton>("투입누계라디오").Checked = true);
                a.클릭("조회명령버튼");
                장치가_받음(a, 에이전트.MULTI명령(0x11, 2));
                // Nothing further may arrive, so the query is sent once and not repeated.
                a.받은것없음();
            }
        }

        [Fact]
        public void 에러리셋버튼은_에러리셋_프레임을_보낸다()
        {
            using (에이전트 a = new 에이전트())
            {
                a.클릭("에러리셋버튼");
                // This is the same frame the POS 에러클리어 message produces.
                장치가_받음(a, 에이전트.MULTI명령(0x10, 0, 7));
            }
        }
    }
}
