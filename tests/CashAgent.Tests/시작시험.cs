/*
 * Checks, against a running agent and a standalone settings dialog, that startup shows the
 * configured values with the serial port open, and that the dialog's save writes every field to
 * the settings file while cancel leaves the file unchanged. The dialog tests run it on its own STA
 * thread and drive its private controls by reflection from inside its Shown handler.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MULTI3400;
using Xunit;

namespace CashAgent.Tests
{
    public class 시작시험
    {
        [Fact]
        public void 시작하면_설정을_보이고_포트를_열어_조회한다()
        {
            using (에이전트 a = new 에이전트())
            {
                // The last byte is the XOR of the first 13: FE ^ 0D = F3, F3 ^ 11 = E2, and the
                // zero bytes leave it unchanged.
                Assert.Equal("FE 0D 11 00 00 00 00 00 00 00 00 00 00 E2", 에이전트.헥스(a.첫명령));
                Assert.Equal("MULTI3400", a.컨트롤<ComboBox>("방출기버전콤보").Text);
                // Compared with the singleton because each 에이전트 picks a fresh numbered pty path.
                Assert.Equal(환경설정변수.getInstance().포트, a.컨트롤<ComboBox>("컴포트콤보").Text);
                Assert.Equal("9600", a.컨트롤<ComboBox>("보레이트콤보").Text);
                Assert.Equal("None", a.컨트롤<ComboBox>("패리티콤보").Text);
                Assert.Equal("100", a.컨트롤<ComboBox>("HP1금액콤보").Text);
                Assert.Equal("5000", a.컨트롤<ComboBox>("BD2금액콤보").Text);
                Assert.Equal("CLOSE", a.컨트롤<Button>("오픈버튼").Text);
                Assert.True(a.컨트롤<Button>("제어명령버튼").Enabled && a.컨트롤<Button>("조회명령버튼").Enabled && a.컨트롤<Button>("방출버튼").Enabled);
            }
        }

        static 환경설정 대화상자열기(Action<환경설정> 일)
        {
            환경설정 dlg = null;
            // The action runs from Shown, on the dialog's own thread once it is visible, and it
            // must close the dialog, since Application.Run returns only then.
            Thread t = new Thread(() => { dlg = new 환경설정(); dlg.Shown += (s, e) => 일(dlg); Application.Run(dlg); });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // A successful Join means the loop ended, so DialogResult is final; ten seconds
            // without a close fails the test.
            Assert.True(t.Join(10000), "dialog did not close");
            return dlg;
        }

        static T 컨트롤<T>(환경설정 dlg, string 이름)
        {
            return (T)typeof(환경설정).GetField(이름, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dlg);
        }

        [Fact]
        public void 설정창의_저장은_설정파일에_쓰고_취소는_그대로_둔다()
        {
            // Pointing the static path at a fresh temp file keeps the save away from real settings
            // and lets 읽기 load exactly what was written.
            환경설정변수.파일경로 = Path.GetTempFileName();
            환경설정변수.getInstance().서버아이피 = "127.0.0.1";
            환경설정변수.getInstance().포트 = "";

            환경설정 dlg = 대화상자열기(d =>
            {
                Assert.Equal("127.0.0.1", 컨트롤<TextBox>(d, "서버아이피박스").Text);
                컨트롤<ComboBox>(d, "방출기버전콤보").SelectedItem = "BAC2400";
                컨트롤<ComboBox>(d, "보레이트콤보").SelectedItem = "19200";
                컨트롤<ComboBox>(d, "패리티콤보").SelectedItem = "Even";
                컨트롤<ComboBox>(d, "HP1금액콤보").SelectedItem = "50";
                컨트롤<ComboBox>(d, "HP2금액콤보").SelectedItem = "NONE";
                컨트롤<ComboBox>(d, "BD1금액콤보").SelectedItem = "10000";
                컨트롤<ComboBox>(d, "BD2금액콤보").SelectedItem = "50000";
                컨트롤<TextBox>(d, "서버아이피박스").Text = "127.0.0.2";
                컨트롤<Button>(d, "저장버튼").PerformClick();
            });
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            // A new instance is read rather than the singleton, so the check covers what reached
            // the file.
            환경설정변수 읽은것 = new 환경설정변수();
            읽은것.읽기();
            Assert.Equal(new[] { "BAC2400", "", "19200", "Even", "50", "NONE", "10000", "50000", "127.0.0.2" },
                new[] { 읽은것.방출기버전, 읽은것.포트, 읽은것.속도, 읽은것.패리티, 읽은것.동전방출기1, 읽은것.동전방출기2, 읽은것.지폐방출기1, 읽은것.지폐방출기2, 읽은것.서버아이피 });

            // Text taken before the cancel run; equal text afterwards shows cancel wrote nothing
            // even though a combo changed.
            string 전 = File.ReadAllText(환경설정변수.파일경로);
            dlg = 대화상자열기(d =>
            {
                컨트롤<ComboBox>(d, "방출기버전콤보").SelectedItem = "MULTI3400";
                컨트롤<Button>(d, "취소버튼").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
            Assert.Equal(전, File.ReadAllText(환경설정변수.파일경로));
        }
    }
}
