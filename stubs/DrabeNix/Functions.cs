// Stand-in for DrabeNix.Functions: files, INI settings, GUIDs, and the machine serial / registration form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DrabeNix.Functions
{
    public static class FileFun
    {
        private static readonly Encoding s_gb2312 = Encoding.GetEncoding("GB2312");

        public static bool CheckFileExist(string fileName)
        {
            return File.Exists(fileName);
        }

        /// <summary>
        /// Copies over an existing file: the callers have asked the user already (SaveFileDialog).
        /// </summary>
        public static bool CopyFile(string source, string dest)
        {
            return CopyFile(source, dest, true);
        }

        public static bool CopyFile(string source, string dest, bool overwrite)
        {
            try
            {
                File.Copy(source, dest, overwrite);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int ReadInt32(Stream buffer, int pos)
        {
            byte[] data = Read(buffer, pos, 4);
            return BitConverter.ToInt32(data, 0);
        }

        public static bool WriteInt32(Stream buffer, int pos, int value)
        {
            return Write(buffer, pos, BitConverter.GetBytes(value));
        }

        public static string ReadGB2312String(Stream buffer, int pos, int size)
        {
            return s_gb2312.GetString(Read(buffer, pos, size)).TrimEnd('\0');
        }

        public static bool WriteGB2312String(Stream buffer, int pos, string value)
        {
            return Write(buffer, pos, s_gb2312.GetBytes(value ?? ""));
        }

        private static byte[] Read(Stream buffer, int pos, int size)
        {
            byte[] data = new byte[size];
            buffer.Seek(pos, SeekOrigin.Begin);
            int read = 0;
            while (read < size)
            {
                int n = buffer.Read(data, read, size - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return data;
        }

        private static bool Write(Stream buffer, int pos, byte[] data)
        {
            try
            {
                buffer.Seek(pos, SeekOrigin.Begin);
                buffer.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Reads and writes [Section] Key=Value files; a missing file, section or key reads as "".
    /// </summary>
    public static class INIFun
    {
        public static string IniReadValue(string fileName, string section, string key)
        {
            List<string> lines = ReadLines(fileName);
            int index = FindKey(lines, section, key);
            if (index < 0)
            {
                return "";
            }
            string line = lines[index];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        public static void IniWriteValue(string fileName, string section, string key, string value)
        {
            List<string> lines = ReadLines(fileName);
            string entry = key + "=" + value;
            int index = FindKey(lines, section, key);
            if (index >= 0)
            {
                lines[index] = entry;
            }
            else
            {
                int sectionIndex = FindSection(lines, section);
                if (sectionIndex < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(entry);
                }
                else
                {
                    int end = sectionIndex + 1;
                    while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                    {
                        end++;
                    }
                    while (end > sectionIndex + 1 && lines[end - 1].Trim().Length == 0)
                    {
                        end--;
                    }
                    lines.Insert(end, entry);
                }
            }
            File.WriteAllLines(fileName, lines.ToArray());
        }

        private static List<string> ReadLines(string fileName)
        {
            return File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName)) : new List<string>();
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            int start = FindSection(lines, section);
            if (start < 0)
            {
                return -1;
            }
            for (int i = start + 1; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    public static class StringFun
    {
        public static string NewGUID()
        {
            return Guid.NewGuid().ToString().ToUpper();
        }
    }

    /// <summary>
    /// Stand-in for the native serial and registration-code library, a licence server: it gives this machine's
    /// serial and accepts no registration code.
    /// </summary>
    public static class Serials
    {
        /// <summary>
        /// A serial of this machine: p_iLength hex digits of a hash of its identity, in groups of p_iGroup.
        /// </summary>
        public static bool DllGetSerial(int p_iType, int p_iLength, int p_iGroup, out string p_strSerial)
        {
            string identity = Environment.MachineName;
            if (File.Exists("/etc/machine-id"))
            {
                identity += File.ReadAllText("/etc/machine-id").Trim();
            }
            StringBuilder hex = new StringBuilder();
            using (SHA256 sha = SHA256.Create())
            {
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(p_iType + identity)))
                {
                    hex.Append(b.ToString("X2"));
                }
            }
            StringBuilder serial = new StringBuilder();
            for (int i = 0; i < p_iLength && i < hex.Length; i++)
            {
                if (i > 0 && p_iGroup > 0 && i % p_iGroup == 0)
                {
                    serial.Append('-');
                }
                serial.Append(hex[i]);
            }
            p_strSerial = serial.ToString();
            return true;
        }

        public static bool dllIsValidRegCode(string p_strCode, string p_strSerial)
        {
            return false;
        }
    }

    /// <summary>
    /// Asks the user for a registration code and accepts it only when Serials accepts it for this machine.
    /// </summary>
    public class FrmRegister : Form
    {
        private TextBox txtSerial = new TextBox();
        private TextBox txtCode = new TextBox();

        public FrmRegister()
        {
            Text = "注册";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 150);
            Label lblSerial = new Label { Text = "机器码:", Location = new Point(12, 18), AutoSize = true };
            txtSerial.Location = new Point(90, 15);
            txtSerial.Width = 310;
            txtSerial.ReadOnly = true;
            Label lblCode = new Label { Text = "注册码:", Location = new Point(12, 55), AutoSize = true };
            txtCode.Location = new Point(90, 52);
            txtCode.Width = 310;
            Button btnOK = new Button { Text = "注册", Location = new Point(230, 100) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(320, 100), DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { lblSerial, txtSerial, lblCode, txtCode, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            string serial;
            Serials.DllGetSerial(1, 30, 4, out serial);
            txtSerial.Text = serial;
        }

        public bool Register(ref string code)
        {
            txtCode.Text = code;
            // DialogResult becomes OK only in btnOK_Click when dllIsValidRegCode accepts the code,
            // and that stub always returns false, so here the dialog never closes with OK and
            // Register returns false on every call.
            if (ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            code = txtCode.Text.Trim();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Serials.dllIsValidRegCode(txtCode.Text.Trim(), txtSerial.Text))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(this, "注册码无效", "注册", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
