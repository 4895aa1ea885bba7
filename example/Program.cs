// The example host: does Word's part for BibliographicLint under Mono. It opens a UTF-8 text file
// as the active document in the Word stand-in (one paragraph a line), loads the add-in as Word's
// add-in loader does, presses the named ribbon buttons in order and prints the document after each.
// Usage: mono Example.exe <document.txt> <button label>...   (変更履歴 toggles track changes)
// Message boxes are printed and answered with OK. Lines on standard input act as the user in other
// dialogs: "ラベル=値" fills the text box beside that label, a button's text presses that button.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;
using Application = Microsoft.Office.Interop.Word.Application;

namespace BibliographicLint.Example
{
    public class WordHost
    {
        static readonly Application s_application = new Application();
        static List<RibbonButton> s_buttons;

        /// <summary>Lines the user types into dialogs, taken in order.</summary>
        public readonly Queue<string> Answers = new Queue<string>();
        /// <summary>The text of every message box shown.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>Opens the text as the active document and, the first time, loads the add-in.</summary>
        public WordHost(string text)
        {
            s_application.ActiveDocument = new Document(s_application, string.Concat(text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n').Select(l => l + "\r")));
            if (s_buttons == null)
            {
                var addIn = new ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), s_application);
                s_buttons = addIn.CreateRibbonObjects().SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items).ToList();
            }
        }

        public Document Document { get { return s_application.ActiveDocument; } }

        /// <summary>Presses the ribbon button with this label, answering the dialogs it opens.</summary>
        public void Press(string label)
        {
            var button = s_buttons.FirstOrDefault(b => b.Label == label);
            if (button == null) throw new ArgumentException("no such button: " + label);
            var seen = new HashSet<Form>();
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList().ForEach(f => Answer(f, seen));
                timer.Start();
                button.PerformClick();
            }
        }

        void Answer(Form form, HashSet<Form> seen)
        {
            var controls = form.Controls.Cast<Control>().ToList();
            var message = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (message != null)
            {
                if (!seen.Add(form)) return;
                Messages.Add((string)message.GetValue(form));
                Console.WriteLine("[メッセージ] " + Messages.Last());
                controls.OfType<Button>().First().PerformClick();
                return;
            }
            if (seen.Add(form) && controls.OfType<TextBox>().Any())
            {
                Console.WriteLine("[ダイアログ] " + form.Text + ": " + string.Join("  ", controls.OfType<Label>().Select(l => l.Text + "=" + Beside(controls, l).Text)));
            }
            if (Answers.Count == 0) return;
            var answer = Answers.Peek().Split(new[] { '=' }, 2);
            var target = controls.FirstOrDefault(c => c.Text == answer[0] && (answer.Length == 1 ? c is Button : c is Label));
            if (target == null) return;
            Answers.Dequeue();
            if (target is Button) ((Button)target).PerformClick();
            else Beside(controls, target).Text = answer[1];
        }

        static TextBox Beside(List<Control> controls, Control label)
        {
            return controls.OfType<TextBox>().OrderBy(t => Math.Abs(t.Top - label.Top)).First();
        }

        /// <summary>Each paragraph with its shaded runs, then each comment.</summary>
        public string Print()
        {
            var sb = new StringBuilder();
            foreach (Paragraph p in Document.Paragraphs)
            {
                sb.AppendLine(Visible(p.Range.Text.TrimEnd('\r')));
                int start = p.Range.Start;
                for (int i = start + 1; i <= p.Range.End; i++)
                {
                    var color = Document.Range(start, start + 1).Shading.BackgroundPatternColor;
                    if (i < p.Range.End && Document.Range(i, i + 1).Shading.BackgroundPatternColor == color) continue;
                    if (color != WdColor.wdColorAutomatic) sb.AppendLine("    " + color + ": " + Visible(Document.Range(start, i).Text));
                    start = i;
                }
            }
            foreach (Comment c in Document.Comments)
            {
                sb.AppendLine("コメント(" + c.Author + ") 「" + Visible(c.Scope.Text) + "」: " + c.Text);
            }
            return sb.ToString();
        }

        static string Visible(string text)
        {
            return text.Replace("\v", "^l").Replace("\r", "^p");
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono Example.exe <document.txt> <button label>...");
                return 2;
            }
            var host = new WordHost(File.ReadAllText(args[0], Encoding.UTF8));
            if (Console.IsInputRedirected)
            {
                string line;
                while ((line = Console.In.ReadLine()) != null) host.Answers.Enqueue(line);
            }
            Console.Write(host.Print());
            foreach (var label in args.Skip(1))
            {
                Console.WriteLine("== " + label + " ==");
                if (label == "変更履歴") host.Document.TrackRevisions = !host.Document.TrackRevisions;
                else host.Press(label);
                Console.Write(host.Print());
            }
            return 0;
        }
    }
}
