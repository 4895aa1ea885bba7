/*
 * Wraps a Word document for bibliographic linting, and the constructor snapshots every paragraph
 * as a BlParagraph unless revision tracking is on. DoBibliographicCheck shows a ProgressForm that
 * runs ProgressDialog_Support_DoBibliographicCheck through a BackgroundWorker. That handler splits
 * the paragraph list into StyleBibliography groups, feeds each group's paragraphs to CheckItem and
 * finishes each group with CheckMandatory. The other public methods change the Word document
 * directly: erase delegates to each BlParagraph, 垂直タブを改行に turns manual line breaks into paragraph
 * marks, and deleteComment removes all comments.
 */
using Microsoft.Office.Interop.Word;

using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using System.Web;

namespace BibliographicLint.BLint
{
    class PatDocument :IDisposable
    {
        Document wDocument;

        /// <summary>
        /// Captured once in the constructor and not refreshed from the document afterwards.
        /// </summary>
        public bool TrackRevisions { get; set; }


        List<BlParagraph> blParaList = new List<BlParagraph>();

        List<StyleBibliography> m_docList = new List<StyleBibliography>();


        public PatDocument(Document aDocument)
        {
            TrackRevisions = aDocument.TrackRevisions;

            // Returning here leaves wDocument unset and blParaList empty.
            if (aDocument.TrackRevisions)
            {
                MessageBox.Show("変更履歴の記録をオフしてくたさい");
                return;

            }


            wDocument = aDocument;
         


            // Paragraphs are captured once, so later edits to the document, such as those made by
            // 垂直タブを改行に, do not change blParaList.
            foreach (Paragraph wpara in wDocument.Paragraphs)
            {
                blParaList.Add(new BlParagraph(wDocument,wpara));
            }

          



        }

        public void erase()
        {
            foreach (BlParagraph blp in blParaList)
            {
                blp.erase();
            }
          
            
        }



        public void 垂直タブを改行に()
        {


            // Reads the live document setting rather than the TrackRevisions property captured at
            // construction.
            if (wDocument.TrackRevisions)
            {
                return;
            }

            object oblank = null;
            // Saves the caller's selection, because WholeStory replaces it.
            int start = wDocument.Application.Selection.Start;
            int end = wDocument.Application.Selection.End;

            wDocument.Application.Selection.WholeStory();
            
            // In Word find syntax ^l is a manual line break and ^p a paragraph mark; replacing all
            // turns every line break into a paragraph break.
            //置換
            Find f = wDocument.Application.Selection.Find;
            f.ClearFormatting();
            f.Text = "^l";
            f.Replacement.ClearFormatting();
            f.Replacement.Text = "^p";
            f.MatchFuzzy = false; //あいまい検索を行わない

            f.Forward = true;

            object tt = "^l";
            object rr = "^p";
            object replace = WdReplace.wdReplaceAll;
            // Arguments are positional: tt is the find text, rr in tenth place is the replacement
            // and replace in eleventh place requests replace-all; every other option is passed as
            // null.
            f.Execute(ref tt, ref oblank, ref oblank, ref oblank, ref oblank,ref oblank, ref oblank, ref oblank, ref oblank,
                      ref rr, ref replace, ref oblank, ref oblank, ref oblank, ref oblank);


            // A manual line break and a paragraph mark are one character each, so the saved
            // offsets still point at the same text after the replacement.
            wDocument.Application.Selection.End = end;
            wDocument.Application.Selection.Start = start;


        }



        public void deleteComment()
        {
            // Calls DeleteAllComments only when the document has at least one comment.
            if (wDocument.Comments.Count > 0)
            {
                wDocument.DeleteAllComments();
            }
        }

