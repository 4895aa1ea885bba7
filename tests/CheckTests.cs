/*
 * Runs the 書誌チェック button on whole filings built from full-width text. Each test calls Registry
 * first, builds a WordHost from the text, presses the button, then reads back shading and BiLint
 * comments through the Color and Comments helpers imported from RibbonTests. In these assertions,
 * light green marks an accepted heading and Gray05 an accepted value. Light turquoise marks a
 * value that agrees with its reference, and red marks text the check cannot place. Calling
 * Registry first keeps a registry file from an earlier test out of the environment variable.
 */
using System.Linq;
using BibliographicLint.Example;
using Microsoft.Office.Interop.Word;
using Xunit;
using static BibliographicLint.Tests.RibbonTests;

namespace BibliographicLint.Tests
{
    /// <summary>The rules and paths that 書誌チェック rests on.</summary>
    public class CheckTests
    {
        /// <summary>
        /// A short 意見書 with header, case and applicant sections but no 【意見の内容】, which tests append
        /// when they need a complete filing. Its 識別番号 is full-width, while the registry lines in
        /// these tests use half-width digits.
        /// </summary>
        const string 意見書 = "【書類名】意見書\n【あて先】特許庁審査官　殿\n【事件の表示】\n　【出願番号】特願２０２４－０００００１\n【特許出願人】\n　【識別番号】５０００００００１\n　【氏名又は名称】株式会社サンプル工業\n";

        [Fact]
        public void Sections_check_amendment_targets_numbering_and_duplicates()
        {
            Registry();
            // The 識別番号 line is repeated, and the amendments jump from 手続補正１ to 手続補正３. The second
            // amendment names item ０００９, but its content opens with 【００１０】. The first amendment
            // agrees throughout.
            var host = new WordHost(
                "【書類名】手続補正書\n【あて先】特許庁長官　殿\n【事件の表示】\n　【出願番号】特願２０２４－０００００１\n" +
                "【補正をする者】\n　【識別番号】５０００００００１\n　【識別番号】５０００００００１\n　【氏名又は名称】株式会社サンプル工業\n" +
                "【手続補正１】\n　【補正対象書類名】特許請求の範囲\n　【補正対象項目名】請求項１\n　【補正方法】変更\n　【補正の内容】\n　【請求項１】ＡとＢからなる装置。\n" +
                "【手続補正３】\n　【補正対象書類名】明細書\n　【補正対象項目名】０００９\n　【補正方法】変更\n　【補正の内容】\n　【００１０】本発明は装置である。\n");
            host.Press("書誌チェック");

            // When the target item name and the heading that opens 補正の内容 agree, both are shaded
            // light turquoise.
            Assert.Equal(WdColor.wdColorLightTurquoise, Color(host, "請求項１"));
            Assert.Equal(WdColor.wdColorLightTurquoise, Color(host, "【請求項１】"));
            // Comments come in document order: the duplicate item, the amendment numbered ３ where
            // ２ should follow １, and then the content text after the wrong paragraph number.
            Assert.Equal(new[]
            {
                "【識別番号】: :項目が重複しています。",
                "【手続補正３】: 項目番号が違います",
                "本発明は装置である。: 補正の内容の冒頭が補正対象書類名と相違します",
            }, Comments(host));
        }

        [Fact]
        public void Each_書類名_starts_a_filing_checked_against_its_own_template()
        {
            Registry();
            // Three filings: a complete 意見書, a second one without 【意見の内容】, and a 意見書の訂正 with one
            // 【整理番号】 line.
            var host = new WordHost(意見書 + "【意見の内容】\n" + 意見書 + "【書類名】意見書の訂正\n【整理番号】Ａ１\n");
            host.Press("書誌チェック");

            // Searching from index 1 skips the 【書類名】 at position 0 and finds the one that opens
            // the second filing.
            var second = host.Document.Text.IndexOf("【書類名】", 1);
            Assert.Equal(new[] { "【書類名】: 【意見の内容】が欠落しています", "意見書の訂正: 「意見書の訂正」はサポートされていません。" }, Comments(host));
            // The missing-section comment is anchored on the second filing's own 【書類名】, so each
            // filing is judged against its template on its own.
            Assert.Equal(second, host.Document.Comments.First().Scope.Start);
            // An unsupported 書類名 turns red, and so do the items after it.
            Assert.Equal(WdColor.wdColorRed, Color(host, "意見書の訂正"));
            Assert.Equal(WdColor.wdColorRed, Color(host, "【整理番号】Ａ１"));
        }

        [Fact]
        public void Registration_and_payment_numbers_in_their_standard_forms_pass()
        {
            Registry();
            // One document holding three filings, each with one number form: a utility model
            // registration, a trademark registration, and a 納付番号 in four hyphenated groups of four
            // digits.
            var host = new WordHost(
                "【書類名】登録事項の閲覧請求書\n【あて先】特許庁長官　殿\n【実用新案登録番号】実用新案登録第３１２３４５６号\n" +
                "【書類名】登録事項記載書類の交付請求書\n【あて先】特許庁長官　殿\n【商標登録番号】商標登録第１２３４５６号\n" +
                "【書類名】手続補正書\n【あて先】特許庁長官　殿\n【手数料補正】\n　【納付番号】１２３４－５６７８－９０１２－３４５６\n");
            host.Press("書誌チェック");

            foreach (var number in new[] { "実用新案登録第３１２３４５６号", "商標登録第１２３４５６号", "１２３４－５６７８－９０１２－３４５６" })
            {
                Assert.Equal(WdColor.wdColorGray05, Color(host, number));
            }
        }

