/*
 * Presses each ribbon button of the add-in through a WordHost, reading its results from the
 * document. Press takes a button's label, Answers queues replies for the dialogs it opens, and
 * Messages collects what it shows. Color, Comments and Registry are also used by CheckTests
 * through a static import. Registry and 代理人設定 change process-wide state, namely an environment
 * variable and the saved Settings. For that reason the assembly turns off parallel test runs.
 */
using System;
using System.IO;
using System.Linq;
using BibliographicLint.Example;
using BibliographicLint.Properties;
using Microsoft.Office.Interop.Word;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BibliographicLint.Tests
{
    /// <summary>The add-in's jobs, through its ribbon buttons as the example presses them.</summary>
    public class RibbonTests
    {
        /// <summary>
        /// A 意見書 with three items the check objects to. The 整理番号 has 13 characters, over the
        /// 10-character limit, the 5-digit 発送番号 is rejected, and 【意見の内容】 is missing. The other
        /// items are well formed.
        /// </summary>
        const string 意見書 =
            "【書類名】意見書\n" +
            "【整理番号】ＰＡ－２０２４－００１２３\n" +
            "【提出日】令和６年１２月１日\n" +
            "【あて先】特許庁審査官　　殿\n" +
            "【事件の表示】\n" +
            "　　【出願番号】特願２０２４－１２３４５６\n" +
            "【特許出願人】\n" +
            "　　【識別番号】５０００００００１\n" +
            "　　【氏名又は名称】株式会社サンプル工業\n" +
            "【代理人】\n" +
            "　　【識別番号】１２３４５６７８９\n" +
            "　　【氏名又は名称】サンプルオフィス\n" +
            "【発送番号】１２３４５\n";

        /// <summary>The shading shared by the first occurrence of text, after the position of
        /// another text when one is given.</summary>
        internal static WdColor Color(WordHost host, string text, string after = "")
        {
            // With the default empty after, the inner IndexOf returns 0 and the search starts at
            // the beginning of the document. Otherwise it starts where after begins.
            var start = host.Document.Text.IndexOf(text, host.Document.Text.IndexOf(after, StringComparison.Ordinal), StringComparison.Ordinal);
            // Passing text as the message names the string that was not found when the assertion
            // fails.
            Assert.True(start >= 0, text);
            return host.Document.Range(start, start + text.Length).Shading.BackgroundPatternColor;
        }

        internal static string[] Comments(WordHost host)
        {
            // Every comment must carry the add-in's author name. Each returned string pairs a
            // comment's anchored text with its body, in collection order.
            Assert.All(host.Document.Comments, c => Assert.Equal("BiLint", c.Author));
            return host.Document.Comments.Select(c => c.Scope.Text + ": " + c.Text).ToArray();
        }

        /// <summary>Points the service stand-in at a registry with these lines, or at none.</summary>
        internal static void Registry(params string[] lines)
        {
            // Each line is a number, a tab and a name, written to a fresh temporary file.
            string path = null;
            if (lines.Length > 0)
            {
                path = Path.GetTempFileName();
                File.WriteAllLines(path, lines);
            }
            // A null path removes the variable, so a call with no lines leaves no registry from an
            // earlier test in place.
            Environment.SetEnvironmentVariable("JPOAPI_REGISTRY", path);
        }

        [Fact]
        public void 書誌チェック_shades_right_items_and_comments_on_faults()
        {
            Registry();
            var host = new WordHost(意見書);
            host.Press("書誌チェック");

            Assert.Equal(WdColor.wdColorLightGreen, Color(host, "【提出日】"));
            Assert.Equal(WdColor.wdColorGray05, Color(host, "令和６年１２月１日"));
            // The after argument matters here. Without it, the search would stop at the １２３４５
            // inside the application number ２０２４－１２３４５６.
            Assert.Equal(WdColor.wdColorRed, Color(host, "１２３４５", "【発送番号】"));
            Assert.Equal(new[]
            {
                "ＰＡ－２０２４－００１２３: 英数ハイフン１０文字以内で記載してください。",
                "１２３４５: 拒絶理由通知書の発送番号を記載してください。",
                "【書類名】: 【意見の内容】が欠落しています",
            }, Comments(host));
            Assert.Empty(host.Messages);
        }

        [Fact]
        public void 書誌チェック_with_track_changes_only_shows_the_message()
        {
            var host = new WordHost(意見書);
            // Turning on revision tracking before the press makes the check refuse to run.
            host.Document.TrackRevisions = true;
            host.Press("書誌チェック");

            Assert.Equal(new[] { "変更履歴の記録をオフしてくたさい" }, host.Messages);
            Assert.Empty(Comments(host));
            // Passing the whole text tests the shading over the entire document, which stays
            // automatic.
            Assert.Equal(WdColor.wdColorAutomatic, Color(host, host.Document.Text));
        }

        [Fact]
        public void 消去_removes_the_checks_comments_and_shading()
        {
            Registry();
            var host = new WordHost(意見書);
            host.Press("書誌チェック");
            host.Press("消去");

            Assert.Empty(Comments(host));
            Assert.Equal(WdColor.wdColorAutomatic, Color(host, host.Document.Text));
        }

        [Fact]
        public void 垂直タブを改行に_turns_line_breaks_into_paragraphs()
        {
            // Two vertical tabs act as manual line breaks, and the second sits just before a real
            // paragraph end.
            var host = new WordHost("【書類名】意見書\v【整理番号】Ａ１\v\n【提出日】令和６年１月１日");
            host.Document.Application.Selection.Start = 3;
            host.Document.Application.Selection.End = 5;
            host.Press("垂直タブを改行に");

            // Each vertical tab becomes a paragraph mark, so the \v\n pair leaves an empty
            // paragraph. The second tab lies outside the 3–5 selection yet is converted too.
            Assert.Equal(new[] { "【書類名】意見書\r", "【整理番号】Ａ１\r", "\r", "【提出日】令和６年１月１日\r" },
                host.Document.Paragraphs.Select(p => p.Range.Text));
            // After the press, the selection still spans 3–5.
            Assert.Equal(3, host.Document.Application.Selection.Start);
            Assert.Equal(5, host.Document.Application.Selection.End);
        }

        [Fact]
        public void 代理人設定_saves_the_agent_that_the_check_compares_with_when_the_service_has_no_account()
        {
            // Settings.Default persists between runs, so the five agent values are kept here and
            // written back in finally.
            var saved = new[] { Settings.Default.agentRegisterNumber, Settings.Default.agentName, Settings.Default.agentRepresentative, Settings.Default.agentPhone, Settings.Default.agentFax };
            try
            {
                Registry();
                var host = new WordHost(意見書.Replace("サンプルオフィス\n", "サンプルオフィス\n　　【電話番号】０３－１２３４－５６７８\n"));
                // Each answer is a field=value entry for the agent dialog, and the last one
                // presses OK.
                foreach (var answer in new[] { "識別番号=１２３４５６７８９", "名称=サンプルオフィス", "電話番号=０３－１２３４－５６７８", "OK" })
                    host.Answers.Enqueue(answer);
                host.Press("代理人設定");
                // An empty queue shows the dialog took all four answers.
                Assert.Empty(host.Answers);
                // Reload rereads the stored settings, so the phone assertion proves OK saved the
                // values and did not just keep them in memory.
                Settings.Default.Reload();
                Assert.Equal("０３－１２３４－５６７８", Settings.Default.agentPhone);

                host.Press("書誌チェック");
                // With an empty registry, the agent's phone number is shaded light turquoise
                // because it agrees with the value saved by 代理人設定.
                Assert.Equal(WdColor.wdColorLightTurquoise, Color(host, "０３－１２３４－５６７８"));

                // An edit followed by キャンセル must leave the saved phone number unchanged.
                host.Answers.Enqueue("電話番号=０３－９９９９－９９９９");
                host.Answers.Enqueue("キャンセル");
                host.Press("代理人設定");
                Settings.Default.Reload();
                Assert.Equal("０３－１２３４－５６７８", Settings.Default.agentPhone);
            }
            finally
            {
                Settings.Default.agentRegisterNumber = saved[0];
                Settings.Default.agentName = saved[1];
                Settings.Default.agentRepresentative = saved[2];
                Settings.Default.agentPhone = saved[3];
                Settings.Default.agentFax = saved[4];
                // Save writes the restored values back, so later runs start from the same
                // settings.
                Settings.Default.Save();
            }
        }

        [Fact]
        public void 識別番号照合_compares_numbers_and_names_with_the_service()
        {
            // Four registry lines: two applicant numbers with their names, and one agent name
            // listed under two numbers.
            Registry("500000001\t株式会社サンプル工業", "500000002\tサンプル化学工業株式会社", "100000001\t見本　花子", "200000002\t見本　花子");
            var host = new WordHost(
                "【書類名】意見書\n【あて先】特許庁審査官　殿\n【事件の表示】\n　【出願番号】特願２０２４－１２３４５６\n" +
                "【特許出願人】\n　【識別番号】５０００００００１\n　【氏名又は名称】株式会社サンプル工業\n" +
                "【特許出願人】\n　【識別番号】５０００００００２\n　【氏名又は名称】サンプル化学株式会社\n" +
                "【特許出願人】\n　【識別番号】５９９９９９９９９\n　【氏名又は名称】見本電機株式会社\n" +
                "【代理人】\n　【氏名又は名称】見本　花子\n【意見の内容】\n");
            // The first applicant agrees in number and name, the second has a known number with
            // another name, the third has an unknown number, and the agent gives only a name.
            host.Press("書誌チェック");

            Assert.Equal(WdColor.wdColorLightTurquoise, Color(host, "５０００００００１"));
            Assert.Equal(WdColor.wdColorLightTurquoise, Color(host, "株式会社サンプル工業"));
            // The agent name appears under two registry numbers, so its comment lists both, joined
            // by a comma.
            Assert.Equal(new[]
            {
                "５０００００００２: 識別番号５０００００００２はサンプル化学工業株式会社",
                "サンプル化学株式会社: 該当するデータがありません。",
                "５９９９９９９９９: 該当するデータがありません。",
                "見本電機株式会社: 該当するデータがありません。",
                "見本　花子: 見本　花子の識別番号は100000001,200000002",
            }, Comments(host));
        }
    }
}
