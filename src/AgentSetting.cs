/*
 * Shows the five saved agent fields (識別番号, 名称, 代表者, 電話番号, ファクシミリ番号) in text boxes and writes them
 * back to the application settings when OK is pressed. The m_ properties read Settings.Default
 * directly, so they give what was last saved, not what is typed in an open dialog, and Cancel
 * leaves the settings as they were.
 */
using System;
using System.Windows.Forms;
using BibliographicLint.Properties;

namespace BibliographicLint
{
    /// <summary>
    /// 代理人設定ダイアログ。保存されている代理人の識別番号・名称・代表者・電話番号・ファクシミリ番号を表示し、
    /// OK で保存する。m_code などは保存されている値を返す。
    /// </summary>
    class AgentSetting : Form
    {
        public string m_code { get { return Settings.Default.agentRegisterNumber; } }
        public string m_name { get { return Settings.Default.agentName; } }
        public string m_representative { get { return Settings.Default.agentRepresentative; } }
        public string m_phone { get { return Settings.Default.agentPhone; } }
        public string m_fax { get { return Settings.Default.agentFax; } }

        public AgentSetting()
        {
            InitializeComponent();
            textBox識別番号.Text = m_code;
            textBox名称.Text = m_name;
            textBox代表者.Text = m_representative;
            textBox電話番号.Text = m_phone;
            textBoxファクシミリ番号.Text = m_fax;
        }

        /// <summary>
        /// Saves all five fields together; because buttonOK's DialogResult is OK, the modal form
        /// closes after this handler returns.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings.Default.agentRegisterNumber = textBox識別番号.Text;
            Settings.Default.agentName = textBox名称.Text;
            Settings.Default.agentRepresentative = textBox代表者.Text;
            Settings.Default.agentPhone = textBox電話番号.Text;
            Settings.Default.agentFax = textBoxファクシミリ番号.Text;
            Settings.Default.Save();
        }

        #region Windows フォーム デザイナーで生成されたコード

        private TextBox textBox識別番号;
        private TextBox textBox名称;
        private TextBox textBox代表者;
        private TextBox textBox電話番号;
        private TextBox textBoxファクシミリ番号;
        private Button buttonOK;
        private Button buttonキャンセル;

        /// <summary>
        /// Each row is 30 pixels high, with the label 3 pixels below its text box (row i: label at
        /// 15+30i, box at 12+30i), so the fifth row ends above the two buttons at 165.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox識別番号 = new TextBox();
            this.textBox名称 = new TextBox();
            this.textBox代表者 = new TextBox();
            this.textBox電話番号 = new TextBox();
            this.textBoxファクシミリ番号 = new TextBox();
            this.buttonOK = new Button();
            this.buttonキャンセル = new Button();
            this.SuspendLayout();
            //
            // 各項目のラベルとテキストボックス
            //
            var textBoxes = new[] { textBox識別番号, textBox名称, textBox代表者, textBox電話番号, textBoxファクシミリ番号 };
            var labels = new[] { "識別番号", "名称", "代表者", "電話番号", "ファクシミリ番号" };
            for (int i = 0; i < textBoxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(12, 15 + i * 30), Size = new System.Drawing.Size(110, 20) });
                textBoxes[i].Location = new System.Drawing.Point(130, 12 + i * 30);
                textBoxes[i].Size = new System.Drawing.Size(240, 23);
                this.Controls.Add(textBoxes[i]);
            }
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(184, 165);
            this.buttonOK.Size = new System.Drawing.Size(90, 26);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            //
            // buttonキャンセル
            //
            this.buttonキャンセル.DialogResult = DialogResult.Cancel;
            this.buttonキャンセル.Location = new System.Drawing.Point(280, 165);
            this.buttonキャンセル.Size = new System.Drawing.Size(90, 26);
            this.buttonキャンセル.Text = "キャンセル";
            //
            // AgentSetting
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonキャンセル;
            this.ClientSize = new System.Drawing.Size(384, 204);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonキャンセル);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "代理人設定";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