        [Fact]
        public void A_section_heading_run_together_with_an_item_does_not_stop_the_check()
        {
            Registry();
            // Dropping the newline and indent after 【特許出願人】 puts the heading and its 【識別番号】 item
            // in one paragraph.
            var host = new WordHost(意見書.Replace("【特許出願人】\n　", "【特許出願人】") + "【意見の内容】\n");
            host.Press("書誌チェック");

            // With no message and a green 【意見の内容】 after the joined line, the check ran past it to
            // the end.
            Assert.Empty(host.Messages);
            Assert.Equal(WdColor.wdColorLightGreen, Color(host, "【意見の内容】"));
        }

        [Fact]
        public void 代表者_and_受継申立人_are_checked_like_applicants()
        {
            Registry();
            const string 届 = "【あて先】特許庁長官　殿\n【事件の表示】\n　【出願番号】特願２０２４－０００００１\n";
            const string 者 = "\n　【識別番号】５０００００００１\n　【住所又は居所】東京都千代田区１－１\n　【氏名又は名称】株式会社サンプル工業\n";
            // A 代表者選定届 and a 受継申立書 in one document, each with the same party block of number,
            // address and name.
            var host = new WordHost("【書類名】代表者選定届\n" + 届 + "【代表者】" + 者 + "【書類名】受継申立書\n" + 届 + "【受継申立人】" + 者 + "【申立の内容】\n相続による。\n");
            host.Press("書誌チェック");

            Assert.Empty(host.Messages);
            // Both filings carry identical party text, so each heading is passed as Color's after
            // argument to reach the copy in that filing.
            foreach (var heading in new[] { "【代表者】", "【受継申立人】" })
            {
                Assert.Equal(WdColor.wdColorLightGreen, Color(host, heading));
                Assert.Equal(WdColor.wdColorLightGreen, Color(host, "【住所又は居所】", heading));
                Assert.Equal(WdColor.wdColorGray05, Color(host, "株式会社サンプル工業", heading));
            }
        }

        [Fact]
        public void An_agent_without_識別番号_is_reported_and_the_check_goes_on()
        {
            // The registry lists the applicant under its own number and the agent's name under
            // 123456789. Only the agent, who has no 【識別番号】 line, draws a comment.
            Registry("500000001\t株式会社サンプル工業", "123456789\t山田　太郎");
            var host = new WordHost(意見書 + "【代理人】\n　【弁理士】\n　【氏名又は名称】山田　太郎\n　【電話番号】０３－１２３４－５６７８\n【意見の内容】\n");
            host.Press("書誌チェック");

            Assert.Empty(host.Messages);
            Assert.Equal(WdColor.wdColorGray05, Color(host, "０３－１２３４－５６７８"));
            Assert.Equal(WdColor.wdColorLightGreen, Color(host, "【意見の内容】"));
            Assert.Equal(new[] { "山田　太郎: 山田　太郎の識別番号は123456789" }, Comments(host));
        }

        [Fact]
        public void A_section_is_commented_once_at_the_end_or_before_an_unknown_heading()
        {
            Registry("500000001\t株式会社見本");
            // Each filing is checked twice: once ending at the end of the document, and once
            // followed by a 【提出物】 heading.
            foreach (var end in new[] { "", "【提出物】\n" })
            {
                // Cutting 意見書 at 【特許出願人】 places the applicant section after 【意見の内容】, so it is the
                // last section in both runs.
                var host = new WordHost("【書類名】意見書\n【あて先】特許庁審査官　殿\n【事件の表示】\n　【出願番号】特願２０２４－０００００１\n【意見の内容】\n" + 意見書.Substring(意見書.IndexOf("【特許出願人】")) + end);
                host.Press("書誌チェック");

                // The registry maps 500000001 to another name, so the number's comment gives that
                // name and the name gets a no-data comment. Exactly two comments on each pass
                // shows the section is commented once.
                Assert.Equal(new[] { "５０００００００１: 識別番号５０００００００１は株式会社見本", "株式会社サンプル工業: 該当するデータがありません。" }, Comments(host));
            }
        }

        [Fact]
        public void The_progress_dialog_cancels_on_キャンセル_and_aborts_on_an_error()
        {
            Registry();
            // 300 repeated body lines lengthen the run. The queued キャンセル answers the progress
            // dialog, and the only message left is the cancellation notice.
            var host = new WordHost(意見書 + "【意見の内容】\n" + string.Concat(Enumerable.Repeat("　本願発明は異なります。\n", 300)));
            host.Answers.Enqueue("キャンセル");
            host.Press("書誌チェック");
            Assert.Equal(new[] { "キャンセルされました" }, host.Messages);

            // A registry line with an empty number before the tab makes the check end with a
            // single message that starts with エラー.
            Registry("\t株式会社サンプル工業");
            host = new WordHost(意見書);
            host.Press("書誌チェック");
            Assert.StartsWith("エラー: ", host.Messages.Single());
        }
    }
}
