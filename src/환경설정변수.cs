/*
 * Holds the program settings as public string fields with built-in defaults, in one shared
 * instance. That instance reads them from an ini file beside the program on first use and writes
 * them back on request. Reading and writing both go through reflection over field names, so a new
 * public instance string field becomes a setting in the file with no other change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace MULTI3400
{
    // 프로그램 설정: 프로그램 옆의 환경설정.ini 에 한 줄에 하나씩 "이름=값" 으로 둔다.
    public class 환경설정변수
    {
        public static string 파일경로 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "환경설정.ini");

        private static 환경설정변수 instance = null;

        public string 방출기버전 = "MULTI3400";
        public string 포트 = "";
        public string 속도 = "9600";
        public string 패리티 = "None";
        public string 동전방출기1 = "NONE";
        public string 동전방출기2 = "NONE";
        public string 지폐방출기1 = "NONE";
        public string 지폐방출기2 = "NONE";
        public string 서버아이피 = "127.0.0.1";

        public static 환경설정변수 getInstance()
        {
            if (instance == null)
            {
                instance = new 환경설정변수();
                instance.읽기();
            }
            return instance;
        }

        public void 읽기()
        {
            if (!File.Exists(파일경로))
                return;

            foreach (string line in File.ReadAllLines(파일경로, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                // A line such as "속도=19200" sets 속도 to "19200". The name must be non-empty, and
                // the value is everything after the first '=', trimmed. Unknown names are skipped,
                // and so is the static path.
                FieldInfo f = (i > 0 ? GetType().GetField(line.Substring(0, i).Trim()) : null);
                if (f != null && !f.IsStatic)
                    f.SetValue(this, line.Substring(i + 1).Trim());
            }
        }

        public void 저장()
        {
            List<string> lines = new List<string>();
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                lines.Add(f.Name + "=" + f.GetValue(this));
            }
            // The file is written as UTF-8 without a byte order mark, and a null field is written
            // with an empty value.
            File.WriteAllLines(파일경로, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
