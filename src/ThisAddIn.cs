/*
 * Creates the add-in object from the application factory and Word's Application, publishes both
 * through Globals, and hands Word the ribbon. The ribbon's buttons reach the active document
 * through Globals.ThisAddIn.Application, so this constructor has to run before any button is
 * pressed.
 */
namespace BibliographicLint
{
    /// <summary>
    /// アドイン本体。Word のアドイン ローダーがアプリケーション ファクトリと Word の Application を渡して作成し、
    /// リボンを CreateRibbonObjects で受け取る。
    /// </summary>
    public partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Word.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, Microsoft.Office.Interop.Word.Application application)
        {
            Globals.Factory = factory;
            this.Application = application;
            Globals.ThisAddIn = this;
        }

        public Microsoft.Office.Tools.Ribbon.RibbonBase[] CreateRibbonObjects()
        {
            return new Microsoft.Office.Tools.Ribbon.RibbonBase[] { Globals.Ribbons.BLintRibbon };
        }
    }

    /// <summary>
    /// アドインのリボンを保持するコレクション。
    /// </summary>
    internal sealed partial class ThisRibbonCollection
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
        {
            // The ribbon is created once, with the factory the collection receives.
            BLintRibbon = new BLintRibbon(factory);
        }

        internal BLintRibbon BLintRibbon { get; private set; }
    }
}
