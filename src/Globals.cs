/*
 * Holds the add-in object, the Word application factory and the ribbon collection as static values
 * for the rest of the add-in. ThisAddIn and Factory can each be assigned once, and Ribbons is
 * built from Factory on its first read.
 */
namespace BibliographicLint
{
    /// <summary>
    /// グローバルオブジェクトを提供するクラス。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
    internal sealed class Globals
    {
        private static ThisAddIn _ThisAddIn;
        private static Microsoft.Office.Tools.Word.ApplicationFactory _factory;
        private static ThisRibbonCollection _ThisRibbonCollection;

        private Globals()
        {
        }

        // 拡張機能が初期化される時にこれらの変数を設定します。
        internal static ThisAddIn ThisAddIn
        {
            get
            {
                return _ThisAddIn;
            }
            // A value is accepted only while the field is still null. Once the field holds a
            // value, any further set throws NotSupportedException.
            set
            {
                if ((_ThisAddIn == null))
                {
                    _ThisAddIn = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }

        internal static Microsoft.Office.Tools.Word.ApplicationFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                if ((_factory == null))
                {
                    _factory = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }

        internal static ThisRibbonCollection Ribbons
        {
            get
            {
                // Factory must be set before the first read, because the collection is created
                // from its ribbon factory and then reused on later reads.
                if ((_ThisRibbonCollection == null))
                {
                    _ThisRibbonCollection = new ThisRibbonCollection(Factory.GetRibbonFactory());
                }
                return _ThisRibbonCollection;
            }
        }
    }
}
