using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ObraVio
{
    /// <summary>
    /// 印刷用のコントローラ。印刷の直前に文書に設定する（プレビューの後でも印刷されるように）。
    /// Under Mono the printer's Graphics draws text 100/72 times too far and too large when
    /// PageUnit is Display, so there each page is drawn on a 300 dpi image that is then laid on
    /// the page, and the job goes to CUPS without its landscape option, which turns every
    /// landscape page after the first; elsewhere the page is drawn on the printer as usual.
    /// </summary>
    class ClsPrintController : StandardPrintController
    {
        static readonly bool _Mono = Type.GetType("Mono.Runtime") != null;
        Graphics _Printer;
        Bitmap _Page;

        public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
        {
            Graphics g = base.OnStartPage(document, e);
            if (!_Mono)
            {
                return g;
            }

            // Mono gives PageBounds in portrait even for a landscape page; the image is made
            // at 100 dpi (Display units) and scaled by 3, as the printer scales it by 100/dpi.
            this._Printer = g;
            Size size = e.PageSettings.Landscape ? new Size(e.PageBounds.Height, e.PageBounds.Width) : e.PageBounds.Size;
            this._Page = new Bitmap(size.Width * 3, size.Height * 3);
            this._Page.SetResolution(100, 100);
            g = Graphics.FromImage(this._Page);
            g.Clear(Color.White);
            g.ScaleTransform(3, 3);
            return g;
        }

        public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
        {
            if (this._Page != null)
            {
                e.Graphics.Dispose();
                this._Printer.DrawImage(this._Page, 0, 0, this._Page.Width / 3, this._Page.Height / 3);
                this._Page.Dispose();
                this._Page = null;
            }
            base.OnEndPage(document, e);
        }

        /// <summary>
        /// Mono's preview draws a landscape page on upright paper and cuts it at the right: for the
        /// preview the paper is turned instead.
        /// </summary>
        public static void TurnPreviewPaper(PrintDocument myDoc)
        {
            myDoc.QueryPageSettings += (sender, e) =>
            {
                if (_Mono && myDoc.PrintController.IsPreview && e.PageSettings.Landscape)
                {
                    e.PageSettings.Landscape = false;
                    e.PageSettings.PaperSize = new PaperSize(e.PageSettings.PaperSize.PaperName, e.PageSettings.PaperSize.Height, e.PageSettings.PaperSize.Width);
                }
            };
        }

        public override void OnEndPrint(PrintDocument document, PrintEventArgs e)
        {
            // The job is handed to CUPS here, with the options read from DefaultPageSettings;
            // the pages are already landscape.
            bool landscape = document.DefaultPageSettings.Landscape;
            if (_Mono)
            {
                document.DefaultPageSettings.Landscape = false;
            }
            base.OnEndPrint(document, e);
            document.DefaultPageSettings.Landscape = landscape;
        }
    }
}
