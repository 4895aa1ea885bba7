/*
 * Builds the 書誌Lint group on the アドイン tab and ties its four buttons to handlers. Three of them
 * wrap the active document in a PatDocument for the length of the click and return at once when
 * TrackRevisions is set; 代理人設定 only shows the agent dialog.
 */
using Microsoft.Office.Tools.Ribbon;
using BibliographicLint.BLint;

namespace BibliographicLint
{
    /// <summary>
    /// 書誌Lint のリボン。各ボタンはアクティブな文書に対して PatDocument を作成して処理する。
    /// 変更履歴の記録中は PatDocument がメッセージを表示済みなので何もしない。
    /// </summary>
    partial class BLintRibbon : RibbonBase
    {
        public BLintRibbon(RibbonFactory factory)
            : base(factory)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls deleteComment and erase, the same steps as 消去, before DoBibliographicCheck, so
        /// every check starts from the state that 消去 leaves.
        /// </summary>
        private void 書誌チェック_Click(object sender, RibbonControlEventArgs e)
        {
            // The using block disposes the PatDocument on every exit, the early return included.
            using (var patDocument = new PatDocument(Globals.ThisAddIn.Application.ActiveDocument))
            {
                if (patDocument.TrackRevisions) return;
                patDocument.deleteComment();
                patDocument.erase();
                patDocument.DoBibliographicCheck();
            }
        }

        private void 消去_Click(object sender, RibbonControlEventArgs e)
        {
            using (var patDocument = new PatDocument(Globals.ThisAddIn.Application.ActiveDocument))
            {
                if (patDocument.TrackRevisions) return;
                patDocument.deleteComment();
                patDocument.erase();
            }
        }

        private void 垂直タブを改行に_Click(object sender, RibbonControlEventArgs e)
        {
            using (var patDocument = new PatDocument(Globals.ThisAddIn.Application.ActiveDocument))
            {
                if (patDocument.TrackRevisions) return;
                patDocument.垂直タブを改行に();
            }
        }

        /// <summary>
        /// The dialog's result is not checked: the form's own OK handler saves the settings, and
        /// Cancel only closes the form.
        /// </summary>
        private void 代理人設定_Click(object sender, RibbonControlEventArgs e)
        {
            using (var f = new AgentSetting())
            {
                f.ShowDialog();
            }
        }

        #region コンポーネント デザイナーで生成されたコード

        internal RibbonTab tab1;
        internal RibbonGroup group1;
        internal RibbonButton button書誌チェック;
        internal RibbonButton button消去;
        internal RibbonButton button垂直タブを改行に;
        internal RibbonButton button代理人設定;

        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.button書誌チェック = this.Factory.CreateRibbonButton();
            this.button消去 = this.Factory.CreateRibbonButton();
            this.button垂直タブを改行に = this.Factory.CreateRibbonButton();
            this.button代理人設定 = this.Factory.CreateRibbonButton();
            //
            // tab1
            //
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "アドイン";
            //
            // group1
            //
            this.group1.Items.Add(this.button書誌チェック);
            this.group1.Items.Add(this.button消去);
            this.group1.Items.Add(this.button垂直タブを改行に);
            this.group1.Items.Add(this.button代理人設定);
            this.group1.Label = "書誌Lint";
            //
            // button書誌チェック
            //
            this.button書誌チェック.Label = "書誌チェック";
            this.button書誌チェック.Click += new RibbonControlEventHandler(this.書誌チェック_Click);
            //
            // button消去
            //
            this.button消去.Label = "消去";
            this.button消去.Click += new RibbonControlEventHandler(this.消去_Click);
            //
            // button垂直タブを改行に
            //
            this.button垂直タブを改行に.Label = "垂直タブを改行に";
            this.button垂直タブを改行に.Click += new RibbonControlEventHandler(this.垂直タブを改行に_Click);
            //
            // button代理人設定
            //
            this.button代理人設定.Label = "代理人設定";
            this.button代理人設定.Click += new RibbonControlEventHandler(this.代理人設定_Click);
            //
            // BLintRibbon
            //
            this.Tabs.Add(this.tab1);
        }

        #endregion
    }
}
