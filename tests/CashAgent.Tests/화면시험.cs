/*
 * Drives the running agent by sending raw frames on the device line and checking the form's
 * private controls: the received-frame log, status checkboxes and inserted and dispensed amounts
 * for both protocols, then tray behaviour and POS commands forwarded after the window hides. Each
 * test waits on the form's thread for the expected state, so assertions never see a half-parsed
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CashAgent.Tests
{
    public class 화면시험
    {
        static bool[] 상태(에이전트 a)
        {
            // Order follows the status bits: s1 from bit 7 down to bit 0, then s2 bits 1 and 0, so
            // 0xA5, 0x02 maps to true,false,true,false,false,true,false,true,true,false.
            return new[] { "HP2ERROR체크", "HP1ERROR체크", "지폐식별기2ERROR체크", "지폐식별기1ERROR체크", "방출중체크", "동전식별기ON체크", "지폐식별기2ON체크", "지폐식별기1ON체크", "BD2ERROR체크", "BD1ERROR체크" }
                .Select(n => a.컨트롤<CheckBox>(n).Checked).ToArray();
        }

        [Fact]
        public void 받은_프레임은_목록에_헥스로_100개까지_남고_체크섬이_틀리면_해석하지_않는다()
        {
            using (에이전트 a = new 에이전트())
            {
                ListBox 목록 = a.컨트롤<ListBox>("받은데이터리스트");
                a.보내기(에이전트.MULTI프레임(0x01, 0));
                a.기다리기(() => a.컨트롤<CheckBox>("지폐식별기1ON체크").Checked);
                // Each logged frame is its hex text plus a trailing space, newest last.
                Assert.Equal(에이전트.헥스(에이전트.MULTI프레임(0x01, 0)) + " ", 목록.Items[목록.Items.Count - 1]);

                byte[] 끝이FE = 에이전트.MULTI프레임(0, 0, new byte[] { 0, 0, 3, 0, 0, 0 });
                Assert.Equal(0xFE, 끝이FE[17]); // 체크섬이 시작 바이트와 같아도 해석한다
                a.보내기(끝이FE);
                a.기다리기(() => a.컨트롤<TextBox>("투입금액박스").Text == "3000");

                byte[] 나눈것 = 에이전트.MULTI프레임(0x04, 0);
                // The first 17 bytes sit in bList unparsed; the final byte completes the frame.
                a.보내기(나눈것.Take(17).ToArray());
                a.기다리기(() => a.컨트롤<List<byte>>("bList").Count == 17);
                a.보내기(new[] { 나눈것[17] }); // 한 바이트만 와도 읽는다
                a.기다리기(() => a.컨트롤<CheckBox>("동전식별기ON체크").Checked);

                byte[] 틀린것 = 에이전트.MULTI프레임(0x40, 0);
                // Flipping every checksum bit invalidates it; bits 0x40 and 0x80 would set
                // HP1ERROR and HP2ERROR if parsed, which the later assertion rules out.
                틀린것[17] ^= 0xFF;
                for (int i = 0; i < 100; i++)
                    a.보내기(틀린것);
                byte[] 마지막 = 에이전트.MULTI프레임(0x80, 0);
                마지막[17] ^= 0xFF;
                a.보내기(마지막);
                a.보내기(new byte[] { 0xFE });
                a.기다리기(() => (string)목록.Items[목록.Items.Count - 1] == 에이전트.헥스(마지막) + " ");
                // Over 100 frames have arrived since startup, yet the list holds 100 with the
                // newest selected at index 99.
                Assert.Equal(100, 목록.Items.Count);
                Assert.Equal(99, 목록.SelectedIndex);
                Assert.False(a.컨트롤<CheckBox>("HP1ERROR체크").Checked || a.컨트롤<CheckBox>("HP2ERROR체크").Checked);

                a.클릭("데이터클리어버튼");
                Assert.Empty(목록.Items);
            }
        }

        [Fact]
        public void MULTI3400_상태프레임은_상태와_금액을_보인다()
        {
            using (에이전트 a = new 에이전트())
            {
                // With values 100, 500, 1000, 5000, dispensed counts {1,1,2,1} give
                // 100+500+2000+5000 = 7600.
                a.보내기(에이전트.MULTI프레임(0xA5, 0x02, new byte[] { 1, 2, 3, 0, 1, 0 }, new byte[] { 1, 1, 2, 1 }));
                a.기다리기(() => a.컨트롤<TextBox>("방출금액박스").Text == "7600");
                Assert.Equal("14100", a.컨트롤<TextBox>("투입금액박스").Text);
                Assert.Equal(new[] { true, false, true, false, false, true, false, true, true, false }, 상태(a));

                // 0x5A and 0x01 invert every bit of the previous pair, so each checkbox flips, and
                // zero counts reset the dispensed box to 0.
                a.보내기(에이전트.MULTI프레임(0x5A, 0x01));
                a.기다리기(() => a.컨트롤<TextBox>("방출금액박스").Text == "0");
                Assert.Equal(new[] { false, true, false, true, true, false, true, false, false, true }, 상태(a));
            }
        }

        [Fact]
        public void BAC2400_프레임은_블록마다_상태와_금액을_보인다()
        {
            using (에이전트 a = new 에이전트("BAC2400"))
            {
                a.보내기(에이전트.BAC프레임(0x18, 1, 1, 0, 0, 0x1B, 0x41, 0, 0, 0, 1));
                a.기다리기(() => a.컨트롤<TextBox>("투입금액박스").Text == "6000");
                Assert.Equal(new[] { false, false, true, false, true, false, false, true, false, false }, 상태(a));

                // The rise from 6000 to 6700 equals 2×100 + 1×500 at the default coin values, with
                // the earlier 6000 kept.
                a.보내기(에이전트.BAC프레임(0x08, 0, 0, 2, 1, 0x0B, 0x01));
                a.기다리기(() => a.컨트롤<TextBox>("투입금액박스").Text == "6700");
                Assert.True(a.컨트롤<CheckBox>("동전식별기ON체크").Checked);
                // The 방출중 byte is zero here, so the flag set by the previous frame clears.
                Assert.False(a.컨트롤<CheckBox>("방출중체크").Checked);

                a.보내기(에이전트.BAC프레임(0x15, 1, 0, 2, 0, 0x16, 0x01, 0, 0x04, 0x08));
                a.기다리기(() => a.컨트롤<TextBox>("방출금액박스").Text == "2100");
                Assert.Equal(new[] { false, true, true, false, false, true, false, true, false, true }, 상태(a));

                byte[] 끝이33 = 에이전트.BAC프레임(0x18, 2, 0, 0, 0, 0x1B, 0);
                끝이33[17] = 0x33; // 끝 바이트가 시작 바이트와 같아도 해석한다
                a.보내기(끝이33);
                // 2700 is 2 × 1000 with the 700 from the 0x08 frame still counted.
                a.기다리기(() => a.컨트롤<TextBox>("투입금액박스").Text == "2700");
            }
        }

        [Fact]
        public void 트레이로_숨은_뒤에도_포트는_열려_있고_POS_명령이_장치에_간다()
        {
            using (에이전트 a = new 에이전트())
            {
                a.기다리기(() => !a.form.Visible);
                // The pause lets hiding finish before checking that the port is still open.
                Thread.Sleep(500);
                Assert.Equal("CLOSE", a.컨트롤<Button>("오픈버튼").Text);
                // 600 at the default coin values is one 100 and one 500, sent as counts 1,1 in the
                // second command after a separate 0x10 command.
                a.POS보내기("출금|600");
                Assert.Equal(에이전트.헥스(에이전트.MULTI명령(0x10)), 에이전트.헥스(a.받기(14)));
                Assert.Equal(에이전트.헥스(에이전트.MULTI명령(0x12, 1, 1, 0, 0)), 에이전트.헥스(a.받기(14)));
            }
        }

        [Fact]
        public void 트레이_아이콘으로_창을_숨기고_보이고_끝낸다()
        {
            using (에이전트 a = new 에이전트())
            {
                a.기다리기(() => !a.form.Visible);
                Assert.False(a.form.ShowInTaskbar);

                NotifyIcon 아이콘 = a.컨트롤<NotifyIcon>("Tray_Icon");
                // NotifyIcon's mouse handlers are non-public, so they are invoked by reflection on
                // the form's thread with made-up mouse arguments.
                Action<string, MouseButtons> 누르기 = (방법, 버튼) => a.화면(() =>
                    typeof(NotifyIcon).GetMethod(방법, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(아이콘, new object[] { new MouseEventArgs(버튼, 1, 0, 0, 0) }));
                누르기("OnMouseClick", MouseButtons.Right);

                누르기("OnMouseDoubleClick", MouseButtons.Left);
                a.기다리기(() => a.form.Visible && a.form.ShowInTaskbar && a.form.WindowState == FormWindowState.Normal);

                // Hidden again directly so the Show menu item starts from the same hidden state.
                a.화면(() => { a.form.ShowInTaskbar = false; a.form.Visible = false; });
                a.화면(() => a.컨트롤<ToolStripMenuItem>("showToolStripMenuItem").PerformClick());
                a.기다리기(() => a.form.Visible && a.form.ShowInTaskbar);

                a.화면(() => a.컨트롤<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick());
                a.기다리기(() => a.form.IsDisposed);
            }
        }
    }
}
