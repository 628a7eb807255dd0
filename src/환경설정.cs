/*
 * Dialog that shows and edits the shared 환경설정변수 instance. On load it fills the port list from the
 * serial ports present and copies each stored value into its control. The save button copies the
 * controls back, writes the file and closes with OK. Cancel closes with Cancel and leaves the
 * stored values as they were.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MULTI3400
{
    public partial class 환경설정 : Form
    {
        public 환경설정()
        {
            InitializeComponent();
        }

        private void 환경설정_Load(object sender, EventArgs e)
        {
            // Port names are read from the machine each time, so a stored port that is not present
            // now has no matching item to select.
            foreach (string s in SerialPort.GetPortNames())
            {
                컴포트콤보.Items.Add(s);
            }

            방출기버전콤보.SelectedItem = 환경설정변수.getInstance().방출기버전;
            컴포트콤보.SelectedItem = 환경설정변수.getInstance().포트;
            보레이트콤보.SelectedItem = 환경설정변수.getInstance().속도;
            패리티콤보.SelectedItem = 환경설정변수.getInstance().패리티;
            HP1금액콤보.SelectedItem = 환경설정변수.getInstance().동전방출기1;
            HP2금액콤보.SelectedItem = 환경설정변수.getInstance().동전방출기2;
            BD1금액콤보.SelectedItem = 환경설정변수.getInstance().지폐방출기1;
            BD2금액콤보.SelectedItem = 환경설정변수.getInstance().지폐방출기2;
            서버아이피박스.Text = 환경설정변수.getInstance().서버아이피;
        }

        private void 저장버튼_Click(object sender, EventArgs e)
        {
            // Each value is taken from Text, so a list with nothing selected is stored as an empty
            // string.
            환경설정변수.getInstance().방출기버전 = 방출기버전콤보.Text;
            환경설정변수.getInstance().포트 = 컴포트콤보.Text;
            환경설정변수.getInstance().속도 = 보레이트콤보.Text;
            환경설정변수.getInstance().패리티 = 패리티콤보.Text;
            환경설정변수.getInstance().동전방출기1 = HP1금액콤보.Text;
            환경설정변수.getInstance().동전방출기2 = HP2금액콤보.Text;
            환경설정변수.getInstance().지폐방출기1 = BD1금액콤보.Text;
            환경설정변수.getInstance().지폐방출기2 = BD2금액콤보.Text;
            환경설정변수.getInstance().서버아이피 = 서버아이피박스.Text;
            // The file is written only after every field has been copied, so it holds the whole
            // form.
            환경설정변수.getInstance().저장();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void 취소버튼_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