        public bool DoBibliographicCheck()
        {
            bool ret = true;

            var messageString = "書誌Lint";

            // The form runs the worker handler and closes with a DialogResult that reports how the
            // work ended.
            using (ProgressForm f = new ProgressForm(messageString, ProgressDialog_Support_DoBibliographicCheck, 16))
            {
                DialogResult ldialogresult = f.ShowDialog();

                if (ldialogresult == DialogResult.Cancel)
                {
                    MessageBox.Show("キャンセルされました");
                    ret = false;
                }
                else if (ldialogresult == DialogResult.Abort)
                {
                    //DoWorkイベントハンドラでエラーが発生した場合
                    System.Exception ex = f.Error;
                    // Abort means the worker handler threw, and the form exposes that exception
                    // through f.Error.
                    MessageBox.Show("エラー: " + ex.Message);
                    ret = false;
                }
                else if (ldialogresult == DialogResult.OK)
                {
                    ret = true;
                
                }
            }
            // A dialog result other than Cancel, Abort or OK leaves ret at its initial true.
            return ret;



        }



        //DoWorkイベントハンドラ
        //新しいスレッドで開始する非同期操作
        private void ProgressDialog_Support_DoBibliographicCheck(object sender, DoWorkEventArgs e)
        {
            
            BackgroundWorker bg = (BackgroundWorker)sender;
            // Holds the last non-empty heading seen and is sent with each progress report as its
            // user state.
            string 項目 = "";

            
                {
                    // i counts checked entries across all groups, and offset holds the tick count
                    // of the last progress report.
                    int i = 0;
                    int offset = Environment.TickCount;

                    StyleBibliography styleBibliography = new StyleBibliography();

                    //段落のリストからスタイル書誌リストを作成

                    foreach (BlParagraph p in blParaList)
                    {

                        // A false return means p was not accepted by the current group, which
                        // closes that group if it has any paragraphs and starts a new one.
                        if (styleBibliography.SetBlParagraph(p) == false)
                        {
                            //次の書類
                            if (styleBibliography.m_blParagraphs.Count > 0)
                            {
                                m_docList.Add(styleBibliography);
                                styleBibliography = new StyleBibliography();
                            }

                            //書類名から独自
                            if(p.項目 == "【書類名】")
                            {
                                // A rejected 【書類名】 paragraph seeds the new group, while any other
                                // rejected paragraph is not passed to a group again.
                                styleBibliography.SetBlParagraph(p);
                            }

                        }

                    }



                    //末尾
                    styleBibliography.SetBlParagraph(null);

                    // Only the final group receives the null end marker here, and it is kept only
                    // if it holds paragraphs.
                    if ( styleBibliography.m_blParagraphs.Count > 0)
                    {
                        m_docList.Add(styleBibliography);
                    }

                    


                    //書類毎に書誌チェック
                    foreach (StyleBibliography st in m_docList)
                    {

                        //書誌チェック
                        foreach (BlParagraph p in st.m_blParagraphs)
                        {
                            // Each paragraph is checked in order, and the null that ends each
                            // filing's list flushes the items still pending at its end.
                            st.CheckItem(p);

                            // Null entries and paragraphs with an empty heading leave the reported
                            // heading unchanged.
                            if (p != null && p.項目.Length > 0)
                            {
                                項目 = p.項目;
                            }
                            i++;

                            // キャンセルされているかどうか調べる
                            if (bg.CancellationPending == true)
                            {
                                // キャンセル時の処理
                                e.Cancel = true;
                                // Returning on cancel skips CheckMandatory for the current group
                                // and the assignment of e.Result.
                                return;
                            }
                            else
                            {
                                // Sleeps 5 ms after each entry.
                                System.Threading.Thread.Sleep(5);
                                int l = Environment.TickCount;
                                // Progress is reported at most once per 200 ms of tick count, so
                                // fast runs do not flood the form.
                                if (l - offset > 200)
                                {
                                    // The percentage is computed from all paragraphs in the
                                    // document; for example, i = 30 with 120 paragraphs gives 25.
                                    int r = i * 100 / blParaList.Count;

                                    //invoke
                                    bg.ReportProgress(r, 項目);

                                    offset = l;
                                }
                            }

                        }

                        //最大必須文字列のチェック
                        st.CheckMandatory();
                    }
                }

            //返値
            e.Result = 0; //ゴミ
        }




        #region IDisposable メソッド

        bool disposedValue = false;

        /// <summary>
        /// Only records that disposal happened; the Word document and the paragraph lists are left
        /// as they are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
